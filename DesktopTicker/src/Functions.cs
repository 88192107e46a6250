/*
 * Static helpers used by the ticker classes. They include converters that turn database values,
 * strings or null into numbers, dates, booleans or strings, falling back to a zero-like value
 * instead of throwing. There are also display formatters (lakh/crore digit grouping and
 * number-to-words among them), string trimming helpers, CSV readers over the Jet OLE DB and ODBC
 * text drivers, a synchronous HTTP GET and an SMTP sender. The converters catch every error, while
 * FormatDateTime, the CSV readers, the mail sender and the HTTP fetch pass theirs on to the
 * caller.
 */
using System;
using System.Data;
using System.IO;
using System.Net;
using System.Text;
using System.Net.Mail;

public static class Functions
{
    #region "Send Email"
    /// <summary>
    /// Sends through a fixed SMTP server on port 25 with SSL enabled, logging in with a fixed
    /// account whose password comes from the SmtpPassword app setting. Invalid addresses throw from
    /// MailAddress before the try is entered, and send errors are rethrown. The message is disposed
    /// either way, and true is returned only when Send completed.
    /// </summary>
    public static bool SendMail(string FromEmail, string FromName, string ToEmail, string ToName, string Subject, string Body, bool IsHtml)
    {
        MailMessage message = new MailMessage(new MailAddress(FromEmail, FromName), new MailAddress(ToEmail, ToName));
        try
        {
            message.Subject = Subject;
            message.Body = Body;
            message.IsBodyHtml = IsHtml;
            using (SmtpClient client = new SmtpClient())
            {
                client.Host = "mail2.ticker-updates.example";
                client.UseDefaultCredentials = false;
                client.Credentials = new NetworkCredential("rms@ticker-updates.example", System.Configuration.ConfigurationManager.AppSettings["SmtpPassword"]);
                client.Port = 25;
                client.EnableSsl = true;
                client.Send(message);
            }
        }
        catch (Exception exEmail)
        {
            throw exEmail;
        }
        finally
        {
            message.Dispose();
        }
        return true;
    }
    #endregion

    #region "Functions to convert DBNull to Values"

    /// <summary>
    /// Extension method on object. It goes through ToString, so null throws and is caught, and
    /// DBNull's empty string fails to parse; both give 0. A decimal string such as "12.5" also
    /// fails and gives 0, unlike ConvertDBNullToInt64.
    /// </summary>
    public static int ConvertDBNullToInt32(this object Data)
    {
        try
        {
            return Convert.ToInt32(Data.ToString());
        }
        catch { return 0; }
    }

    public static Int64 ConvertDBNullToInt64(object Data)
    {
        try
        {
            if (Data == null) return 0;
            string sData = Data.ToString();
            // Text containing a dot goes through double, and Convert.ToInt64 rounds to the nearest
            // whole number: "12.7" gives 13.
            if (sData.Contains(".")) return Convert.ToInt64(Functions.ConvertDBNullToDouble(sData));
            return Convert.ToInt64(sData);
        }
        catch { return 0; }
    }

    public static double ConvertDBNullToDouble(object Data)
    {
        try
        {
            // Parsed with the current culture's number format; unparseable text, DBNull and null
            // all give 0.
            return Convert.ToDouble(Data.ToString());
        }
        catch { return 0; }
    }
    public static decimal ConvertDBNullToDecimal(object Data)
    {
        try
        {
            return Convert.ToDecimal(Data.ToString());
        }
        catch { return decimal.Zero; }
    }
    //Convert DBNull to DateTime
    public static DateTime ConvertDBNullToDateTime(this object Data)
    {
        try
        {
            // Parsed with the current culture. Failure gives DateTime.MinValue, which
            // FormatDateTime shows as an empty string.
            return Convert.ToDateTime(Data.ToString());
        }
        catch (Exception ex) { return DateTime.MinValue; }
    }
    //Convert DBNull to a string
    public static string ConvertDBNullToString(object Data)
    {
        try
        {
            // DBNull's ToString is the empty string, so null and DBNull both come back as an empty
            // string.
            if (Data == null) return "";
            return Data.ToString();
        }
        catch { return ""; }
    }
    //Convert DBNull to Boolean
    public static Boolean ConvertDBNullToBoolean(this object Data)
    {
        try
        {
            // Only "True" or "False", in any letter case, parse; anything else, such as "1", gives
            // false.
            return Convert.ToBoolean(Data.ToString());
        }
        catch { return false; }
    }
    //Convert string to integer

