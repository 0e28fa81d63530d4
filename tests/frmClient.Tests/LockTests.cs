/*
 * Tests the first-start settings form Frist and the lock screen FForm. Frist is filled through its
 * named controls and saved with OK. Saving writes the ini's SYSTEM section and an unpass registry
 * value under the machine Run key. Program.Main shows Frist when the ini holds only the ports, and
 * ends if it is cancelled. The lock tests track intLock, intFuntionFormShow and functionForm.close
 * as grants, tag 5 frames and Client.Lock change them, with LockScreen and OpenScreen read from
 * the ini.
 */
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BRIMERIX;
using Microsoft.Win32;
using Xunit;

namespace frmClient.Tests
{
    public class LockTests : Desk
    {
        [Fact]
        public void Frist_saves_the_settings_and_the_uninstall_password()
        {
            // Only the two ports are present, as on a first start.
            File.WriteAllLines(Ini, new[] { "[SYSTEM]", "Point=8885", "WebPoint=8886" });
            Frist frist = Settings("admin2", "u123", "127.0.0.1", true, "S01");
            Assert.Equal(DialogResult.OK, frist.DialogResult);
            IniFile ini = new IniFile(Ini);
            // Keys are read in this order. Settings always ticks checkLock, and OpenScreen comes
            // out False because the form never sets it.
            Assert.Equal("admin2|127.0.0.1|True|False|True|S01", string.Join("|", new[] { "superP", "IP", "LockScreen", "OpenScreen", "CloudConnect", "ShopNum" }.Select(key => ini.ReadString("SYSTEM", key, ""))));
            // Reading the value back needs it to have been written under HKLM, so the test runs
            // with rights to that key.
            Assert.Equal("u123", Registry.LocalMachine.OpenSubKey(@"Software\Microsoft\Windows\CurrentVersion\Run").GetValue("unpass"));
        }

        [Fact]
        public void The_first_start_shows_the_settings_and_ends_unless_they_are_saved()
        {
            File.WriteAllLines(Ini, new[] { "[SYSTEM]", "Point=8885", "WebPoint=8886" });
            Answer(DialogResult.Cancel);
            // Main is private static, so it is invoked through reflection. With Cancel preset, the
            // settings box is dismissed and no lock screen is created.
            typeof(Program).GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null);
            Assert.StartsWith("系统配置|", Assert.Single(Seen));
            Assert.Null(Form1.FForm);
        }

        /// <summary>
        /// Each row leaves one required value empty. The fourth row shows that an empty shop number
        /// is refused only when the cloud box is ticked.
        /// </summary>
        [Theory]
        [InlineData("", "u123", "127.0.0.1", false, "")]
        [InlineData("admin2", "", "127.0.0.1", false, "")]
        [InlineData("admin2", "u123", "", false, "")]
        [InlineData("admin2", "u123", "127.0.0.1", true, "")]
        public void Frist_refuses_a_missing_password_address_or_shop_number(string superP, string unpass, string ip, bool cloud, string shopNum)
        {
            Answer(DialogResult.OK);
            Frist frist = Settings(superP, unpass, ip, cloud, shopNum);
            Assert.Single(Seen);
            // A refusal shows one box and leaves DialogResult at None, so the form stays open.
            // superP still reads "admin".
            Assert.Equal(DialogResult.None, frist.DialogResult);
            Assert.Equal("admin", new IniFile(Ini).ReadString("SYSTEM", "superP", ""));
        }

        /// <summary>
        /// Fills a shown Frist by control name and clicks OK; the lock box is always ticked.
        /// </summary>
        private Frist Settings(string superP, string unpass, string ip, bool cloud, string shopNum)
        {
            Frist frist = new Frist();
            frist.Show();
            Get<TextBox>(frist, "Password_txt").Text = superP;
            Get<TextBox>(frist, "txtBj").Text = unpass;
            Get<TextBox>(frist, "IP").Text = ip;
            Get<CheckBox>(frist, "checkLock").Checked = true;
            Get<CheckBox>(frist, "chkCloud").Checked = cloud;
            Get<TextBox>(frist, "txtMd").Text = shopNum;
            frist.OK_btn.PerformClick();
            return frist;
        }

