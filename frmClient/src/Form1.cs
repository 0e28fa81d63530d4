using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Sockets;
using System.Windows.Forms;
using BRIMERIX;
using Models;

namespace frmClient
{
    /// <summary>
    /// The main window: it keeps the link to the front desk, shows its state and the room, calls
    /// the front desk, sends a file, opens the shop and locks the screen when the stay ends.
    /// </summary>
    public class Form1 : CCWin.Skin_VS
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// The connection's state; Client writes it too.
        /// </summary>
        public static System.Windows.Forms.Label LabelConnect;
        /// <summary>
        /// "房号：…", written by Client on the grant and the renewal.
        /// </summary>
        public static System.Windows.Forms.Label LabelRoom;
        /// <summary>
        /// The path of the file that Client.SendFile sends.
        /// </summary>
        public static System.Windows.Forms.TextBox textBox;
        /// <summary>
        /// 1 while the lock screen shows.
        /// </summary>
        public static int intFuntionFormShow = 0;
        public static functionForm FForm;
        /// <summary>
        /// Set to 1 by the renewal (tag 10): the timer then sends the hello again.
        /// </summary>
        public static int intRoomRef = 0;
        /// <summary>
        /// QR orders not yet paid, and their lines.
        /// </summary>
        public static List<T_Order> SpOrder = new List<T_Order>();
        public static List<T_OrderShop> SpOrderShop = new List<T_OrderShop>();
        /// <summary>
        /// How often timeSpsm has asked about the QR orders; it gives up at 100.
        /// </summary>
        public static int intSpsm = 0;
        public static System.Windows.Forms.Timer timeSpsm;
        /// <summary>
        /// The CloudConnect setting: purchase notices then go out through sendbuysp on sockCloud.
        /// </summary>
        public static bool intCloudConect = false;
        public static Socket sockCloud;
        static IniFile myIni = new IniFile(Application.StartupPath + "\\ClientConfig.ini");
        Client client = new Client();
        ReperteotyManage ReperteotyManage = new ReperteotyManage();
        /// <summary>
        /// Seconds counted by timer1.
        /// </summary>
        int intSeconds = 0;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.TextBox txtCall;
        private System.Windows.Forms.Label lblCall;
        private System.Windows.Forms.Label lblFile;
        private CCWin.SkinControl.SkinButton btnCall;
        private CCWin.SkinControl.SkinButton btnFile;
        private CCWin.SkinControl.SkinButton btnBuy;

        public Form1()
        {
            // Client writes the labels and the lock screen's status from its receive thread.
            Control.CheckForIllegalCrossThreadCalls = false;
            InitializeComponent();
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            FForm = new functionForm();
            intCloudConect = bool.Parse(myIni.ReadString("SYSTEM", "CloudConnect", "false"));
            if (bool.Parse(myIni.ReadString("SYSTEM", "LockScreen", "false")))
            {
                intFuntionFormShow = 1;
                FForm.Show();
            }
            Link();
            timer1.Enabled = true;
        }

        private void Link()
        {
            client.link();
            sockCloud = Client.sockClient;
            LabelConnect.Text = client.Reconnect ? "已连接" : "未连接";
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            intSeconds++;
            if (Program.intSmsg == 1)
            {
                Program.intSmsg = 0;
                ExitSYS.Shows("服务器消息", Program.ServerMsg);
            }
            if (intRoomRef == 1)
            {
                intRoomRef = 0;
                client.ReRoom();
            }
            if (intSeconds % 10 == 0 && !client.Reconnect)
            {
                Link();
            }
            if (intSeconds % 60 == 0)
            {
                client.Lock(sender, e);
            }
        }

        /// <summary>
        /// The stay has ended: the lock screen shows and tells the guest so.
        /// </summary>
        public static void Enddate()
        {
            Program.intLock = 1;
            if (intFuntionFormShow == 0)
            {
                intFuntionFormShow = 1;
                FForm.Show();
            }
            functionForm.button.Text = "使用时间已到，请联系前台";
        }

        /// <summary>
        /// The tag-7 purchase notice of Client.sendsp with the ShopNum setting appended, sent on
        /// the link that sockCloud holds.
        /// </summary>
        public static void sendbuysp(string info, string strRoom, string Buytype)
        {
            new Client().sendsp(info, strRoom, Buytype + "|" + myIni.ReadString("SYSTEM", "ShopNum", ""));
        }

        /// <summary>
        /// Asks the front desk about each QR order. A paid one is announced to the front desk, its
        /// goods' stock is lowered and it is dropped; when none is left, or after 100 asks, the
        /// timer stops and the rest are dropped.
        /// </summary>
        private void timeSpsm_Tick(object sender, EventArgs e)
        {
            // Stopped while it works, so a tick can't run again inside the modal prompt.
            timeSpsm.Enabled = false;
            intSpsm++;
            foreach (T_Order order in SpOrder.ToList())
            {
                if (ReperteotyManage.QueryMobileOrder(order.Id1)[0].Status != "200")
                {
                    continue;
                }
                if (intCloudConect)
                {
                    if (sockCloud.Connected)
                    {
                        sendbuysp(order.MemCarPhone1, order.RIM, "扫码购买");
                    }
                }
                else
                {
                    client.sendsp(order.MemCarPhone1, order.RIM, "扫码购买");
                }
                foreach (T_OrderShop line in SpOrderShop.Where(l => l.OrderId1 == order.Id1))
                {
                    Commodity_management goods = ReperteotyManage.Querycommodity_management(line.ShopName1, "", null).Find(g => g.Name == line.ShopName1);
                    int stockNums = 0;
                    if (goods != null && int.TryParse(goods.stock, out stockNums))
                    {
                        ReperteotyManage.Updatecommodity_management("", "", "", "", "", goods.Sum, (stockNums - line.Amount1).ToString(), "");
                    }
                }
                SpOrderShop.RemoveAll(l => l.OrderId1 == order.Id1);
                SpOrder.Remove(order);
                CloseMobile();
                ExitSYS.Shows("提示", "支付成功，购买信息已发送到前台，\r\n工作人员稍后送到，请稍等！");
            }
            if (SpOrder.Count == 0 || intSpsm >= 100)
            {
                SpOrder.Clear();
                SpOrderShop.Clear();
                CloseMobile();
            }
            else
            {
                timeSpsm.Enabled = true;
            }
        }

