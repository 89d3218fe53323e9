/*
 * Calls the print job and the date helpers directly, without the form. Each test resets the
 * database and the Printer folder and builds a POSPrintJobOrder that writes where App.Printed
 * reads. It then checks results, messages, printer files and printed flags.
 */
using System;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Threading;
using MySql.Data.MySqlClient;
using POSMySQL.POSControl;
using Xunit;

namespace pRoMiSeFrontPrintManager.Tests
{
    public class RuleTests
    {
        readonly CDBUtil dbFunc = new CDBUtil();

        public RuleTests()
        {
            Db.Reset();
        }

        POSPrintJobOrder.POSPrintJobOrder PrintJob(MySqlConnection conn)
        {
            // The constructor cuts the settings path at its last backslash, so Printer lands in
            // App.szDir.
            return new POSPrintJobOrder.POSPrintJobOrder(dbFunc, conn, App.szDir + @"\pRoMiSeFrontRes.xml", 1, 1);
        }

        [Fact]
        public void OrderWithoutWaitingLineOrDatabaseGivesFalseAndReason()
        {
            string szMessage = "";
            using (MySqlConnection conn = dbFunc.EstablishConnection("127.0.0.1", "pRoMiSeFront"))
                Assert.False(PrintJob(conn).PrintJobOrderFromDBToPrinter(9, 1, ref szMessage));
            Assert.Equal("No order line waiting to print for transaction 9 of computer 1.", szMessage);

            szMessage = "";
            // With no connection the query throws, and the catch gives back false with the
            // exception's message.
            Assert.False(PrintJob(null).PrintJobOrderFromDBToPrinter("1", ref szMessage));
            Assert.NotEqual("", szMessage);
        }

        [Fact]
        public void PrintingWaitingOrdersPrintsOnlyThisComputersAndNothingTwice()
        {
            Db.Order(1, 1, "Mine");
            Db.Order(2, 2, "Other computer");
            Db.Order(3, 1, "Printed before", 1);
            string szMessage = "";
            using (MySqlConnection conn = dbFunc.EstablishConnection("127.0.0.1", "pRoMiSeFront"))
            {
                Assert.True(PrintJob(conn).PrintJobOrderFromDBToPrinter("1", ref szMessage));
                // The second run finds nothing waiting and still gives true.
                Assert.True(PrintJob(conn).PrintJobOrderFromDBToPrinter("1", ref szMessage));
            }
            // Transaction 1 appears once in its file, and the already printed transaction 3 gets
            // no file.
            Assert.Single(Regex.Matches(App.Printed(1), "Transaction : 1 "));
            Assert.Equal("", App.Printed(3));
            // Only computer 2's line is still waiting.
            Assert.Equal(1L, Db.Count("SELECT COUNT(*) FROM OrderDetail WHERE IsPrinted = 0"));
        }

        [Fact]
        public void FormatDateAndFormatDateTimeGiveOdbcLiteralsInAnyCulture()
        {
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            // Thai culture uses the Buddhist calendar, so culture-bound formatting would give the
            // year 2569; the literals must keep 2026.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("th-TH");
            DateTime dt = new DateTime(2026, 3, 4, 5, 6, 7);
            try
            {
                Assert.Equal("{ d '2026-03-04' }", PrintLib.FormatDate(dt));
                Assert.Equal("{ ts '2026-03-04 05:06:07' }", PrintLib.FormatDateTime(dt));
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }
    }
}
