// Stand-in for the ticker's servers, which cannot be had here: the ForexWS SOAP service at
// old.ratesfeed.example and the update server at old.ticker-updates.example. It is reached as the
// HTTP proxy (http_proxy=http://127.0.0.1:PORT), so the URLs in the ticker stay as they are, and
// it reads its data folder on every request:
//   accounts.txt           one "UserName^Password" a line
//   selections/USER.txt    the user's currencies, "id:code[:forward flag]" joined by ','; the
//                          file's last write time stands for the time they last changed
//   rates.txt              "id=exp,imp,high,low,open,close" a line, and "Spot=date,exp,imp"
//   updates/               update descriptions (*.xml, as DesktopTickerUpdate.FromXml reads them)
//                          and the zip files they name
// Usage: StubServer.exe PORT DATAFOLDER
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Security;
using System.Text;
using System.Threading;
using System.Xml;

namespace StubServer
{
    class Program
    {
        const string TOO_SOON_MESSAGE = "New request received too soon after the last request";

        static string DataFolder;
        static Dictionary<string, DateTime> LastRequestTimes = new Dictionary<string, DateTime>();

        static void Main(string[] args)
        {
            DataFolder = Path.GetFullPath(args[1]);

            HttpListener objListener = new HttpListener();
            objListener.Prefixes.Add("http://*:" + args[0] + "/");
            objListener.Start();
            Console.WriteLine("Stub server listening on port " + args[0] + ", data in " + DataFolder);

            while (true)
            {
                HttpListenerContext objContext = objListener.GetContext();
                ThreadPool.QueueUserWorkItem(State => Answer(objContext));
            }
        }

        static void Answer(HttpListenerContext objContext)
        {
            // A connection left open between polls is not always reused cleanly by Mono's client.
            objContext.Response.KeepAlive = false;
            try
            {
                HandleRequest(objContext);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
                objContext.Response.StatusCode = 500;
            }
            objContext.Response.Close();
        }

        static void HandleRequest(HttpListenerContext objContext)
        {
            Uri Url = objContext.Request.Url;
            Console.WriteLine(objContext.Request.HttpMethod + " " + Url);

            if (Url.Host == "old.ratesfeed.example" && Url.AbsolutePath == "/ForexWS.asmx" && objContext.Request.HttpMethod == "POST")
            {
                string Body = new StreamReader(objContext.Request.InputStream).ReadToEnd();
                WriteText(objContext.Response, "text/xml; charset=utf-8", GetCurrencySpotRatesDesktopTicker(Body));
            }
            else if (Url.Host == "old.ticker-updates.example" && Url.AbsolutePath == "/admin/CheckDesktopTickerUpdate.aspx")
            {
                WriteText(objContext.Response, "text/xml; charset=utf-8", CheckDesktopTickerUpdate(objContext.Request.QueryString["CurrentVersion"]));
            }
            else if (Url.Host == "old.ticker-updates.example" && Url.AbsolutePath.StartsWith("/admin/DesktopTickerUpdates/"))
            {
                string FileName = Path.Combine(DataFolder, "updates", Path.GetFileName(Url.AbsolutePath));
                if (!File.Exists(FileName))
                {
                    objContext.Response.StatusCode = 404;
                    return;
                }
                byte[] Data = File.ReadAllBytes(FileName);
                objContext.Response.ContentType = "application/zip";
                objContext.Response.ContentLength64 = Data.Length;
                objContext.Response.OutputStream.Write(Data, 0, Data.Length);
            }
            else
            {
                objContext.Response.StatusCode = 404;
            }
        }

        static void WriteText(HttpListenerResponse objResponse, string ContentType, string Text)
        {
            byte[] Data = Encoding.UTF8.GetBytes(Text);
            objResponse.ContentType = ContentType;
            objResponse.ContentLength64 = Data.Length;
            objResponse.OutputStream.Write(Data, 0, Data.Length);
        }