    public static int ConvertStringToInt32(string Data)
    {
        try
        {
            // A null argument makes ToString throw, which is caught and gives 0.
            return Convert.ToInt32(Data.ToString());
        }
        catch { return 0; }
    }

    //Convert string to decimal
    public static decimal ConvertStringToDecimal(string Data)
    {
        try
        {
            return Convert.ToDecimal(Data.ToString());
        }
        catch { return 0.0M; }
    }
    //Convert a string to Date time
    public static DateTime ConvertStringToDateTime(string Data)
    {
        try
        {
            return Convert.ToDateTime(Data.ToString());
        }
        catch { return DateTime.MinValue; }
    }

    #endregion

    #region "Formatters"

    public static string FormatTime(object value)
    {
        // hh here is the 12-hour clock.
        return FormatDateTime(value, "dd-MMM-yyyy hh:mm:ss");
    }

    public static string FormatDateTime(object value)
    {
        return FormatDateTime(value, "d-MMM-yyyy");
    }

    public static string FormatDateTime(object value, string Format)
    {
        try
        {
            DateTime DT = Convert.ToDateTime(value.ToString());
            // 1 January 1901 and DateTime.MinValue are shown as empty. Unlike the converters
            // above, a null or unparseable value throws to the caller.
            if (DT == Convert.ToDateTime("1-1-1901") || DT == DateTime.MinValue) return "";
            return DT.ToString(Format);
        }
        catch (Exception ex)
        { throw ex; }
    }

    public static string FormatCurrency(object Value)
    {
        return FormatCurrency(Value, false);
    }

    public static string FormatCurrency(object Value, bool ConsiderDecimals)
    {
        // Zero, null and unparseable values all format as an empty string.
        decimal decValue = ConvertDBNullToDecimal(Value);
        if (decValue == decimal.Zero) return ""; else
        {
            string strValue = "";
            // 'a' is a literal character in these custom formats. It sits between groups of two
            // digit placeholders, with three in the last group, which gives lakh/crore grouping.
            // Literals are emitted even where their # placeholders receive no digits, which leaves
            // extra separators for the steps below to remove.
            if (ConsiderDecimals) strValue = decValue.ToString("#a##a##a##0.00"); else strValue = decValue.ToString("#a##a##a###");
            //Now replace the characters as required
            strValue = strValue.Replace("a", ",");
            // Tracing 1234567: the format gives "a12a34a567", which becomes ",12,34,567", and
            // stripping the leading comma gives "12,34,567". For 567 the format gives "aaa567", so
            // ",,," collapses to "," before the leading comma is removed. A negative value leaves
            // a comma right after the minus sign, which the last replace removes.
            strValue = strValue.Replace(",,,", ",");
            strValue = strValue.Replace(",,", ",");
            strValue = RemoveLeadingComma(strValue);
            strValue = strValue.Replace("-,", "-");
            return strValue;
        }
    }

    public static string FormatNumber(object Value, int DecimalPoints)
    {
        // Zero, null and unparseable values give an empty string. The N format is applied to Value
        // as it was passed, so a numeric string comes back unformatted, because strings ignore
        // format specifiers.
        if (Value == null || ConvertDBNullToDouble(Value) == 0) return "";

        string strValue = "";
        strValue = string.Format("{0:N" + DecimalPoints + "}", Value);
        return strValue;
    }


    #endregion

    #region "String Functions"

    public static string RemoveLeadingComma(string Text)
    {
        return RemoveLeadingCharacters(Text, ",");
    }

    public static string RemoveLeadingCharacters(string Text, string LeadingCharacters)
    {
        if (string.IsNullOrEmpty(Text))
            return "";

        Text = Text.Trim();
        LeadingCharacters = (LeadingCharacters ?? "").Trim();
        // StartsWith would always match an empty prefix, so that case returns early. Repeated
        // prefixes are all removed, so ",,5" becomes "5", and the text is trimmed before and
        // after.
        if (LeadingCharacters == "") return Text;
        while (Text.StartsWith(LeadingCharacters))
        {
            Text = Text.Substring(LeadingCharacters.Length);
        }
        return Text.Trim();
    }

    public static string RemoveTrailingComma(string Text)
    {
        return RemoveTrailingCharacters(Text, ",");
    }

