/*
 * Holds one order record in typed form: an id, a creation DateTime, float amounts and a float
 * discount, and strings for payment, names and references. Each private field sits behind a plain
 * get/set property with no checks. An unset float therefore reads 0, and an unset CreDateTime
 * reads DateTime.MinValue.
 */
using System;

namespace Models {
    public  class T_Order {
        /// <summary>
        /// The fields carry the plain names, so the properties that wrap them add a trailing 1
        /// (Id1, Monetary1 and so on). Discount and IndebtId are the exceptions; they capitalise
        /// lower-case fields instead.
        /// </summary>
        private string Id;
        private DateTime CreDateTime;
        /// <summary>
        /// A float keeps about seven significant digits, so an amount such as 0.1 is stored
        /// inexactly, and sums can drift by a small fraction.
        /// </summary>
        private float Monetary;
        private float ActualMonetary;
        private string Payment;
        private string StName;
        private float discount;
        private string indebtId;
        private string MemCarPhone;

        public String Id1 {
            get {
                return Id;
            }

            set {
                Id = value;
            }
        }

        public DateTime CreDateTime1 {
            get {
                return CreDateTime;
            }

            set {
                CreDateTime = value;
            }
        }

        public float Monetary1 {
            get {
                return Monetary;
            }

            set {
                Monetary = value;
            }
        }

        public float ActualMonetary1 {
            get {
                return ActualMonetary;
            }

            set {
                ActualMonetary = value;
            }
        }

        public String Payment1 {
            get {
                return Payment;
            }

            set {
                Payment = value;
            }
        }

        public String StName1 {
            get {
                return StName;
            }

            set {
                StName = value;
            }
        }

        public float Discount {
            get {
                return discount;
            }

            set {
                discount = value;
            }
        }

        public String IndebtId {
            get {
                return indebtId;
            }

            set {
                indebtId = value;
            }
        }

        public String MemCarPhone1 {
            get {
                return MemCarPhone;
            }

            set {
                MemCarPhone = value;
            }
        }

        /// <summary>
        /// RIM is the only auto-property in the class, with no named field behind it.
        /// </summary>
        public string RIM { get; set; }
    }
}
