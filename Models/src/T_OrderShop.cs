/*
 * Holds one line of an order: the order id, item name, unit, an int Amount, a float Price, a staff
 * name and a taste, plus Operator and salesman. Every value is stored and returned as given, with
 * no checks, so a negative Amount or a zero Price is kept.
 */
using System;
using System.ComponentModel;

namespace Models
{
    public class T_OrderShop
    {
        /// <summary>
        /// As in T_Order, the private fields hold the plain names, and the public properties
        /// wrapping them add a trailing 1.
        /// </summary>
        private string OrderId;
        private string ShopName;
        private string Unit;
        private int Amount;
        private float Price;
        private string StName;
        private string Taste;
        /// <summary>
        /// The Description attribute from System.ComponentModel is the only metadata in this class.
        /// Code that reads descriptions through reflection or TypeDescriptor finds text only for
        /// Operator.
        /// </summary>
        [Description("收银员")]
        public string Operator { get; set; }

        public string salesman { get; set; }

        public String OrderId1
        {
            get
            {
                return OrderId;
            }

            set
            {
                OrderId = value;
            }
        }

        public String ShopName1
        {
            get
            {
                return ShopName;
            }

            set
            {
                ShopName = value;
            }
        }

        public String Unit1
        {
            get
            {
                return Unit;
            }

            set
            {
                Unit = value;
            }
        }

        public int Amount1
        {
            get
            {
                return Amount;
            }

            set
            {
                Amount = value;
            }
        }

        public float Price1
        {
            get
            {
                return Price;
            }

            set
            {
                Price = value;
            }
        }

        public String StName1
        {
            get
            {
                return StName;
            }

            set
            {
                StName = value;
            }
        }

        public String Taste1
        {
            get
            {
                return Taste;
            }

            set
            {
                Taste = value;
            }
        }
    }
}
