/*
 * Tests linking documents as parent and child with FormEditLinkDocument and showing the chain as a
 * tree in FormHiearachyDocumentView. Each test starts from an emptied database and builds its
 * documents with Documents. The tests check that a link is stored once and then removed, and how
 * the tree nests the nodes and labels them.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DordeNor.Documents;
using Xunit;

public class HierarchyTests
{
    static document[] Documents(MapTestLinqDataContext db, params string[] enterprises)
    {
        var kind = new kindDocument { kind_document = "Письмо" };
        // Each name gets number "N" plus its index and the date 1 Jan 2020 plus that index, so
        // "А","Б" give N0 on 1 Jan and N1 on 2 Jan, all of one kind.
        var docs = enterprises.Select((e, i) => new document { enterprise = e, number = "N" + i, date = new DateTime(2020, 1, 1 + i), address = "", kindDocument = kind }).ToArray();
        db.document.InsertAllOnSubmit(docs);
        // Submitting here gives the documents their ids before any link refers to them.
        db.SubmitChanges();
        return docs;
    }

    [Fact]
    public void LinkIsStoredOnceAndRemoved()
    {
        var db = TestDatabase.Empty();
        var d = Documents(db, "А", "Б");
        var form = new FormEditLinkDocument { DataContext = db, CurrentDocument = d[1] };
        form.Link(d[0], d[1]);
        form.Link(d[0], d[1]);
        Assert.Same(d[0], Assert.Single(ClassWorkWithDB.getParentDocuments(db, d[1])));
        form.Unlink(d[0], d[1]);
        // A new context reads the table from the database rather than entities cached in db, so
        // this checks that the row was deleted in storage.
        Assert.Empty(new MapTestLinqDataContext().parentDocumentLink);
    }

    [Fact]
    public void TreeShowsParentMarkedDocumentAndChild()
    {
        var db = TestDatabase.Empty();
        var d = Documents(db, "А", "Б", "В");
        var form = new FormEditLinkDocument { DataContext = db, CurrentDocument = d[1] };
        form.Link(d[0], d[1]);
        form.Link(d[1], d[2]);
        var view = new FormHiearachyDocumentView { DataContext = db };
        view.FillTree(d[1]);
        var a = (TreeNode)Assert.Single(((TreeNode)Assert.Single(view.Controls.OfType<TreeView>().Single().Nodes)).Nodes);
        var b = (TreeNode)Assert.Single(a.Nodes);
        // Node text joins enterprise, kind, number and date with spaces, and the document the tree
        // was filled for carries the "(*)" prefix.
        Assert.Equal("А Письмо N0 " + d[0].date, a.Text);
        Assert.Equal("(*)Б Письмо N1 " + d[1].date, b.Text);
        Assert.Equal("В Письмо N2 " + d[2].date, ((TreeNode)Assert.Single(b.Nodes)).Text);
    }
}
