/*
 * Tests how SelectedCurrenciesDAL.LoadFromString turns a time line and a line of comma-separated
 * ID:code[:flag] entries into SelectedCurrency objects, and how it sets LastUpdateTimeOnClient as
 * it reads.
 */
using System;
using System.Linq;
using DesktopTicker;
using Xunit;

public class SelectedCurrenciesTests
{
    [Fact]
    public void LoadFromStringReadsTimeAndEntriesDroppingBadIdsAndRepeats()
    {
        // JPY is dropped for its ID 0, "7:" for its empty code and GBP for repeating ID 5. EURUSD
        // has no flag, so it reads as False.
        var lstCurrencies = SelectedCurrenciesDAL.LoadFromString("2026-12-01 10:20:30\r\n5:USDINR:true,0:JPY,7:,5:GBP,9:EURUSD");

        Assert.Equal(new DateTime(2026, 12, 1, 10, 20, 30), SelectedCurrenciesDAL.LastUpdateTimeOnClient);
        Assert.Equal(new[] { "5:USDINR:True", "9:EURUSD:False" },
            lstCurrencies.Select(obj => obj.CurrencyID + ":" + obj.CurrencyCode + ":" + obj.IsForwardRatesAvailable));
    }

    [Fact]
    public void LoadFromStringNeedsBothLines()
    {
        // A single line yields nothing, even though its entries are well formed.
        Assert.Empty(SelectedCurrenciesDAL.LoadFromString("5:USDINR,9:EURUSD"));
    }

    [Fact]
    public void LoadFromStringSkipsAnEntryWithoutCodeAndLoadsTheRest()
    {
        // A bare \n also splits the lines. The entry "5" has no colon, and the empty entry after
        // the trailing comma is skipped.
        var lstCurrencies = SelectedCurrenciesDAL.LoadFromString("2026-12-01 10:20:30\n5,1:USDINR,2:EURINR,");

        Assert.Equal(new[] { "USDINR", "EURINR" }, lstCurrencies.Select(obj => obj.CurrencyCode));
    }
}
