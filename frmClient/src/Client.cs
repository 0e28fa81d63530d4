/*
 * Keeps one TCP connection from this machine to a server whose address and port come from
 * ClientConfig.ini, and exchanges frames whose first byte is a tag and whose remaining bytes are a
 * UTF-8 or raw payload. link opens the socket with a one-second wait, sends a tag-8 hardware
 * report and starts RecMsg on a background thread. RecMsg dispatches each received frame by its
 * tag, updating static state on Program and Form1 and the ini file. Lock compares a web server's
 * clock with the stored Limited value to decide when Form1.Enddate runs. The other public methods
 * each send one tagged frame over the shared static socket, which link must have connected first.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Text;
using System.Windows.Forms;
using Models;
using BRIMERIX;



namespace frmClient
{
    class Client
    {
        public Thread FormThread { get; private set; }
        private string GetIpAddress()
        {
            // Assigns the host name to Program.strPcname as a side effect of the call, then
            // returns the first entry of the address list that the name resolves to.
            return Dns.GetHostByName(Program.strPcname = Dns.GetHostName()).AddressList[0].ToString();
        }
        /// <summary>
        /// CallBackMethod signals this when the connect attempt finishes. link resets it before
        /// each attempt because a ManualResetEvent stays signalled until it is reset; without the
        /// reset, a second link call would return from its wait at once.
        /// </summary>
        static private ManualResetEvent TimeoutObject = new ManualResetEvent(false);
        /// <summary>
        /// Static, so every Client instance and the static login share the socket from the latest
        /// link call; RecMsg and all senders use whatever this field currently refers to.
        /// </summary>
        public static Socket sockClient = null;
        Thread threadClient;
        /// <summary>
        /// Built from the executable's folder; the SYSTEM keys read or written here are IP, Point,
        /// LockScreen, OpenScreen and Limited.
        /// </summary>
        IniFile myIni = new IniFile(Application.StartupPath + "\\ClientConfig.ini");
        /// <summary>
        /// CallBackMethod sets this true when EndConnect succeeds and false when it fails. link
        /// reads it after the wait to tell a finished but failed connect from a good one, and
        /// RecMsg sets it false when the connection drops.
        /// </summary>
        public bool Reconnect = false;
        public void link()
        {
            // Set before anything that can throw, so the name is recorded even when the ini values
            // are missing or malformed.
            Program.strPcname = Dns.GetHostName();
            try
            {

                TimeoutObject.Reset();
                // An empty or malformed IP or Point value throws FormatException here. The inner
                // catch only takes SocketException, so this reaches the outer catch, which shows
                // the exception text.
                IPEndPoint endpoint = new IPEndPoint(IPAddress.Parse(myIni.ReadString("SYSTEM", "IP", "")), int.Parse(myIni.ReadString("SYSTEM", "Point", "")));
                sockClient = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);

                try
                {
                    // Starts the connect without blocking so that the wait below can bound it:
                    // WaitOne returns true only if the callback set the event within 1000 ms.
                    sockClient.BeginConnect(endpoint, new AsyncCallback(CallBackMethod), sockClient);
                    if (TimeoutObject.WaitOne(1000, false))
                    {
                        // The callback ran but EndConnect failed, so nothing is sent and the socket
                        // is closed.
                        if (!Reconnect)
                        {
                            sockClient.Close();
                            return;
                        }


                    }
                    else
                    {
                        // On timeout the socket is closed while the connect may still be pending.
                        // The callback still runs later, sets Reconnect and signals the event,
                        // which the next link call resets.
                        sockClient.Close();
                        return;
                    }


                    #region 上线验证

                    string Name = Dns.GetHostName();

                    // Six ':'-joined fields: host, CPU, disk, display, memory and client version.
                    // ReRoom sends the same fields without the version.
                    string cInfo = Name + ":" + HardwareInfo.CPUName() + ":" + HardwareInfo.DiskDrive() + ":" + HardwareInfo.DisplayName() + ":" + HardwareInfo.PhysicalMemory() + ":" + Program.clientVer;


                    byte[] cother = Encoding.UTF8.GetBytes(cInfo);
                    // One extra byte holds the tag. For example, a 40-byte UTF-8 report becomes a
                    // 41-byte frame, with the report copied in starting at index 1.
                    byte[] coInfo = new byte[cother.Length + 1];
                    if (!Reconnect)
                    {
                        coInfo[0] = 8;
                        // A LockScreen value that is not a boolean literal throws FormatException
                        // into the outer catch. With LockScreen on, the status text changes only
                        // while the function form is showing.
                        if (!bool.Parse(myIni.ReadString("SYSTEM", "LockScreen", "false")))
                        {
                        }
                        else
                        {
                            if (Form1.intFuntionFormShow == 1)
                            {
                                functionForm.button.Text = "与服务器已连接";
                            }
                        }

                        Buffer.BlockCopy(cother, 0, coInfo, 1, cother.Length);
                        sockClient.Send(coInfo);
                        // Started only after the report is sent, so tag 8 is the first frame this
                        // side puts on the new connection. As a background thread, it does not
                        // keep the process alive at exit.
                        threadClient = new Thread(RecMsg);
                        threadClient.IsBackground = true;
                        threadClient.Start();
                        Reconnect = true;
                        return;

                    }

                    // Reached when Reconnect is already true after the wait; sends the same tag-8
                    // frame and starts another receive thread, as the branch above does.
                    coInfo[0] = 8;
                    if (!bool.Parse(myIni.ReadString("SYSTEM", "LockScreen", "false")))
                    {
                    }
                    else
                    {
                        if (Form1.intFuntionFormShow == 1)
                        {
                            functionForm.button.Text = "与服务器已连接";
                        }
                    }

                    Buffer.BlockCopy(cother, 0, coInfo, 1, cother.Length);
                    sockClient.Send(coInfo);
                    threadClient = new Thread(RecMsg);
                    threadClient.IsBackground = true;
                    threadClient.Start();
                    Reconnect = true;


                    #endregion

                }
                catch (SocketException)
                {
                    // Socket errors from BeginConnect or Send end here; no receive thread is
                    // started, and the status shows the connect failure only while the function
                    // form is up.
                    if (Form1.intFuntionFormShow == 1)
                    {
                        functionForm.button.Text = "连接服务器失败";
                    }


                }


            }

            catch (Exception E)
            {
                if (Form1.intFuntionFormShow == 1)
                {
                    functionForm.button.Text = "意外错误:" + E.Message;
                }


            }
        }
        /// <summary>
        /// Runs on a thread-pool thread when the connect attempt completes or fails. Reconnect is
        /// cleared first so that a throwing EndConnect leaves it false. The finally always signals
        /// the event, so link's wait ends before the timeout whether or not the connect worked.
        /// </summary>
        private void CallBackMethod(IAsyncResult asyncresult)
        {
            try
            {
                Reconnect = false;
                if (sockClient != null)
                {
                    sockClient.EndConnect(asyncresult);
                    Reconnect = true;
                }
            }
            catch (Exception)
            {
                Reconnect = false;
            }
            finally
            {
                TimeoutObject.Set();
            }

        }
        /// <summary>
        /// <br>取得网络时间</br>
        /// </summary>
        /// <returns></returns>
        public static string GetNetDateTime()
        {
            System.Net.WebRequest request = null;
            System.Net.WebResponse response = null;
            System.Net.WebHeaderCollection headerCollection = null;
            string datetime = string.Empty;
            try
            {
                // Only the HTTP Date response header is used, so the result is the remote server's
                // clock as RFC 1123 text, not a parsed value.
                request = System.Net.WebRequest.Create("https://www.baidu.com");
                // Bounded to 3000 ms. A timeout, a network error or an error status (GetResponse
                // throws a WebException for these) leads to the catch and returns the empty
                // string.
                request.Timeout = 3000;
                request.Credentials = CredentialCache.DefaultCredentials;
                response = request.GetResponse();
                headerCollection = response.Headers;
                // With no Date header the empty string comes back; Lock cannot parse it and falls
                // back to local time.
                foreach (string h in headerCollection.AllKeys)
                {
                    if (h == "Date")
                    {
                        datetime = headerCollection[h];
                    }
                }
                return datetime;
            }
            catch (Exception)
            {
                return datetime;
            }
            finally
            {
                // Cleanup runs on both paths; the returned string is already captured, so clearing
                // the headers afterwards does not change it.
                if (request != null)
                {
                    request.Abort();
                }
                if (response != null)
                {
                    response.Close();
                }
                if (headerCollection != null)
                {
                    headerCollection.Clear();
                }
            }
        }


        /// <summary>
        /// Sent by login as the part after the colon; starts empty.
        /// </summary>
        static public string password = "";
        /// <summary>
        /// Receive loop. Each Receive result is handled as one whole message of at most 10240
        /// bytes. The loop closes the socket and exits when the connection closes or Receive fails.
        /// </summary>
        private void RecMsg()
        {

            // Kept across loop iterations, so a tag-1 frame writes to the name from the most
            // recent tag-0 frame. It starts empty and is not reset after a write.
            var pwafilename = "";


            while (true)
            {
                // A fresh 10240-byte buffer for each read, so one payload carries at most 10239
                // bytes after the tag.
                byte[] arrMsgRec = new byte[1024 * 10];
                int length = -1;
                try
                {
                    // Blocks until data arrives; a result of 0 means the server closed the
                    // connection in an orderly way.
                    length = sockClient.Receive(arrMsgRec);
                }
                catch (SocketException)
                {
                    // Receive threw before assigning, so length still holds -1 here. The socket is
                    // closed, the token cleared and the loop exits.
                    if (length == -1)
                    {
                        sockClient.Close();
                        Reconnect = false;
                        Program.sToken = "";
                        Form1.LabelConnect.Text = "连接断开";
                        break;
                    }
                    else
                    {
                        Reconnect = true;
                        Form1.LabelConnect.Text = "已连接";
                        threadClient = new Thread(link);
                        threadClient.IsBackground = true;
                        threadClient.Start();

                    }
                }
                catch (Exception)
                {
                    // Non-socket failures, such as an ObjectDisposedException when the socket was
                    // already closed, take the same path because length also still holds -1 here.
                    if (length == -1)
                    {
                        sockClient.Close();
                        Reconnect = false;
                        Program.sToken = "";
                        Form1.LabelConnect.Text = "连接断开";
                        break;
                    }
                    else
                    {
                        Reconnect = true;
                        Form1.LabelConnect.Text = "已连接";
                        threadClient = new Thread(link);
                        threadClient.IsBackground = true;
                        threadClient.Start();

                    }

                }
                // Orderly close by the server: the same cleanup as a failed read, clearing the
                // token and ending this thread; nothing here calls link again.
                if (length == 0)
                {
                    sockClient.Close();
                    Reconnect = false;
                    Program.sToken = "";
                    Form1.LabelConnect.Text = "连接断开";
                    break;
                }

                // 区分发文字和发文件
                if (arrMsgRec[0] == 0) //文件名
                {
                    try
                    {
                        // The tag-0 payload only names the file for the next tag-1 frame; nothing
                        // is written yet.
                        pwafilename = Encoding.UTF8.GetString(arrMsgRec, 1, length - 1);
                        if (Form1.intFuntionFormShow == 1)
                        {
                            functionForm.button.Text = "收到服务器信息";
                        }
                    }
                    catch (Exception)
                    {
                        if (Form1.intFuntionFormShow == 1)
                        {
                            functionForm.button.Text = "收到服务器信息出错";
                        }
                    }


                }
                else if (arrMsgRec[0] == 1) //文件内容
                {
                    try
                    {
                        string strPwa = Application.StartupPath;
                        if (!Directory.Exists(strPwa))
                            Directory.CreateDirectory(strPwa);
                        // Full path of the executable folder with exactly one trailing separator,
                        // so the prefix test below cannot match a sibling folder whose name merely
                        // starts with the same text.
                        string strBase = Path.GetFullPath(strPwa).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
                        // GetFullPath resolves any ".." segments in the received name before the
                        // check. With base C:\app\, the name "..\x.dat" resolves to C:\x.dat,
                        // fails the test and is dropped without a message, while "x.dat" becomes
                        // C:\app\x.dat.
                        string strTarget = Path.GetFullPath(strBase + pwafilename);
                        if (strTarget.StartsWith(strBase, StringComparison.OrdinalIgnoreCase))
                        {
                            // FileMode.Create truncates, so each tag-1 frame replaces the file's
                            // contents rather than appending to them.
                            using (FileStream fsWrite = new FileStream(strTarget, FileMode.Create))
                            {
                                fsWrite.Write(arrMsgRec, 1, length - 1);
                            }
                        }
                    }
                    catch (Exception)
                    {
                        if (Form1.intFuntionFormShow == 1)
                        {
                            functionForm.button.Text = "收到服务器信息出错";
                        }
                    }

                }
                else
                {
                    // Tags 8, 11 to 14 and 16 to 255 match no branch and are dropped without a
                    // message.
                    if (arrMsgRec[0] == 2)//允许登录
                    {
                        try
                        {

                            // By position: limit date, token, room, then strOperator, ShopNum,
                            // NoLock, strCanSell, noPay and noGua. Fewer than three fields throws
                            // inside this try after earlier steps have run: "D|t" writes D to
                            // Limited and sets sToken to t before fields[2] throws into the catch.
                            string[] fields = Encoding.UTF8.GetString(arrMsgRec, 1, length - 1).Split('|');
                            //授权时间写入
                            myIni.WriteString("SYSTEM", "Limited", fields[0]);

                            Program.sToken = fields[1];

                            Program.strRoomNum = fields[2];
                            Form1.LabelRoom.Text = "房号：" + fields[2];

                            // Re-arms the check in Lock, which calls Form1.Enddate only while
                            // intLock is 0.
                            Program.intLock = 0;

                            // Accepted counts are 4, 5, 6, 7 and 9. A count of 3, 8 or more than 9
                            // takes the last branch, which clears the operator and shop and sets
                            // the four flags to "0".
                            if (fields.Length == 5)
                            {
                                Program.strOperator = fields[3];
                                Program.ShopNum = fields[4];
                                Program.NoLock = "0";
                                Program.strCanSell = "0";
                                Program.noPay = "0";
                                Program.noGua = "0";
                            }
                            else if (fields.Length == 6)
                            {
                                Program.strOperator = fields[3];
                                Program.ShopNum = fields[4];
                                Program.NoLock = fields[5];
                                Program.strCanSell = "0";
                                Program.noPay = "0";
                                Program.noGua = "0";
                            }
                            else if (fields.Length == 7)
                            {
                                Program.strOperator = fields[3];
                                Program.ShopNum = fields[4];
                                Program.NoLock = fields[5];
                                Program.strCanSell = fields[6];
                                Program.noPay = "0";
                                Program.noGua = "0";
                            }
                            else if (fields.Length == 9)
                            {
                                Program.strOperator = fields[3];
                                Program.ShopNum = fields[4];
                                Program.NoLock = fields[5];
                                Program.strCanSell = fields[6];
                                Program.noPay = fields[7];
                                Program.noGua = fields[8];
                            }
                            else if (fields.Length == 4)
                            {
                                Program.strOperator = fields[3];
                                Program.ShopNum = "";
                                Program.NoLock = "0";
                                Program.strCanSell = "0";
                                Program.noPay = "0";
                                Program.noGua = "0";
                            }
                            else
                            {
                                Program.strOperator = "";
                                Program.ShopNum = "";
                                Program.NoLock = "0";
                                Program.strCanSell = "0";
                                Program.noPay = "0";
                                Program.noGua = "0";
                            }

                            // The texts and the close flag below depend on LockScreen, OpenScreen
                            // and whether the limit field equals one fixed date literal; with
                            // LockScreen off, tag 2 does nothing further.
                            if (bool.Parse(myIni.ReadString("SYSTEM", "LockScreen", "false")))
                            {

                                if (bool.Parse(myIni.ReadString("SYSTEM", "OpenScreen", "false")))//允许服务器控制判断
                                {
                                    if (fields[0] == "2099-01-01")
                                    {
                                        if (Form1.intFuntionFormShow == 1)
                                        {
                                            functionForm.button.Text = "已收到连接信息，等待解锁";
                                        }


                                    }
                                    else
                                    {
                                        if (Form1.intFuntionFormShow == 1)
                                        {
                                            functionForm.button.Text = "收到允许登录信息";
                                        }
                                    }

                                }
                                else
                                {
                                    if (fields[0] == "2099-01-01")
                                    {
                                        if (Form1.intFuntionFormShow == 1)
                                        {
                                            functionForm.button.Text = "已连接服务器,请输入账号登录";

                                        }

                                    }
                                    else
                                    {
                                        if (Form1.intFuntionFormShow == 1)
                                        {
                                            functionForm.button.Text = "收到允许登录信息";

                                        }
                                        // Set only when LockScreen is on, OpenScreen is off and
                                        // the limit differs from the literal, and set whether or
                                        // not the function form is showing.
                                        functionForm.close = true;

                                    }
                                }

                            }

                        }
                        catch (Exception)
                        {
                            if (Form1.intFuntionFormShow == 1)
                            {
                                functionForm.button.Text = "与服务器断开连接";

                            }
                        }

                    }
                    else if (arrMsgRec[0] == 3)//收到消息
                    {
                        try
                        {
                            // Tag 3: the whole payload becomes the status text, shown only while
                            // the function form is up.
                            string _Info = Encoding.UTF8.GetString(arrMsgRec, 1, length - 1);
                            if (Form1.intFuntionFormShow == 1)
                            {
                                functionForm.button.Text = _Info;

                            }
                        }
                        catch (Exception)
                        {
                            if (Form1.intFuntionFormShow == 1)
                            {
                                functionForm.button.Text = "收到消息出错";

                            }
                        }

                    }
                    else if ((arrMsgRec[0] == 4))//未经同意开机
                    {
                        // Tag 4 runs Form1.FForm's button2 click handler directly on this receive
                        // thread, with null sender and arguments.
                        Form1.FForm.button2_Click(null, null);

                    }
                    else if (arrMsgRec[0] == 5)//出票提示框
                    {
                        // Shown as a dialog on the window thread; Invoke blocks this loop, so no
                        // further messages are read until the guest leaves it with 进入系统. A lock
                        // screen already showing stays up, and 进入系统 lets the guest in.
                        functionForm.close = true;
                        Application.OpenForms[0].Invoke((MethodInvoker)delegate
                        {
                            if (!Form1.FForm.Visible)
                            {
                                // Mono disables every enabled open form for a dialog, this one too
                                // where it was shown before, and gives none back when the dialog
                                // hides: the lock screen is enabled once its loop runs, the rest after.
                                Form[] enabled = Application.OpenForms.Cast<Form>().Where(form => form.Enabled).ToArray();
                                Application.OpenForms[0].BeginInvoke((MethodInvoker)delegate { Form1.FForm.Enabled = true; });
                                ((Form)Form1.FForm).ShowDialog();
                                foreach (Form form in enabled)
                                    form.Enabled = true;
                            }
                        });
                    }
                    else if (arrMsgRec[0] == 6)//关机
                    {
                        ShutDown.shutD();

                    }
                    else if (arrMsgRec[0] == 7)//接收to
                    {
                        // Tag 7 replaces the token with the whole payload and clears the
                        // connection label.
                        Form1.LabelConnect.Text = "";
                        Program.sToken = Encoding.UTF8.GetString(arrMsgRec, 1, length - 1);
                    }
                    else if (arrMsgRec[0] == 9)//服务器消息
                    {
                        // Tag 9 stores the text and sets intSmsg to 1; nothing is shown from this
                        // thread.
                        Program.ServerMsg = Encoding.UTF8.GetString(arrMsgRec, 1, length - 1);
                        Program.intSmsg = 1;

                    }
                    else if (arrMsgRec[0] == 10)//允许续房
                    {
                        // The same first three fields as tag 2. Only counts 4, 5 and 6 are parsed
                        // here; a renewal with fewer than three fields is ignored.
                        string[] fields = Encoding.UTF8.GetString(arrMsgRec, 1, length - 1).Split('|');
                        if (fields.Length < 3)
                        {
                            continue;
                        }
                        //授权时间写入
                        myIni.WriteString("SYSTEM", "Limited", fields[0]);

                        Program.sToken = fields[1];

                        Program.strRoomNum = fields[2];
                        Form1.LabelRoom.Text = "房号：" + fields[2];


                        // Unlike tag 2, a renewal sets intRoomRef and shows the new limit on the
                        // connection label, but leaves intLock, strCanSell, noPay and noGua as
                        // they were.
                        Form1.intRoomRef = 1;

                        Form1.LabelConnect.Text = "续房：" + fields[0];

                        if (fields.Length == 5)
                        {
                            Program.strOperator = fields[3];
                            Program.ShopNum = fields[4];
                            Program.NoLock = "0";
                        }
                        else if (fields.Length == 6)
                        {
                            Program.strOperator = fields[3];
                            Program.ShopNum = fields[4];
                            Program.NoLock = fields[5];
                        }
                        else if (fields.Length == 4)
                        {
                            Program.strOperator = fields[3];
                            Program.ShopNum = "";
                            Program.NoLock = "0";
                        }
                        else
                        {
                            Program.strOperator = "";
                            Program.ShopNum = "";
                            Program.NoLock = "0";
                        }

                        // Moves intChaoShilock from 1 to 2 only; any other value is left
                        // unchanged.
                        if (Program.intChaoShilock == 1)
                        {
                            Program.intChaoShilock = 2;
                        }

                    }
                    else if (arrMsgRec[0] == 15)//客户端召唤
                    {
                        // Keeps only the fourth '|' field; a payload with fewer than four fields
                        // is ignored.
                        try
                        {
                            Program.khdZzxz = Encoding.UTF8.GetString(arrMsgRec, 1, length - 1).Split('|')[3];
                        }
                        catch (Exception)
                        {
                        }

                    }

                }
            }
        }
        /// <summary>
        /// The EventHandler signature lets this be attached to any event. Each run makes a blocking
        /// web request of up to 3 s before comparing times.
        /// </summary>
        public void Lock(object sender, EventArgs e)
        {
            string strNettime = GetNetDateTime();
            DateTime dat1;
            try
            {
                // The Date header is in GMT, and parsing converts it to local time; formatting and
                // reparsing keeps whole seconds. An empty or unparsable string falls back to local
                // time.
                dat1 = DateTime.Parse(Convert.ToDateTime(strNettime).ToString("yyyy-MM-dd HH:mm:ss"));
            }
            catch (Exception)
            {
                dat1 = DateTime.Now;
            }
            DateTime dat2;
            try
            {
                // Reads the limit that tags 2 and 10 write. A missing or unparsable value gives
                // the current local time, so when the web request has also failed the check
                // compares two readings of local now.
                dat2 = DateTime.Parse(myIni.ReadString("SYSTEM", "Limited", DateTime.Now.ToString()));
            }
            catch (Exception)
            {
                dat2 = DateTime.Now;
            }
            // A LockScreen value that is not a boolean literal throws here, outside any try, and
            // leaves Lock.
            if (bool.Parse(myIni.ReadString("SYSTEM", "LockScreen", "false")))
            {
                // Runs Form1.Enddate once the reference time reaches the limit, but only while
                // intLock is 0, which tag 2 restores.
                if (dat1 >= dat2 && Program.intLock == 0)
                {
                    try
                    {
                        Form1.Enddate();
                    }
                    catch (Exception E)
                    {
                        if (Form1.intFuntionFormShow == 1)
                        {
                            functionForm.button.Text = "发送消息失败：" + E.Message;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Sends tag 4 with "host:password". Unlike the other senders, it writes to
        /// functionForm.button without checking intFuntionFormShow.
        /// </summary>
        public static void login()
        {
            try
            {

                // For host PC01 and password abc this gives "PC01:abc", 8 bytes, which goes out as
                // a 9-byte frame with tag 4.
                string Info = Dns.GetHostName() + ":" + password;
                byte[] arrOther = Encoding.UTF8.GetBytes(Info);
                byte[] arrInfo = new byte[arrOther.Length + 1];
                //标识
                arrInfo[0] = 4;
                Buffer.BlockCopy(arrOther, 0, arrInfo, 1, arrOther.Length);
                // Before link has created a socket this throws, and the catch shows the failure
                // text.
                sockClient.Send(arrInfo);
                functionForm.button.Text = "消息已发送";



            }
            catch (Exception)
            {
                functionForm.button.Text = "消息发送失败或者服务端已关闭";

            }
        }
        public void ReRoom()
        {
            try
            {


                string Name = Dns.GetHostName();
                // The same tag-8 report as link, but with five fields and no client version; any
                // send failure is swallowed without a message.
                string cInfo = Name + ":" + HardwareInfo.CPUName() + ":" + HardwareInfo.DiskDrive() + ":" + HardwareInfo.DisplayName() + ":" + HardwareInfo.PhysicalMemory();

                byte[] other = Encoding.UTF8.GetBytes(cInfo);
                byte[] coInfo = new byte[other.Length + 1];
                coInfo[0] = 8;
                Buffer.BlockCopy(other, 0, coInfo, 1, other.Length);
                sockClient.Send(coInfo);

            }
            catch
            {
            }
        }

        public void reception(string info)//客服
        {


            try
            {
                string Name = Dns.GetHostName();

                // Human-readable text with room, host, a CRLF and the message, sent with tag 3,
                // the same tag RecMsg accepts for status messages.
                string cInfo = "房间:" + Program.strRoomNum + "    机器名：" + Name + "    呼叫前台" + "\r\n" + "消息内容：" + info;
                byte[] other = Encoding.UTF8.GetBytes(cInfo);
                byte[] coInfo = new byte[other.Length + 1];
                coInfo[0] = 3;
                Buffer.BlockCopy(other, 0, coInfo, 1, other.Length);
                sockClient.Send(coInfo);

            }
            catch
            {
            }

        }
        public void sendsp(string info, string strRoom, string Buytype)//美团订单
        {

            try
            {
                string Name = Dns.GetHostName();

                // Four '|'-joined fields, namely room, host, info and Buytype, sent as tag 7;
                // failures are swallowed.
                string cInfo = strRoom + "|" + Name + "|" + info + "|" + Buytype;
                byte[] other = Encoding.UTF8.GetBytes(cInfo);
                byte[] coInfo = new byte[other.Length + 1];
                coInfo[0] = 7;
                Buffer.BlockCopy(other, 0, coInfo, 1, other.Length);

                sockClient.Send(coInfo);

            }
            catch
            {
            }

        }


        public void SendFile()
        {
            // The path comes from Form1.textBox; when it is empty, a message box appears and
            // nothing is sent.
            if (string.IsNullOrEmpty(Form1.textBox.Text))
            {
                MessageBox.Show("请选择要发送的文件！！！");
                return;
            }
            // Opening the file is outside any try, so a missing or locked file throws to the
            // caller.
            using (FileStream fsRead = new FileStream(Form1.textBox.Text, FileMode.Open))
            {

                // 100 * 1024 * 1024 = 104857600 bytes. A file of exactly that size is accepted;
                // one byte more is refused before anything is sent.
                if (fsRead.Length > 100 * 1024 * 1024)
                {
                    MessageBox.Show("文件大于100M，不能上传");
                    return;

                }
                //发送文件名
                string fileName = Path.GetFileName(Form1.textBox.Text);
                byte[] arrSendString = Encoding.UTF8.GetBytes(fileName);
                byte[] arrSendMsg = new byte[arrSendString.Length + 1];
                //0表示发送文件名
                arrSendMsg[0] = 0;
                Buffer.BlockCopy(arrSendString, 0, arrSendMsg, 1, arrSendString.Length);
                // The name frame, tag 0, goes first, matching the order RecMsg handles: name, then
                // content.
                sockClient.Send(arrSendMsg);
                //发送文件内容
                byte[] arrFSMsg = new byte[1024 * 1024 * 100];
                int lenFSMsg = fsRead.Read(arrFSMsg, 0, arrFSMsg.Length);
                byte[] sendFSMsg = new byte[lenFSMsg + 1];
                sendFSMsg[0] = 1;
                Buffer.BlockCopy(arrFSMsg, 0, sendFSMsg, 1, lenFSMsg);
                sockClient.Send(sendFSMsg);

                // Cleared only after both sends have returned.
                Form1.textBox.Clear();


            }
        }

    }

}
