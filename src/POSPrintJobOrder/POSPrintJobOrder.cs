using System;
using System.Data;
using System.IO;
using System.Text;
using MySql.Data.MySqlClient;
using POSMySQL.POSControl;

namespace POSPrintJobOrder
{
    /// <summary>
    /// Print-job module: prints the order lines waiting in the database as job orders and hands
    /// the orders on to the kitchen displays (KDS).
    /// The printer is a device; its plain stand-in is a text file per transaction in the Printer
    /// folder beside the settings file, and each job order is appended to it.
    /// </summary>
    public class POSPrintJobOrder
    {
        private CDBUtil dbFunc;
        private MySqlConnection conn;
        private string szPrinterPath;

        public POSPrintJobOrder(CDBUtil dbFunc, MySqlConnection conn, string szFileConfig, int iComputerID, int iShopID)
        {
            this.dbFunc = dbFunc;
            this.conn = conn;
            this.szPrinterPath = szFileConfig.Substring(0, szFileConfig.LastIndexOf('\\')) + @"\Printer\";
        }

        private MySqlCommand Command(string szSql, int iTransID, int iComputerID)
        {
            MySqlCommand cmd = new MySqlCommand(szSql, conn);
            cmd.Parameters.AddWithValue("@TransID", iTransID);
            cmd.Parameters.AddWithValue("@ComputerID", iComputerID);
            return cmd;
        }

        private DataTable List(string szSql, int iTransID, int iComputerID)
        {
            DataTable dt = new DataTable();
            using (MySqlCommand cmd = Command(szSql, iTransID, iComputerID))
                new MySqlDataAdapter(cmd).Fill(dt);
            return dt;
        }

        // Prints the waiting lines of one order as one job order and marks them printed.
        public bool PrintJobOrderFromDBToPrinter(int iTransID, int iComputerID, ref string szMessage)
        {
            try
            {
                DataTable dtOrder = List("SELECT OrderLineID, ProductName, Quantity FROM OrderDetail " +
                    "WHERE TransactionID=@TransID AND ComputerID=@ComputerID AND IsPrinted=0 ORDER BY OrderLineID",
                    iTransID, iComputerID);

                if (dtOrder.Rows.Count == 0)
                {
                    szMessage = "No order line waiting to print for transaction " + iTransID + " of computer " + iComputerID + ".";
                    return false;
                }

                StringBuilder sbJob = new StringBuilder();
                sbJob.AppendLine("Transaction : " + iTransID + "  Computer : " + iComputerID);
                sbJob.AppendLine("Time : " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                foreach (DataRow dr in dtOrder.Rows)
                    sbJob.AppendLine(dr["Quantity"] + " x " + dr["ProductName"]);
                sbJob.AppendLine("----------------------------------------");

                Directory.CreateDirectory(szPrinterPath);
                File.AppendAllText(szPrinterPath + "Order_" + iComputerID + "_" + iTransID + ".txt", sbJob.ToString());

                using (MySqlCommand cmd = Command("UPDATE OrderDetail SET IsPrinted=1 " +
                    "WHERE TransactionID=@TransID AND ComputerID=@ComputerID AND OrderLineID<=@LineID AND IsPrinted=0",
                    iTransID, iComputerID))
                {
                    cmd.Parameters.AddWithValue("@LineID", dtOrder.Rows[dtOrder.Rows.Count - 1]["OrderLineID"]);
                    cmd.ExecuteNonQuery();
                }
                return true;
            }
            catch (Exception ex)
            {
                szMessage = ex.Message;
                return false;
            }
        }

        // Prints every order still waiting for the computer.
        public bool PrintJobOrderFromDBToPrinter(string szComputerID, ref string szMessage)
        {
            try
            {
                int iComputerID = int.Parse(szComputerID);
                DataTable dtTrans = List("SELECT DISTINCT TransactionID FROM OrderDetail " +
                    "WHERE ComputerID=@ComputerID AND IsPrinted=0 ORDER BY TransactionID", 0, iComputerID);

                bool bRet = true;
                foreach (DataRow dr in dtTrans.Rows)
                    if (!PrintJobOrderFromDBToPrinter(Convert.ToInt32(dr["TransactionID"]), iComputerID, ref szMessage))
                        bRet = false;
                return bRet;
            }
            catch (Exception ex)
            {
                szMessage = ex.Message;
                return false;
            }
        }

        // Asks each kitchen display to refresh: one KDS_RefreshDisplayData row a display,
        // sent on and deleted by the print manager's command 201.
        public bool KDS_PrintJobOrderFromDBToPrinter(int iTransID, int iComputerID, ref string szMessage)
        {
            try
            {
                dbFunc.sqlExecute("INSERT INTO KDS_RefreshDisplayData (KDSID, IPAddress, IsForDisplayQueue, InsertDate) " +
                    "SELECT KDSID, IPAddress, IsForDisplayQueue, NOW() FROM KDS_Display", conn);
                return true;
            }
            catch (Exception ex)
            {
                szMessage = ex.Message;
                return false;
            }
        }
    }
}
