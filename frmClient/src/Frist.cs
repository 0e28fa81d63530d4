/*
 * Loads the client's settings from ClientConfig.ini in the startup folder, and the "unpass" value
 * from the LocalMachine Run key, into this dialog. On save it validates the fields, writes them
 * back to both places and sets DialogResult to OK. The Load handler fills the fields and the
 * checkbox handler keeps chkOpen tied to checkLock.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using BRIMERIX;
namespace frmClient
{
public class Frist : CCWin.Skin_VS
{
private System.ComponentModel.IContainer components = null;
private System.Windows.Forms.Label Password_lab;
private System.Windows.Forms.TextBox Password_txt;
public System.Windows.Forms.Button OK_btn;
private System.Windows.Forms.TextBox IP;
private System.Windows.Forms.Label label1;
private System.Windows.Forms.Button btnExit;
private System.Windows.Forms.TextBox txtBj;
private System.Windows.Forms.Label label2;
private System.Windows.Forms.CheckBox checkLock;
private System.Windows.Forms.CheckBox chkOpen;
private System.Windows.Forms.CheckBox chkCloud;
private System.Windows.Forms.TextBox txtMd;
private System.Windows.Forms.Label label3;
private System.Windows.Forms.Label label4;
/// <summary>
/// Built once per form instance, so the Load and save handlers both read and write section SYSTEM
/// of this one file.
/// </summary>
BRIMERIX.IniFile myIni = new BRIMERIX.IniFile(Application.StartupPath+"\\ClientConfig.ini");
public Frist()
{
InitializeComponent();
}

private void OK_btn_Click(object sender, EventArgs e)
{
// The cloud check runs first, so a missing shop number is reported even when other fields are also
// empty.
if (chkCloud.Checked==true&&txtMd.Text.Trim().Length==0)
{
MessageBox.Show("请输入门店编号！");
return;
}
// The fields are checked in this order: super-admin password, uninstall password, then IP. Only
// the first empty one gets a message. IP is tested untrimmed, so whitespace-only input passes and
// is saved as empty text.
if (Password_txt.Text.Trim().Length!=0)
{
if (txtBj.Text.Trim()=="")
{
MessageBox.Show("请输入卸载密码！");
}
else
{   if (IP.Text.Length!=0)
{
myIni.WriteString("SYSTEM","superP",Password_txt.Text.Trim());//设置超管密码
myIni.WriteString("SYSTEM","IP",IP.Text.Trim());//设置收银端Ip地址
myIni.WriteString("SYSTEM","LockScreen",checkLock.Checked.ToString());//客户端开机锁屏
myIni.WriteString("SYSTEM","OpenScreen",chkOpen.Checked.ToString());//开房后自动解除锁屏
myIni.WriteString("SYSTEM","CloudConnect",chkCloud.Checked.ToString());//启用云端连接方式
myIni.WriteString("SYSTEM","ShopNum",txtMd.Text.Trim());//门店编号

// The INI values are already written at this point. If CreateSubKey or SetValue throws, for
// example without write access to LocalMachine, DialogResult is never set.
Microsoft.Win32.RegistryKey LM =Microsoft.Win32.Registry.LocalMachine;
Microsoft.Win32.RegistryKey RUN =LM.CreateSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\Run");
RUN.SetValue("unpass",txtBj.Text.Trim());
RUN.Close();
LM.Close();


// For a modally shown form, setting DialogResult closes it and hands OK to the caller.
this.DialogResult=DialogResult.OK;
}
else
{
MessageBox.Show("请输入收银端IP地址！");
}
}
}
else
{
MessageBox.Show("请输入超管密码！");
}
}

private void btnExit_Click(object sender, EventArgs e)
{
this.Close();
}

private void Frist_Load(object sender, EventArgs e)
{
Password_txt.Text=myIni.ReadString("SYSTEM","superP","");
IP.Text=myIni.ReadString("SYSTEM","IP","");
txtMd.Text=myIni.ReadString("SYSTEM","ShopNum","");
Microsoft.Win32.RegistryKey LM =Microsoft.Win32.Registry.LocalMachine;
Microsoft.Win32.RegistryKey RUN =LM.CreateSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\Run");
// GetValue returns null when the value is absent, so a first run shows "123".
object value=RUN.GetValue("unpass");
if (value==null)
{
txtBj.Text="123";
}
else
{
txtBj.Text=value.ToString();

}
RUN.Close();
LM.Close();
// The Exit button shows only when Program.intSupper is exactly 1.
if (Program.intSupper==1)
{
btnExit.Visible=true;
}
else
{
btnExit.Visible=false;
}
// chkOpen becomes visible again only if setting checkLock below raises CheckedChanged with Checked
// true.
chkOpen.Visible=false;
// bool.Parse throws unless the stored text is "True" or "False", ignoring case. The fallback is
// the checkbox's current state as text.
checkLock.Checked=bool.Parse(myIni.ReadString("SYSTEM","LockScreen",checkLock.Checked.ToString()));
chkOpen.Checked=bool.Parse(myIni.ReadString("SYSTEM","OpenScreen",chkOpen.Checked.ToString()));
chkCloud.Checked=bool.Parse(myIni.ReadString("SYSTEM","CloudConnect",chkCloud.Checked.ToString()));
}

/// <summary>
/// Unchecking checkLock both hides and clears chkOpen, so the saved OpenScreen value is False
/// whenever LockScreen is False.
/// </summary>
private void checkLock_CheckedChanged(object sender, EventArgs e)
{
if (checkLock.Checked==true)
{
chkOpen.Visible=true;
}else
{
chkOpen.Visible=false;
chkOpen.Checked=false;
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
System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frist));
this.Password_lab = new System.Windows.Forms.Label();
this.Password_txt = new System.Windows.Forms.TextBox();
this.OK_btn = new System.Windows.Forms.Button();
this.IP = new System.Windows.Forms.TextBox();
this.label1 = new System.Windows.Forms.Label();
this.btnExit = new System.Windows.Forms.Button();
this.txtBj = new System.Windows.Forms.TextBox();
this.label2 = new System.Windows.Forms.Label();
this.checkLock = new System.Windows.Forms.CheckBox();
this.chkOpen = new System.Windows.Forms.CheckBox();
this.chkCloud = new System.Windows.Forms.CheckBox();
this.txtMd = new System.Windows.Forms.TextBox();
this.label3 = new System.Windows.Forms.Label();
this.label4 = new System.Windows.Forms.Label();
this.SuspendLayout();
// 
// Password_lab
// 
this.Password_lab.AutoSize = true;
this.Password_lab.Location = new System.Drawing.Point(39, 71);
this.Password_lab.Name = "Password_lab";
this.Password_lab.Size = new System.Drawing.Size(89, 12);
this.Password_lab.TabIndex = 1;
this.Password_lab.Text = "设置超管密码：";
// 
// Password_txt
// 
this.Password_txt.Location = new System.Drawing.Point(122, 68);
this.Password_txt.Name = "Password_txt";
this.Password_txt.PasswordChar = '*';
this.Password_txt.Size = new System.Drawing.Size(121, 21);
this.Password_txt.TabIndex = 3;
// 
// OK_btn
// 
this.OK_btn.Location = new System.Drawing.Point(86, 286);
this.OK_btn.Name = "OK_btn";
this.OK_btn.Size = new System.Drawing.Size(75, 25);
this.OK_btn.TabIndex = 4;
this.OK_btn.Text = "保存设置";
this.OK_btn.UseVisualStyleBackColor = true;
this.OK_btn.Click += new System.EventHandler(this.OK_btn_Click);
// 
// IP
// 
this.IP.Location = new System.Drawing.Point(122, 133);
this.IP.Name = "IP";
this.IP.Size = new System.Drawing.Size(121, 21);
this.IP.TabIndex = 6;
// 
// label1
// 
this.label1.AutoSize = true;
this.label1.Location = new System.Drawing.Point(39, 136);
this.label1.Name = "label1";
this.label1.Size = new System.Drawing.Size(89, 12);
this.label1.TabIndex = 5;
this.label1.Text = "设置收银端Ip：";
// 
// btnExit
// 
this.btnExit.Location = new System.Drawing.Point(168, 286);
this.btnExit.Name = "btnExit";
this.btnExit.Size = new System.Drawing.Size(75, 25);
this.btnExit.TabIndex = 7;
this.btnExit.Text = "返回";
this.btnExit.UseVisualStyleBackColor = true;
this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
// 
// txtBj
// 
this.txtBj.Location = new System.Drawing.Point(122, 102);
this.txtBj.Name = "txtBj";
this.txtBj.PasswordChar = '*';
this.txtBj.Size = new System.Drawing.Size(120, 21);
this.txtBj.TabIndex = 8;
// 
// label2
// 
this.label2.AutoSize = true;
this.label2.Location = new System.Drawing.Point(38, 104);
this.label2.Name = "label2";
this.label2.Size = new System.Drawing.Size(89, 12);
this.label2.TabIndex = 9;
this.label2.Text = "设置卸载密码：";
// 
// checkLock
// 
this.checkLock.AutoSize = true;
this.checkLock.Location = new System.Drawing.Point(103, 160);
this.checkLock.Name = "checkLock";
this.checkLock.Size = new System.Drawing.Size(108, 16);
this.checkLock.TabIndex = 10;
this.checkLock.Text = "客户端开机锁屏";
this.checkLock.UseVisualStyleBackColor = true;
this.checkLock.CheckedChanged += new System.EventHandler(this.checkLock_CheckedChanged);
// 
// chkOpen
// 
this.chkOpen.AutoSize = true;
this.chkOpen.Location = new System.Drawing.Point(123, 182);
this.chkOpen.Name = "chkOpen";
this.chkOpen.Size = new System.Drawing.Size(132, 16);
this.chkOpen.TabIndex = 11;
this.chkOpen.Text = "开房后自动解除锁屏";
this.chkOpen.UseVisualStyleBackColor = true;
// 
// chkCloud
// 
this.chkCloud.AutoSize = true;
this.chkCloud.Location = new System.Drawing.Point(41, 216);
this.chkCloud.Name = "chkCloud";
this.chkCloud.Size = new System.Drawing.Size(120, 16);
this.chkCloud.TabIndex = 12;
this.chkCloud.Text = "启用云端连接方式";
this.chkCloud.UseVisualStyleBackColor = true;
// 
// txtMd
// 
this.txtMd.Location = new System.Drawing.Point(122, 249);
this.txtMd.Name = "txtMd";
this.txtMd.Size = new System.Drawing.Size(120, 21);
this.txtMd.TabIndex = 13;
// 
// label3
// 
this.label3.AutoSize = true;
this.label3.Location = new System.Drawing.Point(39, 249);
this.label3.Name = "label3";
this.label3.Size = new System.Drawing.Size(65, 12);
this.label3.TabIndex = 14;
this.label3.Text = "门店编号：";
// 
// label4
// 
this.label4.AutoSize = true;
this.label4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
this.label4.ForeColor = System.Drawing.Color.Red;
this.label4.Location = new System.Drawing.Point(17, 324);
this.label4.Name = "label4";
this.label4.Size = new System.Drawing.Size(240, 17);
this.label4.TabIndex = 15;
this.label4.Text = "提示：保存设置前请关闭360等杀毒软件";
// 
// Frist
// 
this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
this.BackColor = System.Drawing.Color.FromArgb(241, 241, 241);
this.CanResize = false;
this.ClientSize = new System.Drawing.Size(284, 363);
this.CloseBoxSize = new System.Drawing.Size(0, 0);
this.Controls.Add(this.label4);
this.Controls.Add(this.label3);
this.Controls.Add(this.txtMd);
this.Controls.Add(this.chkCloud);
this.Controls.Add(this.chkOpen);
this.Controls.Add(this.checkLock);
this.Controls.Add(this.txtBj);
this.Controls.Add(this.btnExit);
this.Controls.Add(this.IP);
this.Controls.Add(this.label1);
this.Controls.Add(this.OK_btn);
this.Controls.Add(this.Password_txt);
this.Controls.Add(this.Password_lab);
this.Controls.Add(this.label2);
this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
this.MaximizeBox = false;
this.Name = "Frist";
this.ShowInTaskbar = false;
this.Text = "系统配置";
this.Load += new System.EventHandler(this.Frist_Load);
this.ResumeLayout(false);
this.PerformLayout();
}


}
}
