/*
 * Tests the KLADR library: printing an address drops the levels that equal the default locality, a
 * new line replaces all earlier parts, equality compares the raw line, and typed prefixes are
 * resolved to full names and a code by EnterKladr.
 */
using System.Windows.Forms;
using Xunit;

/// <summary>
/// The KLADR library against the sample classifier (KLADR/sql/kladr.sql) through the SQL Server stand-in.
/// </summary>
public class KladrTests
{
    // Тула г is the default locality: region 71, no district, city 001, no settlement.
    static KLADR.KLADR InTula(string address)
    {
        return new KLADR.KLADR { DefaultKladr = "71000001000", Address = address };
    }

    static KLADR.EnterKladr Entered(string typed)
    {
        var form = new Form();
        var enter = new KLADR.EnterKladr { KladrAddr = typed };
        form.Controls.Add(enter);
        // Showing the form and pumping pending messages lets the control handle being shown before
        // the test reads KladrAddr and KladrCode.
        form.Show();
        Application.DoEvents();
        return enter;
    }

    [Fact]
    public void PrintingDropsTheDefaultLocalityFoundByCode()
    {
        // The region and city match the default and are dropped, the empty district and settlement
        // add nothing, names come out upper-case, house "5 а" prints as "дом 5А" and flat 12 as
        // "кв. 12".
        Assert.Equal("СОВЕТСКАЯ УЛ,дом 5А,кв. 12", InTula("тульская обл,,тула г,,советская ул,5 а,12").ToString());
    }

    [Fact]
    public void PrintingKeepsEveryLevelThatDiffersFromTheDefault()
    {
        // Only the region equals the default, so the district and settlement are printed and the
        // empty street is skipped.
        Assert.Equal("ЛЕНИНСКИЙ Р-Н,ПЛЕХАНОВО П,дом 3", InTula("ТУЛЬСКАЯ ОБЛ,ЛЕНИНСКИЙ Р-Н,,ПЛЕХАНОВО П,,3").ToString());
    }

    [Fact]
    public void AShorterLineKeepsNothingOfTheEarlierOne()
    {
        var address = InTula("ТУЛЬСКАЯ ОБЛ,,ТУЛА Г,,СОВЕТСКАЯ УЛ,5,12");
        address.Address = "ТУЛЬСКАЯ ОБЛ,,ТУЛА Г,,ЛЕНИНА ПР-КТ";

        // The second line has no house or flat, so "5" and "12" from the first line do not carry
        // over.
        Assert.Equal("ЛЕНИНА ПР-КТ", address.ToString());
    }

    [Fact]
    public void AddressesCompareByTheLineAsGiven()
    {
        Assert.Equal(InTula("ТУЛЬСКАЯ ОБЛ,,ТУЛА Г,,ЛЕНИНА ПР-КТ,1"), InTula("ТУЛЬСКАЯ ОБЛ,,ТУЛА Г,,ЛЕНИНА ПР-КТ,1"));
        // The comparison is case-sensitive on the line, so the same address in lower case is not
        // equal.
        Assert.NotEqual(InTula("ТУЛЬСКАЯ ОБЛ,,ТУЛА Г,,ЛЕНИНА ПР-КТ,1"), InTula("тульская обл,,тула г,,ленина пр-кт,1"));
    }

    [Fact]
    public void TypedPrefixesResolveIntoTheAddressLine()
    {
        var enter = Entered("тульск,,тул,,советск,5,12");

        Assert.Equal("ТУЛЬСКАЯ ОБЛ,,ТУЛА Г,,СОВЕТСКАЯ УЛ,5,12", enter.KladrAddr);
        Assert.Equal("71000001000", enter.KladrCode);
    }

    [Fact]
    public void APrefixMatchingSeveralRegionsResolvesNothing()
    {
        // "моск" fits more than one region, so no level resolves and the code stays all zeros.
        Assert.Equal("00000000000", Entered("моск,,москва").KladrCode);
    }
}
