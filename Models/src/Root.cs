/*
 * Defines one shared, loosely typed record shape: a top-level Root with status, message, shop and
 * setting values, plus four lists whose element types are the nested classes below. Every scalar
 * is a string and every collection is a List, with no constructors, defaults or checks. An unset
 * value or list therefore stays null rather than empty. No code here ties a field to a particular
 * use, so any instance may carry any subset of the properties.
 */
using System;
using System.Collections.Generic;

namespace Models
{
    /// <summary>
    /// The top-level container. Count and recordcount are separate strings, so nothing keeps them
    /// in step with the real Count of datas, data or record.
    /// </summary>
    public class Root
    {
        /// <summary>
        /// memberdiscount is a single string that sits beside the memberdiscountlist entries; no
        /// code here links the two.
        /// </summary>
        public string memberdiscount { get; set; }

        /// <summary>
        /// The list holds Memberdiscountlist objects and is null until assigned, so callers must
        /// check it before iterating.
        /// </summary>
        public List<Memberdiscountlist> memberdiscountlist { get; set; }

        public string Edition { get; set; }

        public string time { get; set; }

        public string Status { get; set; }

        public string Token { get; set; }

        public List<Record> record { get; set; }

        /// <summary>
        /// recordcount is text, not an int. Reading it as a number needs parsing, and an empty or
        /// non-numeric value is not rejected here.
        /// </summary>
        public string recordcount { get; set; }

        public List<Datas> datas { get; set; }

        /// <summary>
        /// Count is a string too and is not computed from datas or data; for example, a Root
        /// holding three data entries may carry any Count value, including null.
        /// </summary>
        public string Count { get; set; }

        public string Msg { get; set; }

        public string Id { get; set; }

        /// <summary>
        /// data differs from datas by one letter and holds the much wider Data type; both lists can
        /// be set on the same Root.
        /// </summary>
        public List<Data> data { get; set; }

        public string term_of_validity { get; set; }

        /// <summary>
        /// ShopName here is the Root-level value; Data has its own ShopName, and setting one does
        /// not change the other.
        /// </summary>
        public string ShopName { get; set; }
        public string ShopAddress { get; set; }

        public string ShopPhone { get; set; }

        public string MSZH { get; set; }

        public string MSPW { get; set; }
        public string shanghu { get; set; }

        public string zhongduan { get; set; }

        public string lingpai { get; set; }

        public string MSapp_key { get; set; }

        public string MSapp_secret { get; set; }

        public string revocation { get; set; }

        public string WeeHours { get; set; }

        /// <summary>
        /// time1 to time6 and conone to confive are fixed numbered slots, six and five of them, so
        /// one more slot would need one more property.
        /// </summary>
        public string time1 { get; set; }
        public string time2 { get; set; }
        public string time3 { get; set; }
        public string time4 { get; set; }
        public string time5 { get; set; }
        public string time6 { get; set; }
        public string conone { get; set; }
        public string contwo { get; set; }

        public string conthree { get; set; }

        public string confour { get; set; }

        public string confive { get; set; }

        /// <summary>
        /// OrderID also appears on Data with the same casing, and Data has an OrderId as well; each
        /// is a separate property.
        /// </summary>
        public string OrderID { get; set; }

        public string ImgUrl { get; set; }

        /// <summary>
        /// One entry of memberdiscountlist. discount and isuse are strings, so a rate or a flag
        /// must be parsed by the reader, and nothing here limits it to a range.
        /// </summary>
        public class Memberdiscountlist
        {
            public string id { get; set; }
            public string levelname { get; set; }
            public string ShopId { get; set; }
            public string discount { get; set; }
            public string isuse { get; set; }
        }

        /// <summary>
        /// One entry of the record list, holding three string fields. CarryOnTime is text rather
        /// than a DateTime, so its format is whatever was assigned.
        /// </summary>
        public class Record
        {
            public string username { get; set; }

            public string CarryOnTime { get; set; }

            public string jurisdiction { get; set; }
        }

        /// <summary>
        /// Element type of datas. Person details come in six numbered sets (Name1–Name6, Sex1–Sex6,
        /// IDNum1–IDNum6, Site1–Site6, IDType1–IDType6). Reading entry n means reading all five
        /// properties with suffix n, and there is no seventh set.
        /// </summary>
        public class Datas
        {
            public string Num { get; set; }

            public string Name1 { get; set; }

            public string Sex1 { get; set; }

            public string IDNum1 { get; set; }