    public static string RemoveTrailingCharacters(string Text, string TrailingCharacters)
    {
        if (string.IsNullOrEmpty(Text))
            return "";

        Text = Text.Trim();
        TrailingCharacters = (TrailingCharacters ?? "").Trim();
        if (TrailingCharacters == "") return Text;
        // Removes the suffix repeatedly: "5,," becomes "5".
        while (Text.EndsWith(TrailingCharacters))
        {
            Text = Text.Substring(0, Text.Length - (TrailingCharacters.Length));
        }
        return Text.Trim();
    }
    #endregion

    public static bool IsValidCsvFile(string fileExtension)
    {
        bool isCsvValid = false;
        // A case-insensitive match that expects the leading dot, in the form Path.GetExtension
        // returns. A null extension throws.
        if (fileExtension.ToLower() == ".csv")
        {
            isCsvValid = true;
        }
        else
        {
            isCsvValid = false;
        }

        return isCsvValid;
    }
    public static string GetID(string Data)
    {
        // Drops parentheses and commas: "(1,234)" becomes "1234".
        Data = Data.Replace("(", "").Replace(")", "").Replace(",", "");
        return Data;
    }
    public static string retWord(int number)
    {
        const int minInt = int.MinValue;

        if (number == 0)
            return "Zero";
        // int.MinValue has no positive counterpart, so negating it below would overflow back to
        // itself. Its words are therefore returned directly.
        if (number == minInt)
            return "Minus Two Hundred and Fourteen Crore Seventy Four Lakh Eighty Three Thousand Six Hundred and Forty Eight";

        int[] num = new int[4];

        int first = 0;
        int u, h, tenth, t;

        StringBuilder s = new StringBuilder();

        if (number < 0)
        {
            s.Append("Minus ");
            number = -number;
        }

        string[] words0 = { "", "One ", "Two ", "Three ", "Four ", "Five ", "Six ", "Seven ", "Eight ", "Nine " };

        string[] words1 = { "Ten ", "Eleven ", "Twelve ", "Thirteen ", "Fourteen ", "Fifteen ", "Sixteen ", "Seventeen ", "Eighteen ", "Nineteen " };

        string[] words2 = { "Twenty ", "Thirty ", "Forty ", "Fifty ", "Sixty ", "Seventy ", "Eighty ", "Ninety " };

        string[] words3 = { "Thousand ", "Lakh ", "Crore " };
        // Splits the number into Indian groups: units (the last three digits), then thousands and
        // lakhs (two digits each), then crores (the remaining digits). Tracing 12345678:
        // num[0]=678, num[1]=12345-100*123=45, num[3]=1 and num[2]=123-100*1=23. That is one
        // crore, twenty-three lakh, forty-five thousand, six hundred seventy-eight.
        num[0] = number % 1000;           // units
        num[1] = number / 1000;
        num[2] = number / 100000;
        num[1] = num[1] - 100 * num[2];   // thousands
        num[3] = number / 10000000;       // crores
        num[2] = num[2] - 100 * num[3];   // lakhs


        // Finds the highest non-zero group. When no upper group is set, first stays 0 and only the
        // units group is spoken.
        for (int i = 3; i > 0; i--)
        {
            if (num[i] != 0)
            {
                first = i;
                break;
            }
        }

        for (int i = first; i >= 0; i--)
        {
            if (num[i] == 0) continue;

            // Each group (up to 999 for units, up to 214 for crores) is split into hundreds, tens
            // and ones. A tens digit of 1 uses the teen words, and tens of 2 to 9 index words2
            // starting from 0.
            u = num[i] % 10;              // ones
            t = num[i] / 10;
            h = num[i] / 100;             // hundreds
            t = t - 10 * h;               // tens

            if (h > 0) s.Append(words0[h] + "Hundred ");

            if (u > 0 || t > 0)
            {
                if (h > 0 || i == 0) s.Append("");

                if (t == 0)
                    s.Append(words0[u]);
                else if (t == 1)
                    s.Append(words1[u]);
                else
                    s.Append(" " + words2[t - 2] + words0[u]);
            }

            // Groups above the units get their scale word. words3 is indexed from 0, so group 1
            // gives Thousand and group 3 gives Crore.
            if (i != 0) s.Append(words3[i - 1]);
        }

        return s.ToString().TrimEnd();
    }

