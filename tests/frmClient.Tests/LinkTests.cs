/*
 * Tests the client's link to the front desk end to end. Each test starts the main form through the
 * Desk base and pushes tagged frames from Server, then waits until a static field of Program,
 * Form1 or functionForm shows the frame's effect. It also reads the frames the client sends back,
 * by tag. The tests rely on incoming frames being handled in arrival order, so a later frame whose
 * effect is visible proves the earlier ones were handled. Client state is checked through static
 * fields and the Limited key of the ini file at Ini.
 */
using System;
using System.Linq;
using System.IO;
using System.Net;
using System.Windows.Forms;
using BRIMERIX;
using Xunit;

namespace frmClient.Tests
{
    public class LinkTests : Desk
    {
        [Fact]
        public void Form1_links_on_load_with_the_six_field_hello_and_ReRoom_sends_five()
        {
            Start();
            // The hello comes as tag 8 with colon-separated fields: host name first, client
            // version sixth. A field added or dropped fails the count check.
            string[] hello = Frame(8).Split(':');
            Assert.Equal(6, hello.Length);
            Assert.Equal(Dns.GetHostName(), hello[0]);
            Assert.Equal(Program.clientVer, hello[5]);
            Assert.Equal("已连接", Form1.LabelConnect.Text);
            // ReRoom sends another tag 8 hello with one field fewer, which the count of five
            // checks.
            new Client().ReRoom();
            Assert.Equal(5, Frame(8).Split(':').Length);
        }

        [Fact]
        public void A_front_desk_that_is_not_there_leaves_the_link_down()
        {
            // Server is stopped before Start, so the client's connect attempt finds no listener
            // and the label must keep its not-connected text.
            Server.Stop();
            Start();
            Assert.Equal("未连接", Form1.LabelConnect.Text);
        }

        /// <summary>
        /// After stay, token and room come up to six optional fields in this order: operator, shop,
        /// NoLock, strCanSell, noPay, noGua. Missing trailing fields come back empty or 0. The
        /// five-field row gives "||0|0|0|0", so there even the operator and shop are cleared.
        /// </summary>
        [Theory]
        [InlineData("op", "op||0|0|0|0")]
        [InlineData("op|S1", "op|S1|0|0|0|0")]
        [InlineData("op|S1|1", "op|S1|1|0|0|0")]
        [InlineData("op|S1|1|1", "op|S1|1|1|0|0")]
        [InlineData("op|S1|1|1|1", "||0|0|0|0")]
        [InlineData("op|S1|1|1|1|1", "op|S1|1|1|1|1")]
        public void The_grant_sets_the_stay_the_token_the_room_and_the_optional_fields_by_count(string optional, string expected)
        {
            Start();
            // intLock is set to 1 and every field to "x" first, so each assertion proves the grant
            // overwrote it. The wait ends once noGua leaves "x", which every row changes.
            Program.intLock = 1;
            Program.strOperator = Program.ShopNum = Program.NoLock = Program.strCanSell = Program.noPay = Program.noGua = "x";
            Send(2, "2099-01-01|tok1|8101|" + optional, () => Program.noGua != "x");
            // The grant's stay end is stored under SYSTEM/Limited in the ini file.
            Assert.Equal("2099-01-01", new IniFile(Ini).ReadString("SYSTEM", "Limited", ""));
            Assert.Equal("8101", Program.strRoomNum);
            Assert.Equal("房号：8101", Form1.LabelRoom.Text);
            Assert.Equal(0, Program.intLock);
            Assert.Equal(expected, string.Join("|", Program.strOperator, Program.ShopNum, Program.NoLock, Program.strCanSell, Program.noPay, Program.noGua));
        }

        [Fact]
        public void Renewal_new_token_server_message_and_summon()
        {
            Start();
            Frame(8);
            // Starting at 1 means seeing 2 proves the tag 10 renewal was handled.
            Program.intChaoShilock = 1;
            Send(10, "2099-02-01|tok2|8102|op|S1", () => Program.intChaoShilock == 2);
            Assert.Equal("2099-02-01", new IniFile(Ini).ReadString("SYSTEM", "Limited", ""));
            Assert.Equal("房号：8102", Form1.LabelRoom.Text);
            Assert.Equal("续房：2099-02-01", Form1.LabelConnect.Text);
            Assert.Equal("S1", Program.ShopNum);
            Assert.Equal(2, Program.intChaoShilock);
            // Form1's timer answers the renewal with the five-field hello.
            Assert.Equal(5, Frame(8).Split(':').Length);

            // A renewal short of three fields and a summon short of four are ignored, and the
            // link goes on.
            Push(10, "2099-03-01|tok4");
            // Each pump gives the client time to read and drop a short frame before the next one
            // arrives.
            Pump(300);
            Push(15, "a|b");
            Pump(300);
            // The tag 7 token frame is a marker: once it is handled, both short frames were too,
            // and Limited must still hold the renewal's date.
            Send(7, "tok3", () => Program.sToken == "tok3");
            Assert.Equal("2099-02-01", new IniFile(Ini).ReadString("SYSTEM", "Limited", ""));
            Assert.Equal("", Form1.LabelConnect.Text);

            // Answer presets the next message box's result. Seen collects each shown box as its
            // caption, a '|', then its text; here that is the tag 9 server message.
            Answer(DialogResult.OK);
            Send(9, "欢迎入住", () => Seen.Count == 1);
            Assert.StartsWith("服务器消息|", Seen[0]);
            Assert.Contains("|欢迎入住", Seen[0]);
            Assert.Equal(0, Program.intSmsg);

            // A summon with four fields stores its fourth in khdZzxz.
            Send(15, "a|b|c|d", () => Program.khdZzxz == "d");
        }

