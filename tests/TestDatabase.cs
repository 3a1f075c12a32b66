using System;
using System.Configuration;
using DordeNor.Documents;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// The tests' documents database: the program's connection string pointed at a catalog of its own, so a user's data is
/// never touched; created by the program's own AccessUserLoginInfo, emptied before each test.
/// </summary>
public static class TestDatabase
{
    public static MapTestLinqDataContext Empty()
    {
        var settings = (ApplicationSettingsBase)Type.GetType("DordeNor.Properties.Settings, DordeNor").GetProperty("Default").GetValue(null);
        settings["testlinqConnectionString"] = @"Data Source=.\sqlexpress;Initial Catalog=testlinq_tests;Integrated Security=True";
        new AccessUserLoginInfo();
        var db = new MapTestLinqDataContext();
        foreach (var table in new[] { "Alarm", "parentDocumentLink", "person_document", "document", "kindDocument", "description", "person_post", "post", "person_department", "person", "department" })
        {
            db.ExecuteCommand("DELETE FROM [dbo].[" + table + "]");
        }
        return db;
    }
}
