/*
 * Calls ReperteotyManage directly against Server's goods, order and room data, starting the client
 * only where a token frame is needed. Queries return lists; orders return a bool or a MobileOrder
 * status. Each failure case also checks that Server's order lists and stock stayed unchanged.
 * Order builds the request dictionary these methods take.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Models;
using Xunit;

namespace frmClient.Tests
{
    public class ReperteotyManageTests : Desk
    {
        private readonly ReperteotyManage manage = new ReperteotyManage();

        /// <summary>
        /// Name matches by containment, id exactly, and type by its name; both given must match, so
        /// row four finds nothing. The last row's type returns every goods in grid order.
        /// </summary>
        [Theory]
        [InlineData("牛", null, null, "红牛,牛肉干")]
        [InlineData(null, "104", null, "薯片")]
        [InlineData(null, null, "日用品", "牙刷,剃须刀")]
        [InlineData("水", null, "零食", "")]
        [InlineData(null, null, "全部", "可口可乐,矿泉水,红牛,薯片,牛肉干,方便面,牙刷,剃须刀")]
        public void Goods_are_filtered_by_name_contained_id_and_type(string name, string id, string type, string names)
        {
            Assert.Equal(names, Names(manage.Querycommodity_management(name, id, type)));
        }

        [Fact]
        public void Hot_goods_are_the_goods_sold_most_first()
        {
            // With no sale the hot list is empty. After an order of 103x1 and 102x3, 102 comes
            // first because it sold more.
            Assert.Empty(manage.Querycommodity_Hotgoods());
            Assert.True(manage.addtempT_Order(Order("103", "1", "102", "3")));
            Assert.Equal("矿泉水,红牛", Names(manage.Querycommodity_Hotgoods()));
        }

        [Fact]
        public void The_room_is_given_only_for_the_token_the_front_desk_granted_it()
        {
            // With no client running, the grant sent by Server is enough for the room to be given
            // for tok1, and for no other token.
            Server.Send(2, "2099-01-01|tok1|8101");
            Assert.Equal("入住", Assert.Single(manage.RoomRIMstatus(null, "8101", null, null, null, "tok1")).roomstatus);
            Assert.Empty(manage.RoomRIMstatus(null, "8101", null, null, null, "tok2"));
        }

        [Fact]
        public void After_a_new_token_tag_7_the_room_is_given_for_that_token()
        {
            Start();
            Send(2, "2099-01-01|tok1|8101", () => Program.sToken == "tok1");
            // The tag 7 token replaces tok1 for the same room.
            Send(7, "tokX", () => Program.sToken == "tokX");
            Assert.Equal("入住", Assert.Single(manage.RoomRIMstatus(null, Program.strRoomNum, null, null, null, Program.sToken)).roomstatus);
        }

        [Fact]
        public void Orders_the_server_refuses_give_false_or_its_status()
        {
            // An order with no goods gives false. One with the unknown id 999 gives status 500
            // instead.
            Assert.False(manage.addtempT_Order(Order()));
            MobileOrder refused = Assert.Single(manage.addMobileOrder(Order("999", "1")));
            Assert.Equal("500", refused.Status);
            // An update for the unknown id 999 returns false.
            Assert.False(manage.Updatecommodity_management("", "", "", "", "", "999", "1", ""));
            Assert.Empty(Server.TempOrders);
            Assert.Empty(Server.MobileOrders);
        }

        [Fact]
        public void A_server_out_of_reach_gives_empty_lists_false_and_a_failed_order()
        {
            // Nothing listens on port 1.
            File.WriteAllLines(Ini, new[] { "[SYSTEM]", "IP=127.0.0.1", "WebPoint=1" });
            // The grant is still sent, so a failed room query comes from the unreachable port and
            // not from a missing token.
            Server.Send(2, "2099-01-01|tok1|8101");
            Assert.Empty(manage.Querycommodity_management(null, null, null));
            Assert.Empty(manage.Querycommodity_Hotgoods());
            Assert.Empty(manage.Querycommodity_Type());
            Assert.Empty(manage.RoomRIMstatus(null, "8101", null, null, null, "tok1"));
            Assert.False(manage.addtempT_Order(Order("101", "1")));
            Assert.False(manage.Updatecommodity_management("", "", "", "", "", "101", "7", ""));
            // The mobile order calls still return one item each, with a status other than 200.
            Assert.NotEqual("200", Assert.Single(manage.addMobileOrder(Order("101", "1"))).Status);
            Assert.NotEqual("200", Assert.Single(manage.QueryMobileOrder("M1")).Status);
            Assert.Empty(Server.TempOrders);
            // Stock of 101 keeps its starting 50.
            Assert.Equal("50", Server.Goods.Single(g => g.Sum == "101").stock);
        }

        /// <summary>
        /// An order of room 8101: pairs of goods id and quantity.
        /// </summary>
        private static Dictionary<string, object> Order(params string[] idNum)
        {
            // idNum holds id, quantity pairs, so its count must be even. With no arguments the
            // goodslist is empty.
            List<RShop> lines = new List<RShop>();
            for (int i = 0; i < idNum.Length; i += 2)
                lines.Add(new RShop { Id = idNum[i], Num = idNum[i + 1] });
            return new Dictionary<string, object> { ["RIM"] = "8101", ["pcname"] = "pc", ["goodslist"] = lines };
        }

        private static string Names(List<Commodity_management> goods)
        {
            return string.Join(",", goods.Select(g => g.Name));
        }
    }
}
