using System;
using System.Windows.Forms;
using BRIMERIX;

namespace frmClient
{
    static class Program
    {
        /// <summary>
        /// 1 while the settings dialog is opened from the lock screen (Frist shows 返回).
        /// </summary>
        public static int intSupper = 0;
        /// <summary>
        /// 1 once the stay has ended and the screen is locked; the grant (tag 2) sets it to 0.
        /// </summary>
        public static int intLock = 0;
        /// <summary>
        /// 1 while a server message (tag 9) waits in ServerMsg for Form1's timer.
        /// </summary>
        public static int intSmsg = 0;
        public static int intChaoShilock = 0;
        public static int intBuywindow = 0;
        public static string strPcname = "";
        public static string clientVer = Application.ProductVersion;
        public static string sToken = "";
        public static string strRoomNum = "";
        public static string strOperator = "";
        public static string ShopNum = "";
        public static string ServerMsg = "";
        public static string khdZzxz = "";
        public static string NoLock = "0";
        public static string strCanSell = "0";
        public static string noPay = "0";
        public static string noGua = "0";

        /// <summary>
        /// The first start (no superP in ClientConfig.ini yet) shows the settings dialog and ends
        /// unless it is saved; then the main window runs.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            IniFile myIni = new IniFile(Application.StartupPath + "\\ClientConfig.ini");
            if (myIni.ReadString("SYSTEM", "superP", "") == "" && new Frist().ShowDialog() != DialogResult.OK)
            {
                return;
            }
            Application.Run(new Form1());
        }
    }
}