            public string Site1 { get; set; }
            public string GuestCategories { get; set; }

            public string Team { get; set; }

            public string Phone { get; set; }

            public string RoomType { get; set; }

            public string RoomNum { get; set; }

            public string GuestCondition { get; set; }

            public string MemberNum { get; set; }

            public string IDType1 { get; set; }

            public string IDType2 { get; set; }

            public string IDType3 { get; set; }

            public string IDType4 { get; set; }

            public string IDType5 { get; set; }

            public string IDType6 { get; set; }

            public string Name2 { get; set; }

            public string Name3 { get; set; }

            public string Name4 { get; set; }

            public string Name5 { get; set; }

            public string Name6 { get; set; }

            public string Sex2 { get; set; }

            public string Sex3 { get; set; }

            public string Sex4 { get; set; }

            public string Sex5 { get; set; }

            public string Sex6 { get; set; }

            public string IDNum2 { get; set; }

            public string IDNum3 { get; set; }

            public string IDNum4 { get; set; }

            public string IDNum5 { get; set; }

            public string IDNum6 { get; set; }

            public string Site2 { get; set; }

            public string Site3 { get; set; }

            public string Site4 { get; set; }

            public string Site5 { get; set; }

            public string Site6 { get; set; }

            /// <summary>
            /// ArrivalTime and LeaveTime are strings, so comparing them or working out a span
            /// between them needs parsing first. An empty value is kept as given.
            /// </summary>
            public string ArrivalTime { get; set; }

            public string LeaveTime { get; set; }

            public string Payment { get; set; }

            public string CashPledge { get; set; }

            public string BargainingUnit { get; set; }

            /// <summary>
            /// StandardRate, Privilege, Discount and ActualPrice are independent text fields.
            /// Nothing derives ActualPrice from the others, so they can disagree.
            /// </summary>
            public string StandardRate { get; set; }

            public string Privilege { get; set; }

            public string Discount { get; set; }

            public string ActualPrice { get; set; }

            public string Remarks { get; set; }

            public string Channel { get; set; }

            public string HandworkNum { get; set; }

            public string Operator { get; set; }

            public string ShopId { get; set; }

            public string MSID { get; set; }

            /// <summary>
            /// roomNum and roomtype differ from RoomNum and RoomType only by case. C# keeps these
            /// as four separate properties, but a name lookup that ignores case would find two
            /// matches for each.
            /// </summary>
            public string roomNum { get; set; }

            public string roomstatus { get; set; }

            public string roomtype { get; set; }

            public string roomrate { get; set; }

            public string QAWroomrate { get; set; }

            public string PCNum { get; set; }

            public string bedNum { get; set; }

            public string bedtype { get; set; }

            public string floor { get; set; }

            public string buildingNum { get; set; }

            /// <summary>
            /// ishourRoom is text rather than a bool, so a flag value has to be compared as a
            /// string.
            /// </summary>
            public string ishourRoom { get; set; }

            public string hourRoomHS { get; set; }

            /// <summary>
            /// out_trade_no also exists on Data; the two are unrelated properties of different
            /// types.
            /// </summary>
            public string out_trade_no { get; set; }
        }

        /// <summary>
        /// Element type of data. It is one flat type whose many string properties cover unrelated
        /// kinds of record, so an instance may fill only some of them and leave the rest null.
        /// </summary>
        public class Data
        {
            /// <summary>
            /// id, Id and ID are three separate properties that differ only by case. The same holds
            /// for several groups below: roomnum, roomNum, RoomNum and RoomNUm; remarks and
            /// Remarks; payment and Payment; discount and Discount; phone and Phone.
            /// </summary>
            public string id { get; set; }

            public string roomnum { get; set; }
            public string ShopId { get; set; }
            public string commodityid { get; set; }

            public string stock { get; set; }

            public string standstock { get; set; }

            public string Name { get; set; }

            public string SellingPrice { get; set; }

            public string HS { get; set; }

            public string startTime { get; set; }
            public string startPrice { get; set; }
            public string ATP { get; set; }
            public string NewRoom { get; set; }
            public string NewPrice { get; set; }
            public string Cause { get; set; }
            public string Handle { get; set; }

            public string duty_operator { get; set; }

            public string prerogative { get; set; }

            public string numbers { get; set; }

            public string name { get; set; }

            public string img { get; set; }

            public string noSell { get; set; }

            public string roomNum { get; set; }

            public string roomtype { get; set; }

