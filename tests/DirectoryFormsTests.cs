using System;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using DordeNor.Documents;
using Xunit;

/// <summary>
/// Справочники: строки сетки записываются кнопкой "Сохранить", отказ БД не ломает форму.
/// </summary>
public class DirectoryFormsTests
{
    static CurrencyManager Rows(Form form)
    {
        form.Show();
        return (CurrencyManager)form.BindingContext[form.Controls.OfType<DataGridView>().Single().DataSource];
    }

    /// <summary>
    /// Кнопка "Добавить"; возвращает добавленную строку
    /// </summary>
    static object Add(Form form)
    {
        var rows = Rows(form);
        form.Controls.OfType<ToolStrip>().Single().Items[0].PerformClick();
        return rows.Current;
    }

    /// <summary>
    /// Добавляет строку в форме, сохраняет и сравнивает её с прочитанной вновь открытой формой (новый контекст БД)
    /// </summary>
    static T EnterAndReopen<T>(Func<FormTableList> open, Action<T> fill, Func<T, object> values)
    {
        var form = open();
        var row = (T)Add(form);
        fill(row);
        form.Save();
        form.Close();
        form = open();
        var saved = Rows(form).List.Cast<T>().Single();
        form.Close();
        Assert.Equal(values(row), values(saved));
        return saved;
    }

    [Fact]
    public void EnteredRowsAreThereWhenFormsAreReopened()
    {
        TestDatabase.Empty();
        var department = EnterAndReopen<department>(() => new FormDepartmentList(), d => d.name = "Канцелярия", d => d.name);
        var post = EnterAndReopen<post>(() => new FormPostList(), p => { p.name = "Начальник"; p.chief = true; }, p => (p.name, p.chief));
        var person = EnterAndReopen<person>(() => new FormPersonList(), p => { p.name = "Иванов"; p.login = "ivanov"; p.password = "1"; }, p => (p.name, p.login, p.password));
        EnterAndReopen<person_department>(() => new FormPersonDepartment(), pd => { pd.id_person = person.id_person; pd.id_department = department.id_department; pd.date = new DateTime(2024, 3, 1); }, pd => (pd.id_person, pd.id_department, pd.date));
        EnterAndReopen<person_post>(() => new FormPersonPost(), pp => { pp.id_person = person.id_person; pp.id_post = post.id_post; pp.date = new DateTime(2024, 3, 1); }, pp => (pp.id_person, pp.id_post, pp.date));
        EnterAndReopen<description>(() => new FormDescription(), d => d.description1 = "Входящий", d => d.description1);
        EnterAndReopen<kindDocument>(() => new FormKindDocuments(), k => k.kind_document = "Письмо", k => k.kind_document);
    }

    [Fact]
    public void RowDeletedBeforeSaveIsNotSaved()
    {
        TestDatabase.Empty();
        var form = new FormDepartmentList();
        ((department)Add(form)).name = "Канцелярия";
        ((department)Add(form)).name = "Архив";
        Rows(form).RemoveAt(1);
        form.Save();
        form.Close();
        Assert.Equal("Канцелярия", new MapTestLinqDataContext().departments.Single().name);
    }

    [Fact]
    public void RefusedDeleteOfDepartmentWithStaffLeavesFormUsable()
    {
        var db = TestDatabase.Empty();
        db.person_departments.InsertOnSubmit(new person_department { department = new department { name = "Канцелярия" }, person = new person { name = "Иванов" }, date = new DateTime(2024, 3, 1) });
        db.SubmitChanges();
        var form = new FormDepartmentList();
        Rows(form).RemoveAt(0);
        Assert.Throws<SqlException>(() => form.Save());
        ((department)Rows(form).Current).name = "Архив";
        form.Save();
        form.Close();
        Assert.Equal("Архив", new MapTestLinqDataContext().departments.Single().name);
    }
}