        private static void CloseMobile()
        {
            foreach (frmMobile mobile in Application.OpenForms.OfType<frmMobile>().ToList())
            {
                mobile.Close();
            }
        }

        private void btnBuy_Click(object sender, EventArgs e)
        {
            new Reperteoty().ShowDialog();
        }

        private void btnCall_Click(object sender, EventArgs e)
        {
            client.reception(txtCall.Text);
            txtCall.Clear();
        }

        private void btnFile_Click(object sender, EventArgs e)
        {
            client.SendFile();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            LabelConnect = new System.Windows.Forms.Label();
            LabelRoom = new System.Windows.Forms.Label();
            textBox = new System.Windows.Forms.TextBox();
            timeSpsm = new System.Windows.Forms.Timer(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.txtCall = new System.Windows.Forms.TextBox();
            this.lblCall = new System.Windows.Forms.Label();
            this.lblFile = new System.Windows.Forms.Label();
            this.btnCall = new CCWin.SkinControl.SkinButton();
            this.btnFile = new CCWin.SkinControl.SkinButton();
            this.btnBuy = new CCWin.SkinControl.SkinButton();
            this.SuspendLayout();
            // 
            // LabelConnect
            // 
            LabelConnect.AutoSize = true;
            LabelConnect.Location = new System.Drawing.Point(20, 45);
            LabelConnect.Name = "LabelConnect";
            LabelConnect.Size = new System.Drawing.Size(41, 12);
            LabelConnect.TabIndex = 0;
            LabelConnect.Text = "未连接";
            // 
            // LabelRoom
            // 
            LabelRoom.AutoSize = true;
            LabelRoom.Location = new System.Drawing.Point(200, 45);
            LabelRoom.Name = "LabelRoom";
            LabelRoom.Size = new System.Drawing.Size(41, 12);
            LabelRoom.TabIndex = 1;
            LabelRoom.Text = "房号：";
            // 
            // lblCall
            // 
            this.lblCall.AutoSize = true;
            this.lblCall.Location = new System.Drawing.Point(20, 78);
            this.lblCall.Name = "lblCall";
            this.lblCall.Size = new System.Drawing.Size(65, 12);
            this.lblCall.TabIndex = 2;
            this.lblCall.Text = "留言内容：";
            // 
            // txtCall
            // 
            this.txtCall.Location = new System.Drawing.Point(90, 75);
            this.txtCall.Name = "txtCall";
            this.txtCall.Size = new System.Drawing.Size(160, 21);
            this.txtCall.TabIndex = 3;
            // 
            // btnCall
            // 
            this.btnCall.Location = new System.Drawing.Point(260, 73);
            this.btnCall.Name = "btnCall";
            this.btnCall.Size = new System.Drawing.Size(80, 25);
            this.btnCall.TabIndex = 4;
            this.btnCall.Text = "呼叫前台";
            this.btnCall.Click += new System.EventHandler(this.btnCall_Click);
            // 
            // lblFile
            // 
            this.lblFile.AutoSize = true;
            this.lblFile.Location = new System.Drawing.Point(20, 113);
            this.lblFile.Name = "lblFile";
            this.lblFile.Size = new System.Drawing.Size(65, 12);
            this.lblFile.TabIndex = 5;
            this.lblFile.Text = "文件路径：";
            // 
            // textBox
            // 
            textBox.Location = new System.Drawing.Point(90, 110);
            textBox.Name = "textBox";
            textBox.Size = new System.Drawing.Size(160, 21);
            textBox.TabIndex = 6;
            // 
            // btnFile
            // 
            this.btnFile.Location = new System.Drawing.Point(260, 108);
            this.btnFile.Name = "btnFile";
            this.btnFile.Size = new System.Drawing.Size(80, 25);
            this.btnFile.TabIndex = 7;
            this.btnFile.Text = "发送文件";
            this.btnFile.Click += new System.EventHandler(this.btnFile_Click);
            // 
            // btnBuy
            // 
            this.btnBuy.Location = new System.Drawing.Point(20, 148);
            this.btnBuy.Name = "btnBuy";
            this.btnBuy.Size = new System.Drawing.Size(320, 32);
            this.btnBuy.TabIndex = 8;
            this.btnBuy.Text = "购买商品";
            this.btnBuy.Click += new System.EventHandler(this.btnBuy_Click);
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // timeSpsm
            // 
            timeSpsm.Interval = 3000;
            timeSpsm.Tick += new System.EventHandler(this.timeSpsm_Tick);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(241, 241, 241);
            this.ClientSize = new System.Drawing.Size(360, 200);
            this.Controls.Add(LabelConnect);
            this.Controls.Add(LabelRoom);
            this.Controls.Add(this.lblCall);
            this.Controls.Add(this.txtCall);
            this.Controls.Add(this.btnCall);
            this.Controls.Add(this.lblFile);
            this.Controls.Add(textBox);
            this.Controls.Add(this.btnFile);
            this.Controls.Add(this.btnBuy);
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.Text = "客房客户端";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
