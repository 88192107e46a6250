/*
 * Keeps the user's chosen currencies in a text file beside the executable and parses that text
 * back into SelectedCurrency objects. LoadFromFile reads the file and passes its text to
 * LoadFromString, which also stores the first line in the shared LastUpdateTimeOnClient.
 * WriteToFile saves a caller-built string unchanged. Read, parse and write failures are swallowed
 * and come back as an empty or partial list, or as false.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.IO;
using DesktopTicker;

namespace DesktopTicker
{
    public class SelectedCurrenciesDAL
    {
        /// <summary>
        /// The static constructor sets this to SelectedCurrencies.txt in the startup folder, and
        /// both loading and writing use it.
        /// </summary>
        private static String SelectedCurrenciesFileName = "";

        /// <summary>
        /// This stays DateTime.MinValue until a parsed string has at least two lines.
        /// </summary>
        public static DateTime LastUpdateTimeOnClient;

        static SelectedCurrenciesDAL()
        {
            SelectedCurrenciesFileName = Path.Combine(Application.StartupPath, "SelectedCurrencies.txt");
            LastUpdateTimeOnClient = DateTime.MinValue;
        }

        public static List<SelectedCurrency> LoadFromFile()
        {
            try
            {
                string SelectedCurrenciesString = File.ReadAllText(SelectedCurrenciesFileName);

                return LoadFromString(SelectedCurrenciesString);
            }
            catch (Exception)
            {
                return new List<SelectedCurrency>();
            }
        }

        public static List<SelectedCurrency> LoadFromString(String SelectedCurrenciesString)
        {
            List<SelectedCurrency> objList = new List<SelectedCurrency>();

            try
            {
                if (String.IsNullOrEmpty(SelectedCurrenciesString)) return objList;

                // This turns "\r\n" into "\r\r" and then into "\r", and a lone "\n" into "\r", so
                // both line-ending styles split the same way.
                SelectedCurrenciesString = SelectedCurrenciesString.Replace("\n", "\r").Replace("\r\r", "\r");

                // Only element 0 (the timestamp) and element 1 (the currency list) are read, and
                // later lines are ignored.
                string[] arrString = SelectedCurrenciesString.Split('\r');

                if (arrString == null || arrString.Length < 2) return objList;

                // The timestamp is set before any entry is checked, so it updates even if no entry
                // turns out valid.
                LastUpdateTimeOnClient = arrString[0].ConvertDBNullToDateTime();

                string[] arrCurrencyString = arrString[1].Split(',');

                if (arrCurrencyString == null || arrCurrencyString.Length == 0) return objList;


                foreach (string CurrencyString in arrCurrencyString)
                {
                    // An entry without a ':' has no code and is skipped.
                    string[] SingleCurrencyArray = CurrencyString.Split(':');

                    if (SingleCurrencyArray == null || SingleCurrencyArray.Length < 2) continue;

                    int CurrencyID = SingleCurrencyArray[0].ConvertDBNullToInt32();
                    String CurrencyCode = SingleCurrencyArray[1];

                    bool IsForwardRatesAvailable = false;

                    // The third field is optional, so "7:EUR" gets IsForwardRatesAvailable false.
                    if (SingleCurrencyArray.Length >= 3)
                    {
                        IsForwardRatesAvailable = SingleCurrencyArray[2].ConvertDBNullToBoolean();
                    }

                    // Entries whose ID converts to zero or less, or whose code is empty (as in
                    // "5:"), are dropped.
                    if (CurrencyID > 0 && !String.IsNullOrEmpty(CurrencyCode))
                    {
                        // When an ID repeats, the first entry wins, so "5:USD,5:GBP" yields only
                        // USD.
                        if (!objList.Exists(obj => obj.CurrencyID == CurrencyID))
                        {
                            objList.Add(new SelectedCurrency { CurrencyID = CurrencyID, CurrencyCode = CurrencyCode, IsForwardRatesAvailable = IsForwardRatesAvailable });
                        }
                    }
                }

                return objList;
            }
            catch (Exception)
            {
                // An exception partway through returns the entries already added.
                return objList;
            }
        }

        /// <summary>
        /// Null or empty input returns false and leaves the file untouched; any other input
        /// overwrites the whole file.
        /// </summary>
        public static bool WriteToFile(String SelectedCurrenciesString)
        {
            try
            {
                if (String.IsNullOrEmpty(SelectedCurrenciesString)) return false;

                File.WriteAllText(SelectedCurrenciesFileName, SelectedCurrenciesString);

                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }

    public class SelectedCurrency
    {
        public Int32 CurrencyID { get; set; }
        public String CurrencyCode { get; set; }
        public decimal OldRate = 0;
        public decimal CurrentRate = 0;

        public decimal Spotrate_Exp = 0;
        public decimal Spotrate_Imp = 0;
        public decimal Spotrate_Exp_Old = 0;
        public decimal Spotrate_Imp_Old = 0;

        public decimal LTP = 0;
        public decimal LTP_Old = 0;
        public decimal HighRate = 0;
        public decimal LowRate = 0;
        public decimal HighRate_Old = 0;
        public decimal LowRate_Old = 0;
        public decimal OpenRate = 0;
        public decimal CloseRate = 0;
        public decimal Change = 0;

        public Boolean IsForwardRatesAvailable { get; set; }

        public string CurrencySymbol
        {
            get
            {
                return GetCurrencySymbolByCurrencyCode(this.CurrencyCode);
            }
        }

        /// <summary>
        /// The code itself serves as the symbol, and a null or empty code gives "".
        /// </summary>
        public static string GetCurrencySymbolByCurrencyCode(string CurrencyCode)
        {
            if (String.IsNullOrEmpty(CurrencyCode)) return "";

            return CurrencyCode;
        }
    }
}
