/*
 * Drives the main document window and its dialogs through their controls, as a user would, and
 * checks the results in the database. Each test gets an emptied database with Иванов and Петров in
 * one department and the kind "Письмо", which also becomes the program-wide kind in
 * Program.gKindDocument. Message boxes and dialogs that block the test are closed or accepted by
 * WhenOpen, which must be set up before the click that opens them. Results are read back through a
 * new data context, so they come from storage.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DordeNor;
using DordeNor.Documents;
using Xunit;

/// <summary>
/// The main window and the dialogs it opens, driven as a user would under the X display.
/// </summary>
public class MainWindowTests
{
    readonly MapTestLinqDataContext db = TestDatabase.Empty();
    readonly person ivanov = new person { name = "Иванов" }, petrov = new person { name = "Петров" };
    readonly department office = new department { name = "Канцелярия" };
    readonly kindDocument letter = new kindDocument { kind_document = "Письмо" };

    public MainWindowTests()
    {
        // Both memberships are dated yesterday, so they have already begun on the day the test
        // runs.
        db.person_departments.InsertAllOnSubmit(new[] {
            new person_department { person = ivanov, department = office, date = DateTime.Today.AddDays(-1) },
            new person_department { person = petrov, department = office, date = DateTime.Today.AddDays(-1) } });
        db.kindDocument.InsertOnSubmit(letter);
        db.SubmitChanges();
        Program.gKindDocument = letter.id;
    }

    /// <summary>
    /// Acts on the first form whose type name ends with the name given, once it opens while the test goes on.
    /// </summary>
    static void WhenOpen(string type, Action<Form> act)
    {
        // The timer fires on the UI thread, so it only ticks while a message loop runs, such as
        // inside a modal dialog opened by the next click.
        var timer = new Timer { Interval = 200 };
        timer.Tick += (s, e) =>
        {
            Form form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().FullName.EndsWith(type));
            // The timer stops before acting, so act runs once, on the first form found.
            if (form != null) { timer.Stop(); act(form); }
        };
        timer.Start();
    }

    static void Click(Form form, string button)
    {
        // The search descends into nested controls and expects exactly one toolStrip1; the item is
        // looked up by its name.
        form.Controls.Find("toolStrip1", true).OfType<ToolStrip>().Single().Items[button].PerformClick();
    }

    [Fact]
    public void TheUserIsChosenFromTheStaffOfADepartment()
    {
        var select = new FormSelectUser();
        select.Show();
        var staff = (ListBox)select.Controls.Find("listBoxPerson", true)[0];

        // The list holds person objects in the order Иванов, Петров, and choosing index 1 fills
        // all four properties from Петров and his department.
        Assert.Equal(new[] { "Иванов", "Петров" }, staff.Items.Cast<person>().Select(p => p.name));
        staff.SelectedIndex = 1;
        Assert.Equal((petrov.id_person, office.id_department, "Петров", "Канцелярия"), (select.IdUser, select.IdDepartment, select.NameUser, select.NameDepartment));
    }

    [Fact]
    public void ANewDocumentIsRegisteredBesideTheListedOnes()
    {
        var listed = new document { number = "1", enterprise = "ООО Рога", description = "", local_id = "", address = "", date = DateTime.Today, id_kindDocument = letter.id };
        db.document.InsertOnSubmit(listed);
        db.SubmitChanges();
        // Transferring the document to Иванов puts it in his list when the window opens.
        ClassWorkWithDB.TransferDocument(db, listed.id_document, ivanov.id_person, DateTime.Now, "Первичный ввод в систему");
        var window = new FormDocument(ivanov.id_person, office.id_department);
        window.Show();

        Click(window, "newToolStripButton");
        window.Controls.Find("numberTextBox", true)[0].Text = "2";
        window.Controls.Find("enterpriseTextBox", true)[0].Text = "ЗАО Копыта";
        // Arming the closer before the save keeps the message box shown on saving from blocking
        // the test.
        WhenOpen("MessageBoxForm", f => f.Close());
        Click(window, "saveToolStripButton");
        window.Close();

        var check = new MapTestLinqDataContext();
        Assert.Equal(new[] { "1 ООО Рога", "2 ЗАО Копыта" }, check.document.OrderBy(d => d.id_document).AsEnumerable().Select(d => d.number + " " + d.enterprise));
        // The new document is transferred to Иванов with the initial-entry description when it is
        // saved.
        Assert.Equal(ivanov.id_person, check.person_documents.Single(m => m.document.number == "2" && m.description == "Первичный ввод в систему").id_person);
    }

    [Fact]
    public void TheLastListedDocumentIsPassedOnAndTheWindowGoesOn()
    {
        foreach (var number in new[] { "1", "2" })
        {
            var listed = new document { number = number, enterprise = "", description = "", local_id = "", address = "", date = DateTime.Today, id_kindDocument = letter.id };
            db.document.InsertOnSubmit(listed);
            db.SubmitChanges();
            ClassWorkWithDB.TransferDocument(db, listed.id_document, ivanov.id_person, DateTime.Now, "Первичный ввод в систему");
        }
        var window = new FormDocument(ivanov.id_person, office.id_department);
        window.Show();
        var grid = (DataGridView)window.Controls.Find("person_documentDataGridView", true)[0];
        // Setting CurrentCell needs a visible cell, so the first visible cell of the second row
        // makes that row current.
        grid.CurrentCell = grid.Rows[1].Cells.Cast<DataGridViewCell>().First(c => c.Visible);
        var passed = ((document)grid.CurrentRow.DataBoundItem).id_document;
        ((UserControlSelectUser)window.Controls.Find("userControlSelectUser1", true)[0]).IdUser = petrov.id_person;
        // Closes the message box that the move shows, so the click below returns.
        WhenOpen("MessageBoxForm", f => f.Close());

        ((Button)window.Controls.Find("buttonMove", true)[0]).PerformClick();

        // The passed document leaves the grid, leaving one row and making the other document
        // current.
        Assert.Equal(1, grid.Rows.Count);
        Assert.NotEqual(passed, ((document)grid.CurrentRow.DataBoundItem).id_document);
        window.Close();
        // The newest movement of the passed document goes to Петров.
        Assert.Equal(petrov.id_person, new MapTestLinqDataContext().person_documents.OrderByDescending(m => m.datetime).First(m => m.id_document == passed).id_person);
    }

    [Fact]
    public void TheKindOfDocumentIsChosenFromTheList()
    {
        var select = new FormSelectKindDocument { KindDocument = letter.id };

        Assert.Equal(new[] { "Письмо" }, ((ListBox)select.Controls.Find("listBoxKindDocument", true)[0]).Items.Cast<kindDocument>().Select(k => k.kind_document));
        Assert.Equal(letter.id, select.KindDocument);
    }

    [Fact]
    public void TheAddressResolvedAgainstTheClassifierIsWrittenToTheDocument()
    {
        var document = new document { address = "тульск,,тул,,советск,3" };
        var edit = new KLADR.KLADREdit();
        var form = new Form();
        form.Controls.Add(edit);
        // The edit control's Address is bound to the document's address field, so accepting the
        // dialog writes the resolved line back into the document.
        edit.DataBindings.Add("Address", new BindingSource { DataSource = document }, "address", true);
        form.Show();
        WhenOpen("FormEditAddress", dialog => ((Button)dialog.AcceptButton).PerformClick());

        ((Button)edit.Controls.Find("buttonEdit", true)[0]).PerformClick();

        // The typed prefixes are expanded to full names, and the missing flat leaves an empty last
        // field after the trailing comma.
        Assert.Equal("ТУЛЬСКАЯ ОБЛ,,ТУЛА Г,,СОВЕТСКАЯ УЛ,3,", document.address);
    }
}