    #region "CSV Functions"

    public static DataTable ParseCSVOleDb(string CSVFilePath, bool CSVContainsHeaders)
    {
        string fullPath = Path.GetFullPath(CSVFilePath);
        string fileName = Path.GetFileName(fullPath),
               filePath = Path.GetDirectoryName(fullPath);

        // A missing file returns null, while errors raised by the driver are rethrown.
        if (!File.Exists(CSVFilePath)) return null;

        // The Jet text driver treats the folder as the database and the file as a table. HDR says
        // whether the first row holds column names.
        string connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;" +
          "Data Source=\"" + filePath + "\\\";" +
          "Extended Properties=\"text;HDR=" + (CSVContainsHeaders ? "Yes" : "No") + ";FMT=Delimited\"";

        // A ] in the file name is doubled so that the bracketed table name stays quoted.
        string query = "SELECT * FROM [" + fileName.Replace("]", "]]") + "]";

        DataTable resultTable = new DataTable();

        System.Data.OleDb.OleDbDataAdapter adapter =
          new System.Data.OleDb.OleDbDataAdapter(query, connectionString);
        try
        {
            adapter.Fill(resultTable);
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            // The adapter is disposed whether Fill succeeded or threw.
            adapter.Dispose();
        }
        return resultTable;
    }

    /// <summary>
    /// Runs the same query through the ODBC text driver. There is no existence check here, so a
    /// missing file surfaces as a driver error to the caller.
    /// </summary>
    public static DataTable ParseCSVODBC(string CSVFilePath, bool CSVContainsHeaders)
    {
        try
        {
            string fullPath = Path.GetFullPath(CSVFilePath);
            string fileName = Path.GetFileName(fullPath),
                   filePath = Path.GetDirectoryName(fullPath);
            string table = fileName;
            string connStr = @"Driver={Microsoft Text Driver (*.txt; *.csv)};" +
                             @"Dbq=" + filePath + ";" +
                             "Extended Properties=\"Text;HDR=" + (CSVContainsHeaders ? "Yes" : "No") + ";FMT=Delimited\"";
            // The using blocks dispose the connection and the adapter even when Fill throws.
            using (System.Data.Odbc.OdbcConnection conn = new System.Data.Odbc.OdbcConnection(connStr))
            using (System.Data.Odbc.OdbcDataAdapter da = new System.Data.Odbc.OdbcDataAdapter("SELECT * FROM [" + table.Replace("]", "]]") + "]", conn))
            {
                DataTable dt = new DataTable();
                da.Fill(dt);
                return dt;
            }
        }
        catch (Exception ex)
        {
            throw ex;
        }
    }

    #endregion

    #region "Download Files"

    public static string GetFileSizeInMB(long FileSize)
    {
        if (FileSize == 0) return "0 MB";
        // Divides by 1024 twice and shows two decimals in the current culture: 1572864 bytes gives
        // "1.50 MB".
        return string.Format("{0:N2}", (FileSize / 1024.0 / 1024)) + " MB";
    }

    #endregion

    #region "Web Related Functions"
    public static string GetHtmlContents(string URL)
    {
        HttpWebRequest objRequest;
        objRequest = (HttpWebRequest)HttpWebRequest.Create(URL);
        // With proxy use on, requests go through the system proxy with the signed-in user's
        // credentials. Expect100Continue is a process-wide ServicePointManager setting, so turning
        // it off affects every later request.
        if (DesktopTicker.General.UseProxy)
        {
            System.Net.ServicePointManager.Expect100Continue = false;
            objRequest.Proxy = WebRequest.GetSystemWebProxy();
            objRequest.Proxy.Credentials = CredentialCache.DefaultCredentials;
        }
        // GetResponse sits outside the try, so connection failures and error status codes
        // (WebException) go straight to the caller. The finally below covers only reading the body
        // and closing the response and readers.
        HttpWebResponse objResponse = (HttpWebResponse)objRequest.GetResponse();
        Stream objStream = objResponse.GetResponseStream();
        StreamReader sr = new StreamReader(objStream);

        try { return sr.ReadToEnd(); }
        catch (Exception ex) { throw ex; }
        finally
        {
            objResponse.Close();
            objStream.Close();
            objStream.Dispose();
            sr.Close();
            sr.Dispose();
        }
    }
    #endregion
}
