/*
 * Runs as a print service that hides in the tray. On load it reads settings from an XML profile
 * next to the executable into the shared static PrintLib state, connects to the database and
 * builds the print job object. It then starts a background TCP listener, hides the window and
 * prints any jobs still waiting for this computer. Each incoming connection carries one
 * pipe-separated command: a print order is passed to the UI thread, printed from the database,
 * logged at the top of the grid and followed by a one-shot 30-second sweep of waiting jobs; a KDS
 * command alerts kitchen displays and clears their queue; an exit command closes the form. The
 * form asks before closing unless the exit command set bExit, then releases the tray icon, the
 * connection, the thread and the listener.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;
using POSMySQL.POSControl;
using System.Threading;
using XPTable.Models;
using MySql.Data.MySqlClient;
using NotifyIconExtension;
using WindowState;
using AMS.Profile;
using POSPrintJobOrder;

namespace pRoMiSeFrontPrintManager
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Command codes are the integer in the first pipe-separated field of a socket message;
        /// AnalysisServerMsg compares against them.
        /// </summary>
        const int CMD_PRINTORDER = 100;
        const int CMD_REPEAT_PRINTORDER = 101;
        const int CMD_PRINT_BILLDETAIL = 102;
        const int CMD_CLOSE_APP = 103;

        const int CMD_SEND_KDS = 201;

        /// <summary>
        /// Created by LoadPrintJobLib from the PrintLib connection and config values; every print
        /// path and the refresh timer call through it, so it must exist before the listener thread
        /// starts.
        /// </summary>
        POSPrintJobOrder.POSPrintJobOrder posPrint;

        /// <summary>
        /// eventThread runs ThreadEventPrintServer; netServer is the listener it owns; tSock holds
        /// the one connection being handled and is closed after each message.
        /// </summary>
        private Thread eventThread;
        private TcpListener netServer;
        private Socket tSock;

        /// <summary>
        /// Backs tblPrintData; CommandPrintOrder inserts rows here and uses its row count to number
        /// them.
        /// </summary>
        private TableModel tmlPrintData;

        /// <summary>
        /// Set before a deliberate exit so FormMain_FormClosing skips the confirmation dialog.
        /// </summary>
        private bool bExit = false;
        private NotifyIconEx NotifyIconx;
        private WindowStateMonitor wsm;
        private Icon iconPrinterOk;

        public FormMain()
        {
            InitializeComponent();
            
            // WindowStateMonitor raises Minimized, which OnMinimized handles by hiding the form
            // into the tray.
            wsm = new WindowStateMonitor(this);
            wsm.Minimized += new EventHandler(OnMinimized);

            iconPrinterOk = global::pRoMiSeFrontPrintManager.Properties.Resources.printer_ok;
        }

        private void FormMain_Load(object sender, EventArgs e)
        {
            // Load runs once: Mono raises it again each time the window handle is recreated
            // (ShowInTaskbar), which would start a second listener on the same port.
            if (eventThread != null)
                return;

            // The status bar shows the file version stamped on the running executable.
            FileVersionInfo fi = FileVersionInfo.GetVersionInfo(Application.ExecutablePath);

            sbVersion.Text = "Version : " + fi.FileVersion;

            // The grid columns must exist before any print command can add rows.
            InitialTableViewData();

            // Fills the PrintLib IP, database name and IDs that ConnectDatabase and
            // LoadPrintJobLib both read, so it must come first.
            LoadConfigXml();

            string szShowMessage;
            bool bRet = ConnectDatabase();

            if (!bRet)
            {
                // Answering Yes keeps the program running without a connection; No sets bExit so
                // closing does not ask again, and exits.
                bRet = (MessageBox.Show(new Form() { TopMost = true },
                    "Error!...Please check pRoMiSeFrontResConfig.xml.",
                    "< Error connect dabase >", MessageBoxButtons.YesNo,
                    MessageBoxIcon.Warning) == DialogResult.No);

                if (bRet)
                {
                    bExit = true;
                    Application.Exit();
                    return;
                }
            }

            sbIPServer.Text = "IP Server : " + PrintLib.szIPServer;
            sbDatabase.Text = "Database : " + PrintLib.szDbServer;

            string szPath = Path.GetDirectoryName(Application.ExecutablePath) + @"\Log\";

            bRet = Directory.Exists(szPath);
            if (!bRet)
                Directory.CreateDirectory(szPath);

            // Create the NotifyIcon.
            if (NotifyIconx == null)
            {
                NotifyIconx = new NotifyIconEx();
                NotifyIconx.Text = "pRoMiSe Front Print Manager";

                NotifyIconx.Icon = iconPrinterOk;
                NotifyIconx.Visible = true;

                NotifyIconx.DoubleClick += new EventHandler(notifyIcon_DoubleClick);
            }

            // Needs the connection and IDs set above; if the print module cannot be built there is
            // nothing to serve, so the program exits.
            if (!LoadPrintJobLib())
            {
                bExit = true;
                Application.Exit();
                return;
            }

            // The listener starts only after posPrint exists, because the commands it receives
            // print through posPrint. As a background thread it does not keep the process alive
            // after Application.Exit.
            eventThread = new Thread(new ThreadStart(ThreadEventPrintServer));
            eventThread.Priority = ThreadPriority.AboveNormal;

            eventThread.IsBackground = true;
            eventThread.Start();

            #region Minimize form
            //hide Form
            this.Opacity = 0;
            // Zero opacity plus minimized state hides the window at startup without going through
            // OnMinimized.
            WindowState = FormWindowState.Minimized;
            ShowInTaskbar = false;
            NotifyIconx.ShowBalloon("pRoMiSeFrontPrintManager", "pRoMiSeFrontPrintManager is still running and hide at tray bar", NotifyIconEx.NotifyInfoFlags.Info, 100);
            #endregion

            #region Print data from database
            szShowMessage = "";
            // Sweeps the jobs waiting for this computer, passing its ID as a string; the result
            // text is ignored here.
            posPrint.PrintJobOrderFromDBToPrinter(PrintLib.iComputerID.ToString(), ref szShowMessage);

            timerRefreshPrint.Enabled = false;
            #endregion
        }

        /// <summary>
        /// Every setting comes from the FrontDataSetting section, with "" or 0 when a key is
        /// missing; an empty IP or database name later makes ConnectDatabase return false. It
        /// always returns true.
        /// </summary>
        private bool LoadConfigXml()
        {
            // Get Code Directory
            string szFilePath = Path.GetDirectoryName(Application.ExecutablePath);
            
            // Config File Name
            PrintLib.szFileConfig = (szFilePath + @"\pRoMiSeFrontRes.xml");
            
            // Set Current Directory To Code Directory
            Environment.CurrentDirectory = szFilePath;

            // Set File Name For Load Parameter
            PrintLib.xProfile.Name = PrintLib.szFileConfig;

            // Load Information IP Address Server
            PrintLib.szIPServer = PrintLib.xProfile.GetValue("FrontDataSetting", "IPAddress", "");
            
            // Load Information Shop Database
            PrintLib.szDbServer = PrintLib.xProfile.GetValue("FrontDataSetting", "DBName", "");

            // ComputerID selects which waiting jobs this instance prints; ShopID is handed only to
            // the print module.
            PrintLib.iComputerID = PrintLib.xProfile.GetValue("FrontDataSetting", "ComputerID", 0);
            PrintLib.iShopID = PrintLib.xProfile.GetValue("FrontDataSetting", "ShopID", 0);

            return true;
        }

        private bool ConnectDatabase()
        {
            // A missing IP or database name fails quietly with no dialog of its own; FormMain_Load
            // then shows its Yes/No prompt.
            if (PrintLib.szIPServer == "" || PrintLib.szDbServer == "")
                return false;

            PrintLib.dbFunc = new CDBUtil();

            try
            {
                PrintLib.conn = PrintLib.dbFunc.EstablishConnection(PrintLib.szIPServer, PrintLib.szDbServer);
                return true;
            }
            catch (Exception ex)
            {
                // Both are cleared on failure, so the closing code sees a null connection and
                // skips closing it.
                PrintLib.conn = null;
                PrintLib.dbFunc = null;

                LogInfo.WriteLogInfo("Error !!! Cannot connect database : " + ex.ToString());

                MessageBox.Show(
                    "Error !!! Cannot connect database.\t\r\n" +
                    "Please contact administrator.\t\r\n\r\n" +
                    "Error : " + ex.Message, "< Error odbc >",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);

                return false;
            }
        }

        private void FormMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Button2 makes No the default, so pressing Enter keeps the program running.
            if (!bExit) // Ask user if they really want to close the app.
                if (MessageBox.Show(
                    "Warning!. Do you want to exit this program ?",
                    "Confirm Exit Program", 
                    MessageBoxButtons.YesNo, 
                    MessageBoxIcon.Question,
                    MessageBoxDefaultButton.Button2) == DialogResult.No)
                { 
                    e.Cancel = true;
                    return;
                }

            // If we got here, exit the app. The NotifyIcon 
            // object must first be removed in order to 
            // dispose of the icon properly; otherwise the 
            // icon will linger in the tray until the mouse 
            // is hovered over it.
            if (NotifyIconx != null)
                NotifyIconx.Remove();

            // CloseConnection runs before the connection's own Close; both are skipped when the
            // connection was never made.
            if (PrintLib.conn != null)
            {
                LogInfo.WriteLogInfo("Close Connection When Exit Program.");
                PrintLib.dbFunc.CloseConnection(PrintLib.conn);
                PrintLib.conn.Close();
            }

            // Stopping the listener after the thread also ends any AcceptSocket call that is still
            // waiting.
            if (eventThread != null)
                eventThread.Abort();

            if (netServer != null)
                netServer.Stop();
        }

        /// <summary>
        /// Column order is fixed: CommandPrintOrder fills cells by index 0 to 10 and relies on this
        /// exact order.
        /// </summary>
        private void InitialTableViewData()
        {
            #region Print Data View

            tblPrintData.BeginUpdate();

            ImageColumn icFlag = new ImageColumn("", 20);
                icFlag.Alignment = ColumnAlignment.Center;

            TextColumn tcNumTable = new TextColumn("#", 35);
                tcNumTable.Editable = false;

            TextColumn tcCommand = new TextColumn("Command", 100);
                tcCommand.Editable = false;

            TextColumn tcCmdTime = new TextColumn("Cmd. Time", 80);
                tcCmdTime.Editable = false;
                tcCmdTime.Alignment = ColumnAlignment.Center;

            TextColumn tcStaffOrder = new TextColumn("Staff Order", 100);
                tcStaffOrder.Editable = false;

            TextColumn tcCompOrder = new TextColumn("Comp Order", 100);
                tcCompOrder.Editable = false;
                tcCompOrder.Alignment = ColumnAlignment.Center;

            TextColumn tcTable = new TextColumn("Table", 60);
                tcTable.Editable = false;
                tcTable.Alignment = ColumnAlignment.Center;

            // The Result column takes the width left after the other visible columns and a further
            // 25. At the designer width of 638: 638 - (20+35+100+80+100+100+60+25) = 638 - 520 =
            // 118.
            TextColumn tcResult = new TextColumn("Result", (tblPrintData.Width - 
                20 - 35 - 100 - 80 - 100 - 100 - 60 - 25));
                tcResult.Editable = false;

            // The three hidden columns keep the command code, TransID and computer ID on each row
            // without showing them.
            TextColumn tcHideCommand = new TextColumn("Command", 10);
                tcHideCommand.Visible = false;

            TextColumn tcHideTransID = new TextColumn("TransID", 10);
                tcHideTransID.Visible = false;

            TextColumn tcHideTCompID = new TextColumn("TCompID", 10);
                tcHideTCompID.Visible = false;

            tblPrintData.ColumnModel = new ColumnModel(new Column[] { 
                icFlag, tcNumTable, tcCommand, tcCmdTime, 
                tcStaffOrder, tcCompOrder, tcTable, 
                tcResult, tcHideCommand, tcHideTransID, tcHideTCompID });

            tblPrintData.HeaderRenderer = new XPTable.Renderers.GradientHeaderRenderer();

            tblPrintData.EndUpdate();

            // Create a TableModel and add it to the table.
            tmlPrintData = new TableModel();
            // Each row is 10 pixels taller than the model's default height.
            tmlPrintData.RowHeight += 10;

            tblPrintData.TableModel = tmlPrintData;

            #endregion
        }

        /// <summary>
        /// Event is raised when the form is minimized.
        /// </summary>
        private void OnMinimized(object sender, EventArgs e)
        {
            //hide Form
            this.Opacity = 1;
            // Steps opacity down from 1.0 through 0.9 to 0.1 with no pause between steps, then
            // sets it to 0.
            for (float i = 10; i > 0; i--)
                this.Opacity = i / 10;

            this.Opacity = 0;
            this.ShowInTaskbar = false;
            // The form is fully hidden; only a double click on the tray icon brings it back.
            this.Hide();
            NotifyIconx.ShowBalloon("pRoMiSeFrontPrintManager", "pRoMiSeFrontPrintManager is still running and hide at tray bar", NotifyIconEx.NotifyInfoFlags.Info, 100);
        }

        private void notifyIcon_DoubleClick(object Sender, EventArgs e)
        {
            //show Form
            ShowInTaskbar = true;
            // Opacity must return to 1, because both startup and OnMinimized leave it at 0.
            Opacity = 1;
            Show();
            WindowState = FormWindowState.Normal;
            // Mono raises no Layout on this change, so WindowStateMonitor would not see the
            // form leave Minimized and would miss the next Minimized.
            PerformLayout();
            this.Focus();
            this.Activate();
        }

        private bool LoadPrintJobLib()
        {
            try
            {
                string szFilePath = Path.GetDirectoryName(Application.ExecutablePath);

                // Uses the same profile path as LoadConfigXml and gives it to the print module
                // along with the shared connection and IDs.
                PrintLib.szFileConfig = (szFilePath + @"\pRoMiSeFrontRes.xml");

                posPrint = new POSPrintJobOrder.POSPrintJobOrder(
                    PrintLib.dbFunc, PrintLib.conn,
                    PrintLib.szFileConfig, PrintLib.iComputerID, PrintLib.iShopID);

                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(
                    "Error!!!...Cannot initial load PrintJobModule...\r\n\r\n" +
                    "Error : " + ex,
                    "<Error >", MessageBoxButtons.OK, 
                    MessageBoxIcon.Error);

                // On false, FormMain_Load sets bExit and exits before the listener starts.
                return false;
            }
        }

        private void timer1Sec_Tick(object sender, EventArgs e)
        {
            DateTime present = DateTime.Now;

            // Hour 9 and minute 5 give "09:05"; the date pads day and month to two digits, so day
            // 3 and month 7 give "03/07/" followed by the year.
            this.txtClock.Text = present.Hour.ToString("00") + ":" + present.Minute.ToString("00");
            txtDate.Text = present.Day.ToString("00") + "/" + present.Month.ToString("00") + "/" + present.Year;
            
        }

        /// <summary>
        /// Delegates used to send CommandPrintOrder and CommandPrintOrder_Old back onto the UI
        /// thread with their arguments.
        /// </summary>
        private delegate void CommandPrintOrderCallback(string szMsg);
        private delegate void CommandPrintOrderCallback_Old(Socket sock, string szMsg);

        public void ThreadEventPrintServer()
        {
            // One read of at most 1024 bytes per connection; a longer message arrives cut short.
            byte[] msgRecv = new byte[1024];

            // Listens on every local address at PrintLib.iDefaultPort. Connections are handled one
            // at a time, so the next client waits until the current command finishes.
            netServer = new TcpListener(IPAddress.Any, PrintLib.iDefaultPort);
            netServer.Start();

            while (true)
            {
                try
                {
                    tSock = netServer.AcceptSocket();

                    if (tSock.Connected)
                    {
                        int iRecv = tSock.Receive(msgRecv);

                        // Bytes are decoded as ASCII, and only the bytes actually received are
                        // used.
                        string szMessage = Encoding.ASCII.GetString(msgRecv, 0, iRecv);

                        if (szMessage != "")
                        {
                            // Everything from the first CRLF on is dropped, so "100|55|3|2\r\n"
                            // becomes "100|55|3|2". A message that starts with CRLF (index 0) is
                            // left whole.
                            int iEndOfLine = szMessage.IndexOf("\r\n");
                            if (iEndOfLine > 0)
                                szMessage = szMessage.Remove(iEndOfLine);

                            LogInfo.WriteLogInfo("ThreadEventPrintServer Data From Socket : " + szMessage);

                            // Runs on this listener thread; a print command blocks here until the
                            // UI thread has finished printing it.
                            AnalysisServerMsg(tSock, szMessage);
                        }
                    }
                }
                catch (Exception ex)
                {
                    LogInfo.WriteLogInfo("ThreadEventPrintServer Error : " + ex.ToString());
                    // A failed connection is reported and the loop goes on accepting the next one.
                    MessageBox.Show("Warning!...ThreadEventPrintServer error.\r\n\r\n" + ex);
                }
                finally
                {
                    // The socket is closed after every message; the client never gets a reply.
                    if (tSock != null)
                        tSock.Close();
                }
            }
        }

        // รับข้อมูลเข้ามาแล้วแปรสัญญาณและสั่งประมวลผลตามสัญญาณ
        public void AnalysisServerMsg(Socket sock, String szMsg)
        {
            LogInfo.WriteLogInfo("Message : " + szMsg);
            char[] seps = { '|' };
            // Only codes 100, 103 and 201 start an action; any other number is ignored. A
            // non-numeric first field throws a FormatException, which is logged and shown.
            string[] tmps = szMsg.Split(seps);

            try
            {
                if (int.Parse(tmps[0]) == CMD_PRINTORDER) // สั่งพิมพ์บิล 
                    CommandPrintOrder(szMsg);
                else if (int.Parse(tmps[0]) == CMD_CLOSE_APP)
                    CommandExitProgram();
                else if (int.Parse(tmps[0]) == CMD_SEND_KDS)
                    CommandSendToKDS();

            }
            catch (Exception ex)
            {
                LogInfo.WriteLogInfo("AnalysisServerMsg Error : " + ex.ToString());
                MessageBox.Show(ex.ToString());
            }
        }

        public void CommandPrintOrder(string szMsg)
        {
            if (this.InvokeRequired)
            {
                LogInfo.WriteLogInfo("Invoke CommandPrintOrderCallback.");
                // It's on a different thread, so use Invoke.
                CommandPrintOrderCallback d = new CommandPrintOrderCallback(CommandPrintOrder);
                // Invoke waits for the UI thread, and an exception thrown there, such as a short
                // message, comes back to AnalysisServerMsg's catch.
                this.Invoke(d, new object[] { szMsg});
            }
            else
            {

                LogInfo.WriteLogInfo("+ PrintOrder : " + szMsg);

                char[] seps = { '|' };
                string[] tmps = szMsg.Split(seps);

                int iTransID = 0;
                int iComputerID = 0;
                int iCompOrder = 0;
                
                string szShowMessage = "";

                // Expects "100|TransID|ComputerID|CompOrder"; "100|55|3|2" gives TransID 55,
                // computer 3 and CompOrder 2. With fewer than four fields the index fails and
                // nothing prints.
                iTransID = int.Parse(tmps[1]);
                iComputerID = int.Parse(tmps[2]);
                iCompOrder = int.Parse(tmps[3]);

                // Turning the refresh timer off here and back on below restarts its 30-second
                // countdown after every order.
                timerRefreshPrint.Enabled = false;
                if (posPrint.PrintJobOrderFromDBToPrinter(iTransID, iComputerID, ref szShowMessage))// ปริ้นเรียบร้อย)
                {
                    tblPrintData.BeginUpdate();

                    Row row = new Row();

                    Cell[] cells = new Cell[tblPrintData.ColumnCount];
                        cells[0] = new Cell("", imgList.Images[2]);
                        // The new row is numbered one past the current count and inserted at the
                        // top, so with 4 rows it reads "5." and the newest order comes first.
                        cells[1] = new Cell(Convert.ToString(tmlPrintData.Rows.Count + 1) + ".");
                        cells[2] = new Cell("Print Order");
                        cells[3] = new Cell(DateTime.Now.ToLongTimeString());
                        cells[4] = new Cell("");
                        cells[5] = new Cell(iCompOrder.ToString());
                        cells[6] = new Cell("");
                        cells[7] = new Cell("");
                        cells[8] = new Cell(CMD_PRINTORDER.ToString());
                        cells[9] = new Cell(iTransID.ToString());
                        cells[10] = new Cell(iComputerID.ToString());

                    row.Cells.AddRange(cells);
                    tmlPrintData.Rows.Insert(0, row);

                    tblPrintData.EndUpdate();

                    timerRefreshPrint.Enabled = true;

                    // The KDS print runs only after the main print succeeds, and its failure is
                    // only logged.
                    if (!posPrint.KDS_PrintJobOrderFromDBToPrinter(iTransID, iComputerID, ref szShowMessage))
                    {
                        LogInfo.WriteLogInfo("Error!!!...Cannot print KDS order. : " + szShowMessage);
                    }
                }
                else
                {
                    // The timer is re-armed before the error box, because the box blocks this
                    // thread and the listener until it is closed.
                    timerRefreshPrint.Enabled = true;

                    MessageBox.Show(
                        "Error!...PrintJobOrderFromDBToPrinter.\r\n" + szShowMessage,
                        "< Error Print >", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Same dispatch as AnalysisServerMsg, but it passes the socket on to
        /// CommandPrintOrder_Old.
        /// </summary>
        public void AnalysisServerMsg_Old(Socket sock, String szMsg)
        {
            LogInfo.WriteLogInfo("Message : " + szMsg);
            char[] seps = { '|' };
            string[] tmps = szMsg.Split(seps);

            try
            {
                if (int.Parse(tmps[0]) == CMD_PRINTORDER) // สั่งพิมพ์บิล 
                    CommandPrintOrder_Old(sock, szMsg);
                else if (int.Parse(tmps[0]) == CMD_CLOSE_APP)
                    CommandExitProgram();
                else if (int.Parse(tmps[0]) == CMD_SEND_KDS)
                    CommandSendToKDS();

            }
            catch (Exception ex)
            {
                LogInfo.WriteLogInfo("AnalysisServerMsg Error : " + ex.ToString());
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Same print, grid row and timer steps as CommandPrintOrder; the socket travels through
        /// the Invoke but is never read.
        /// </summary>
        public void CommandPrintOrder_Old(Socket sock, string szMsg)
        {
            if (this.InvokeRequired)
            {
                LogInfo.WriteLogInfo("Invoke CommandPrintOrderCallback.");
                // It's on a different thread, so use Invoke.
                CommandPrintOrderCallback_Old d = new CommandPrintOrderCallback_Old(CommandPrintOrder_Old);
                this.Invoke(d, new object[] { sock, szMsg });
            }
            else
            {

                LogInfo.WriteLogInfo("+ PrintOrder : " + szMsg);

                char[] seps = { '|' };
                string[] tmps = szMsg.Split(seps);

                int iTransID = 0;
                int iComputerID = 0;
                int iCompOrder = 0;
                string szShowMessage = "";

                iTransID = int.Parse(tmps[1]);
                iComputerID = int.Parse(tmps[2]);
                iCompOrder = int.Parse(tmps[3]);

                timerRefreshPrint.Enabled = false;
                if (posPrint.PrintJobOrderFromDBToPrinter(iTransID, iComputerID, ref szShowMessage))// ปริ้นเรียบร้อย)
                {
                    tblPrintData.BeginUpdate();

                    Row row = new Row();

                    Cell[] cells = new Cell[tblPrintData.ColumnCount];
                    cells[0] = new Cell("", imgList.Images[2]);
                    cells[1] = new Cell(Convert.ToString(tmlPrintData.Rows.Count + 1) + ".");
                    cells[2] = new Cell("Print Order");
                    cells[3] = new Cell(DateTime.Now.ToLongTimeString());
                    cells[4] = new Cell("");
                    cells[5] = new Cell(iCompOrder.ToString());
                    cells[6] = new Cell("");
                    cells[7] = new Cell("");
                    cells[8] = new Cell(CMD_PRINTORDER.ToString());
                    cells[9] = new Cell(iTransID.ToString());
                    cells[10] = new Cell(iComputerID.ToString());

                    row.Cells.AddRange(cells);
                    tmlPrintData.Rows.Insert(0, row);

                    tblPrintData.EndUpdate();

                    timerRefreshPrint.Enabled = true;

                    if (!posPrint.KDS_PrintJobOrderFromDBToPrinter(iTransID, iComputerID, ref szShowMessage))
                    {
                        LogInfo.WriteLogInfo("Error!!!...Cannot print KDS order. : " + szShowMessage);
                    }
                }
                else
                {
                    timerRefreshPrint.Enabled = true;

                    MessageBox.Show("Error!...PrintJobOrderFromDBToPrinter.\r\n" + szShowMessage, "< Error Print >", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        private void timerRefreshPrint_Tick(object sender, EventArgs e)
        {
            // Print the orders still waiting for this computer, as at start.
            string szShowMessage = "";
            // A one-shot sweep for this computer's waiting jobs, 30 seconds after the last order;
            // the timer disables itself until the next order re-arms it.
            posPrint.PrintJobOrderFromDBToPrinter(PrintLib.iComputerID.ToString(), ref szShowMessage);

            timerRefreshPrint.Enabled = false;
        }
        private void CommandExitProgram()
        {
            if (this.InvokeRequired)
            {
                // It's on a different thread, so use Invoke: the form closes on its own thread.
                this.Invoke(new MethodInvoker(CommandExitProgram));
                return;
            }

            // Setting bExit first makes the closing handler skip the confirmation that
            // Application.Exit would otherwise trigger.
            bExit = true;
            NotifyIconx.Remove();
            Application.Exit();
        }

        /// <summary>
        /// Runs on the listener thread without Invoke and uses the shared connection directly.
        /// </summary>
        private void CommandSendToKDS()
        {
            // Groups today's queue rows so each KDSID appears once.
            string szSqlKds = "SELECT * FROM KDS_RefreshDisplayData WHERE DATE(InsertDate)=" + PrintLib.FormatDate(DateTime.Today) + " GROUP BY KDSID";
            DataTable dtKDS = PrintLib.dbFunc.List(szSqlKds, PrintLib.conn);

            for (int i = 0; i < dtKDS.Rows.Count; i++)
            {
                // Only rows with IsForDisplayQueue 0 and a non-blank IP are sent a refresh; a
                // value that is not an integer throws, and then the delete below is skipped.
                int iDisplayType = int.Parse(dtKDS.Rows[i]["IsForDisplayQueue"].ToString());

                if (iDisplayType == 0)// Refresh display for Order Cooking.
                {
                    if (dtKDS.Rows[i]["IPAddress"].ToString().Trim() != "")
                        SendMessageToKDS(dtKDS.Rows[i]["IPAddress"].ToString());
                }
            }

            // Delete after the data is sent.
            szSqlKds = "DELETE FROM KDS_RefreshDisplayData WHERE DATE(InsertDate)=" + PrintLib.FormatDate(DateTime.Today);
            // Removes all of today's queue rows, including rows that were skipped and rows whose
            // send failed, since SendMessageToKDS never throws.
            PrintLib.dbFunc.sqlExecute(szSqlKds, PrintLib.conn);
        }

        public void SendMessageToKDS(string szIPAddress)
        {
            string szFormat, szMessage;

            /**
             * 100 = Command
             * 1=Shop ID
             * 2=Message Type
             */

            szFormat = "{0}|{1}|{2}|";
            // Always produces "100|1|2|"; WriteLine adds the line ending after it.
            szMessage = string.Format(szFormat, "100", "1", "2");

            LogInfo.WriteLogInfo("+ Send Message to KDS : " + szMessage + " to IP : " + szIPAddress);

            TcpClient tcpClient = new TcpClient();

            try
            {
                // A malformed address throws here and falls into the catch, which only logs it.
                IPAddress ipServer = IPAddress.Parse(szIPAddress);

                tcpClient.Connect(new IPEndPoint(ipServer, PrintLib.iKdsPort));

                NetworkStream serverStream = tcpClient.GetStream();

                StreamWriter sw = new StreamWriter(serverStream);

                if (serverStream.CanWrite)
                {
                    sw.WriteLine(szMessage);
                    sw.Flush();
                    // Waits 100 ms after flushing before closing the stream.
                    Thread.Sleep(100);
                }

                sw.Close();
                serverStream.Close();
                tcpClient.Close();
            }
            catch (Exception ex)
            {
                tcpClient.Close();
                LogInfo.WriteLogInfo("- Error : Send Message to KDS = " + szMessage);
                LogInfo.WriteLogInfo("- Error : " + ex);
            }
        }
    }
}
