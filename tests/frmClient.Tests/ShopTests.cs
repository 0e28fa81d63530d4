/*
 * Drives the Reperteoty shop window as a guest would. Open shows a new window. Pick clicks a goods
 * grid row and Press clicks a cart row at an x offset; both pass pixel positions worked out from
 * row heights to the base's Mouse helper. Cart reads each cart row back as name, quantity and
 * total, and the sums come from named labels. Charging to the room and QR payment are followed
 * through Server's TempOrders, MobileOrders, goods stock and tag 7 frames. Form1's timeSpsm_Tick
 * is invoked by hand to poll a QR order.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Windows.Forms;
using DSkin.Controls;
using FrontDesk;
using Models;
using Xunit;

namespace frmClient.Tests
{
    public class ShopTests : Desk
    {
        // Grid rows: 0 可口可乐, 1 矿泉水, 2 红牛, 3 薯片, 4 牛肉干 (stock 0), 5 方便面, 6 牙刷, 7 剃须刀 (not for sale).
        // x of the cart row's "-" and "+".
        private const int Minus = 150, Plus = 250;
        /// <summary>
        /// The window from the last Open call; every helper acts on it.
        /// </summary>
        private Reperteoty shop;

        [Fact]
        public void The_shop_lists_every_goods_before_any_sale_and_sums_the_cart()
        {
            Open();
            // Eight goods on the first of two pages.
            Assert.Equal(8, Get<DSkinGridList>(shop, "dSkinGridList1").Rows.Count);
            Assert.Equal("1/2", Get<Label>(shop, "lblPage").Text);
            Pick(0);
            Pick(3);
            Pick(0);
            // Picking goods already in the cart moves its row to the end with the quantity raised.
            // So row 0 picked twice gives 2 x 3 = 6, added to 8.50 for 14.5.
            Assert.Equal("薯片 1 8.50,可口可乐 2 6", Cart());
            Assert.Equal("总数:3", Get<Control>(shop, "SumLab").Text);
            Assert.Equal("总价:14.5", Get<Control>(shop, "SumPriceLab").Text);
        }

        [Fact]
        public void After_a_sale_the_shop_opens_on_the_hot_goods()
        {
            // A sale made before the window opens makes the grid show only the hot goods, on a
            // single page.
            Assert.True(new ReperteotyManage().addtempT_Order(new Dictionary<string, object>
            {
                ["RIM"] = "8101", ["goodslist"] = new List<RShop> { new RShop { Id = "103", Num = "1" } },
            }));
            Open();
            Assert.Equal("红牛", Get<DSkinGridList>(shop, "dSkinGridList1").Rows.Single().Cells[1].Text);
            Assert.Equal("1/1", Get<Label>(shop, "lblPage").Text);
        }

        /// <summary>
        /// With 103's stock set to 2, it is picked twice and raised twice by plus. When strCanSell
        /// is 1 the row stops at 2. Three boxes are refused: row 4 with stock 0, the second plus
        /// and the last pick. At 0 nothing is refused and the row reaches 4, 4 x 6 = 24.
        /// </summary>
        [Theory]
        [InlineData("1", "红牛 2 12", 3)]
        [InlineData("0", "牛肉干 1 25.00,红牛 4 24", 0)]
        public void When_strCanSell_is_1_the_cart_holds_no_more_than_the_stock(string canSell, string cart, int refused)
        {
            Program.strCanSell = canSell;
            Server.Goods.Single(g => g.Sum == "103").stock = "2";
            Answer(DialogResult.OK);
            Open();
            Pick(4);
            Pick(2);
            // The 103 row was the last added, so it is the cart's last row.
            int row = Get<DSkinListBox>(shop, "storeListBox").Items.Count - 1;
            Press(row, Plus);
            // The third: the "+" asks the server for the stock, the grid counts the cart.
            Press(row, Plus);
            Pick(2);
            Assert.Equal(cart, Cart());
            Assert.Equal(refused, Seen.Count);
        }

        [Fact]
        public void Goods_not_for_sale_are_refused()
        {
            Answer(DialogResult.OK);
            Open();
            // Row 7 is not for sale: one box, and the cart stays empty.
            Pick(7);
            Assert.Single(Seen);
            Assert.Equal("", Cart());
        }

        [Fact]
        public void Plus_and_minus_change_a_row_minus_to_zero_drops_it_and_Delete_clears_the_cart()
        {
            Open();
            Pick(0);
            Pick(1);
            Press(0, Plus);
            Assert.Equal("可口可乐 2 6,矿泉水 1 2.00", Cart());
            Assert.Equal("总数:3", Get<Control>(shop, "SumLab").Text);
            Assert.Equal("总价:8", Get<Control>(shop, "SumPriceLab").Text);
            // Minus on a row of quantity 1 drops it; row 0 then goes from 2 to 1, 1 x 3 = 3.
            Press(1, Minus);
            Press(0, Minus);
            Assert.Equal("可口可乐 1 3", Cart());
            Assert.Equal("总数:1", Get<Control>(shop, "SumLab").Text);
            // Delete resets both sums and the QR button's amount to 0.
            Click("DeleteButton");
            Assert.Equal("", Cart());
            Assert.Equal("总数:0", Get<Control>(shop, "SumLab").Text);
            Assert.Equal("总价:0", Get<Control>(shop, "SumPriceLab").Text);
            Assert.Equal("扫码支付：0", Get<Control>(shop, "ReceiptButton").Text);
        }

        [Fact]
        public void Charging_to_the_room_saves_the_order_lowers_the_stock_and_tells_the_front_desk()
        {
            Start();
            // The grant gives room 8101 and token tok1 before the shop opens, which charging
            // needs; Yes answers the confirmation.
            Send(2, "2099-01-01|tok1|8101", () => Form1.LabelRoom.Text == "房号：8101");
            Answer(DialogResult.Yes);
            Open();
            Pick(0);
            Pick(0);
            Click("skinButton1");
            // Stock falls from 50 to 48 for two items, the cart empties and the window closes.
            Assert.Equal("8101|" + Dns.GetHostName() + "|2个可口可乐|挂单购买", Server.WaitFrame(7, 5000));
            Order order = Assert.Single(Server.TempOrders);
            Assert.Equal("8101 101x2", order.RIM + " " + Lines(order));
            Assert.Equal("48", Stock("101"));
            Assert.Contains(Seen, s => s.Contains("购买信息已发送到前台"));
            Assert.Equal("", Cart());
            Assert.False(shop.Visible);
        }

        /// <summary>
        /// 8102 differs from 8103 only in its room, so the room's status on Server decides. The
        /// 8101 rows show that noGua 1, or a token other than the granted one, also disables the
        /// button.
        /// </summary>
        [Theory]
        [InlineData("8102", "tok1", "0", false)]
        [InlineData("8101", "tok1", "1", false)]
        [InlineData("8101", "tok0", "0", false)]
        [InlineData("8103", "tok1", "0", true)]
        public void Charging_needs_an_occupied_or_overdue_room_its_token_and_noGua_not_1(string room, string token, string noGua, bool enabled)
        {
            // No client runs, so the Program fields the window reads are set directly.
            Server.Send(2, "2099-01-01|tok1|" + room);
            Program.strRoomNum = room;
            Program.sToken = token;
            Program.noGua = noGua;
            Open();
            Assert.Equal(enabled, Get<Button>(shop, "skinButton1").Enabled);
        }

        [Fact]
        public void A_QR_order_once_paid_tells_the_front_desk_and_lowers_the_stock()
        {
            Form1 main = Start();
            Send(2, "2099-01-01|tok1|8101", () => Form1.LabelRoom.Text == "房号：8101");
            Answer(DialogResult.Yes);
            Open();
            Pick(0);
            Pick(0);
            Click("ReceiptButton");
            Order order = Assert.Single(Server.MobileOrders);
            Assert.Equal("8101 101x2", order.RIM + " " + Lines(order));
            // The QR order is kept in Form1.SpOrder under its OrderID, a frmMobile window opens,
            // and timeSpsm starts polling.
            Assert.Equal(order.OrderID, Assert.Single(Form1.SpOrder).Id1);
            Assert.Single(Application.OpenForms.OfType<frmMobile>());
            Assert.True(Form1.timeSpsm.Enabled);
            // Once paid, one tick sends tag 7 with the QR kind and lowers the stock. It also
            // clears SpOrder, closes frmMobile and stops the timer.
            Server.MarkPaid(order.OrderID);
            Tick(main);
            Assert.Equal("8101|" + Dns.GetHostName() + "|2个可口可乐|扫码购买", Server.WaitFrame(7, 5000));
            Assert.Equal("48", Stock("101"));
            Assert.Empty(Form1.SpOrder);
            Assert.Empty(Application.OpenForms.OfType<frmMobile>());
            Assert.False(Form1.timeSpsm.Enabled);
        }

        [Fact]
        public void An_unpaid_QR_order_is_asked_about_until_the_hundredth_tick_then_dropped()
        {
            Form1 main = Start();
            Answer(DialogResult.Yes);
            Open();
            Pick(0);
            Click("ReceiptButton");
            Tick(main);
            Assert.Single(Form1.SpOrder);
            Assert.True(Form1.timeSpsm.Enabled);
            // With the count at 99 the next tick is the hundredth. It drops the unpaid order with
            // no frame and no stock change.
            Form1.intSpsm = 99;
            Tick(main);
            Assert.Empty(Form1.SpOrder);
            Assert.Empty(Form1.SpOrderShop);
            Assert.False(Form1.timeSpsm.Enabled);
            Assert.Empty(Application.OpenForms.OfType<frmMobile>());
            Assert.Null(Server.WaitFrame(7, 500));
            Assert.Equal("50", Stock("101"));
        }

        [Fact]
        public void An_empty_cart_or_an_order_the_front_desk_refuses_orders_nothing_and_keeps_the_cart()
        {
            Start();
            Send(2, "2099-01-01|tok1|8101", () => Form1.LabelRoom.Text == "房号：8101");
            Answer(DialogResult.Yes);
            Open();
            Click("skinButton1");
            Click("ReceiptButton");
            // Only the two "empty cart" boxes: no confirmation was asked.
            Assert.Equal(2, Seen.Count);
            Pick(0);
            // With 101 gone from Server's goods, both order paths order nothing, so the cart keeps
            // its row and the window stays open.
            Server.Goods.RemoveAll(g => g.Sum == "101");
            Click("skinButton1");
            Click("ReceiptButton");
            Assert.Empty(Server.TempOrders);
            Assert.Empty(Server.MobileOrders);
            Assert.Empty(Form1.SpOrder);
            Assert.Empty(Application.OpenForms.OfType<frmMobile>());
            Assert.Null(Server.WaitFrame(7, 500));
            Assert.Equal("可口可乐 1 3.00", Cart());
            Assert.True(shop.Visible);
        }

        private void Open()
        {
            shop = new Reperteoty();
            shop.Show();
            Pump(200);
        }

        /// <summary>
        /// A click on row r of the goods grid.
        /// </summary>
        private void Pick(int r)
        {
            // Rows start 30 pixels down and are 27 apart; the extra 5 lands inside the row, so row
            // 2 is hit at y 89.
            Mouse(Get<DSkinGridList>(shop, "dSkinGridList1"), "OnMouseClick", 50, 30 + 27 * r + 5);
        }

        /// <summary>
        /// A press at x on row r of the cart.
        /// </summary>
        private void Press(int r, int x)
        {
            // Cart rows are 62 pixels tall and y 20 falls inside one, so row 1 is pressed at y 82.
            Mouse(Get<DSkinListBox>(shop, "storeListBox"), "OnMouseDown", x, 62 * r + 20);
        }

        private void Click(string button)
        {
            Get<Button>(shop, button).PerformClick();
        }

        /// <summary>
        /// The cart's rows as "name quantity total", comma-separated.
        /// </summary>
        private string Cart()
        {
            DSkinListItemCollection items = Get<DSkinListBox>(shop, "storeListBox").Items;
            // Controls 0, 3 and 5 of a row hold name, quantity and total. A row added by a single
            // pick shows two decimals (3.00); a recomputed one does not (6).
            return string.Join(",", Enumerable.Range(0, items.Count).Select(i => items[i].Controls)
                .Select(c => c[0].Text + " " + c[3].Text + " " + c[5].Text));
        }

        private string Stock(string id)
        {
            return Server.Goods.Single(g => g.Sum == id).stock;
        }

        private static string Lines(Order order)
        {
            return string.Join(",", order.goodslist.Select(l => l.Id + "x" + l.Num));
        }

        private static void Tick(Form1 main)
        {
            // The handler is private and is invoked through reflection, so each test decides when
            // a poll happens instead of waiting on the timer.
            typeof(Form1).GetMethod("timeSpsm_Tick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(main, new object[] { null, EventArgs.Empty });
        }
    }
}
