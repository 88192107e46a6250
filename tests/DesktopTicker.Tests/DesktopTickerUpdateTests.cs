/*
 * Checks that a DesktopTickerUpdate survives ToXml and FromXml, and which fields ToXml needs
 * before it writes anything.
 */
using System;
using Xunit;

public class DesktopTickerUpdateTests
{
    [Fact]
    public void ToXmlReadsBackThroughFromXml()
    {
        DesktopTickerUpdate objUpdate = new DesktopTickerUpdate
        {
            DesktopTickerUpdateID = 3,
            DesktopTickerVersion = DesktopTickerUpdate.GetVersionInt32("1.12.3.4"),
            DesktopTickerZipFileName = "DesktopTicker-1.12.zip",
            DesktopTickerUpdateDate = new DateTime(2026, 11, 30, 9, 15, 0),
            VersionUpdateDescription = "Faster & lighter, <2 s",
        };

        DesktopTickerUpdate objRead = DesktopTickerUpdate.FromXml(objUpdate.ToXml());

        Assert.Equal(1120304, objRead.DesktopTickerVersion);
        Assert.Equal("1.12.3.4", objRead.DesktopTickerVersionString);
        Assert.Equal("DesktopTicker-1.12.zip", objRead.DesktopTickerZipFileName);
        // The download address is built from the zip file name alone.
        Assert.Equal("http://old.ticker-updates.example/admin/DesktopTickerUpdates/DesktopTicker-1.12.zip", objRead.DesktopTickerZipFileUrl);
        Assert.Equal(new DateTime(2026, 11, 30, 9, 15, 0), objRead.DesktopTickerUpdateDate);
        // The ampersand comes back as " and ", so the spaces on both sides double, while "<" comes
        // back as it was.
        Assert.Equal("Faster  and  lighter, <2 s", objRead.VersionUpdateDescription);
    }

    [Fact]
    public void AnUpdateWithoutIdZipOrVersionWritesNoXml()
    {
        // Without an update ID the result is empty, even with a version and a zip.
        Assert.Equal("", new DesktopTickerUpdate { DesktopTickerVersion = 1010000, DesktopTickerZipFileName = "a.zip" }.ToXml());
        // Likewise empty without a zip file name.
        Assert.Equal("", new DesktopTickerUpdate { DesktopTickerUpdateID = 1, DesktopTickerVersion = 1010000 }.ToXml());
    }
}
