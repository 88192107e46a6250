/*
 * Describes one published ticker update (its id, packed version number, zip file name, dates and
 * release notes) and converts it to and from XML. FromXml reads the first row of a DataSet
 * inferred from the update server's reply or from a saved file. ToXml writes the same element
 * names back by hand, so the saved XML can be read back by FromXml. The version is stored as an
 * eight-digit integer with two digits per dotted part, and GetVersionString and GetVersionInt32
 * convert between that integer and dotted text. The zip's download URL is a fixed base address
 * plus the file name.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Text;
using System.Xml;

public class DesktopTickerUpdate
{
    #region "Constants"
    /// <summary>
    /// Base for DesktopTickerZipFileUrl. It already ends with a slash, so the file name is appended
    /// directly.
    /// </summary>
    private const string DESKTOP_TICKER_UPDATE_BASE_URL = "http://old.ticker-updates.example/admin/DesktopTickerUpdates/";
    #endregion

    #region "Fields"

    private int _DesktopTickerUpdateID;
    private int _DesktopTickerVersion;
    private string _DesktopTickerZipFileName;
    private DateTime _DesktopTickerUpdateDate;
    private string _VersionUpdateDescription;
    private DateTime _DateAdded;
    private DateTime _DateUpdated;

    /// <summary>
    /// The DataObjectField attributes (primary key, identity, nullable, length) are metadata for
    /// data-binding tools and are not read anywhere in this class. ToXml applies its own non-zero
    /// checks instead.
    /// </summary>
    [DataObjectField(true, true, false, -1)]
    public int DesktopTickerUpdateID
    {
        get { return _DesktopTickerUpdateID; }
        set { _DesktopTickerUpdateID = value; }
    }


    [DataObjectField(false, false, true, 20)]
    public int DesktopTickerVersion
    {
        get { return _DesktopTickerVersion; }
        set { _DesktopTickerVersion = value; }
    }


    [DataObjectField(false, false, true, 255)]
    public string DesktopTickerZipFileName
    {
        get { return _DesktopTickerZipFileName; }
        set { _DesktopTickerZipFileName = value; }
    }


    [DataObjectField(false, false, true, -1)]
    public DateTime DesktopTickerUpdateDate
    {
        get { return _DesktopTickerUpdateDate; }
        set { _DesktopTickerUpdateDate = value; }
    }


    [DataObjectField(false, false, true, 2000)]
    public string VersionUpdateDescription
    {
        get { return _VersionUpdateDescription; }
        set { _VersionUpdateDescription = value; }
    }


    [DataObjectField(false, false, true, -1)]
    public DateTime DateAdded
    {
        get { return _DateAdded; }
        set { _DateAdded = value; }
    }


    [DataObjectField(false, false, true, -1)]
    public DateTime DateUpdated
    {
        get { return _DateUpdated; }
        set { _DateUpdated = value; }
    }

    #endregion

    /// <summary>
    /// Empty when no zip file name is set; otherwise the base address followed by the file name.
    /// </summary>
    public string DesktopTickerZipFileUrl
    {
        get
        {
            if (string.IsNullOrEmpty(DesktopTickerZipFileName)) return "";
            string BaseUrl = DESKTOP_TICKER_UPDATE_BASE_URL;
            if (!BaseUrl.Trim().EndsWith("/")) BaseUrl += DESKTOP_TICKER_UPDATE_BASE_URL + "/";
            return BaseUrl + DesktopTickerZipFileName;
        }
    }

    /// <summary>
    /// Returns the Version in string format e.g 1.0.0.0, 1.01.32.01 etc
    /// </summary>
    public string DesktopTickerVersionString
    {
        get
        {
            return GetVersionString(this.DesktopTickerVersion);
        }
    }

    /// <summary>
    /// converts the version integer to version string e.g 1.0.0.0, 1.01.32.01
    /// </summary>
    /// <param name="DesktopTickerVersion"></param>
    /// <returns></returns>
    public static string GetVersionString(int DesktopTickerVersion)
    {
        // Zero means no version was read, and it maps to the lowest version string.
        if (DesktopTickerVersion == 0) return "1.0.0.0";

        string Version = DesktopTickerVersion.ToString();
        if (Version.Length < 7) return "1.0.0.0";
        if (Version.Length == 7) Version = "0" + Version;

        string strMajor = Version.Substring(0, 2);
        string strMinor = Version.Substring(2, 2);
        string strBuild = Version.Substring(4, 2);
        string strVersion = Version.Substring(6, 2);

        Version = strMajor + "." + strMinor + "." + strBuild + "." + strVersion;
        Version = Version.Replace(".0", ".").Replace("00.", "0.").Replace(".00", ".0").Trim();
        // Drops the leading zero of a major part below 10; a major part of 10 or more is kept as
        // it is.
        if (Version.StartsWith("0")) Version = Version.Substring(1, Version.Length - 1);
        return Version;
    }

    /// <summary>
    /// Converts the version string to integer value e.g 10000000, 12330002
    /// </summary>
    /// <param name="DesktopTickerVersion"></param>
    /// <returns></returns>
    public static int GetVersionInt32(string DesktopTickerVersion)
    {
        if (string.IsNullOrEmpty(DesktopTickerVersion)) return 0;

        DesktopTickerVersion = DesktopTickerVersion.Replace(" ", "");
        string[] Versions = DesktopTickerVersion.Split(new char[] { '.' });
        if (Versions == null || Versions.Length == 0) return 0;

        string strVersion = "";
        foreach (string strVer in Versions)
        {
            int intVersionNumber = 0;
            int.TryParse(strVer, out intVersionNumber);
            // A part above 99 adds three or more digits and shifts every part after it. The number
            // of parts is not limited to four, and a joined number above int.MaxValue makes
            // Convert.ToInt32 throw OverflowException.
            if (intVersionNumber > 9)
                strVersion += intVersionNumber.ToString();
            else
                strVersion += "0" + intVersionNumber.ToString();
        }

        return Convert.ToInt32(strVersion);
    }

    /// <summary>
    /// Creates a DesktopTickerUpdate object from xml string
    /// </summary>
    /// <param name="Xml">XML String that will be parsed and a new DesktopTickerUpdate object is created.</param>
    /// <returns></returns>
    public static DesktopTickerUpdate FromXml(string Xml)
    {
        try
        {
            DataSet ds = new DataSet();
            XmlReaderSettings settings = new XmlReaderSettings();
            // A DTD in the input makes reading throw instead of being processed, and with no
            // resolver set no external resources are fetched.
            settings.DtdProcessing = DtdProcessing.Prohibit;
            settings.XmlResolver = null;
            using (XmlReader reader = XmlReader.Create(new StringReader(Xml), settings))
            {
                ds.ReadXml(reader);
            }
            if (ds == null) return null;
            // Empty input, or XML that yields no table rows, returns null. Otherwise only the
            // first row of the first table is used.
            if (ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0) return null;

            DataTable dt = ds.Tables[0];
            DataRow dr = dt.Rows[0];

            DesktopTickerUpdate Update = new DesktopTickerUpdate();
            // A column missing from the XML leaves its property at the default (0, null or
            // DateTime.MinValue). A value that does not convert becomes 0, an empty string or
            // MinValue through the Functions converters.
            if (dt.Columns.Contains("DesktopTickerUpdateID"))
                Update.DesktopTickerUpdateID = Functions.ConvertDBNullToInt32(dr["DesktopTickerUpdateID"]);
            if (dt.Columns.Contains("DesktopTickerVersion"))
                Update.DesktopTickerVersion = Functions.ConvertDBNullToInt32(dr["DesktopTickerVersion"]);
            if (dt.Columns.Contains("DesktopTickerUpdateDate"))
                Update.DesktopTickerUpdateDate = Functions.ConvertDBNullToDateTime(dr["DesktopTickerUpdateDate"]);
            if (dt.Columns.Contains("DesktopTickerZipFileName"))
                Update.DesktopTickerZipFileName = Functions.ConvertDBNullToString(dr["DesktopTickerZipFileName"]);
            if (dt.Columns.Contains("VersionUpdateDescription"))
                Update.VersionUpdateDescription = Functions.ConvertDBNullToString(dr["VersionUpdateDescription"]);
            if (dt.Columns.Contains("DateAdded"))
                Update.DateAdded = Functions.ConvertDBNullToDateTime(dr["DateAdded"]);
            if (dt.Columns.Contains("DateUpdated"))
                Update.DateUpdated = Functions.ConvertDBNullToDateTime(dr["DateUpdated"]);

            return Update;
        }
        catch (Exception ex) { throw ex; }
    }

    public static DesktopTickerUpdate FromXmlFile(string XmlFileName)
    {
        try
        {
            // A missing file returns null rather than throwing; read and parse errors reach the
            // caller.
            if (!File.Exists(XmlFileName)) return null;
            string Xml = File.ReadAllText(XmlFileName);
            return DesktopTickerUpdate.FromXml(Xml);
        }
        catch (Exception ex)
        {
            throw ex;
        }
    }

    public string ToXml()
    {
        // An update without an id, a zip file name or a version produces an empty string, which
        // ToXmlFile treats as failure.
        if (this.DesktopTickerUpdateID == 0 || string.IsNullOrEmpty(this.DesktopTickerZipFileName) || this.DesktopTickerVersion == 0)
            return "";
        StringBuilder Xml = new StringBuilder();
        Xml.Append("<?xml version=\"1.0\" standalone=\"yes\"?>");
        Xml.Append("<DesktopTickerUpdate>");
        Xml.Append("<DesktopTickerUpdateID>" + this.DesktopTickerUpdateID.ToString() + "</DesktopTickerUpdateID>");
        // The space before the number does no harm when read back, because the integer parsing in
        // FromXml allows leading white space.
        Xml.Append("<DesktopTickerVersion> " + this.DesktopTickerVersion.ToString() + "</DesktopTickerVersion>");
        Xml.Append("<DesktopTickerZipFileName>" + System.Security.SecurityElement.Escape(this.DesktopTickerZipFileName) + "</DesktopTickerZipFileName>");
        // Unset dates are filled in with the current time on this object itself, so calling ToXml
        // changes it. The yyyy-MM-dd HH:mm:ss form is one that Convert.ToDateTime reads back in
        // FromXml.
        if (this.DesktopTickerUpdateDate == DateTime.MinValue) this.DesktopTickerUpdateDate = DateTime.Now;
        Xml.Append("<DesktopTickerUpdateDate>" + this.DesktopTickerUpdateDate.ToString("yyyy-MM-dd HH:mm:ss") + "</DesktopTickerUpdateDate>");
        // Ampersands become the word "and" before escaping, so the description never carries
        // &amp;. Other special characters are escaped by SecurityElement.Escape.
        Xml.Append("<VersionUpdateDescription>" + System.Security.SecurityElement.Escape((this.VersionUpdateDescription ?? "").Replace("&", " and ")) + "</VersionUpdateDescription>");
        if (this.DateAdded == DateTime.MinValue) this.DateAdded = DateTime.Now;
        Xml.Append("<DateAdded>" + this.DateAdded.ToString("yyyy-MM-dd HH:mm:ss") + "</DateAdded>");
        if (this.DateUpdated == DateTime.MinValue) this.DateUpdated = DateTime.Now;
        Xml.Append("<DateUpdated>" + this.DateUpdated.ToString("yyyy-MM-dd HH:mm:ss") + "</DateUpdated>");
        Xml.Append("</DesktopTickerUpdate>");
        return Xml.ToString();
    }

    public bool ToXmlFile(string XmlFileName)
    {
        return ToXmlFile(XmlFileName, true);
    }

    public bool ToXmlFile(string XmlFileName, bool OverwriteExisting)
    {
        try
        {
            if (string.IsNullOrEmpty(XmlFileName)) return false;
            // When overwriting is allowed, the old file is deleted before the new XML is built. If
            // ToXml then returns an empty string, the call leaves no file behind and returns
            // false.
            if (File.Exists(XmlFileName))
            {
                if (!OverwriteExisting) return false;
                File.Delete(XmlFileName);
            }

            string Data = this.ToXml();
            if (string.IsNullOrEmpty(Data)) return false;
            File.WriteAllText(XmlFileName, Data);
            return true;
        }
        catch (Exception ex)
        {
            throw ex;
        }
    }
}
