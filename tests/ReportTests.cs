/*
 * Tests the ClassReports registry and count reports on four documents moved between Иванов, Петров
 * and Сидоров at fixed times. Move records each transfer and then sets the time on the newest
 * operation, so every report sees exactly the times chosen here. A document's first transfer to a
 * person counts as its registration, and later transfers only change who holds it.
 */
using System;
using System.Linq;
using DordeNor.Documents;
using Xunit;

/// <summary>
/// Отчеты FormDocument: документы регистрируют Иванов и Петров в разные дни и передают друг другу и Сидорову (другой отдел).
/// </summary>
public class ReportTests
{
    static readonly DateTime day1 = new DateTime(2024, 3, 1, 10, 0, 0);
    readonly MapTestLinqDataContext db = TestDatabase.Empty();
    readonly kindDocument kind = new kindDocument { kind_document = "Письмо" };
    readonly person a = new person { name = "Иванов" }, b = new person { name = "Петров" }, c = new person { name = "Сидоров" };

    public ReportTests()
    {
        var dep = new department { name = "Канцелярия" };
        foreach (var p in new[] { a, b, c })
            db.person_departments.InsertOnSubmit(new person_department { person = p, department = dep, date = new DateTime(2024, 1, 1) });
        // Сидоров joins Бухгалтерия on 1 Feb after Канцелярия on 1 Jan, so the later row is taken
        // as his department in March.
        db.person_departments.InsertOnSubmit(new person_department { person = c, department = new department { name = "Бухгалтерия" }, date = new DateTime(2024, 2, 1) });
        var docs = Enumerable.Range(1, 4).Select(i => new document { number = "N" + i, kindDocument = kind, address = "" }).ToArray();
        db.document.InsertAllOnSubmit(docs);
        db.SubmitChanges();
        Move(docs[0], a, day1);
        Move(docs[0], b, day1.AddDays(1));
        Move(docs[1], b, day1);
        Move(docs[2], a, day1.AddDays(2));
        Move(docs[3], a, day1.AddHours(1));
        Move(docs[3], c, day1.AddDays(1));
        Move(docs[3], a, day1.AddDays(9));
    }

    void Move(document doc, person to, DateTime when)
    {
        ClassWorkWithDB.TransferDocument(db, doc.id_document, to.id_person, when, "");
        // The row with the highest id_operation is the one the transfer just added; its datetime
        // is set to when and saved.
        db.person_documents.OrderByDescending(o => o.id_operation).First().datetime = when;
        db.SubmitChanges();
    }

    [Fact]
    public void RegisterListsDocumentsFirstMovedToTheUser()
    {
        var rows = ClassReports.getRegisteredDocuments(db, a.id_person).ToList();
        // N1, N3 and N4 first reached Иванов at day1, day1+2 and day1+1h; the return of N4 on
        // day1+9 is not a registration, and the rows are ordered by that time.
        Assert.Equal(new[] { "N1", "N4", "N3" }, rows.Select(r => r.number));
        Assert.Equal(day1, rows[0].registered);
    }

    [Fact]
    public void AddedByPeriodTakesRegistrationsOnTheChosenDays()
    {
        // Only N3 was registered between day1+1 and day1+2; the end is given as midnight yet N3 at
        // 10:00 is included, so the whole last day counts.
        Assert.Equal(new[] { "N3" }, ClassReports.getRegisteredDocuments(db, a.id_person, day1.AddDays(1).Date, day1.AddDays(2).Date).Select(r => r.number));
        // The only move to Иванов on day1+9 is N4's return, which is not its first move to him, so
        // the result is empty.
        Assert.Empty(ClassReports.getRegisteredDocuments(db, a.id_person, day1.AddDays(9), day1.AddDays(9)));
    }

    [Fact]
    public void CountByPersonCountsDocumentsHeldAtTheDateInTheUsersDepartment()
    {
        var rows = ClassReports.getDocumentCountByPerson(db, b.id_person, day1.AddDays(2), kind.id);
        // On day1+2 Петров holds N1 and N2, Иванов holds N3 (moved at exactly that moment), and
        // Сидоров holds N4 but is in Бухгалтерия, so he is not listed.
        Assert.Equal(new[] { "Иванов 1", "Петров 2" }, rows.Select(r => r.name + " " + r.value));
    }
}