            public string reservationP { get; set; }

            public string rooms { get; set; }

            public string phone { get; set; }

            public string memberNum { get; set; }

            public string nationality { get; set; }

            public string clientType { get; set; }

            public string team { get; set; }

            public string arrivaldate { get; set; }

            public string leaveDate { get; set; }

            public string CIN { get; set; }

            public string bargainingunit { get; set; }

            public string PP { get; set; }

            public string discount { get; set; }

            public string reservationPOP { get; set; }

            public string Reserveunit { get; set; }

            public string remarks { get; set; }

            public string payment { get; set; }

            public string BookingGold { get; set; }

            public string reservationTime { get; set; }

            public string Operator { get; set; }

            public string mainName { get; set; }

            public string channel { get; set; }

            public string orderNum { get; set; }

            public string condition { get; set; }

            public string Num { get; set; }

            public string UnitName { get; set; }

            public string Contact { get; set; }

            public string Phone { get; set; }

            public string Salesman { get; set; }

            public string Remarks { get; set; }

            public string HRP { get; set; }

            public string WHP { get; set; }

            public string bedtype { get; set; }

            public string standardP { get; set; }

            public string RoomNum { get; set; }

            public string RoomType { get; set; }
            public string Subjects { get; set; }

            public string Amount { get; set; }

            public string SOC { get; set; }

            public string CashPledge { get; set; }

            public string Payment { get; set; }

            public string HandworkNum { get; set; }

            public string AutoNum { get; set; }

            public string Date { get; set; }

            public string Audit { get; set; }

            public string IDNum { get; set; }

            public string Site { get; set; }

            public string NO { get; set; }

            public string Payer { get; set; }

            public string PaymentAmount { get; set; }

            public string Price { get; set; }

            public string EXTENSIONDate { get; set; }

            public string Days { get; set; }

            public string RenewCashPledge { get; set; }

            public string LeaveTime { get; set; }

            public string Other { get; set; }

            public string Discount { get; set; }

            public string Condition { get; set; }

            /// <summary>
            /// CardNo and CardNum are distinct properties, and setting one does not set the other.
            /// </summary>
            public string CardNo { get; set; }

            public string Balance { get; set; }

            public string Type { get; set; }

            public string Credits { get; set; }

            public string HUI { get; set; }

            public string TRP { get; set; }

            public string Sex { get; set; }

            public string Birthday { get; set; }

            public string CardNum { get; set; }

            public string UsefulLife { get; set; }

            public string Password { get; set; }

            public string ConfirmPassword { get; set; }

            public string OperationProcedure { get; set; }

            public string Credit { get; set; }

            /// <summary>
            /// A string property named data inside Data. It is separate from Root.data, which is
            /// the List&lt;Data&gt; that holds these objects.
            /// </summary>
            public string data { get; set; }

            public string Project { get; set; }

            public string integral { get; set; }

            public string SingleIntegral { get; set; }

            public string EarnedRates { get; set; }

            public string LeaveDate { get; set; }

            public string Proceeds { get; set; }

            public string Refund { get; set; }

            /// <summary>
            /// Payment1/money1 and Payment2/money2 form two fixed pairs, so a third split would
            /// need new properties. The amounts are strings and must be parsed before summing; for
            /// example, "30" and "20" parse to 30 and 20 and give 50.
            /// </summary>
            public string Payment1 { get; set; }

            public string money1 { get; set; }

            public string Payment2 { get; set; }

            public string money2 { get; set; }

            public string StoredValue { get; set; }
            public string discounts { get; set; }
            public string Privilege { get; set; }
            public string Arrivaldate { get; set; }
            public string Amtall { get; set; }
            public string Gathering { get; set; }

            public string InvoiceValue { get; set; }

            public string InvoiceNum { get; set; }

            public string Time { get; set; }

            public string ItemsName { get; set; }

            public string RentTime { get; set; }

            public string RegistrationTime { get; set; }

            public string LicenseNo { get; set; }

            public string Characteristic { get; set; }

            public string ConsignName { get; set; }

            public string Consignee { get; set; }

            public string ConsignTime { get; set; }

            public string VanPickupName { get; set; }

            public string VanPickupNameID { get; set; }

            public string VanPickupOperator { get; set; }

            public string VanPickupTime { get; set; }

            public string PickupPlace { get; set; }

            public string MF { get; set; }

            public string PickupName { get; set; }

            public string PickupTime { get; set; }

            public string Registrant { get; set; }

