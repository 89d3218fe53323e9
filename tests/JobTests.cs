/*
 * Runs the print manager end to end against the database. The constructor resets the order tables
 * and the Printer folder, and most tests then open an App. They drive it by TCP messages, its
 * timer, reflection and message-box answers, then check printer files, database rows, private
 * controls and the traffic that reaches a test listener.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using C1.Win.C1Ribbon;
using WindowState;
using XPTable.Models;
using Xunit;

namespace pRoMiSeFrontPrintManager.Tests
{
    public class JobTests
    {
        public JobTests()
        {
            Db.Reset();
        }

        [Fact]
        public void StartReadsSettingsListensAndPrintsWaitingOrders()
        {
            Db.Order(1, 1, "Waiting at start");
            using (App app = new App())
            {
                // The order was waiting before start and gets printed without any message, so
                // start-up itself prints waiting orders.
                App.Wait(() => App.Printed(1).Contains("2 x Waiting at start"));
                // Throws unless something listens on port 6006.
                new TcpClient("127.0.0.1", 6006).Close();
                Assert.Equal("IP Server : 127.0.0.1", app.Get<RibbonLabel>("sbIPServer").Text);
                Assert.Equal("Database : pRoMiSeFront", app.Get<RibbonLabel>("sbDatabase").Text);
                Assert.Equal(1, PrintLib.iShopID);
                // Reads the first row's IsPrinted flag, so 1 means the order was marked printed.
                Assert.Equal(1L, Db.Count("SELECT IsPrinted FROM OrderDetail"));
            }
        }

        [Fact]
        public void StartWithoutServerAsksAndNoEndsTheProgram()
        {
            using (App app = new App(""))
            {
                // App("") blanks the server, so start-up shows this box; answering No ends the
                // form's thread.
                Assert.Equal("Error!...Please check pRoMiSeFrontResConfig.xml.", App.Answer("< Error connect dabase >", DialogResult.No));
                Assert.True(app.Ended());
            }
        }

        [Fact]
        public void PrintOrderPrintsAddsRowAndHandsOnToKds()
        {
            // There are two displays, so one print inserts two refresh rows.
            Db.Sql("INSERT INTO KDS_Display VALUES (@p0, @p1, @p2), (@p3, @p4, @p5)", 1, "127.0.0.1", 0, 2, "127.0.0.2", 1);
            using (App app = new App())
            {
                Db.Order(5, 1, "Green curry");
                // Transaction 5 and computer 1 match the order; the last field, 7, shows in the
                // sixth cell of the new row.
                App.Send("100|5|1|7");
                App.Wait(() => Db.Count("SELECT COUNT(*) FROM KDS_RefreshDisplayData") == 2);
                Assert.Contains("Transaction : 5  Computer : 1", App.Printed(5));
                Assert.Contains("2 x Green curry", App.Printed(5));
                Assert.Equal(1L, Db.Count("SELECT IsPrinted FROM OrderDetail"));
                Row row = app.Get<TableModel>("tmlPrintData").Rows[0];
                // Cells 1, 2 and 5 hold the row number, the command name and the last message
                // field.
                Assert.Equal(new[] { "1.", "Print Order", "7" }, new[] { row.Cells[1].Text, row.Cells[2].Text, row.Cells[5].Text });

                // The same order again has no waiting line.
                App.Send("100|5|1|8");
                Assert.Contains("No order line waiting", App.Answer("< Error Print >", DialogResult.OK));
                // A failed print adds no row.
                Assert.Single(app.Get<TableModel>("tmlPrintData").Rows);
            }
        }

        [Fact]
        public void SendToKdsTellsEachCookingDisplayAndDeletesTodaysRows()
        {
            TcpListener kds = new TcpListener(IPAddress.Loopback, 5050);
            kds.Start();
            // Two rows are dated now and a third, for display 3, is dated yesterday. After 201 a
            // single line reaches the listener, and only yesterday's row is left.
            Db.Sql("INSERT INTO KDS_RefreshDisplayData VALUES (@p0, @p1, @p2, NOW()), (@p3, @p4, @p5, NOW()), (@p6, @p1, @p2, @p7)",
                1, "127.0.0.1", 0, 2, "127.0.0.2", 1, 3, DateTime.Now.AddDays(-1));
            using (App app = new App())
            {
                App.Send("201");
                App.Wait(() => kds.Pending());
                using (StreamReader reader = new StreamReader(kds.AcceptTcpClient().GetStream()))
                    Assert.Equal("100|1|2|", reader.ReadLine());
                App.Wait(() => Db.Count("SELECT COUNT(*) FROM KDS_RefreshDisplayData") == 1);
                // No second connection reached the listener.
                Assert.False(kds.Pending());
                kds.Stop();
            }
        }

        [Fact]
        public void CloseCommandEndsTheProgram()
        {
            // No using here: 103 alone must end the form's thread within ten seconds, and Closed
            // then answers the boxes the closing leaves.
            App app = new App();
            App.Send("103");
            Assert.True(app.Ended());
            App.Closed();
        }

        [Fact]
        public void MinimizeHidesToTrayDoubleClickShowsAndClosingAsks()
        {
            using (App app = new App())
            {
                // The form hides itself after start-up and leaves the tray icon showing.
                App.Wait(() => app.Get<object>("posPrint") != null && !app.Form.Visible);
                Assert.True(app.Get<NotifyIconExtension.NotifyIconEx>("NotifyIconx").Visible);
                NotifyIcon icon = (NotifyIcon)typeof(NotifyIconExtension.NotifyIconEx).GetField("notifyIcon", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(app.Get<object>("NotifyIconx"));
                // Raises the tray icon's DoubleClick through NotifyIcon's non-public
                // OnDoubleClick, on the form's thread, without a real click.
                app.Do(() => typeof(NotifyIcon).GetMethod("OnDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(icon, new object[] { EventArgs.Empty }));
                App.Wait(() => app.Form.Visible);

                // BeginInvoke leaves this thread free to answer the confirm box, which is modal on
                // the form's thread.
                app.Form.BeginInvoke(new MethodInvoker(app.Form.Close));
                App.Answer("Confirm Exit Program", DialogResult.No);
                // No keeps the program open.
                Assert.True(app.Form.Visible);

                // Minimizing hides the form to the tray again.
                app.Do(() => app.Form.WindowState = FormWindowState.Minimized);
                App.Wait(() => !app.Form.Visible);
            }
        }

        [Fact]
        public void ClockShowsTimeAndDateAndLogGetsMessagesEvenUnknownOnes()
        {
            using (App app = new App())
            {
                // 999 is no known command, yet it is logged and adds no row.
                App.Send("999|1");
                string szLog = Path.Combine(App.szDir, "Log", "PrintLog_" + DateTime.Today.ToString("yyyyMMdd") + ".log");
                App.Wait(() => File.Exists(szLog) && File.ReadAllText(szLog).Contains("Message : 999|1"));
                Assert.Empty(app.Get<TableModel>("tmlPrintData").Rows);
                // The quoted slashes keep the culture's date separator out of the expected text.
                App.Wait(() => app.Get<Label>("txtDate").Text == DateTime.Now.ToString("dd'/'MM'/'yyyy")
                    && app.Get<Label>("txtClock").Text == DateTime.Now.ToString("HH:mm"));
            }
        }

        [Fact]
        public void TimedRefreshPrintsWaitingOrders()
        {
            using (App app = new App())
            {
                Db.Order(6, 1, "Late order");
                Timer timer = app.Get<Timer>("timerRefreshPrint");
                // The interval and Enabled are set on the form's thread; the test then expects the
                // timer to turn itself off.
                app.Do(() => { timer.Interval = 100; timer.Enabled = true; });
                App.Wait(() => App.Printed(6).Contains("2 x Late order"));
                App.Wait(() => !timer.Enabled);
            }
        }

        [Fact]
        public void WindowStateMonitorRaisesItsFourEvents()
        {
            string szEvents = "";
            Form form = new Form();
            WindowStateMonitor wsm = new WindowStateMonitor(form);
            wsm.Minimized += (s, e) => szEvents += "Min ";
            wsm.Normalized += (s, e) => szEvents += "Norm ";
            wsm.Maximized += (s, e) => szEvents += "Max ";
            wsm.Restored += (s, e) => szEvents += "Rest ";
            // From Normal, Minimized gives Min and Normal gives Norm then Rest. Maximized gives
            // Max, Normal gives Norm and Minimized gives Min. Maximized then gives Max then Rest,
            // so Restored follows any state change that leaves Minimized.
            foreach (FormWindowState state in new[] { FormWindowState.Minimized, FormWindowState.Normal, FormWindowState.Maximized, FormWindowState.Normal, FormWindowState.Minimized, FormWindowState.Maximized })
            {
                form.WindowState = state;
                form.PerformLayout();
            }
            Assert.Equal("Min Norm Rest Max Norm Min Max Rest ", szEvents);
        }
    }
}