        [Fact]
        public void A_file_from_the_front_desk_is_written_beside_the_program_unless_its_name_leads_outside()
        {
            // Names with and without a leading slash both land in the startup folder. A name
            // climbing with ".." must not produce a file one folder up.
            string inside = Application.StartupPath + "/recv_test.txt", plain = Application.StartupPath + "/recv_plain.txt", outside = Path.GetFullPath(Application.StartupPath + "/../recv_escape.txt");
            try
            {
                Start();
                // A tag 0 frame names the file, and the tag 1 frame that follows carries its
                // content.
                Push(0, "/recv_test.txt");
                Pump(300);
                Send(1, "hello", () => File.Exists(inside));
                Assert.Equal("hello", File.ReadAllText(inside));
                Push(0, "recv_plain.txt");
                Pump(300);
                Send(1, "plain", () => File.Exists(plain));
                Push(0, "/../recv_escape.txt");
                Pump(300);
                Push(1, "escape");
                Pump(300);
                // Frames are handled in order, so once this one is, the file frames were too.
                Send(7, "tok9", () => Program.sToken == "tok9");
                Assert.False(File.Exists(outside));
            }
            finally
            {
                // Cleanup runs even when an assert fails; File.Delete does nothing for a file that
                // does not exist.
                File.Delete(inside);
                File.Delete(plain);
                File.Delete(outside);
            }
        }

        [Fact]
        public void Outgoing_frames_call_the_front_desk_notify_a_purchase_and_log_in()
        {
            // With ShopNum set to S01, sendbuysp's frame gains a fifth field "|S01".
            Config("ShopNum=S01");
            Form1 main = Start();
            Frame(8);
            Get<TextBox>(main, "txtCall").Text = "需要毛巾";
            Get<Button>(main, "btnCall").PerformClick();
            // The call button sends tag 3, whose text ends with the typed message.
            string call = Frame(3);
            Assert.Contains("呼叫前台", call);
            Assert.EndsWith("消息内容：需要毛巾", call);

            // sendsp and sendbuysp both send tag 7 as room|host|goods|kind; only sendbuysp appends
            // the shop number.
            new Client().sendsp("1个可口可乐", "8101", "挂单购买");
            Assert.Equal("8101|" + Dns.GetHostName() + "|1个可口可乐|挂单购买", Frame(7));
            Form1.sendbuysp("1个可口可乐", "8101", "挂单购买");
            Assert.Equal("8101|" + Dns.GetHostName() + "|1个可口可乐|挂单购买|S01", Frame(7));

            Client.password = "guest";
            // login sends tag 4 as host:password and reports the send on functionForm's button.
            Client.login();
            Assert.Equal(Dns.GetHostName() + ":guest", Frame(4));
            Assert.Equal("消息已发送", functionForm.button.Text);
        }

        [Fact]
        public void SendFile_sends_the_file_the_front_desk_saves_under_its_name_and_refuses_an_empty_path()
        {
            string path = Path.Combine(Path.GetTempPath(), "fs_test.txt");
            File.WriteAllText(path, "file content\r\nsecond line");
            Form1 main = Start();
            Frame(8);
            // The front desk reads the hello and waits for the lock meanwhile, so both file frames
            // reach it in its next read.
            lock (Get<object>(Server, "gate"))
            {
                new Client().ReRoom();
                Pump(200);
                Form1.textBox.Text = path;
                Get<Button>(main, "btnFile").PerformClick();
                Pump(200);
            }
            // Server answers tag 0 with the name, and tag 1 with the path where it saved the
            // content under that name in ReceivedDir.
            Assert.Equal("fs_test.txt", Frame(0));
            string saved = Frame(1);
            try
            {
                Assert.Equal(Path.Combine(Server.ReceivedDir, "fs_test.txt"), saved);
                Assert.Equal("file content\r\nsecond line", File.ReadAllText(saved));
                // Sending clears the path box, so the second click has an empty path: it shows one
                // box and no tag 0 frame comes within half a second.
                Assert.Equal("", Form1.textBox.Text);

                Answer(DialogResult.OK);
                Get<Button>(main, "btnFile").PerformClick();
                Assert.Single(Seen);
                Assert.Null(Server.WaitFrame(0, 500));
            }
            finally
            {
                File.Delete(saved);
                File.Delete(path);
            }
        }
    }
}
