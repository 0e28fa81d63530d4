/*
 * A full-screen lock window that Form1 keeps as one instance in FForm and shows or hides rather
 * than recreates. Client writes status text to the static button, and the static close flag
 * decides whether 进入系统 may hide the window. The password box either opens the settings dialog,
 * when the text matches superP, or hands the text to Client.login. A user's close is cancelled,
 * and 关机 shuts the PC down.
 */
using System;
using System.Windows.Forms;
using BRIMERIX;

namespace frmClient
{
    /// <summary>
    /// The lock screen: full screen and on top until the front desk lets the guest leave it.
    /// It hides rather than closes, so it can show again.
    /// </summary>
    public class functionForm : CCWin.Skin_VS
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// The status line that Client writes to.
        /// </summary>
        public static System.Windows.Forms.Button button;
        /// <summary>
        /// True once the front desk lets the guest leave the lock screen (进入系统).
        /// </summary>
        public static bool close = false;
        IniFile myIni = new IniFile(Application.StartupPath + "\\ClientConfig.ini");
        private System.Windows.Forms.Panel panelLock;
        private System.Windows.Forms.Label lblPass;
        private System.Windows.Forms.TextBox txtPass;
        private System.Windows.Forms.Button btnLogin;
        private System.Windows.Forms.Button btnEnter;
        private System.Windows.Forms.Button button2;

        public functionForm()
        {
            InitializeComponent();
            // Set after the designer's 800x560 size, so the window covers the whole primary
            // screen.
            this.Bounds = Screen.PrimaryScreen.Bounds;
        }

        /// <summary>
        /// The superP setting opens the settings and leaves the lock in place; any other text goes
        /// to the front desk as a login.
        /// </summary>
        private void btnLogin_Click(object sender, EventArgs e)
        {
            // The length check keeps an empty box from matching a missing superP, since ReadString
            // then gives its empty default.
            if (txtPass.Text.Length > 0 && txtPass.Text == myIni.ReadString("SYSTEM", "superP", ""))
            {
                Program.intSupper = 1;
                new Frist().ShowDialog();
            }
            else
            {
                Client.password = txtPass.Text;
                Client.login();
            }
            // Cleared on both paths, so neither the superP nor a login password stays in the box.
            txtPass.Clear();
        }

        private void btnEnter_Click(object sender, EventArgs e)
        {
            if (close)
            {
                // Resetting close means the next lock needs a new leave, and a zero
                // intFuntionFormShow lets Form1.Enddate show this window again.
                close = false;
                Form1.intFuntionFormShow = 0;
                this.Hide();
            }
        }

        /// <summary>
        /// 关机; the front desk's tag 4 calls it too.
        /// </summary>
        public void button2_Click(object sender, EventArgs e)
        {
            ShutDown.shutD();
        }

        private void functionForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only the front desk's leave, through 进入系统, takes the lock screen away.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                // Other close reasons, such as Windows shutting down, are not cancelled.
                e.Cancel = true;
            }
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
            this.panelLock = new System.Windows.Forms.Panel();
            button = new System.Windows.Forms.Button();
            this.lblPass = new System.Windows.Forms.Label();
            this.txtPass = new System.Windows.Forms.TextBox();
            this.btnLogin = new System.Windows.Forms.Button();
            this.btnEnter = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.panelLock.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelLock
            // 
            this.panelLock.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.panelLock.BackColor = System.Drawing.Color.White;
            this.panelLock.Controls.Add(button);
            this.panelLock.Controls.Add(this.lblPass);
            this.panelLock.Controls.Add(this.txtPass);
            this.panelLock.Controls.Add(this.btnLogin);
            this.panelLock.Controls.Add(this.btnEnter);
            this.panelLock.Controls.Add(this.button2);
            this.panelLock.Location = new System.Drawing.Point(200, 180);
            this.panelLock.Name = "panelLock";
            this.panelLock.Size = new System.Drawing.Size(400, 200);
            this.panelLock.TabIndex = 0;
            // 
            // button
            // 
            button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            button.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            button.Location = new System.Drawing.Point(20, 20);
            button.Name = "button";
            button.Size = new System.Drawing.Size(360, 40);
            button.TabIndex = 0;
            button.Text = "正在连接服务器";
            // 
            // lblPass
            // 
            this.lblPass.AutoSize = true;
            this.lblPass.Location = new System.Drawing.Point(20, 85);
            this.lblPass.Name = "lblPass";
            this.lblPass.Size = new System.Drawing.Size(41, 12);
            this.lblPass.TabIndex = 1;
            this.lblPass.Text = "密码：";
            // 
            // txtPass
            // 
            this.txtPass.Location = new System.Drawing.Point(70, 82);
            this.txtPass.Name = "txtPass";
            this.txtPass.PasswordChar = '*';
            this.txtPass.Size = new System.Drawing.Size(220, 21);
            this.txtPass.TabIndex = 2;
            // 
            // btnLogin
            // 
            this.btnLogin.Location = new System.Drawing.Point(300, 80);
            this.btnLogin.Name = "btnLogin";
            this.btnLogin.Size = new System.Drawing.Size(80, 25);
            this.btnLogin.TabIndex = 3;
            this.btnLogin.Text = "登录";
            this.btnLogin.Click += new System.EventHandler(this.btnLogin_Click);
            // 
            // btnEnter
            // 
            this.btnEnter.Location = new System.Drawing.Point(70, 135);
            this.btnEnter.Name = "btnEnter";
            this.btnEnter.Size = new System.Drawing.Size(120, 35);
            this.btnEnter.TabIndex = 4;
            this.btnEnter.Text = "进入系统";
            this.btnEnter.Click += new System.EventHandler(this.btnEnter_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(210, 135);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(120, 35);
            this.button2.TabIndex = 5;
            this.button2.Text = "关机";
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // functionForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(50, 38, 148);
            this.ClientSize = new System.Drawing.Size(800, 560);
            this.CloseBoxSize = new System.Drawing.Size(0, 0);
            this.Controls.Add(this.panelLock);
            this.Name = "functionForm";
            this.ShowDrawIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "锁屏";
            this.TopMost = true;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.functionForm_FormClosing);
            this.panelLock.ResumeLayout(false);
            this.panelLock.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