        [Fact]
        public void The_lock_screen_stays_until_the_front_desk_allows_and_shows_again_when_the_stay_ends()
        {
            // With LockScreen on and OpenScreen off, Start shows the lock screen, and enter does
            // nothing before a grant.
            Config("LockScreen=True", "OpenScreen=False");
            Start();
            Assert.True(Form1.FForm.Visible);
            Assert.Equal(1, Form1.intFuntionFormShow);
            Button enter = Get<Button>(Form1.FForm, "btnEnter");
            enter.PerformClick();
            Assert.True(Form1.FForm.Visible);

            // The superP setting opens the settings with 返回 and leaves the lock in place.
            Answer(DialogResult.Cancel);
            Get<TextBox>(Form1.FForm, "txtPass").Text = "admin";
            Get<Button>(Form1.FForm, "btnLogin").PerformClick();
            Assert.StartsWith("系统配置|", Assert.Single(Seen));
            // intSupper becomes 1 after the superP login.
            Assert.Equal(1, Program.intSupper);
            Assert.True(Form1.FForm.Visible);

            // A grant whose end is already past sets close, and enter then hides FForm. The theory
            // below shows a far end does not set close.
            Send(2, "2000-01-01 00:00:00|tok1|8101", () => functionForm.close);
            Assert.Equal("收到允许登录信息", functionForm.button.Text);
            enter.PerformClick();
            Assert.False(Form1.FForm.Visible);
            Assert.Equal(0, Form1.intFuntionFormShow);

            // The grant wrote that past date to Limited, so Lock sets intLock and shows the lock
            // screen again with the time-up text.
            new Client().Lock(null, null);
            Assert.Equal(1, Program.intLock);
            Assert.True(Form1.FForm.Visible);
            Assert.Equal(1, Form1.intFuntionFormShow);
            Assert.Equal("使用时间已到，请联系前台", functionForm.button.Text);
        }

        [Fact]
        public void Tag_5_shows_the_lock_screen_as_a_dialog_until_the_guest_enters_and_leaves_one_that_shows_up()
        {
            Config("LockScreen=True", "OpenScreen=False");
            Form1 main = Start();
            Button enter = Get<Button>(Form1.FForm, "btnEnter");
            // This first tag 5 comes while FForm is already shown; it must stay visible until
            // enter hides it.
            Send(5, "x", () => functionForm.close);
            // Frames are handled in order, so once this one is, tag 5 was too.
            Send(7, "tok1", () => Program.sToken == "tok1");
            Assert.True(Form1.FForm.Visible);
            enter.PerformClick();
            Assert.False(Form1.FForm.Visible);

            // The second tag 5 comes with FForm hidden and shows it modally. A Windows Forms timer
            // still ticks inside the modal loop, so it plays the guest by clicking enter.
            bool shown = false;
            using (System.Windows.Forms.Timer guest = new System.Windows.Forms.Timer { Interval = 100 })
            {
                guest.Tick += (s, e) =>
                {
                    if (Form1.FForm.Visible && Form1.FForm.Modal)
                    {
                        shown = true;
                        enter.PerformClick();
                    }
                };
                guest.Start();
                Send(5, "x", () => shown && !Form1.FForm.Visible);
            }
            Send(7, "tok2", () => Program.sToken == "tok2");
            // Once the dialog ends, the next token frame is handled and the main form is enabled
            // again.
            Assert.True(main.Enabled);
        }

        /// <summary>
        /// Two grants leave close false. LockScreen alone with a far end gives the connected text.
        /// OpenScreen on with a past end gives the allow text.
        /// </summary>
        [Theory]
        [InlineData("True", "False", "2099-01-01", "已连接服务器,请输入账号登录")]
        [InlineData("True", "True", "2000-01-01", "收到允许登录信息")]
        public void The_grant_does_not_open_the_lock_for_a_stay_without_end_or_when_the_front_desk_unlocks(string lockScreen, string openScreen, string end, string status)
        {
            Config("LockScreen=" + lockScreen, "OpenScreen=" + openScreen);
            Start();
            Send(2, end + "|tok1|8101", () => functionForm.button.Text == status);
            Assert.False(functionForm.close);
        }

        [Theory]
        [InlineData("True", "2099-01-01")]
        [InlineData("False", "2000-01-01")]
        public void Lock_leaves_the_screen_alone_while_the_stay_lasts_or_without_LockScreen(string lockScreen, string limited)
        {
            // Lock leaves intLock at 0 when Limited lies ahead, and also when LockScreen is off
            // even though Limited has passed.
            Config("LockScreen=" + lockScreen, "Limited=" + limited);
            new Client().Lock(null, null);
            Assert.Equal(0, Program.intLock);
        }
    }
}
