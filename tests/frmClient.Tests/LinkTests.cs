using System.IO;
using System.Net;
using System.Windows.Forms;
using Xunit;

namespace frmClient.Tests
{
    public class LinkTests : Desk
    {
        [Fact]
        public void Link_sends_the_hello_with_six_fields_and_ReRoom_with_five()
        {
            new Form1();
            Client client = new Client();
            client.link();
            Assert.True(client.Reconnect);
            string[] hello = Server.WaitFrame(8, 5000).Split(':');
            Assert.Equal(6, hello.Length);
            Assert.Equal(Dns.GetHostName(), hello[0]);
            Assert.Equal(Program.clientVer, hello[5]);
            client.ReRoom();
            Assert.Equal(5, Server.WaitFrame(8, 5000).Split(':').Length);
        }

        [Fact]
        public void The_grant_sets_the_stay_the_token_and_the_room()
        {
            Start();
            Send(2, "2099-01-01|tok1|8101", () => Program.sToken == "tok1");
            Assert.Equal("2099-01-01", new BRIMERIX.IniFile(Ini).ReadString("SYSTEM", "Limited", ""));
            Assert.Equal("8101", Program.strRoomNum);
            Assert.Equal("房号：8101", Form1.LabelRoom.Text);
        }
    }
}
