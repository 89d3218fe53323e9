/*
 * App writes the settings beside the test host with the server address replaced and runs FormMain
 * on its own STA thread. It reaches the form by TCP on port 6006, by reflection on private fields
 * and by answering its message boxes, while Db works on the database through fresh connections.
 * Each App must be disposed so that the form's thread ends and its closing boxes are answered
 * before the next test; the assembly attribute keeps tests from running in parallel.
 */
using System;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using POSMySQL.POSControl;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace pRoMiSeFrontPrintManager.Tests
{
    // Runs FormMain as Program.Main does, on its own STA thread. The program reads its settings
    // beside Application.ExecutablePath, here the test host, and writes Log and Printer there.
    sealed class App : IDisposable
    {
        public static readonly string szDir = Path.GetDirectoryName(Application.ExecutablePath);
        public FormMain Form;
        readonly Thread thread;

        public App(string szIPAddress = "127.0.0.1")
        {
            string szXml = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "pRoMiSeFrontRes.xml"));
            File.WriteAllText(Path.Combine(szDir, "pRoMiSeFrontRes.xml"), szXml.Replace("127.0.0.1", szIPAddress));
            thread = new Thread(() => { Form = new FormMain(); Application.Run(Form); });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            // Do can Invoke on the form only once its handle exists.
            Wait(() => Form != null && Form.IsHandleCreated);
        }

        public bool Ended()
        {
            return thread.Join(10000);
        }

        public T Get<T>(string szField)
        {
            return (T)typeof(FormMain).GetField(szField, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form);
        }

        public void Do(Action action)
        {
            Form.Invoke(action);
        }

        public static void Send(string szMsg)
        {
            // The first connection only probes until the listener accepts, and the message then
            // goes on a second connection, ended by CRLF. ASCII gives one byte per character, so
            // "103" sends 5 bytes.
            Wait(() => { try { new TcpClient("127.0.0.1", 6006).Close(); return true; } catch (SocketException) { return false; } });
            using (TcpClient client = new TcpClient("127.0.0.1", 6006))
                client.GetStream().Write(Encoding.ASCII.GetBytes(szMsg + "\r\n"), 0, szMsg.Length + 2);
        }

        public static string Printed(int iTransID)
        {
            string szFile = Path.Combine(szDir, "Printer", "Order_1_" + iTransID + ".txt");
            return File.Exists(szFile) ? File.ReadAllText(szFile) : "";
        }

        // Answers the message box with this caption and gives back its text.
        public static string Answer(string szCaption, DialogResult result, int iTries = 100)
        {
            Form box = null;
            // With 20 tries this polls for about two seconds and gives null without failing the
            // test.
            if (!Wait(() => (box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Text == szCaption)) != null, iTries))
                return null;
            string szText = (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
            // Setting DialogResult on the box's own thread closes the modal box.
            box.Invoke(new MethodInvoker(() => box.DialogResult = result));
            return szText;
        }

        public static bool Wait(Func<bool> done, int iTries = 100)
        {
            // Each try waits 100 ms, so the default 100 tries give about ten seconds. Only counts
            // of 100 or more fail the test on timeout; lower counts just return false.
            for (int i = 0; i < iTries && !done(); i++)
                Thread.Sleep(100);
            Assert.True(done() || iTries < 100);
            return done();
        }

        public void Dispose()
        {
            // 103 is the close message; it is skipped when the form has already ended, as after a
            // No at start-up.
            if (thread.IsAlive)
                Send("103");
            Assert.True(Ended());
            Closed();
        }

        // FormClosing aborts the listener thread, whose two catch blocks each show the abort in a message box.
        public static void Closed()
        {
            while (Answer("", DialogResult.OK, 20) != null)
            {
            }
        }
    }

    static class Db
    {
        public static object Sql(string szSql, params object[] values)
        {
            using (MySqlConnection conn = new CDBUtil().EstablishConnection("127.0.0.1", "pRoMiSeFront"))
            using (MySqlCommand cmd = new MySqlCommand(szSql, conn))
            {
                for (int i = 0; i < values.Length; i++)
                    cmd.Parameters.AddWithValue("@p" + i, values[i]);
                // Gives the first column of the first row, or null for statements such as the
                // deletes in Reset.
                return cmd.ExecuteScalar();
            }
        }

        public static void Reset()
        {
            Sql("DELETE FROM OrderDetail; DELETE FROM KDS_Display; DELETE FROM KDS_RefreshDisplayData");
            if (Directory.Exists(Path.Combine(App.szDir, "Printer")))
                Directory.Delete(Path.Combine(App.szDir, "Printer"), true);
        }

        public static void Order(int iTransID, int iComputerID, string szProduct, int iPrinted = 0)
        {
            // Each line gets line ID 1 and quantity 2, so a printout reads "2 x" before the
            // product.
            Sql("INSERT INTO OrderDetail VALUES (@p0, @p1, @p2, @p3, @p4, @p5)", iTransID, iComputerID, 1, szProduct, 2, iPrinted);
        }

        public static long Count(string szSql)
        {
            return Convert.ToInt64(Sql(szSql));
        }
    }
}
