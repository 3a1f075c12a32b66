using System;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using DordeNor.Documents;
using Xunit;

public class ExcelImportTests
{
    [Fact]
    public void ImportStoresRowsForThePersonAndNamesTheSkippedRow()
    {
        var db = TestDatabase.Empty();
        var p = new person { name = "Иванов" };
        var kind = new kindDocument { kind_document = "Письма" };
        db.persons.InsertOnSubmit(p);
        db.kindDocument.InsertOnSubmit(kind);
        db.SubmitChanges();
        DordeNor.Program.gKindDocument = kind.id;

        // строка 4 пустая, в строке 5 внутренний номер длиннее столбца
        Assert.StartsWith("Сохранено документов: 2\nПропущены:\nстрока 3: неверная дата «32.13.2024»\nстрока 5: ", FormExcelImport.Import(Xlsx(), p.id_person));

        var docs = ClassWorkWithDB.getListDocument(db, p.id_person, DateTime.Now, kind.id).OrderBy(d => d.local_id).ToList();
        Assert.Equal(new DateTime?[] { new DateTime(2024, 3, 5), new DateTime(2024, 3, 6) }, docs.Select(d => d.date));
        var d3 = docs[1];
        Assert.Equal("В-3 103 2024-03-06 ул. Мира, 3 ООО Копыта Ответ", string.Join(" ", d3.local_id, d3.number, d3.date.Value.ToString("yyyy-MM-dd"), d3.address, d3.enterprise, d3.description));
        Assert.All(db.person_documents, m => Assert.Equal("Первичный ввод в систему", m.description));
    }

    static string Xlsx([CallerFilePath] string source = "") => Path.Combine(Path.GetDirectoryName(source), "ExcelImport.xlsx");
}
