using System;
using System.Linq;
using System.Windows.Forms;
using DordeNor;
using DordeNor.Alarm;
using DordeNor.Documents;
using Xunit;

/// <summary>
/// Documents, their movement between staff and reminders through the program's data classes and LINQ to SQL.
/// </summary>
public class DocumentDataTests
{
    readonly MapTestLinqDataContext db = TestDatabase.Empty();
    readonly int kind;

    public DocumentDataTests()
    {
        var k = new kindDocument { kind_document = "Входящий" };
        db.kindDocument.InsertOnSubmit(k);
        db.SubmitChanges();
        kind = Program.gKindDocument = k.id;
    }

    int Person(string name, int id_department = 0, int daysAgo = 10)
    {
        var p = new person { name = name };
        db.persons.InsertOnSubmit(p);
        db.SubmitChanges();
        if (id_department != 0) Join(p.id_person, id_department, daysAgo);
        return p.id_person;
    }

    void Join(int id_person, int id_department, int daysAgo)
    {
        db.person_departments.InsertOnSubmit(new person_department { id_person = id_person, id_department = id_department, date = DateTime.Today.AddDays(-daysAgo) });
        db.SubmitChanges();
    }

    int Department(string name)
    {
        var d = new department { name = name };
        db.departments.InsertOnSubmit(d);
        db.SubmitChanges();
        return d.id_department;
    }

    document Register(int id_person, string enterprise, string description = "")
    {
        var d = new document { number = "1", date = DateTime.Today, enterprise = enterprise, description = description, local_id = "", address = "", id_kindDocument = kind };
        db.document.InsertOnSubmit(d);
        db.SubmitChanges();
        ClassWorkWithDB.TransferDocument(db, d.id_document, id_person, DateTime.Now, "Первичный ввод в систему");
        return d;
    }

    int[] Ids(System.Collections.Generic.IEnumerable<document> documents)
    {
        return documents.Select(d => d.id_document).OrderBy(id => id).ToArray();
    }

    [Fact]
    public void RegisteringStoresTheFirstMovementToTheUser()
    {
        int a = Person("Иванов");
        var d = Register(a, "ООО Рога");

        var movement = db.person_documents.Single(m => m.id_document == d.id_document);
        Assert.Equal(a, movement.id_person);
        Assert.Equal("Первичный ввод в систему", movement.description);
    }

    [Fact]
    public void ADocumentSitsWithItsLatestMovementUpToTheDate()
    {
        int a = Person("Иванов"), b = Person("Петров");
        var d = Register(a, "ООО Рога");
        ClassWorkWithDB.TransferDocument(db, d.id_document, b, DateTime.Now, "на подпись");
        db.person_documents.Single(m => m.id_document == d.id_document && m.id_person == b).datetime = DateTime.Today.AddDays(1);
        db.SubmitChanges();

        Assert.Equal(new[] { d.id_document }, Ids(ClassWorkWithDB.getListDocument(db, a, DateTime.Today, kind)));
        Assert.Empty(ClassWorkWithDB.getListDocument(db, b, DateTime.Today, kind));
        Assert.Equal(new[] { d.id_document }, Ids(ClassWorkWithDB.getListDocument(db, b, DateTime.Today.AddDays(1), kind)));
        Assert.Empty(ClassWorkWithDB.getListDocument(db, a, DateTime.Today.AddDays(1), kind));
    }

    [Fact]
    public void AReminderComesDueAtItsTimeUntilCleared()
    {
        int a = Person("Иванов");
        var d = Register(a, "ООО Рога");
        IAlarm alarm = new AlarmObject();

        Assert.True(alarm.SetAlarm(a, d.id_document, DateTime.Now.AddHours(-1)));
        Assert.Empty(alarm.getAlarmedDocuments(a, DateTime.Now.AddHours(-2)));
        Assert.Equal(new[] { d.id_document }, Ids(alarm.getAlarmedDocuments(a, DateTime.Now)));
        Assert.True(alarm.ClearAlarm(a, d.id_document));
        Assert.Empty(alarm.getAlarmedDocuments(a, DateTime.Now));
    }

