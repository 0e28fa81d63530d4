using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Windows.Forms;
using BRIMERIX;
using Models;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace frmClient
{
    /// <summary>
    /// The shop's client of the front desk's web API at http://IP:WebPoint/ (ClientConfig.ini).
    /// Every reply is a Root; a server that can't be reached, or a reply that can't be read,
    /// gives empty lists and false.
    /// </summary>
    public class ReperteotyManage
    {
        /// <summary>
        /// Null or empty parameters don't filter, and the type "全部" means every category.
        /// </summary>
        public List<Commodity_management> Querycommodity_management(string Name, string Sum, string Type)
        {
            if (Type == "全部")
            {
                Type = null;
            }
            return Rows<Commodity_management>(Call("GET", "commodity?name=" + Query(Name) + "&id=" + Query(Sum) + "&type=" + Query(Type), null), "data");
        }

        /// <summary>
        /// The ten goods sold most, most first.
        /// </summary>
        public List<Commodity_management> Querycommodity_Hotgoods()
        {
            return Rows<Commodity_management>(Call("GET", "commodity/hot", null), "data");
        }

        public List<Commodity_Type> Querycommodity_Type()
        {
            return Rows<Commodity_Type>(Call("GET", "commodity/type", null), "data");
        }

        /// <summary>
        /// The room's row, given only while token is the one the front desk granted the room.
        /// Each parameter filters the Root.Datas member of its name; null or empty doesn't filter.
        /// </summary>
        public List<RIM> RoomRIMstatus(string roomtype, string roomNum, string roomstatus, string floor, string buildingNum, string token)
        {
            return Rows<RIM>(Call("GET", "room?roomtype=" + Query(roomtype) + "&roomNum=" + Query(roomNum) + "&roomstatus=" + Query(roomstatus)
                + "&floor=" + Query(floor) + "&buildingNum=" + Query(buildingNum) + "&token=" + Query(token), null), "datas");
        }

        /// <summary>
        /// Always one entry: the server's reply, or Status "500" with the reason in Msg.
        /// </summary>
        public List<MobileOrder> addMobileOrder(IDictionary<string, object> dic)
        {
            return Order(Call("POST", "mobileorder", dic));
        }

        /// <summary>
        /// Always one entry: Status "200" once the order is paid.
        /// </summary>
        public List<MobileOrder> QueryMobileOrder(string OrderID)
        {
            return Order(Call("GET", "mobileorder?id=" + Query(OrderID), null));
        }

        public bool addtempT_Order(IDictionary<string, object> dic)
        {
            return Done(Call("POST", "temporder", dic));
        }

        /// <summary>
        /// Sets each non-empty field of the goods whose id is Sum.
        /// </summary>
        public bool Updatecommodity_management(string Name, string Type, string SellingPrice, string MeasureUnit, string img, string Sum, string stock, string noSell)
        {
            return Done(Call("POST", "commodity/update", new Commodity_management
            {
                Name = Name, Type = Type, SellingPrice = SellingPrice, MeasureUnit = MeasureUnit,
                img = img, Sum = Sum, stock = stock, noSell = noSell
            }));
        }

        private static string Query(string value)
        {
            return Uri.EscapeDataString(value ?? "");
        }

        private static List<T> Rows<T>(JObject reply, string member)
        {
            JToken rows = reply == null ? null : reply[member];
            return rows == null || rows.Type != JTokenType.Array ? new List<T>() : rows.ToObject<List<T>>();
        }

        private static bool Done(JObject reply)
        {
            return reply != null && (string)reply["Status"] == "200";
        }

        private static List<MobileOrder> Order(JObject reply)
        {
            return new List<MobileOrder> { reply == null ? new MobileOrder { Status = "500", Msg = "无法连接前台服务器" } : reply.ToObject<MobileOrder>() };
        }

        /// <summary>
        /// Sends one call (a body goes as JSON) and reads the reply, or gives null when the server
        /// can't be reached or the reply is not a JSON object.
        /// </summary>
        private static JObject Call(string method, string path, object body)
        {
            try
            {
                IniFile myIni = new IniFile(Application.StartupPath + "\\ClientConfig.ini");
                WebRequest request = WebRequest.Create("http://" + myIni.ReadString("SYSTEM", "IP", "") + ":" + myIni.ReadString("SYSTEM", "WebPoint", "") + "/" + path);
                request.Method = method;
                request.Timeout = 5000;
                if (body != null)
                {
                    byte[] data = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore }));
                    request.ContentType = "application/json; charset=utf-8";
                    using (Stream stream = request.GetRequestStream())
                    {
                        stream.Write(data, 0, data.Length);
                    }
                }
                using (WebResponse response = request.GetResponse())
                using (StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
                {
                    return JObject.Parse(reader.ReadToEnd());
                }
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
