namespace frmClient
{
    partial class ExitSYS
    {
        private System.ComponentModel.IContainer components = null;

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
            this.skinLabel1 = new CCWin.SkinControl.SkinLabel();
            this.skinGroupBox6 = new CCWin.SkinControl.SkinGroupBox();
            this.Checkout_btn = new CCWin.SkinControl.SkinButton();
            this.skinGroupBox5 = new CCWin.SkinControl.SkinGroupBox();
            this.OutSearching_btn = new CCWin.SkinControl.SkinButton();
            this.skinGroupBox6.SuspendLayout();
            this.skinGroupBox5.SuspendLayout();
            this.SuspendLayout();
            // 
            // skinLabel1
            // 
            this.skinLabel1.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel1.BorderColor = System.Drawing.Color.White;
            this.skinLabel1.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.skinLabel1.Location = new System.Drawing.Point(11, 58);
            this.skinLabel1.Name = "skinLabel1";
            this.skinLabel1.Size = new System.Drawing.Size(221, 55);
            this.skinLabel1.TabIndex = 0;
            this.skinLabel1.Text = "是否退出系统?";
            // 
            // skinGroupBox6
            // 
            this.skinGroupBox6.BackColor = System.Drawing.Color.Transparent;
            this.skinGroupBox6.BorderColor = System.Drawing.Color.Transparent;
            this.skinGroupBox6.Controls.Add(this.Checkout_btn);
            this.skinGroupBox6.ForeColor = System.Drawing.Color.Blue;
            this.skinGroupBox6.Location = new System.Drawing.Point(36, 112);
            this.skinGroupBox6.Name = "skinGroupBox6";
            this.skinGroupBox6.RectBackColor = System.Drawing.Color.FromArgb(80, 103, 245);
            this.skinGroupBox6.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.skinGroupBox6.Size = new System.Drawing.Size(78, 34);
            this.skinGroupBox6.TabIndex = 25;
            this.skinGroupBox6.TabStop = false;
            this.skinGroupBox6.TitleBorderColor = System.Drawing.Color.Red;
            this.skinGroupBox6.TitleRectBackColor = System.Drawing.Color.White;
            this.skinGroupBox6.TitleRoundStyle = CCWin.SkinClass.RoundStyle.All;
            // 
            // Checkout_btn
            // 
            this.Checkout_btn.AutoSize = true;
            this.Checkout_btn.BackColor = System.Drawing.Color.Transparent;
            this.Checkout_btn.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.Checkout_btn.Create = true;
            this.Checkout_btn.DownBack = null;
            this.Checkout_btn.DrawType = CCWin.SkinControl.DrawStyle.Img;
            this.Checkout_btn.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Checkout_btn.ForeColor = System.Drawing.Color.White;
            this.Checkout_btn.Location = new System.Drawing.Point(4, 4);
            this.Checkout_btn.MouseBack = null;
            this.Checkout_btn.Name = "Checkout_btn";
            this.Checkout_btn.NormlBack = null;
            this.Checkout_btn.Size = new System.Drawing.Size(70, 31);
            this.Checkout_btn.TabIndex = 1;
            this.Checkout_btn.Text = "确定";
            this.Checkout_btn.UseVisualStyleBackColor = false;
            this.Checkout_btn.Click += new System.EventHandler(this.Checkout_btn_Click);
            this.Checkout_btn.MouseLeave += new System.EventHandler(this.Checkout_btn_MouseLeave);
            this.Checkout_btn.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Checkout_btn_MouseMove);
            // 
            // skinGroupBox5
            // 
            this.skinGroupBox5.BackColor = System.Drawing.Color.Transparent;
            this.skinGroupBox5.BorderColor = System.Drawing.Color.Transparent;
            this.skinGroupBox5.Controls.Add(this.OutSearching_btn);
            this.skinGroupBox5.ForeColor = System.Drawing.Color.Blue;
            this.skinGroupBox5.Location = new System.Drawing.Point(123, 112);
            this.skinGroupBox5.Name = "skinGroupBox5";
            this.skinGroupBox5.RectBackColor = System.Drawing.Color.FromArgb(255, 179, 59);
            this.skinGroupBox5.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.skinGroupBox5.Size = new System.Drawing.Size(78, 34);
            this.skinGroupBox5.TabIndex = 24;
            this.skinGroupBox5.TabStop = false;
            this.skinGroupBox5.TitleBorderColor = System.Drawing.Color.Red;
            this.skinGroupBox5.TitleRectBackColor = System.Drawing.Color.White;
            this.skinGroupBox5.TitleRoundStyle = CCWin.SkinClass.RoundStyle.All;
            // 
            // OutSearching_btn
            // 
            this.OutSearching_btn.AutoSize = true;
            this.OutSearching_btn.BackColor = System.Drawing.Color.Transparent;
            this.OutSearching_btn.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.OutSearching_btn.Create = true;
            this.OutSearching_btn.DownBack = null;
            this.OutSearching_btn.DrawType = CCWin.SkinControl.DrawStyle.Img;
            this.OutSearching_btn.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.OutSearching_btn.ForeColor = System.Drawing.Color.White;
            this.OutSearching_btn.Location = new System.Drawing.Point(1, 4);
            this.OutSearching_btn.MouseBack = null;
            this.OutSearching_btn.Name = "OutSearching_btn";
            this.OutSearching_btn.NormlBack = null;
            this.OutSearching_btn.Size = new System.Drawing.Size(76, 31);
            this.OutSearching_btn.TabIndex = 1;
            this.OutSearching_btn.Text = "取消";
            this.OutSearching_btn.UseVisualStyleBackColor = false;
            this.OutSearching_btn.Click += new System.EventHandler(this.OutSearching_btn_Click);
            this.OutSearching_btn.MouseLeave += new System.EventHandler(this.Checkout_btn_MouseLeave);
            this.OutSearching_btn.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Checkout_btn_MouseMove);
            // 
            // ExitSYS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.BackColor = System.Drawing.Color.White;
            this.CaptionBackColorBottom = System.Drawing.Color.FromArgb(58, 84, 234);
            this.CaptionBackColorTop = System.Drawing.Color.FromArgb(58, 84, 234);
            this.ClientSize = new System.Drawing.Size(243, 160);
            this.Controls.Add(this.skinGroupBox6);
            this.Controls.Add(this.skinGroupBox5);
            this.Controls.Add(this.skinLabel1);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(243, 160);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(243, 160);
            this.Name = "ExitSYS";
            this.ShowDrawIcon = false;
            this.Text = "退出";
            this.TitleColor = System.Drawing.Color.White;
            this.TopMost = true;
            this.skinGroupBox6.ResumeLayout(false);
            this.skinGroupBox6.PerformLayout();
            this.skinGroupBox5.ResumeLayout(false);
            this.skinGroupBox5.PerformLayout();
            this.ResumeLayout(false);

        }

        private CCWin.SkinControl.SkinLabel skinLabel1;
        private CCWin.SkinControl.SkinGroupBox skinGroupBox6;
        private CCWin.SkinControl.SkinButton Checkout_btn;
        private CCWin.SkinControl.SkinGroupBox skinGroupBox5;
        private CCWin.SkinControl.SkinButton OutSearching_btn;
    }
}
