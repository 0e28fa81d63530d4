// Stand-in for an order saved by the front-desk server (a temp order charged to the room, or a QR order).
using System.Collections.Generic;
using Models;

namespace FrontDesk
{
    public class Order
    {
        public string OrderID { get; set; }
        public string RIM { get; set; }
        public string pcname { get; set; }
        public string salesman { get; set; }
        public List<RShop> goodslist { get; set; }
        /// <summary>Priced by the server from its own goods: sum of SellingPrice * Num.</summary>
        public decimal Price { get; set; }
        /// <summary>QR orders only; set by FrontDeskServer.MarkPaid.</summary>
        public bool Paid { get; set; }
    }
}