    static void Search(Control criteria, string field, string text)
    {
        criteria.Controls.Find(field, true)[0].Text = text;
        ((Button)criteria.Controls.Find("buttonSearch", true)[0]).PerformClick();
    }

    [Fact]
    public void TheSearchFormFindsOwnOrAllDocumentsInAnyLetterCase()
    {
        int a = Person("Иванов"), b = Person("Петров");
        var horns = Register(a, "ООО Рога");
        var hooves = Register(a, "ЗАО Копыта");
        var otherHorns = Register(b, "ИП Рогов");
        var form = new FormSearchDocument { UserID = a, NotUsed = false };
        int searches = 0;
        form.FormSearchEvent += (s, e) => searches++;
        form.Show();

        Search(form, "textBoxEnterprise", "");
        Assert.Equal(new[] { horns.id_document, hooves.id_document }, Ids(ClassWorkWithDB.getListDocument(db, DateTime.Today, form, kind)));
        Search(form, "textBoxEnterprise", "рог");
        Assert.Equal(new[] { horns.id_document }, Ids(ClassWorkWithDB.getListDocument(db, DateTime.Today, form, kind)));
        form.NotUsed = true;
        Search(form, "textBoxEnterprise", "РОГ");
        Assert.Equal(new[] { horns.id_document, otherHorns.id_document }, Ids(ClassWorkWithDB.getListDocument(db, DateTime.Today, form, kind)));
        Assert.Equal(3, searches);
    }

    [Fact]
    public void TheSearchControlFiltersByContentAndInternalNumber()
    {
        int a = Person("Иванов");
        var contract = Register(a, "ООО Рога", "Договор поставки");
        var letter = Register(a, "ООО Рога", "Письмо");
        var criteria = new UCSearchDocument { UserID = a };

        Search(criteria, "textBoxContent", "ДОГОВОР");
        Assert.Equal(new[] { contract.id_document }, Ids(ClassWorkWithDB.getListDocument(db, DateTime.Today, criteria)));
        Search(criteria, "textBoxContent", "");
        Search(criteria, "textBoxInternalNumber", letter.id_document.ToString());
        Assert.Equal(new[] { letter.id_document }, Ids(ClassWorkWithDB.getListDocument(db, DateTime.Today, criteria)));
    }

    [Fact]
    public void StaffOfADepartmentAtADateLeaveItWhenTheyMove()
    {
        int office = Department("Канцелярия"), accounts = Department("Бухгалтерия");
        int stays = Person("Иванов", office), moves = Person("Петров", office);
        Join(moves, accounts, 2);
        var info = new AccessUserLoginInfo();

        Assert.Equal(new[] { "Иванов", "Петров" }, info.getListPersonsDepartment(office, DateTime.Today.AddDays(-5)).Select(p => p.name));
        Assert.Equal(new[] { "Иванов" }, info.getListPersonsDepartment(office, DateTime.Today).Select(p => p.name));
        Assert.Equal(new[] { "Петров" }, info.getListPersonsDepartment(accounts, DateTime.Today).Select(p => p.name));
    }

    [Fact]
    public void DeletingADocumentRemovesItsMovementsRemindersAndLinks()
    {
        int a = Person("Иванов");
        var parent = Register(a, "ООО Рога");
        var d = Register(a, "ООО Рога");
        ClassWorkWithDB.TransferDocument(db, d.id_document, a, DateTime.Now, "ещё раз");
        new AlarmObject().SetAlarm(a, d.id_document, DateTime.Now);
        db.parentDocumentLink.InsertOnSubmit(new parentDocumentLink { id_parent_document = parent.id_document, id_child_document = d.id_document });
        db.SubmitChanges();

        ClassWorkWithDB.DeleteDocument(db, d.id_document);

        var check = new MapTestLinqDataContext();
        Assert.Equal(new[] { parent.id_document }, Ids(check.document));
        Assert.Equal(1, check.person_documents.Count());
        Assert.Empty(check.Alarm);
        Assert.Empty(check.parentDocumentLink);
    }
}
