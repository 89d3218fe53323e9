/*
 * Keeps process-wide static settings for the print manager (database connection, server names,
 * computer and shop IDs, an XML profile, port defaults) and builds date literals in ODBC escape
 * syntax for SQL text. LogInfo appends timestamped lines to a daily log file next to the
 * executable.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Data.OleDb;
using Microsoft.Win32;
using MySql.Data.MySqlClient;
using POSMySQL.POSControl;
using System.Globalization;

using AMS.Profile;
namespace pRoMiSeFrontPrintManager
{
    class PrintLib
    {
        #region Database
        public static MySqlConnection conn;
        public static CDBUtil dbFunc;
        public static String szFileConfig;
        public static String szIPServer;
        public static String szDbServer;
        public static int iComputerID;
        public static int iShopID;
        public static String FormatDateTime(DateTime dt)
        {
            CultureInfo oCI = CultureInfo.InvariantCulture;
            // Invariant culture keeps digits and separators independent of the machine locale,
            // giving text like { ts 'yyyy-MM-dd HH:mm:ss' }.
            return "{ ts '" + dt.ToString("yyyy-MM-dd HH:mm:ss", oCI) + "' }";
        }
        public static String FormatDate(DateTime dt)
        {
            CultureInfo oCI = CultureInfo.InvariantCulture;
            return "{ d '" + dt.ToString("yyyy-MM-dd", oCI) + "' }";
        }
        #endregion
        public static Profile xProfile = new Xml();
        public static int iDefaultPort = 6006;
        public static int iKdsPort = 5050;
    }

    class LogInfo
    {
        public static void WriteLogInfo(string szMsg)
        {
            // The year is padded to four digits and the month and day to two, so each day gets its
            // own file.
            string path = Path.GetDirectoryName(Application.ExecutablePath) + "\\Log\\PrintLog_" + DateTime.Today.Year.ToString("#0000") + DateTime.Today.Month.ToString("#00") + DateTime.Today.Day.ToString("#00") + ".log";
            try
            {
                TextWriter tw = new StreamWriter(path, true);
                tw.Write(DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + " : ");
                tw.WriteLine(szMsg);
                tw.Close();
            }
            catch (Exception)
            {
            }
        }
    }
}
