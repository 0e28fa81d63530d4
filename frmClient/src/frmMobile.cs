/*
 * A top-most window, centred on the screen, that loads a QR picture from the static strMurl when
 * it opens. Form1.CloseMobile closes every open one once the order is paid or the polling ends.
 */
using System;
using System.Windows.Forms;

namespace frmClient
{
    /// <summary>
    /// Shows the QR picture of a mobile order for the guest to scan.
    /// </summary>
    public class frmMobile : CCWin.Skin_VS
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// The QR picture's address, set before the window is shown.
        /// </summary>
        public static string strMurl = "";
        private System.Windows.Forms.PictureBox picQR;
        private System.Windows.Forms.Label lblScan;

        public frmMobile()
        {
            InitializeComponent();
        }

        private void frmMobile_Load(object sender, EventArgs e)
        {
            // The address is read only here, so a later change to strMurl doesn't reload an open
            // window.
            picQR.LoadAsync(strMurl);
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
            this.picQR = new System.Windows.Forms.PictureBox();
            this.lblScan = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.picQR)).BeginInit();
            this.SuspendLayout();
            // 
            // picQR
            // 
            this.picQR.BackColor = System.Drawing.Color.White;
            this.picQR.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picQR.Location = new System.Drawing.Point(40, 40);
            this.picQR.Name = "picQR";
            this.picQR.Size = new System.Drawing.Size(200, 200);
            this.picQR.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picQR.TabIndex = 0;
            this.picQR.TabStop = false;
            // 
            // lblScan
            // 
            this.lblScan.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblScan.Location = new System.Drawing.Point(10, 250);
            this.lblScan.Name = "lblScan";
            this.lblScan.Size = new System.Drawing.Size(260, 30);
            this.lblScan.TabIndex = 1;
            this.lblScan.Text = "请扫描二维码支付";
            this.lblScan.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // frmMobile
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(280, 290);
            this.Controls.Add(this.picQR);
            this.Controls.Add(this.lblScan);
            this.MaximizeBox = false;
            this.Name = "frmMobile";
            this.ShowDrawIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "扫码支付";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.frmMobile_Load);
            ((System.ComponentModel.ISupportInitialize)(this.picQR)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