        /// <summary>
        /// The one operation the ticker calls; answers the string that frmDesktopTicker.DisplayData
        /// parses.
        /// </summary>
        static string GetCurrencySpotRatesDesktopTicker(string RequestXml)
        {
            XmlDocument objRequest = new XmlDocument();
            objRequest.LoadXml(RequestXml);
            string UserName = GetElementText(objRequest, "UserName");
            string Password = GetElementText(objRequest, "Password");
            string CurrencyIDs = GetElementText(objRequest, "CurrencyIDs");
            string LastUpdateOnClient = GetElementText(objRequest, "SelectedCurrenciesLastUpdateDateOnClient");

            string Result = "";
            if (File.ReadAllLines(Path.Combine(DataFolder, "accounts.txt")).Contains(UserName + "^" + Password))
            {
                DateTime Now = DateTime.Now;
                DateTime LastRequestTime;
                bool TooSoon;
                lock (LastRequestTimes)
                {
                    TooSoon = LastRequestTimes.TryGetValue(UserName, out LastRequestTime) && (Now - LastRequestTime).TotalSeconds < 3;
                    LastRequestTimes[UserName] = Now;
                }
                Result = TooSoon ? TOO_SOON_MESSAGE : GetRates(UserName, CurrencyIDs, LastUpdateOnClient);
            }

            return "<?xml version=\"1.0\" encoding=\"utf-8\"?>"
                + "<soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body>"
                + "<GetCurrencySpotRatesDesktopTickerResponse xmlns=\"http://tempuri.org/\">"
                + "<GetCurrencySpotRatesDesktopTickerResult>" + SecurityElement.Escape(Result) + "</GetCurrencySpotRatesDesktopTickerResult>"
                + "</GetCurrencySpotRatesDesktopTickerResponse></soap:Body></soap:Envelope>";
        }

        /// <summary>
        /// One record a currency asked for, then the spot record; when the user's selection changed
        /// after the client's copy, the records follow the selection and its time and list follow.
        /// </summary>
        static string GetRates(string UserName, string CurrencyIDs, string LastUpdateOnClient)
        {
            Dictionary<string, string> Rates = new Dictionary<string, string>();
            foreach (string Line in File.ReadAllLines(Path.Combine(DataFolder, "rates.txt")))
            {
                int Index = Line.IndexOf('=');
                if (Index > 0) Rates[Line.Substring(0, Index).Trim()] = Line.Substring(Index + 1).Trim();
            }

            string SelectionFile = Path.Combine(DataFolder, "selections", UserName + ".txt");
            string Selection = File.ReadAllText(SelectionFile).Trim();
            DateTime SelectionTime = File.GetLastWriteTime(SelectionFile);
            SelectionTime = SelectionTime.AddTicks(-(SelectionTime.Ticks % TimeSpan.TicksPerSecond));

            DateTime ClientTime = XmlConvert.ToDateTime(LastUpdateOnClient, XmlDateTimeSerializationMode.Unspecified);
            bool SelectionChanged = ClientTime < SelectionTime;
            if (SelectionChanged)
            {
                CurrencyIDs = String.Join(",", Selection.Split(',').Select(Entry => Entry.Split(':')[0]));
            }

            List<string> Records = new List<string>();
            foreach (string CurrencyID in CurrencyIDs.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string Record;
                Records.Add(Rates.TryGetValue(CurrencyID.Trim(), out Record) ? Record : "");
            }
            string Spot;
            Records.Add(Rates.TryGetValue("Spot", out Spot) ? Spot : "");

            string Result = String.Join("|", Records);
            if (SelectionChanged)
            {
                Result += "\n" + SelectionTime.ToString("yyyy-MM-dd HH:mm:ss") + "\n" + Selection;
            }
            return Result;
        }

        static string GetElementText(XmlDocument objDocument, string LocalName)
        {
            XmlNodeList objNodes = objDocument.GetElementsByTagName(LocalName, "http://tempuri.org/");
            return objNodes.Count > 0 ? objNodes[0].InnerText : "";
        }

        /// <summary>
        /// The newest update description above the client's version, compared as the ticker's
        /// DesktopTickerUpdate makes versions numbers; an empty body when there is none.
        /// </summary>
        static string CheckDesktopTickerUpdate(string CurrentVersion)
        {
            int CurrentVersionNumber = DesktopTickerUpdate.GetVersionInt32(CurrentVersion);
            string NewestXml = "";
            int NewestVersion = CurrentVersionNumber;
            foreach (string XmlFileName in Directory.GetFiles(Path.Combine(DataFolder, "updates"), "*.xml"))
            {
                string Xml = File.ReadAllText(XmlFileName);
                DesktopTickerUpdate objUpdate = DesktopTickerUpdate.FromXml(Xml);
                if (objUpdate != null && objUpdate.DesktopTickerVersion > NewestVersion)
                {
                    NewestVersion = objUpdate.DesktopTickerVersion;
                    NewestXml = Xml;
                }
            }
            return NewestXml;
        }
    }
}