            public string ClaimantIDNum { get; set; }

            public string ApplyTime { get; set; }

            public string Title { get; set; }

            public string MessageContent { get; set; }

            public string Sum { get; set; }

            public string PurchasingPrice { get; set; }

            public string MeasureUnit { get; set; }

            public string Origin { get; set; }

            public string BarCode { get; set; }

            public string supplier { get; set; }

            public string GoodsAllocation { get; set; }

            public string Unit { get; set; }

            public string UnitPrice { get; set; }

            public string GrossAmount { get; set; }

            public string PurchaseSalesReturn { get; set; }

            public string Specification {get; set;}

            public string Department { get; set; }

            /// <summary>
            /// Supplier and supplier, and Department and department, each exist in both casings as
            /// separate properties.
            /// </summary>
            public string Supplier { get; set; }

            public string staff { get; set; }

            public string department { get; set; }

            public string sweepName { get; set; }

            /// <summary>
            /// Id, CreDateTime, Monetary, ActualMonetary, StName, indebtId, MemCarPhone, RIM,
            /// OrderId, ShopName and Taste share names with members of T_Order or T_OrderShop. Here
            /// every one is a string, whereas those types hold some of them as DateTime, float or
            /// int.
            /// </summary>
            public string Id { get; set; }

            public string CreDateTime { get; set; }

            public string Monetary { get; set; }

            public string ActualMonetary { get; set; }

            public string StName { get; set; }

            public string indebtId { get; set; }

            public string MemCarPhone { get; set; }

            public string RIM { get; set; }

            public string OrderId { get; set; }
            public string ShopName { get; set; }
        
            public string Taste { get; set; }

            public string out_trade_no { get; set; }

            public string channel_trade_no { get; set; }

            /// <summary>
            /// total_fee is kept as text like its neighbours, so its unit and number format depend
            /// on whoever fills it.
            /// </summary>
            public string total_fee { get; set; }

            public string auth_code { get; set; }

            public string body { get; set; }

            public string shop_no { get; set; }

            public string terminal_id { get; set; }

            public string keys { get; set; }

            public string pay_type { get; set; }

            public string terminal_time { get; set; }

            public string terminal { get; set; }

            public string HostName { get; set; }

            public string State { get; set; }

            public string IP { get; set; }
            public string Point { get; set; }

            public string CPU { get; set; }
            public string DiskDrive { get; set; }

            public string DisplayName { get; set; }

            public string PhysicalMemory { get; set; }

            public string ID { get; set; }

            /// <summary>
            /// RoomNUm, with an upper-case U, is yet another separate room-number property next to
            /// roomnum, roomNum and RoomNum.
            /// </summary>
            public string RoomNUm { get; set; }

            public string Limited { get; set; }

            public string LogNum { get; set; }

            public string NowNum { get; set; }

            /// <summary>
            /// PC1 to PC10 are ten fixed slots. Reading them as a set means naming each one in
            /// turn, and there is no PC11.
            /// </summary>
            public string PC1 { get; set; }
            public string PC2 { get; set; }

            public string PC3 { get; set; }

            public string PC4 { get; set; }

            public string PC5 { get; set; }

            public string PC6 { get; set; }

            public string PC7 { get; set; }

            public string PC8 { get; set; }

            public string PC9 { get; set; }

            public string PC10 { get; set; }


            public string AtPresentOperator { get; set; }

            public string CarryOnTime { get; set; }

            public string HandoverTime { get; set; }

            public string OpenRoomNum { get; set; }

            /// <summary>
            /// The charges and balances from MerchandiseCharge to DebitBalance are independent
            /// strings, and nothing here totals them.
            /// </summary>
            public string MerchandiseCharge { get; set; }

            public string OtherExpenses { get; set; }
            public string SVC { get; set; }

            public string CashReserve { get; set; }
            public string CreditCardBalance { get; set; }
            public string DebitBalance { get; set; }
            public string Revocation { get; set; }
            public string CarryOnOperator { get; set; }
            public string CheckOut { get; set; }

            public string Item { get; set; }
            public string Power { get; set; }
            /// <summary>
            /// OrderID here and OrderId above differ only by case and are separate properties.
            /// </summary>
            public string OrderID { get; set; }
            /// <summary>
            /// IsPay is a string, not a bool, so a test for paid must compare text.
            /// </summary>
            public string IsPay { get; set; }
            public string paytype { get; set; }
            public string PayTime { get; set; }
        }
    }
}
