/*
 * Runs a shop window where a room's client browses goods, fills a cart and then pays by QR code or
 * charges the purchase to the room. Goods come from ReperteotyManage queries into
 * Querycommodity_management, which feeds both a paged six-slot picture grid (ShowPic, with
 * Rowcount, Curpage and Intpage set by ResetDataSource) and the dSkinGridList1 table. Buy clicks
 * from either view go through AddShop, which adds or merges cart rows in storeListBox and raises
 * the static Sum and Price totals. Reperteoty_Load must fill the slot arrays before Init loads
 * goods, and PageLoad keeps the tab handler idle until Init is done. The cart controls and totals
 * are static, so ClearListBox and the totals act on the most recently constructed window.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Models;
using CCWin.SkinControl;
using DSkin.Controls;
using DSkin.DirectUI;
using BRIMERIX;

namespace frmClient
{
    /// <summary>
    /// 商品购买窗口
    /// </summary>
    public class Reperteoty : CCWin.Skin_VS
    {
        /// <summary>
        /// 调用增删改查类
        /// </summary>
        ReperteotyManage ReperteotyManage = new ReperteotyManage();

        /// <summary>
        /// 声明客户机对象
        /// </summary>
        Client client = new Client();

        /// <summary>
        /// 定义商品图片数量
        /// </summary>
        PictureBox[] picGoods = new PictureBox[10];

        /// <summary>
        /// 定义购买按钮数量
        /// </summary>
        PictureBox[] picBuy = new PictureBox[10];

        /// <summary>
        /// 定义图片外框Panel
        /// </summary>
        Panel[] panelP = new Panel[10];

        /// <summary>
        /// 定义商品的名称Lable
        /// </summary>
        Label[] lblName = new Label[10];

        /// <summary>
        /// 定义商品的价格Lable
        /// </summary>
        Label[] lblJg = new Label[10];

        /// <summary>
        /// 定义商品的库存Lable
        /// </summary>
        Label[] lblKc = new Label[10];

        /// <summary>
        /// 定义商品的ID
        /// </summary>
        Label[] lblID = new Label[10];

        /// <summary>
        /// 读取ini配置文件
        /// </summary>
        IniFile myIni = new IniFile(Application.StartupPath + "\\ClientConfig.ini");

        ///<summary>
        ///定义总记录数量
        ///</summary>
        int Rowcount;

        ///<summary>
        ///定义总页数
        ///</summary>
        int Intpage;

        ///<summary>
        ///定义当前页数
        ///</summary>
        int Curpage;

        ///<summary>
        ///定义加载标识，避免从第二个Tab加载
        ///</summary>
        int PageLoad;

        ///<summary>
        ///定义选中到第几个图片
        ///</summary>
        int PicRight;

        /// <summary>
        /// 操作员权限列表
        /// </summary>
        public static List<Operator_auth> OperGet;

        /// <summary>
        /// 窗体初始宽度
        /// </summary>
        float x;

        /// <summary>
        /// 窗体初始高度
        /// </summary>
        float y;

        /// <summary>
        /// 声明购物车数量全局变量
        /// </summary>
        static int Sum = 0;

        /// <summary>
        /// 声明购物车总价格的全局变量
        /// </summary>
        static float Price = 0;

        /// <summary>
        /// 声明购物车列表控件控件对象
        /// </summary>
        public static DSkin.Controls.DSkinListBox SkinListBoxS = new DSkin.Controls.DSkinListBox();

        /// <summary>
        /// 声明购物车数量显示控件
        /// </summary>
        static SkinLabel SumLabs = new CCWin.SkinControl.SkinLabel();

        /// <summary>
        /// 声明购物车价格显示控件
        /// </summary>
        static SkinLabel SumPriceLabs = new CCWin.SkinControl.SkinLabel();

        /// <summary>
        /// 声明购物车按钮控件
        /// </summary>
        static SkinButton ReceiptButtons = new CCWin.SkinControl.SkinButton();

        /// <summary>
        /// 声明所有商品列表
        /// </summary>
        List<Commodity_management> Querycommodity_management = new List<Commodity_management>();

        /// <summary>
        /// 房间状态列表
        /// </summary>
        List<RIM> RoomStatus = new List<RIM>();

        /// <summary>
        /// 客户端购买窗口构造函数
        /// </summary>
        public Reperteoty()
        {
            // InitializeComponent creates the controls, so it must run before the columns are
            // added and the controls are copied below.
            InitializeComponent();
            // dSkinGridList1 has no columns after InitializeComponent, so GridList1Column adds all
            // seven once per window; calling it a second time would add a second set.
            GridList1Column();
            // Static copies of the cart controls let the static ClearListBox reach them without an
            // instance. Each new window overwrites them, so they always point at the most recently
            // constructed window's cart.
            SkinListBoxS = storeListBox;
            SumLabs = SumLab;
            SumPriceLabs = SumPriceLab;
            ReceiptButtons = ReceiptButton;
        }

        /// <summary>
        /// 设置购物车列显示参数
        /// </summary>
        private void GridList1Column()
        {
            // dSkinGridList1_ItemClick reads cells by position: 0 is the ID (Sum), 1 the name, 3
            // the price, 5 the stock and 6 the no-sell flag. Reordering or inserting columns here
            // changes what that handler adds to the cart.
            dSkinGridList1.Columns.Add(new DSkin.Controls.DSkinGridListColumn { Name = "序号", DataPropertyName = "Sum", Width =100});
            dSkinGridList1.Columns.Add(new DSkin.Controls.DSkinGridListColumn { Name = "商品名称", DataPropertyName = "Name", Width = 100 });
            dSkinGridList1.Columns.Add(new DSkin.Controls.DSkinGridListColumn { Name = "商品类别", DataPropertyName = "Type", Width = 100 });
            dSkinGridList1.Columns.Add(new DSkin.Controls.DSkinGridListColumn { Name = "售价", DataPropertyName = "SellingPrice", Width = 100 });
            dSkinGridList1.Columns.Add(new DSkin.Controls.DSkinGridListColumn { Name = "计量单位", DataPropertyName = "MeasureUnit", Width = 100 });
            dSkinGridList1.Columns.Add(new DSkin.Controls.DSkinGridListColumn { Name = "库存", DataPropertyName = "stock", Width = 100 });
            dSkinGridList1.Columns.Add(new DSkin.Controls.DSkinGridListColumn { Name = "是否禁售", DataPropertyName = "noSell", Width = 100 });
        }

        /// <summary>
        /// 初始化界面
        /// </summary>
        private void Init()
        {
            // ReadCommType always leaves at least the two fixed tabs, "热销前10" at index 0 and "全部"
            // at index 1, and the SelectedIndex values set below rely on them.
            ReadCommType();//读取商品类别
            //先读取热销商品
            Querycommodity_management = ReperteotyManage.Querycommodity_Hotgoods();//读取热销商品
            // If there are no hot goods, the window switches to the "全部" tab, index 1, and loads
            // every product instead. Because PageLoad is still 0, this switch causes no extra
            // query.
            if (Querycommodity_management.Count == 0)//没有热销商品，默认读取所有商品
            {
                tabGoods.SelectedIndex = 1;
                // The three nulls mean no name, ID or type filter; the combo and tab handlers make
                // the same call when "全部" is chosen.
                Querycommodity_management = ReperteotyManage.Querycommodity_management(null, null, null);//读取所有商品
            }
            else
            {
                tabGoods.SelectedIndex = 0;
            }
            // ResetDataSource must run before ShowPic, because ShowPic reads the Rowcount, Curpage
            // and Intpage that it sets from the freshly loaded list.
            ResetDataSource(Querycommodity_management);//读取所有商品
            ShowPic();//显示所有商品
            // With no room number, charging to the room is disabled. The QR button is left in its
            // designer state.
            if (Program.strRoomNum == "")//检查是否指定房间挂单
            {
                // Each disable in Init greys the button's group box, skinGroupBox10 for
                // skinButton1 and logGroupBox for ReceiptButton; the enabling branches leave the
                // colour set in InitializeComponent.
                skinGroupBox10.RectBackColor = Color.FromArgb(200, 200, 200);
                skinButton1.Enabled = false;
            }
            else
            {
                //检查房间状态  
                RoomStatus = ReperteotyManage.RoomRIMstatus(null, Program.strRoomNum, null, null, null, Program.sToken);
                if (RoomStatus.Count > 0)
                {
                    // Charging to the room is only possible in these three room states, and then
                    // only when noGua is not "1". The QR button is only switched by noPay in these
                    // states.
                    if (RoomStatus[0].roomstatus == "入住" || RoomStatus[0].roomstatus == "超时" || RoomStatus[0].roomstatus == "钟点房")
                    {
                        if (Program.noPay == "1")//不允许扫码购物
                        {
                            logGroupBox.RectBackColor = Color.FromArgb(200, 200, 200);
                            ReceiptButton.Enabled = false;
                        }
                        else
                        {
                            ReceiptButton.Enabled = true; //允许扫码支付
                        }
                        if (Program.noGua == "1")//不允许挂单购买
                        {
                            skinGroupBox10.RectBackColor = Color.FromArgb(200, 200, 200);
                            skinButton1.Enabled = false;
                        }
                        else
                        {
                            skinButton1.Enabled = true; //允许挂单购买
                        }
                    }
                    else
                    {
                        skinGroupBox10.RectBackColor = Color.FromArgb(200, 200, 200);
                        skinButton1.Enabled = false;
                    }
                }
                else
                {
                    skinGroupBox10.RectBackColor = Color.FromArgb(200, 200, 200);
                    skinButton1.Enabled = false;
                }
            }
            // The size here is the baseline for Reperteoty_Resize. Until SetTag runs, every Tag is
            // null, so SetControls changes nothing.
            x = this.Width;
            y = this.Height;
            SetTag(this);
        }

        /// <summary>
        /// 读取商品类别
        /// </summary>
        public void ReadCommType()
        {
            // The method can run again without piling up entries: both branches clear the combo
            // first and trim the tabs back to two before any category is added.
            List<Commodity_Type> QuerycommodityType = ReperteotyManage.Querycommodity_Type();//查询所有商品分类
            // With no categories in the list, the combo falls back to "商品" and "赔偿". The tabs are
            // trimmed to the first two.
            if (QuerycommodityType.Count==0)
            {
                Type_com.Items.Clear();
                Type_com.Items.Add("商品");
                Type_com.Items.Add("赔偿");
                // A tabGoods with no pages, as InitializeComponent leaves it, gets the two fixed
                // tabs here; when pages already exist, the first two are taken to be those two and
                // are kept.
                if (tabGoods.TabPages.Count == 0) {
                    tabGoods.TabPages.Add("热销前10");
                    tabGoods.TabPages.Add("全部");
                }
                else
                {
                    // Tabs are removed from the end so the remaining indexes stay valid. The first
                    // two, "热销前10" and "全部", are always kept.
                    for (int i = tabGoods.TabPages.Count; i > 2 ; i--)
                    {
                        tabGoods.TabPages.Remove(tabGoods.TabPages[i-1]);
                    }
                }
            }
            else
            {
                Type_com.Items.Clear();
                // With categories present, the combo starts with "热销前10" instead of the fallback
                // "商品" and "赔偿", so choosing that entry loads the hot goods.
                Type_com.Items.Add("热销前10");
                if (tabGoods.TabPages.Count == 0)
                {
                    tabGoods.TabPages.Add("热销前10");
                    tabGoods.TabPages.Add("全部");
                }
                else
                {
                    for (int i = tabGoods.TabPages.Count; i > 2; i--)
                    {
                        tabGoods.TabPages.Remove(tabGoods.TabPages[i - 1]);
                    }
                }
                // Each category gets both a combo entry and a tab, in the order returned.
                for (int i = 0; i < QuerycommodityType.Count; i++)
                {
                    // Category names double as tab texts, and the tab and combo handlers test for
                    // "全部" and "热销前10" before treating a text as a category, so a category with
                    // either name would load those lists instead.
                    Type_com.Items.Add(QuerycommodityType[i].Type);
                    tabGoods.TabPages.Add(QuerycommodityType[i].Type);
                }
            }
            // "全部" always ends the combo list, and Type_com_SelectedIndexChanged matches that
            // exact text.
            Type_com.Items.Add("全部");
        }

        /// <summary>
        /// 用于界面窗体缩放参数
        /// </summary>
        /// <param name="cons"></param>
        private void SetTag(Control cons)
        {
            // Recursion stores a baseline in every nested control, so SetControls can scale each
            // one from its own original values rather than from its current, already scaled, size.
            // Running SetTag again would make the current size the new baseline.
            foreach (Control con in cons.Controls)
            {
                // The Tag format is "width;height;left;top;fontsize". SetControls reads fields 0
                // to 3, so any other use of Tag on these controls would clash.
                con.Tag = con.Width + ";" + con.Height + ";" + con.Left + ";" + con.Top + ";" + con.Font.Size;
                if (con.Controls.Count > 0)
                    SetTag(con);
            }
        }

        /// <summary>
        /// 用于控件缩放
        /// </summary>
        /// <param name="newx"></param>
        /// <param name="newy"></param>
        /// <param name="cons"></param>
        private void SetControls(float newx, float newy, Control cons)
        {
            //遍历窗体中的控件，重新设置控件的值
            foreach (Control con in cons.Controls)
            {
                //获取控件的Tag属性值，并分割后存储字符串数组
                if (con.Tag != null)
                {
                    // Because each resize starts from the stored values, scales do not compound: a
                    // control 100 wide at scale 1.5 becomes 150, and returning to scale 1.0 gives
                    // 100 again.
                    string[] mytag = con.Tag.ToString().Split(new char[] { ';' });
                    // skinPanel1 keeps its original Top, so only its size and left edge follow the
                    // scale. For example, a width of 1592 at a 1.25 scale becomes 1990.
                    if (con.Name == "skinPanel1")
                    {
                        //根据窗体缩放的比例确定控件的值
                        con.Width = Convert.ToInt32(Convert.ToSingle(mytag[0]) * newx);//宽度
                        con.Height = Convert.ToInt32(Convert.ToSingle(mytag[1]) * newy);//高度
                        con.Left = Convert.ToInt32(Convert.ToSingle(mytag[2]) * newx);//左边距
                    }
                    else
                    {
                        // Convert.ToInt32 rounds to the nearest whole number, so a Left of 7 at
                        // scale 1.25, which is 8.75, becomes 9.
                        con.Width = Convert.ToInt32(Convert.ToSingle(mytag[0]) * newx);//宽度
                        con.Height = Convert.ToInt32(Convert.ToSingle(mytag[1]) * newy);//高度
                        con.Left = Convert.ToInt32(Convert.ToSingle(mytag[2]) * newx);//左边距
                        con.Top = Convert.ToInt32(Convert.ToSingle(mytag[3]) * newy);//顶边距
                    }
                    // Children are only visited inside the Tag check, so a container that had no
                    // Tag when SetTag ran leaves its whole subtree at its current layout.
                    if (con.Controls.Count > 0)//存在子控件，继续递归调用
                    {
                        SetControls(newx, newy, con);
                    }
             
                }
            }
        }

        /// <summary>
        /// 显示商品图片
        /// </summary>
        private void ShowPic()
        {
            // PicCount is the slot index, 0 to 5, that the next product fills; i is the product's
            // index in Querycommodity_management, and the two advance together.
            int PicCount = 0;//图片的个数                
            int i, j;
            try
            {
                // Clearing the old pictures first keeps a slot from showing the previous page's
                // image while the new one loads.
                for (j = 0; j < 6; j++)
                {
                    if (picGoods[j].Image!=null)
                    {
                        picGoods[j].Image = null;
                    }
                }
                // The label reads "current/total", for example "2/3" for 13 products while page 2
                // is shown.
                lblPage.Text = Curpage.ToString() + "/" + Intpage.ToString();
                // With an empty list, the label reads "0/0" and every slot is hidden.
                if (Rowcount == 0)
                {
                    for (j = 0; j < 6; j++)
                    {
                        panelP[j].Visible = false;
                    }
                    return;
                }
                // Page n starts at item (n - 1) * 6. For example, page 2 shows items 6 to 11, and
                // fewer on a short last page.
                for (i = (Curpage - 1) * 6; i < Rowcount; i++)
                {
                    // Every field of a used slot is overwritten, so a slot never keeps the
                    // previous page's name, stock, ID or price.
                    panelP[PicCount].Visible = true;//初始显示Panel
                    lblName[PicCount].Text = Querycommodity_management[i].Name;//显示名称
                    // Stock is shown as the stored text; the picBuy handlers parse this label back
                    // into an int for AddShop's stock check.
                    lblKc[PicCount].Text = Querycommodity_management[i].stock;//显示库存
                    // The hidden ID label carries the product's Sum value, which AddShop stores as
                    // the cart row's ProductID and both order paths send as the goods Id.
                    lblID[PicCount].Text = Querycommodity_management[i].Sum;//显示ID
                    // "是" marks a product as not for sale. Hiding its buy button also keeps the
                    // suffixed price text out of AddShop, where float.Parse needs a plain number.
                    if (Querycommodity_management[i].noSell == "是")
                    {
                        lblJg[PicCount].Text = Querycommodity_management[i].SellingPrice.ToString() + "(禁售)";
                        picBuy[PicCount].Visible = false;
                    }
                    else
                    {
                        lblJg[PicCount].Text = Querycommodity_management[i].SellingPrice.ToString();
                        picBuy[PicCount].Visible = true;
                    }
                   
                    // With WaitOnLoad false, LoadAsync returns at once and the picture fills in
                    // later, without blocking the window.
                    picGoods[PicCount].WaitOnLoad = false; //取消等待模式直接向下执行
                    // A missing or empty image address falls back to the default goods picture.
                    if (GeneralUtil.IsNull(Querycommodity_management[i].img) || Querycommodity_management[i].img == "")
                    {
                        picGoods[PicCount].LoadAsync("http://shop.example/images/goodsimage.jpg");//异步加载
                    }
                    else
                    {
                        picGoods[PicCount].LoadAsync(Querycommodity_management[i].img);//异步加载
                    }
                    // The break at 6 caps a page at the six slots that Reperteoty_Load assigned,
                    // even though the arrays hold ten.
                    PicCount++;
                    if (PicCount == 6)
                    {
                        break;
                    }
                }
                // Slots past the last item on a short page are hidden. With 8 items, page 2 shows
                // 2 and hides 4.
                for (int k=PicCount;k<6; k++)
                {
                    panelP[k].Visible = false;//初始显示Panel
                }
            }
            catch (Exception ex)
            {
                // An exception stops filling at the current slot and shows its message with a
                // "showpic" prefix; slots filled earlier in this call keep their new content.
                MessageBox.Show("showpic"+ex.Message);
            }
        }

        /// <summary>
        /// 界面改变大小
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Reperteoty_Resize(object sender, EventArgs e)
        {
            // The scale is relative to the size at load. Below half that size in either direction,
            // the layout is left as it was.
            float newx = (this.Width) / x;
            float newy = (this.Height) / y;
            // For example, a window 800 wide and 600 high at load that is now 1000 by 750 gives
            // newx and newy of 1.25, and every tagged control is scaled by that.
            if (newx > 0.5 && newy > 0.5)
                SetControls(newx, newy, this);
        }
        #region 方法
        /// <summary>
        /// 重置数据源
        /// </summary>
        /// <param name="select"></param>
        private void ResetDataSource(List<Models.Commodity_management> select)
        {
            // The full list becomes the grid's DataSource and sets its RowCount;
            // dSkinGridList1_PageIndexChanged later swaps in a slice of at most PageSize items, 20
            // as set in InitializeComponent.
            dSkinGridList1.Rows.Clear();
            dSkinGridList1.RowCount = select.Count;
            dSkinGridList1.DataSource = select;
            // The count comes from the Querycommodity_management field, not the select parameter.
            // Every caller passes that same field.
            Rowcount = Querycommodity_management.Count;//商品记录个数
            // The page count is the ceiling of Rowcount / 6: 12 items give 2 pages and 13 give 3.
            if (Rowcount % 6 == 0)
            {
                Intpage = Rowcount / 6;
            }
            else
            {
                Intpage = Rowcount / 6 + 1;//总页面数
            }
            // With no items, Curpage is 0, so neither the next nor the previous button can move.
            if (Intpage == 0)
            {
                Curpage = 0;
            }
            else
            {
                // Every reload returns the picture grid to page 1, whatever page was showing
                // before.
                Curpage = 1;//当前页面为第一页
            }
        }
        #endregion

        /// <summary>
        /// Because the cart controls and totals are static, clearing on close keeps the next window
        /// from starting with this window's Sum and Price.
        /// </summary>
        private void Reperteoty_FormClosing(object sender, FormClosingEventArgs e)
        {
            ClearListBox();//清除购物车数据显示
        }
        /// <summary>
        /// Name_txt and the combo text are passed together as the name and type filters, and the
        /// result replaces Querycommodity_management for both views; an empty result shows "0/0"
        /// and hides all six slots.
        /// </summary>
        private void Searching_btn_Click(object sender, EventArgs e)
        {
            Querycommodity_management = ReperteotyManage.Querycommodity_management(Name_txt.Text,null,Type_com.Text);//查询所有商品
            if (Querycommodity_management.Count>0)
            {
                ResetDataSource(Querycommodity_management);//重置数据源
                ShowPic();//显示商品图片
            }
            else
            {
                ResetDataSource(Querycommodity_management);//重置数据源
                ShowPic();//显示商品图片
            }
        }

        /// <summary>
        /// The combo text chooses the query: "全部" loads everything, "热销前10" the hot goods, and any
        /// other entry is passed as the type. The selected tab is not changed, so the tab and the
        /// combo can show different choices.
        /// </summary>
        private void Type_com_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Type_com.Text == "全部")
            {
                Querycommodity_management = ReperteotyManage.Querycommodity_management(null, null, null);//查询所有商品
                ResetDataSource(Querycommodity_management);//重置数据源
                ShowPic();//显示商品图片
            }
            else
            {
                if (Type_com.Text == "热销前10")
                {
                    Querycommodity_management = ReperteotyManage.Querycommodity_Hotgoods();//查询热销商品
                }
                else
                {
                    Querycommodity_management = ReperteotyManage.Querycommodity_management(null, null, Type_com.Text);//查询所选类别商品
                }
                ResetDataSource(Querycommodity_management);//重置数据源
                ShowPic();//显示商品图片
            }
        }

        /// <summary>
        /// 列表翻页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dSkinGridList1_PageIndexChanged(object sender, EventArgs e)
        {
            dSkinGridList1.Rows.Clear();
            List<Commodity_management> pageList = new List<Commodity_management>();
            // PageIndex is taken as 1-based. With PageSize 20, page 2 covers items 20 to 39, and
            // indexes past the end of the list are skipped.
            for (int i = (dSkinGridList1.PageIndex - 1) * dSkinGridList1.PageSize; i < dSkinGridList1.PageIndex * dSkinGridList1.PageSize; i++)
            {
                if (i < Querycommodity_management.Count)
                {
                    pageList.Add(Querycommodity_management[i]);
                }
            }
            // Only the slice is bound; Querycommodity_management still holds the full list, so the
            // picture grid's paging and later slices are unaffected.
            dSkinGridList1.DataSource = pageList;
        }

        /// <summary>
        /// 购物车数据添加
        /// </summary>
        /// <param name="name">商品名</param>
        /// <param name="Prices">商品价格</param>
        /// <param name="counts">商品数量</param>
        private void AddShop(string name, string Prices,int counts,string ID,int stock)
        {
            // An empty cart takes the first row straight away, while a non-empty cart is searched
            // row by row below; both paths run the same stock checks before adding a row.
            if (storeListBox.Items.Count == 0)
            {
                // Stock is only checked when strCanSell is "1". Otherwise any quantity may be
                // added regardless of stock.
                if (Program.strCanSell == "1")
                {
                    // With stock 0 the sale is refused here; with stock 1 and counts 1 the next
                    // check gives 1 - 1 = 0, which passes, so the last unit can still be sold.
                    if (stock <= 0)
                    {
                        MessageBox.Show("商品库存小于等于0不能出售！");
                        return;
                    }
                    // No row for this product exists yet, so only counts is set against the stock;
                    // the merge branch below also subtracts what the cart already holds.
                    if ((stock - counts) < 0)
                    {
                        MessageBox.Show("商品库存减去购物车数量小于等于0不能出售！");
                        return;
                    }
                }
                // Every caller passes counts = 1, so the line total starts equal to the unit
                // price.
                this.storeListBox.Items.Add(new ListBoxItemTemplate() { Productname = name, ProductNum = counts.ToString(), Productprice = Prices, ProductSum = Prices,ProductID=ID });
            }
            else
            {
                // Each path inside the loop ends with break or return, so at most one row is added
                // or rebuilt per call.
                for (int i = 0; i < storeListBox.Items.Count; i++)
                {
                    List<DuiBaseControl> row = this.storeListBox.Items[i].Controls.ToList();
                    // Cart rows are matched by product name in control 0, not by ID. A new row is
                    // only added once the loop reaches the last row without a match.
                    if (row[0].Text!=name)//购物车中不存在
                    {
                        if (i >= storeListBox.Items.Count - 1)
                        {
                            if (Program.strCanSell == "1")
                            {
                                if (stock <= 0)
                                {
                                    MessageBox.Show("商品库存小于等于0不能出售！");
                                    return;
                                }
                                if ((stock - counts) < 0)
                                {
                                    MessageBox.Show("商品库存减去购物车数量小于等于0不能出售！");
                                    return;
                                }
                            }
                            this.storeListBox.Items.Add(new ListBoxItemTemplate() { Productname = name, ProductNum = counts.ToString(), Productprice = Prices, ProductSum = Prices, ProductID = ID });
                            break;
                        }
                    }
                    else//购物车中存在
                    {
                        // Within a cart row, control 3 holds the quantity, 4 the unit price, 5 the
                        // line total and 6 the product ID. ReceiptButton_Click, skinButton1_Click
                        // and the total recalculations rely on the same positions.
                        int buyCount = Convert.ToInt32(row[3].Text);//之前的数量
                        if (Program.strCanSell == "1")
                        {
                            if (stock <= 0)
                            {
                                MessageBox.Show("商品库存小于等于0不能出售！");
                                return;
                            }
                            // Stock already in the cart counts against the new unit. With stock 3
                            // and 3 in the cart, adding 1 gives 3 - 3 - 1 = -1, so it is refused.
                            if ((stock - buyCount - counts) < 0)
                            {
                                MessageBox.Show("商品库存减去购物车数量小于等于0不能出售！");
                                return;
                            }
                        }
                        // The matched row is removed and rebuilt with the summed quantity, so it
                        // moves to the bottom of the cart. With price 5.5, a previous quantity of
                        // 2 and 1 more added, the row shows 3 and a total of 16.5.
                        this.storeListBox.Items.Remove(this.storeListBox.Items[i]);//删除指定元素
                        ListBoxItemTemplate item = new ListBoxItemTemplate();
                        item.Productname = name;
                        item.ProductNum = (buyCount + counts).ToString();
                        item.Productprice = Prices;
                        item.ProductSum = ((Convert.ToSingle(Prices)) * (buyCount + counts)).ToString();         
                        item.ProductID = ID;
                        this.storeListBox.Items.Add(item);              
                        break;
                    }
                }
            }
            // Totals are increased by this call's amount rather than recomputed from the rows.
            // Each refusal above returns before this point, so a refused add leaves them
            // unchanged.
            Sum += counts;
            Price += float.Parse(Prices) * counts;
            // Starting from an empty cart, two adds at 5.5 leave the labels reading "总数:2" and
            // "总价:11" and the button "扫码支付：11".
            SumLab.Text = "总数:" + Sum;
            SumPriceLab.Text = "总价:" + Price;
            ReceiptButton.Text = "扫码支付：" +Price;
        }
        private void DeleteButton_Click(object sender, EventArgs e)
        {
            // The delete button empties the whole cart through the same static reset that runs
            // when the window closes.
            ClearListBox();
        }
        /// <summary>
        ///清除购物车控件的内容
        /// </summary>
        public static void ClearListBox()
        {
            // This acts on the cart controls captured by the latest constructor, and it also
            // resets the static totals. Closing the window always empties the cart.
            SkinListBoxS.Items.Clear();
            SumLabs.Text = "总数:0";
            SumPriceLabs.Text = "总价:0";
            ReceiptButtons.Text = "扫码支付：0";
            Sum = 0; Price = 0;
        }

        /// <summary>
        /// 扫码支付
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ReceiptButton_Click(object sender, EventArgs e)
        {
            // An empty cart stops here, before any order is built.
            if (SkinListBoxS.Items.Count == 0)
            {
                ExitSYS.Shows("提示", "购物车竟然是空的！");
                return;
            }
            string TXTgoodsname = string.Empty;
            // goodslist gets one RShop per cart row, holding the ID text and the quantity text,
            // and is the goods list sent with the order.
            List<RShop> goodslist = new List<RShop>();
            for (int n = 0; n < storeListBox.Items.Count; n++)
            {
                if (TXTgoodsname == "")
                {
                    // The summary lists quantity, "个" and the name for each row, joined by commas,
                    // e.g. "2个A,1个B".
                    TXTgoodsname = storeListBox.Items[n].Controls.ToList()[3].Text + "个" + storeListBox.Items[n].Controls.ToList()[0].Text;
                }
                else
                {
                    TXTgoodsname = TXTgoodsname + "," + storeListBox.Items[n].Controls.ToList()[3].Text + "个" + storeListBox.Items[n].Controls.ToList()[0].Text;
                }

                goodslist.Add(new RShop() { Id = storeListBox.Items[n].Controls.ToList()[6].Text, Num = storeListBox.Items[n].Controls.ToList()[3].Text });
            }
            // The empty-cart return above means goodslist always has at least one entry here, so
            // the condition only waits on the Yes/No answer.
            if (goodslist.Count > 0 && MessageBox.Show("您确定要扫码支付购买商品吗？", "操作提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)//实例化
            {
                IDictionary<string, object> dic = new Dictionary<string, object>();
                // The request carries the room number, which can be empty, the static Price total,
                // the goods list and the machine name from Program.
                dic["RIM"] = Program.strRoomNum;
                dic["Price"] = Price;
                dic["goodslist"] = goodslist;
                dic["pcname"] = Program.strPcname;
                List<Models.MobileOrder> mobileOrders = ReperteotyManage.addMobileOrder(dic);
                // Only the first returned order is read. Status "200" leads to recording the order
                // and showing the QR code; anything else shows its Msg.
                if (mobileOrders[0].Status == "200")
                {
                    // The header goes into Form1.SpOrder with the current time cut to whole
                    // seconds by the format-and-parse round trip, so 12:30:45.678 is stored as
                    // 12:30:45; MemCarPhone1 holds the goods summary built above.
                    Form1.SpOrder.Add(new T_Order
                    {
                        Id1 = mobileOrders[0].OrderID,
                        CreDateTime1 = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")),
                        Monetary1 = Price,
                        ActualMonetary1 = Price,
                        StName1 = Program.strOperator,
                        RIM = Program.strRoomNum,
                        MemCarPhone1 = TXTgoodsname,
                    });
                    // One line item is recorded per cart row, all sharing the order ID. Price1 is
                    // the unit price from control 4, not the line total.
                    for (int i = 0; i < Reperteoty.SkinListBoxS.Items.Count; i++)
                    {
                        DuiControlCollection row = SkinListBoxS.Items[i].Controls;
                        string strShopName = row[0].Text;
                        // The row texts are parsed as they stand; AddShop writes the quantity as a
                        // whole number and the unit price as the text it was given.
                        int intAmount = int.Parse(row[3].Text);
                        float sglPrice = float.Parse(row[4].Text);
                        Form1.SpOrderShop.Add(new T_OrderShop
                        {
                            OrderId1 = mobileOrders[0].OrderID,
                            ShopName1 = strShopName,
                            Amount1 = intAmount,
                            Price1 = sglPrice,
                            StName1 = Program.strOperator
                        });
                    }
                    // frmMobile.strMurl is a static field set before Show is called. Unlike the
                    // charge-to-room path, this path neither clears the cart nor closes the
                    // window.
                    frmMobile mobile = new frmMobile();
                    frmMobile.strMurl = mobileOrders[0].ImgUrl;//二维码
                    mobile.Show();
                    Form1.intSpsm = 0;
                    Form1.timeSpsm.Enabled = true;
                }
                else
                {
                    MessageBox.Show(mobileOrders[0].Msg, "提示");
                }
            }
        }

      
        /// <summary>
        /// 购物车重新选择挂单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void storeListBox_Click(object sender, EventArgs e)
        {
            // Totals are rebuilt from the rows: quantity from control 3 and line total from
            // control 5.
            Sum = 0; Price = 0;
            for (int i = 0; i < storeListBox.Items.Count; i++)
            {
                List<DuiBaseControl> row = this.storeListBox.Items[i].Controls.ToList();
                Sum += Convert.ToInt32(row[3].Text);
                Price += Convert.ToSingle(row[5].Text);
            }
            SumLab.Text = "总数:" + Sum;
            SumPriceLab.Text = "总价:" + Price;
            ReceiptButton.Text = "扫码支付：" + Price;
        }

        /// <summary>
        ///拿掉购物车的背景框
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void storeListBox_ItemSelectedChanged(object sender, DuiControlEventArgs e)
        {
            try
            {
                // Only the selected row's background is made transparent; the empty catch lets any
                // error while doing so pass without a message.
                if (!GeneralUtil.IsNull(storeListBox.SelectedItem) && storeListBox.SelectedItem.IsSelected)
                    storeListBox.SelectedItem.BackColor = System.Drawing.Color.Transparent;
            }
            catch (Exception)
            {	
			
            }
        }

        /// <summary>
        /// 挂单购买
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void skinButton1_Click(object sender, EventArgs e)
        {
            // The summary and goodslist are built in the same way as in ReceiptButton_Click; this
            // request sends the operator as salesman and sends no price.
            string TXTgoodsname = string.Empty;
            List<RShop> goodslist = new List<RShop>();
            for (int n = 0; n < storeListBox.Items.Count; n++)
            {
                if (TXTgoodsname == "")
                {
                    TXTgoodsname = storeListBox.Items[n].Controls.ToList()[3].Text + "个" + storeListBox.Items[n].Controls.ToList()[0].Text;
                }
                else
                {
                    TXTgoodsname = TXTgoodsname + "," + storeListBox.Items[n].Controls.ToList()[3].Text + "个" + storeListBox.Items[n].Controls.ToList()[0].Text;
                }
                goodslist.Add(new RShop() { Id = storeListBox.Items[n].Controls.ToList()[6].Text, Num = storeListBox.Items[n].Controls.ToList()[3].Text });
            }
            if (goodslist.Count > 0)
            {
                if (MessageBox.Show("您确定要挂单购买商品吗？", "操作提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)//实例化
                {
                    IDictionary<string, object> dic = new Dictionary<string, object>();
                    dic["RIM"] = Program.strRoomNum;
                    dic["pcname"] = Program.strPcname;
                    dic["goodslist"] = goodslist;
                    dic["salesman"] = Program.strOperator;
                    // The front desk is only notified and stock is only lowered after the order
                    // itself is saved. On failure, the cart is kept.
                    if (ReperteotyManage.addtempT_Order(dic))
                    {
                        // When the cloud flag is set but its socket is not connected, neither
                        // notification path runs.
                        if (Form1.intCloudConect)//连接成功
                        {
                            if (Form1.sockCloud.Connected)
                            {
                                Form1.sendbuysp(TXTgoodsname, Program.strRoomNum, "挂单购买");//挂单购买
                            }
                        }
                        else
                        {
                            // With the cloud flag off, the local client object sends the same
                            // summary, room number and action text instead.
                            client.sendsp(TXTgoodsname, Program.strRoomNum, "挂单购买");//挂单购买
                        }
                        string stgoodsID = "";
                        int stgoodsNum = 0;
                        // Stock is lowered line by line after the order is saved, with one product
                        // query and one update per cart line.
                        List<Commodity_management> sellinfo = new List<Commodity_management>();
                        for (int n = 0; n < goodslist.Count; n++)
                        {
                            stgoodsID = goodslist[n].Id;
                            // The quantity text parses because AddShop always writes it as a whole
                            // number.
                            stgoodsNum = int.Parse(goodslist[n].Num);
                            // Each line is looked up again by ID, so the subtraction uses the
                            // stock currently stored rather than the value shown in the grid.
                            sellinfo = ReperteotyManage.Querycommodity_management("", stgoodsID, null);
                            // A line whose ID finds no product leaves stock untouched and moves on
                            // to the next line.
                            if (sellinfo.Count > 0)
                            {
                                int stockNums = 0;
                                try
                                {
                                    // A stock value that cannot be parsed is left as it is.
                                    stockNums = int.Parse(sellinfo[0].stock);//库存
                                }
                                catch (Exception)
                                {
                                    continue;
                                }
                                // With stock 10 and 3 bought, 7 is written back.
                                int remainNums = stockNums - stgoodsNum;    //剩余库存
                                string stID = sellinfo[0].Sum;
                                // Only the ID and the new stock text are filled in; every other
                                // argument is passed as an empty string.
                                ReperteotyManage.Updatecommodity_management("", "", "", "", "", stID, remainNums.ToString(), "");
                            }
                        }
                        // This message is shown whether or not a notification was actually sent.
                        ExitSYS.Shows("提示", "购买信息已发送到前台，\r\n工作人员稍后送到，请稍等！");
                        // DialogResult is set before Close so the caller sees OK. The cart is also
                        // cleared here, and again by FormClosing.
                        this.DialogResult = DialogResult.OK;
                        ClearListBox();//清除购物车数据显示
                        this.Close();                       
                     }
                    else
                    {
                        MessageBox.Show("购买商品出错，请重试！");
                    }
                }
            }
            else
            {
                MessageBox.Show("购物车竟然是空的！");
            }
        }

        /// <summary>
        /// 单击卖的最好10宗商品显示出图片
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Show_list_MouseClick(object sender, MouseEventArgs e)
        {
            // Only left clicks on a selected row add to the cart, one unit at a time.
            if (e.Button == MouseButtons.Left)  //确定按下鼠标左键
            {
                if (Show_list.SelectedItems.Count > 0)
                {
                    // Show_list rows supply the name in subitem 2, the price in 5 and the ID in 1.
                    // The fixed stock of 10000 means the stock check only refuses past that
                    // amount.
                    AddShop(Show_list.SelectedItems[0].SubItems[2].Text, Show_list.SelectedItems[0].SubItems[5].Text, 1,Show_list.SelectedItems[0].SubItems[1].Text, 10000);
                }
            }
        }

        private void dSkinGridList1_MouseClick(object sender, MouseEventArgs e)
        {
         
        }

        private void skinButton5_Click(object sender, EventArgs e)
        {
            // The chosen view's button gets dark blue with white text and the other light grey
            // with black, the same pair Reperteoty_Load restores from the ini value.
            skinButton6.BackColor = Color.FromArgb(229, 229, 229);
            skinButton5.BackColor = Color.FromArgb(50, 38, 148);
            skinButton5.ForeColor = Color.White;
            skinButton6.ForeColor = Color.Black;
            // The icons are read from files beside the program. Image.FromFile throws if one is
            // missing.
            skinButton5.Image = Image.FromFile(Path.Combine(Application.StartupPath, "平铺hover.png"));
            skinButton6.Image = Image.FromFile(Path.Combine(Application.StartupPath, "列表原始.png"));
            // "true" selects the picture grid and "false" the list. Reperteoty_Load reads the
            // value back with "false" as the default.
            myIni.WriteString("SYSTEM", "CommPanl", "true");
            dSkinGridList1.Visible = false;
            panel4.Visible = true;
        }

        /// <summary>
        /// Mirrors skinButton5_Click: it stores "false", shows dSkinGridList1 and hides the picture
        /// panel.
        /// </summary>
        private void skinButton6_Click(object sender, EventArgs e)
        {
            skinButton5.BackColor = Color.FromArgb(229, 229, 229);
            skinButton6.BackColor = Color.FromArgb(50, 38, 148);
            skinButton6.ForeColor = Color.White;
            skinButton5.ForeColor = Color.Black;
            skinButton5.Image = Image.FromFile(Path.Combine(Application.StartupPath, "平铺原始.png"));
            skinButton6.Image = Image.FromFile(Path.Combine(Application.StartupPath, "列表hover.png"));
            myIni.WriteString("SYSTEM", "CommPanl", "false");
            dSkinGridList1.Visible = true;
            panel4.Visible = false;
        }

        /// <summary>
        /// 窗体加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Reperteoty_Load(object sender, EventArgs e)
        {
            // The slot arrays must be filled before Init, because ShowPic indexes them. Only slots
            // 0-5 are assigned, and every loop over them stops at 6.
            PageLoad = 0;
            panelP[0] = panelP1;
            panelP[1] = panelP2;
            panelP[2] = panelP3;
            panelP[3] = panelP4;
            panelP[4] = panelP5;
            panelP[5] = panelP6;

            picGoods[0] = picGoods1;
            picGoods[1] = picGoods2;
            picGoods[2] = picGoods3;
            picGoods[3] = picGoods4;
            picGoods[4] = picGoods5;
            picGoods[5] = picGoods6;

            picBuy[0] = picBuy1;
            picBuy[1] = picBuy2;
            picBuy[2] = picBuy3;
            picBuy[3] = picBuy4;
            picBuy[4] = picBuy5;
            picBuy[5] = picBuy6;            

            lblName[0] = lblName1;
            lblName[1] = lblName2;
            lblName[2] = lblName3;
            lblName[3] = lblName4;
            lblName[4] = lblName5;
            lblName[5] = lblName6;

            lblJg[0] = lblJg1;
            lblJg[1] = lblJg2;
            lblJg[2] = lblJg3;
            lblJg[3] = lblJg4;
            lblJg[4] = lblJg5;
            lblJg[5] = lblJg6;

            lblKc[0] = lblStock1;
            lblKc[1] = lblStock2;
            lblKc[2] = lblStock3;
            lblKc[3] = lblStock4;
            lblKc[4] = lblStock5;
            lblKc[5] = lblStock6;

            lblID[0] = lblID1;
            lblID[1] = lblID2;
            lblID[2] = lblID3;
            lblID[3] = lblID4;
            lblID[4] = lblID5;
            lblID[5] = lblID6;

            // Any stored value other than "false" selects the picture grid; when the key is absent
            // it reads as "false", so the list view is the default.
            if (myIni.ReadString("SYSTEM", "CommPanl", "false") == "false")
            {
                skinButton5.BackColor = Color.FromArgb(229, 229, 229);
                skinButton6.BackColor = Color.FromArgb(50, 38, 148);
                skinButton6.ForeColor = Color.White;
                skinButton5.ForeColor = Color.Black;
                skinButton5.Image = Image.FromFile(Path.Combine(Application.StartupPath, "平铺原始.png"));
                skinButton6.Image = Image.FromFile(Path.Combine(Application.StartupPath, "列表hover.png"));
                dSkinGridList1.Visible = true;
                panel4.Visible = false;
            }
            else
            {
                skinButton6.BackColor = Color.FromArgb(229, 229, 229);
                skinButton5.BackColor = Color.FromArgb(50, 38, 148);
                skinButton5.ForeColor = Color.White;
                skinButton6.ForeColor = Color.Black;
                skinButton5.Image = Image.FromFile(Path.Combine(Application.StartupPath, "平铺hover.png"));
                skinButton6.Image = Image.FromFile(Path.Combine(Application.StartupPath, "列表原始.png"));
                dSkinGridList1.Visible = false;
                panel4.Visible = true;
            }

            // Init runs after the view is chosen, so goods load into whichever view is visible,
            // and its tab changes happen while PageLoad is still 0.
            Init();
            // From here on, switching tabs queries goods again.
            PageLoad = 1;
            Program.intBuywindow = 0;
        }
        /// <summary>
        /// 购买前6个商品
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void picBuy1_Click(object sender, EventArgs e)
        {
            // The stock label must hold an integer, or int.Parse throws before AddShop runs.
            AddShop(lblName1.Text, lblJg1.Text, 1, lblID1.Text, int.Parse(lblStock1.Text));
        }

        /// <summary>
        /// Each of these handlers reads only its own slot's labels, so slot n adds the product that
        /// ShowPic last put into slot n.
        /// </summary>
        private void picBuy2_Click(object sender, EventArgs e)
        {
            AddShop(lblName2.Text, lblJg2.Text, 1, lblID2.Text, int.Parse(lblStock2.Text));
        }

        private void picBuy3_Click(object sender, EventArgs e)
        {
            AddShop(lblName3.Text, lblJg3.Text, 1, lblID3.Text, int.Parse(lblStock3.Text));
        }

        private void picBuy4_Click(object sender, EventArgs e)
        {
            AddShop(lblName4.Text, lblJg4.Text, 1, lblID4.Text, int.Parse(lblStock4.Text));
        }

        private void picBuy5_Click(object sender, EventArgs e)
        {
            AddShop(lblName5.Text, lblJg5.Text, 1, lblID5.Text, int.Parse(lblStock5.Text));
        }

        private void picBuy6_Click(object sender, EventArgs e)
        {
            AddShop(lblName6.Text, lblJg6.Text, 1, lblID6.Text, int.Parse(lblStock6.Text));
        }

        /// <summary>
        /// 下一页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button2_Click(object sender, EventArgs e)
        {
            // Curpage < Intpage keeps paging within range, so with one page or none the button
            // does nothing. Paging reruns ShowPic on the current list without a new query.
            if (Curpage < Intpage)
            {
                Curpage++;
                ShowPic();
            }
        }

        /// <summary>
        /// 上一页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button1_Click(object sender, EventArgs e)
        {
            // Going back also reuses the current list; ShowPic only redraws the slots for the new
            // Curpage.
            if (Curpage > 1)
            {
                Curpage--;
                ShowPic();
            }
        }

        private void tabGoods_SelectedIndexChanged(object sender, EventArgs e)
        {
            // While Reperteoty_Load runs Init, adding tabs and setting SelectedIndex raises this
            // event. PageLoad 0 stops it from running a second query over the one Init already
            // did.
            if (PageLoad == 0)
            {
                return;
            }
            tabGoods.SelectedTab.ForeColor = Color.Red;
            if (tabGoods.SelectedTab.Text == "全部")
            {
                Querycommodity_management = ReperteotyManage.Querycommodity_management(null, null, null);//查询所有商品
                ResetDataSource(Querycommodity_management);//重置数据源
                ShowPic();//显示商品图片
            }
            else
            {
                if (tabGoods.SelectedTab.Text == "热销前10")
                {
                    Querycommodity_management = ReperteotyManage.Querycommodity_Hotgoods();//查询热销商品
                }
                else
                {
                    // Unlike the combo handler, a category tab passes empty strings rather than
                    // nulls for the name and ID arguments.
                    Querycommodity_management = ReperteotyManage.Querycommodity_management("", "", tabGoods.SelectedTab.Text);//查询所选类别商品
                }
                ResetDataSource(Querycommodity_management);//重置数据源
                ShowPic();//显示商品图片
            }
        }

        private void dSkinGridList1_ItemClick(object sender, DSkin.Controls.DSkinGridListMouseEventArgs e)
        {
            // Only the left button is handled, and the first selected row, not the clicked cell,
            // supplies the values.
            if (e.MouseEventArgs.Button == MouseButtons.Left)  //确定按下鼠标左键
            {
                if (dSkinGridList1.SelectedItems.Count > 0)
                {
                    // Only rows whose no-sell flag is "否" can be added. Any other value is
                    // refused.
                    if (dSkinGridList1.SelectedItems[0].Cells[6].Text == "否")
                    {
                        // The stock cell goes through int.Parse, so stock text that is not a whole
                        // number throws before AddShop runs.
                        AddShop(dSkinGridList1.SelectedItems[0].Cells[1].Text, dSkinGridList1.SelectedItems[0].Cells[3].Text, 1, dSkinGridList1.SelectedItems[0].Cells[0].Text,int.Parse(dSkinGridList1.SelectedItems[0].Cells[5].Text));
                    }
                    else
                    {
                        MessageBox.Show("该商品已禁售!");
                    }
                    
                }
            }
        }

        /// <summary>
        /// 在购物车左键按下时
        /// 防止选中购物车后数据丢失
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void storeListBox_MouseDown(object sender, MouseEventArgs e)
        {
            // The box is disabled while its rows are read, and totals are rebuilt from the line
            // totals in control 5. This replaces the running values kept by AddShop.
            this.storeListBox.Enabled = false;
            Sum = 0;Price = 0;
            for (int i = 0; i < storeListBox.Items.Count; i++)
            {
                List<DuiBaseControl> row = this.storeListBox.Items[i].Controls.ToList();
                Sum += Convert.ToInt32(row[3].Text);
                Price += Convert.ToSingle(row[5].Text);
            }
            // For example, rows of quantity 2 with total 11 and quantity 1 with total 3.5 give
            // "总数:3" and "总价:14.5".
            SumLab.Text = "总数:" + Sum;
            SumPriceLab.Text = "总价:" + Price;
            ReceiptButton.Text = "扫码支付：" + Price;
            this.storeListBox.Enabled = true;
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Only the components container is disposed here, and base.Dispose handles the form's
            // control tree. The static cart copies keep pointing at these controls until another
            // window is constructed.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// Builds every control, sets its layout and wires the event handlers, so the constructor's
        /// later steps can use storeListBox, SumLab, SumPriceLab, ReceiptButton and dSkinGridList1.
        /// The paired SuspendLayout/BeginInit and ResumeLayout/EndInit calls hold layout until all
        /// properties are set. tabGoods is left without pages and Type_com with "商品" and "赔偿", and
        /// ReadCommType rebuilds both. panel4 and dSkinGridList1 sit at nearly the same place, and
        /// only one is visible at a time. Show_list starts hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Reperteoty));
            this.Name_txt = new System.Windows.Forms.TextBox();
            this.Name_lab = new System.Windows.Forms.Label();
            this.Type_com = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.Searching_btn = new CCWin.SkinControl.SkinButton();
            this.skinPanel1 = new CCWin.SkinControl.SkinPanel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.tabGoods = new System.Windows.Forms.TabControl();
            this.skinButton5 = new CCWin.SkinControl.SkinButton();
            this.skinButton6 = new CCWin.SkinControl.SkinButton();
            this.label15 = new System.Windows.Forms.Label();
            this.skinGroupBox1 = new CCWin.SkinControl.SkinGroupBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.lblPage = new System.Windows.Forms.Label();
            this.button2 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.panelP6 = new System.Windows.Forms.Panel();
            this.lblID6 = new System.Windows.Forms.Label();
            this.lblStock6 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.picBuy6 = new System.Windows.Forms.PictureBox();
            this.lblJg6 = new System.Windows.Forms.Label();
            this.lblName6 = new System.Windows.Forms.Label();
            this.picGoods6 = new System.Windows.Forms.PictureBox();
            this.panelP5 = new System.Windows.Forms.Panel();
            this.lblID5 = new System.Windows.Forms.Label();
            this.lblStock5 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.picBuy5 = new System.Windows.Forms.PictureBox();
            this.lblJg5 = new System.Windows.Forms.Label();
            this.lblName5 = new System.Windows.Forms.Label();
            this.picGoods5 = new System.Windows.Forms.PictureBox();
            this.panelP4 = new System.Windows.Forms.Panel();
            this.lblID4 = new System.Windows.Forms.Label();
            this.lblStock4 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.picBuy4 = new System.Windows.Forms.PictureBox();
            this.lblJg4 = new System.Windows.Forms.Label();
            this.lblName4 = new System.Windows.Forms.Label();
            this.picGoods4 = new System.Windows.Forms.PictureBox();
            this.panelP3 = new System.Windows.Forms.Panel();
            this.lblID3 = new System.Windows.Forms.Label();
            this.lblStock3 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.picBuy3 = new System.Windows.Forms.PictureBox();
            this.lblJg3 = new System.Windows.Forms.Label();
            this.lblName3 = new System.Windows.Forms.Label();
            this.picGoods3 = new System.Windows.Forms.PictureBox();
            this.panelP2 = new System.Windows.Forms.Panel();
            this.lblID2 = new System.Windows.Forms.Label();
            this.lblStock2 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.picBuy2 = new System.Windows.Forms.PictureBox();
            this.lblJg2 = new System.Windows.Forms.Label();
            this.lblName2 = new System.Windows.Forms.Label();
            this.picGoods2 = new System.Windows.Forms.PictureBox();
            this.panelP1 = new System.Windows.Forms.Panel();
            this.lblID1 = new System.Windows.Forms.Label();
            this.lblStock1 = new System.Windows.Forms.Label();
            this.lblSj1 = new System.Windows.Forms.Label();
            this.lblKc1 = new System.Windows.Forms.Label();
            this.lblXm1 = new System.Windows.Forms.Label();
            this.picBuy1 = new System.Windows.Forms.PictureBox();
            this.lblJg1 = new System.Windows.Forms.Label();
            this.lblName1 = new System.Windows.Forms.Label();
            this.picGoods1 = new System.Windows.Forms.PictureBox();
            this.dSkinGridList1 = new DSkin.Controls.DSkinGridList();
            this.Show_list = new CCWin.SkinControl.SkinListView();
            this.skinGroupBox6 = new CCWin.SkinControl.SkinGroupBox();
            this.storeListBox = new DSkin.Controls.DSkinListBox();
            this.skinGroupBox7 = new CCWin.SkinControl.SkinGroupBox();
            this.DeleteButton = new CCWin.SkinControl.SkinButton();
            this.skinLabel5 = new CCWin.SkinControl.SkinLabel();
            this.skinGroupBox8 = new CCWin.SkinControl.SkinGroupBox();
            this.skinGroupBox10 = new CCWin.SkinControl.SkinGroupBox();
            this.skinButton1 = new CCWin.SkinControl.SkinButton();
            this.skinLine1 = new CCWin.SkinControl.SkinLine();
            this.logGroupBox = new CCWin.SkinControl.SkinGroupBox();
            this.ReceiptButton = new CCWin.SkinControl.SkinButton();
            this.SumPriceLab = new CCWin.SkinControl.SkinLabel();
            this.SumLab = new CCWin.SkinControl.SkinLabel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.skinPanel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.skinGroupBox1.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panelP6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBuy6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picGoods6)).BeginInit();
            this.panelP5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBuy5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picGoods5)).BeginInit();
            this.panelP4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBuy4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picGoods4)).BeginInit();
            this.panelP3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBuy3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picGoods3)).BeginInit();
            this.panelP2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBuy2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picGoods2)).BeginInit();
            this.panelP1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBuy1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picGoods1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dSkinGridList1)).BeginInit();
            this.skinGroupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.storeListBox)).BeginInit();
            this.skinGroupBox7.SuspendLayout();
            this.skinGroupBox8.SuspendLayout();
            this.skinGroupBox10.SuspendLayout();
            this.logGroupBox.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // Name_txt
            // 
            this.Name_txt.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Name_txt.Location = new System.Drawing.Point(417, 12);
            this.Name_txt.Name = "Name_txt";
            this.Name_txt.Size = new System.Drawing.Size(177, 26);
            this.Name_txt.TabIndex = 2;
            // 
            // Name_lab
            // 
            this.Name_lab.AutoSize = true;
            this.Name_lab.BackColor = System.Drawing.Color.Transparent;
            this.Name_lab.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Name_lab.ForeColor = System.Drawing.Color.White;
            this.Name_lab.Location = new System.Drawing.Point(323, 14);
            this.Name_lab.Name = "Name_lab";
            this.Name_lab.Size = new System.Drawing.Size(78, 21);
            this.Name_lab.TabIndex = 0;
            this.Name_lab.Text = "物品名称:";
            // 
            // Type_com
            // 
            this.Type_com.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Type_com.FormattingEnabled = true;
            this.Type_com.Items.AddRange(new object[] {
            "商品",
            "赔偿"});
            this.Type_com.Location = new System.Drawing.Point(105, 12);
            this.Type_com.Name = "Type_com";
            this.Type_com.Size = new System.Drawing.Size(181, 28);
            this.Type_com.TabIndex = 1;
            this.Type_com.SelectedIndexChanged += new System.EventHandler(this.Type_com_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(10, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(78, 21);
            this.label1.TabIndex = 0;
            this.label1.Text = "商品类别:";
            // 
            // Searching_btn
            // 
            this.Searching_btn.BackColor = System.Drawing.Color.Transparent;
            this.Searching_btn.BaseColor = System.Drawing.Color.FromArgb(255, 179, 59);
            this.Searching_btn.BorderColor = System.Drawing.Color.Transparent;
            this.Searching_btn.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.Searching_btn.DownBack = null;
            this.Searching_btn.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Searching_btn.ForeColor = System.Drawing.Color.Black;
            this.Searching_btn.InnerBorderColor = System.Drawing.Color.Transparent;
            this.Searching_btn.Location = new System.Drawing.Point(609, 11);
            this.Searching_btn.MouseBack = null;
            this.Searching_btn.Name = "Searching_btn";
            this.Searching_btn.NormlBack = null;
            this.Searching_btn.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.Searching_btn.Size = new System.Drawing.Size(87, 29);
            this.Searching_btn.TabIndex = 57;
            this.Searching_btn.Text = "查询";
            this.Searching_btn.UseVisualStyleBackColor = false;
            this.Searching_btn.Click += new System.EventHandler(this.Searching_btn_Click);
            // 
            // skinPanel1
            // 
            this.skinPanel1.BackColor = System.Drawing.Color.FromArgb(50, 38, 148);
            this.skinPanel1.Controls.Add(this.Searching_btn);
            this.skinPanel1.Controls.Add(this.label1);
            this.skinPanel1.Controls.Add(this.Type_com);
            this.skinPanel1.Controls.Add(this.Name_lab);
            this.skinPanel1.Controls.Add(this.Name_txt);
            this.skinPanel1.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinPanel1.DownBack = null;
            this.skinPanel1.Location = new System.Drawing.Point(1, 46);
            this.skinPanel1.MouseBack = null;
            this.skinPanel1.Name = "skinPanel1";
            this.skinPanel1.NormlBack = null;
            this.skinPanel1.Size = new System.Drawing.Size(1592, 50);
            this.skinPanel1.TabIndex = 58;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            this.panel2.Controls.Add(this.tabGoods);
            this.panel2.Controls.Add(this.skinButton5);
            this.panel2.Controls.Add(this.skinButton6);
            this.panel2.Controls.Add(this.label15);
            this.panel2.Controls.Add(this.skinGroupBox1);
            this.panel2.Location = new System.Drawing.Point(7, 50);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1163, 694);
            this.panel2.TabIndex = 22;
            // 
            // tabGoods
            // 
            this.tabGoods.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tabGoods.Location = new System.Drawing.Point(199, 10);
            this.tabGoods.Name = "tabGoods";
            this.tabGoods.SelectedIndex = 0;
            this.tabGoods.Size = new System.Drawing.Size(908, 24);
            this.tabGoods.TabIndex = 130;
            this.tabGoods.SelectedIndexChanged += new System.EventHandler(this.tabGoods_SelectedIndexChanged);
            // 
            // skinButton5
            // 
            this.skinButton5.BackColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.skinButton5.BaseColor = System.Drawing.Color.FromArgb(136, 136, 136);
            this.skinButton5.BorderColor = System.Drawing.Color.Transparent;
            this.skinButton5.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinButton5.DownBack = null;
            this.skinButton5.DrawType = CCWin.SkinControl.DrawStyle.Img;
            this.skinButton5.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.skinButton5.Image = ((System.Drawing.Image)(resources.GetObject("skinButton5.Image")));
            this.skinButton5.Location = new System.Drawing.Point(13, 7);
            this.skinButton5.MouseBack = null;
            this.skinButton5.Name = "skinButton5";
            this.skinButton5.NormlBack = null;
            this.skinButton5.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.skinButton5.Size = new System.Drawing.Size(91, 27);
            this.skinButton5.TabIndex = 128;
            this.skinButton5.Text = "图片";
            this.skinButton5.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.skinButton5.UseVisualStyleBackColor = false;
            this.skinButton5.Click += new System.EventHandler(this.skinButton5_Click);
            // 
            // skinButton6
            // 
            this.skinButton6.BackColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.skinButton6.BaseColor = System.Drawing.Color.FromArgb(136, 136, 136);
            this.skinButton6.BorderColor = System.Drawing.Color.Transparent;
            this.skinButton6.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinButton6.DownBack = null;
            this.skinButton6.DrawType = CCWin.SkinControl.DrawStyle.Img;
            this.skinButton6.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.skinButton6.Image = ((System.Drawing.Image)(resources.GetObject("skinButton6.Image")));
            this.skinButton6.Location = new System.Drawing.Point(104, 7);
            this.skinButton6.MouseBack = null;
            this.skinButton6.Name = "skinButton6";
            this.skinButton6.NormlBack = null;
            this.skinButton6.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.skinButton6.Size = new System.Drawing.Size(91, 27);
            this.skinButton6.TabIndex = 129;
            this.skinButton6.Text = " 列表";
            this.skinButton6.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.skinButton6.UseVisualStyleBackColor = false;
            this.skinButton6.Click += new System.EventHandler(this.skinButton6_Click);
            // 
            // label15
            // 
            this.label15.BackColor = System.Drawing.Color.FromArgb(255, 178, 60);
            this.label15.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.label15.Location = new System.Drawing.Point(9, 25);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(3, 16);
            this.label15.TabIndex = 83;
            this.label15.Text = " ";
            // 
            // skinGroupBox1
            // 
            this.skinGroupBox1.BackColor = System.Drawing.Color.Transparent;
            this.skinGroupBox1.BorderColor = System.Drawing.Color.FromArgb(255, 178, 60);
            this.skinGroupBox1.Controls.Add(this.panel4);
            this.skinGroupBox1.Controls.Add(this.dSkinGridList1);
            this.skinGroupBox1.Controls.Add(this.Show_list);
            this.skinGroupBox1.Controls.Add(this.skinGroupBox6);
            this.skinGroupBox1.ForeColor = System.Drawing.Color.Blue;
            this.skinGroupBox1.Location = new System.Drawing.Point(5, 33);
            this.skinGroupBox1.Name = "skinGroupBox1";
            this.skinGroupBox1.RectBackColor = System.Drawing.Color.Transparent;
            this.skinGroupBox1.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.skinGroupBox1.Size = new System.Drawing.Size(1150, 635);
            this.skinGroupBox1.TabIndex = 48;
            this.skinGroupBox1.TabStop = false;
            this.skinGroupBox1.TitleBorderColor = System.Drawing.Color.Red;
            this.skinGroupBox1.TitleRectBackColor = System.Drawing.Color.White;
            this.skinGroupBox1.TitleRoundStyle = CCWin.SkinClass.RoundStyle.All;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.lblPage);
            this.panel4.Controls.Add(this.button2);
            this.panel4.Controls.Add(this.button1);
            this.panel4.Controls.Add(this.panelP6);
            this.panel4.Controls.Add(this.panelP5);
            this.panel4.Controls.Add(this.panelP4);
            this.panel4.Controls.Add(this.panelP3);
            this.panel4.Controls.Add(this.panelP2);
            this.panel4.Controls.Add(this.panelP1);
            this.panel4.Location = new System.Drawing.Point(8, 14);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(698, 622);
            this.panel4.TabIndex = 93;
            // 
            // lblPage
            // 
            this.lblPage.AutoSize = true;
            this.lblPage.Location = new System.Drawing.Point(260, 594);
            this.lblPage.Name = "lblPage";
            this.lblPage.Size = new System.Drawing.Size(0, 12);
            this.lblPage.TabIndex = 16;
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(601, 585);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(77, 28);
            this.button2.TabIndex = 15;
            this.button2.Text = "下一页";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(506, 585);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(76, 30);
            this.button1.TabIndex = 14;
            this.button1.Text = "上一页";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // panelP6
            // 
            this.panelP6.Controls.Add(this.lblID6);
            this.panelP6.Controls.Add(this.lblStock6);
            this.panelP6.Controls.Add(this.label32);
            this.panelP6.Controls.Add(this.label33);
            this.panelP6.Controls.Add(this.label34);
            this.panelP6.Controls.Add(this.picBuy6);
            this.panelP6.Controls.Add(this.lblJg6);
            this.panelP6.Controls.Add(this.lblName6);
            this.panelP6.Controls.Add(this.picGoods6);
            this.panelP6.Location = new System.Drawing.Point(460, 293);
            this.panelP6.Name = "panelP6";
            this.panelP6.Size = new System.Drawing.Size(224, 281);
            this.panelP6.TabIndex = 7;
            // 
            // lblID6
            // 
            this.lblID6.AutoSize = true;
            this.lblID6.Location = new System.Drawing.Point(210, 186);
            this.lblID6.Name = "lblID6";
            this.lblID6.Size = new System.Drawing.Size(11, 12);
            this.lblID6.TabIndex = 9;
            this.lblID6.Text = "1";
            this.lblID6.Visible = false;
            // 
            // lblStock6
            // 
            this.lblStock6.AutoSize = true;
            this.lblStock6.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblStock6.Location = new System.Drawing.Point(55, 228);
            this.lblStock6.Name = "lblStock6";
            this.lblStock6.Size = new System.Drawing.Size(17, 16);
            this.lblStock6.TabIndex = 7;
            this.lblStock6.Text = "0";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.ForeColor = System.Drawing.Color.Red;
            this.label32.Location = new System.Drawing.Point(8, 255);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(41, 12);
            this.label32.TabIndex = 6;
            this.label32.Text = "售价：";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(8, 231);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(41, 12);
            this.label33.TabIndex = 5;
            this.label33.Text = "库存：";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(8, 202);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(41, 12);
            this.label34.TabIndex = 4;
            this.label34.Text = "商品：";
            // 
            // picBuy6
            // 
            this.picBuy6.BackColor = System.Drawing.Color.Transparent;
            this.picBuy6.Image = ((System.Drawing.Image)(resources.GetObject("picBuy6.Image")));
            this.picBuy6.Location = new System.Drawing.Point(161, 218);
            this.picBuy6.Name = "picBuy6";
            this.picBuy6.Size = new System.Drawing.Size(60, 57);
            this.picBuy6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picBuy6.TabIndex = 3;
            this.picBuy6.TabStop = false;
            this.picBuy6.Click += new System.EventHandler(this.picBuy6_Click);
            // 
            // lblJg6
            // 
            this.lblJg6.AutoSize = true;
            this.lblJg6.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblJg6.ForeColor = System.Drawing.Color.Red;
            this.lblJg6.Location = new System.Drawing.Point(55, 253);
            this.lblJg6.Name = "lblJg6";
            this.lblJg6.Size = new System.Drawing.Size(17, 16);
            this.lblJg6.TabIndex = 2;
            this.lblJg6.Text = "0";
            // 
            // lblName6
            // 
            this.lblName6.AutoSize = true;
            this.lblName6.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblName6.Location = new System.Drawing.Point(55, 200);
            this.lblName6.Name = "lblName6";
            this.lblName6.Size = new System.Drawing.Size(17, 16);
            this.lblName6.TabIndex = 1;
            this.lblName6.Text = "1";
            // 
            // picGoods6
            // 
            this.picGoods6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.picGoods6.Location = new System.Drawing.Point(3, 3);
            this.picGoods6.Name = "picGoods6";
            this.picGoods6.Size = new System.Drawing.Size(220, 180);
            this.picGoods6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picGoods6.TabIndex = 0;
            this.picGoods6.TabStop = false;
            // 
            // panelP5
            // 
            this.panelP5.Controls.Add(this.lblID5);
            this.panelP5.Controls.Add(this.lblStock5);
            this.panelP5.Controls.Add(this.label26);
            this.panelP5.Controls.Add(this.label27);
            this.panelP5.Controls.Add(this.label28);
            this.panelP5.Controls.Add(this.picBuy5);
            this.panelP5.Controls.Add(this.lblJg5);
            this.panelP5.Controls.Add(this.lblName5);
            this.panelP5.Controls.Add(this.picGoods5);
            this.panelP5.Location = new System.Drawing.Point(233, 293);
            this.panelP5.Name = "panelP5";
            this.panelP5.Size = new System.Drawing.Size(225, 281);
            this.panelP5.TabIndex = 6;
            // 
            // lblID5
            // 
            this.lblID5.AutoSize = true;
            this.lblID5.Location = new System.Drawing.Point(203, 188);
            this.lblID5.Name = "lblID5";
            this.lblID5.Size = new System.Drawing.Size(11, 12);
            this.lblID5.TabIndex = 9;
            this.lblID5.Text = "1";
            this.lblID5.Visible = false;
            // 
            // lblStock5
            // 
            this.lblStock5.AutoSize = true;
            this.lblStock5.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblStock5.Location = new System.Drawing.Point(55, 228);
            this.lblStock5.Name = "lblStock5";
            this.lblStock5.Size = new System.Drawing.Size(17, 16);
            this.lblStock5.TabIndex = 7;
            this.lblStock5.Text = "0";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.ForeColor = System.Drawing.Color.Red;
            this.label26.Location = new System.Drawing.Point(8, 255);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(41, 12);
            this.label26.TabIndex = 6;
            this.label26.Text = "售价：";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(8, 231);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(41, 12);
            this.label27.TabIndex = 5;
            this.label27.Text = "库存：";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(8, 202);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(41, 12);
            this.label28.TabIndex = 4;
            this.label28.Text = "商品：";
            // 
            // picBuy5
            // 
            this.picBuy5.BackColor = System.Drawing.Color.Transparent;
            this.picBuy5.Image = ((System.Drawing.Image)(resources.GetObject("picBuy5.Image")));
            this.picBuy5.Location = new System.Drawing.Point(163, 218);
            this.picBuy5.Name = "picBuy5";
            this.picBuy5.Size = new System.Drawing.Size(60, 57);
            this.picBuy5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picBuy5.TabIndex = 3;
            this.picBuy5.TabStop = false;
            this.picBuy5.Click += new System.EventHandler(this.picBuy5_Click);
            // 
            // lblJg5
            // 
            this.lblJg5.AutoSize = true;
            this.lblJg5.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblJg5.ForeColor = System.Drawing.Color.Red;
            this.lblJg5.Location = new System.Drawing.Point(55, 253);
            this.lblJg5.Name = "lblJg5";
            this.lblJg5.Size = new System.Drawing.Size(17, 16);
            this.lblJg5.TabIndex = 2;
            this.lblJg5.Text = "0";
            // 
            // lblName5
            // 
            this.lblName5.AutoSize = true;
            this.lblName5.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblName5.Location = new System.Drawing.Point(55, 200);
            this.lblName5.Name = "lblName5";
            this.lblName5.Size = new System.Drawing.Size(17, 16);
            this.lblName5.TabIndex = 1;
            this.lblName5.Text = "1";
            // 
            // picGoods5
            // 
            this.picGoods5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.picGoods5.Location = new System.Drawing.Point(3, 3);
            this.picGoods5.Name = "picGoods5";
            this.picGoods5.Size = new System.Drawing.Size(220, 180);
            this.picGoods5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picGoods5.TabIndex = 0;
            this.picGoods5.TabStop = false;
            // 
            // panelP4
            // 
            this.panelP4.Controls.Add(this.lblID4);
            this.panelP4.Controls.Add(this.lblStock4);
            this.panelP4.Controls.Add(this.label20);
            this.panelP4.Controls.Add(this.label21);
            this.panelP4.Controls.Add(this.label22);
            this.panelP4.Controls.Add(this.picBuy4);
            this.panelP4.Controls.Add(this.lblJg4);
            this.panelP4.Controls.Add(this.lblName4);
            this.panelP4.Controls.Add(this.picGoods4);
            this.panelP4.Location = new System.Drawing.Point(7, 293);
            this.panelP4.Name = "panelP4";
            this.panelP4.Size = new System.Drawing.Size(224, 281);
            this.panelP4.TabIndex = 5;
            // 
            // lblID4
            // 
            this.lblID4.AutoSize = true;
            this.lblID4.Location = new System.Drawing.Point(218, 189);
            this.lblID4.Name = "lblID4";
            this.lblID4.Size = new System.Drawing.Size(11, 12);
            this.lblID4.TabIndex = 9;
            this.lblID4.Text = "1";
            this.lblID4.Visible = false;
            // 
            // lblStock4
            // 
            this.lblStock4.AutoSize = true;
            this.lblStock4.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblStock4.Location = new System.Drawing.Point(55, 228);
            this.lblStock4.Name = "lblStock4";
            this.lblStock4.Size = new System.Drawing.Size(17, 16);
            this.lblStock4.TabIndex = 7;
            this.lblStock4.Text = "0";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.ForeColor = System.Drawing.Color.Red;
            this.label20.Location = new System.Drawing.Point(8, 255);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(41, 12);
            this.label20.TabIndex = 6;
            this.label20.Text = "售价：";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(8, 231);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(41, 12);
            this.label21.TabIndex = 5;
            this.label21.Text = "库存：";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(8, 202);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(41, 12);
            this.label22.TabIndex = 4;
            this.label22.Text = "商品：";
            // 
            // picBuy4
            // 
            this.picBuy4.BackColor = System.Drawing.Color.Transparent;
            this.picBuy4.Image = ((System.Drawing.Image)(resources.GetObject("picBuy4.Image")));
            this.picBuy4.Location = new System.Drawing.Point(161, 218);
            this.picBuy4.Name = "picBuy4";
            this.picBuy4.Size = new System.Drawing.Size(60, 57);
            this.picBuy4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picBuy4.TabIndex = 3;
            this.picBuy4.TabStop = false;
            this.picBuy4.Click += new System.EventHandler(this.picBuy4_Click);
            // 
            // lblJg4
            // 
            this.lblJg4.AutoSize = true;
            this.lblJg4.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblJg4.ForeColor = System.Drawing.Color.Red;
            this.lblJg4.Location = new System.Drawing.Point(55, 253);
            this.lblJg4.Name = "lblJg4";
            this.lblJg4.Size = new System.Drawing.Size(17, 16);
            this.lblJg4.TabIndex = 2;
            this.lblJg4.Text = "0";
            // 
            // lblName4
            // 
            this.lblName4.AutoSize = true;
            this.lblName4.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblName4.Location = new System.Drawing.Point(55, 200);
            this.lblName4.Name = "lblName4";
            this.lblName4.Size = new System.Drawing.Size(17, 16);
            this.lblName4.TabIndex = 1;
            this.lblName4.Text = "1";
            // 
            // picGoods4
            // 
            this.picGoods4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.picGoods4.Location = new System.Drawing.Point(3, 3);
            this.picGoods4.Name = "picGoods4";
            this.picGoods4.Size = new System.Drawing.Size(220, 180);
            this.picGoods4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picGoods4.TabIndex = 0;
            this.picGoods4.TabStop = false;
            // 
            // panelP3
            // 
            this.panelP3.Controls.Add(this.lblID3);
            this.panelP3.Controls.Add(this.lblStock3);
            this.panelP3.Controls.Add(this.label13);
            this.panelP3.Controls.Add(this.label14);
            this.panelP3.Controls.Add(this.label16);
            this.panelP3.Controls.Add(this.picBuy3);
            this.panelP3.Controls.Add(this.lblJg3);
            this.panelP3.Controls.Add(this.lblName3);
            this.panelP3.Controls.Add(this.picGoods3);
            this.panelP3.Location = new System.Drawing.Point(458, 4);
            this.panelP3.Name = "panelP3";
            this.panelP3.Size = new System.Drawing.Size(225, 281);
            this.panelP3.TabIndex = 4;
            // 
            // lblID3
            // 
            this.lblID3.AutoSize = true;
            this.lblID3.Location = new System.Drawing.Point(207, 186);
            this.lblID3.Name = "lblID3";
            this.lblID3.Size = new System.Drawing.Size(11, 12);
            this.lblID3.TabIndex = 9;
            this.lblID3.Text = "1";
            this.lblID3.Visible = false;
            // 
            // lblStock3
            // 
            this.lblStock3.AutoSize = true;
            this.lblStock3.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblStock3.Location = new System.Drawing.Point(55, 228);
            this.lblStock3.Name = "lblStock3";
            this.lblStock3.Size = new System.Drawing.Size(17, 16);
            this.lblStock3.TabIndex = 7;
            this.lblStock3.Text = "0";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.ForeColor = System.Drawing.Color.Red;
            this.label13.Location = new System.Drawing.Point(8, 255);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(41, 12);
            this.label13.TabIndex = 6;
            this.label13.Text = "售价：";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(8, 231);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(41, 12);
            this.label14.TabIndex = 5;
            this.label14.Text = "库存：";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(8, 202);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(41, 12);
            this.label16.TabIndex = 4;
            this.label16.Text = "商品：";
            // 
            // picBuy3
            // 
            this.picBuy3.BackColor = System.Drawing.Color.Transparent;
            this.picBuy3.Image = ((System.Drawing.Image)(resources.GetObject("picBuy3.Image")));
            this.picBuy3.Location = new System.Drawing.Point(162, 218);
            this.picBuy3.Name = "picBuy3";
            this.picBuy3.Size = new System.Drawing.Size(60, 57);
            this.picBuy3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picBuy3.TabIndex = 3;
            this.picBuy3.TabStop = false;
            this.picBuy3.Click += new System.EventHandler(this.picBuy3_Click);
            // 
            // lblJg3
            // 
            this.lblJg3.AutoSize = true;
            this.lblJg3.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblJg3.ForeColor = System.Drawing.Color.Red;
            this.lblJg3.Location = new System.Drawing.Point(55, 253);
            this.lblJg3.Name = "lblJg3";
            this.lblJg3.Size = new System.Drawing.Size(17, 16);
            this.lblJg3.TabIndex = 2;
            this.lblJg3.Text = "0";
            // 
            // lblName3
            // 
            this.lblName3.AutoSize = true;
            this.lblName3.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblName3.Location = new System.Drawing.Point(55, 200);
            this.lblName3.Name = "lblName3";
            this.lblName3.Size = new System.Drawing.Size(17, 16);
            this.lblName3.TabIndex = 1;
            this.lblName3.Text = "1";
            // 
            // picGoods3
            // 
            this.picGoods3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.picGoods3.Location = new System.Drawing.Point(3, 3);
            this.picGoods3.Name = "picGoods3";
            this.picGoods3.Size = new System.Drawing.Size(220, 180);
            this.picGoods3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picGoods3.TabIndex = 0;
            this.picGoods3.TabStop = false;
            // 
            // panelP2
            // 
            this.panelP2.Controls.Add(this.lblID2);
            this.panelP2.Controls.Add(this.lblStock2);
            this.panelP2.Controls.Add(this.label7);
            this.panelP2.Controls.Add(this.label8);
            this.panelP2.Controls.Add(this.label9);
            this.panelP2.Controls.Add(this.picBuy2);
            this.panelP2.Controls.Add(this.lblJg2);
            this.panelP2.Controls.Add(this.lblName2);
            this.panelP2.Controls.Add(this.picGoods2);
            this.panelP2.Location = new System.Drawing.Point(233, 4);
            this.panelP2.Name = "panelP2";
            this.panelP2.Size = new System.Drawing.Size(226, 281);
            this.panelP2.TabIndex = 3;
            // 
            // lblID2
            // 
            this.lblID2.AutoSize = true;
            this.lblID2.Location = new System.Drawing.Point(213, 186);
            this.lblID2.Name = "lblID2";
            this.lblID2.Size = new System.Drawing.Size(11, 12);
            this.lblID2.TabIndex = 9;
            this.lblID2.Text = "1";
            this.lblID2.Visible = false;
            // 
            // lblStock2
            // 
            this.lblStock2.AutoSize = true;
            this.lblStock2.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblStock2.Location = new System.Drawing.Point(55, 228);
            this.lblStock2.Name = "lblStock2";
            this.lblStock2.Size = new System.Drawing.Size(17, 16);
            this.lblStock2.TabIndex = 7;
            this.lblStock2.Text = "0";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ForeColor = System.Drawing.Color.Red;
            this.label7.Location = new System.Drawing.Point(8, 255);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(41, 12);
            this.label7.TabIndex = 6;
            this.label7.Text = "售价：";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(8, 231);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(41, 12);
            this.label8.TabIndex = 5;
            this.label8.Text = "库存：";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(8, 202);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(41, 12);
            this.label9.TabIndex = 4;
            this.label9.Text = "商品：";
            // 
            // picBuy2
            // 
            this.picBuy2.BackColor = System.Drawing.Color.Transparent;
            this.picBuy2.Image = ((System.Drawing.Image)(resources.GetObject("picBuy2.Image")));
            this.picBuy2.Location = new System.Drawing.Point(164, 218);
            this.picBuy2.Name = "picBuy2";
            this.picBuy2.Size = new System.Drawing.Size(60, 57);
            this.picBuy2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picBuy2.TabIndex = 3;
            this.picBuy2.TabStop = false;
            this.picBuy2.Click += new System.EventHandler(this.picBuy2_Click);
            // 
            // lblJg2
            // 
            this.lblJg2.AutoSize = true;
            this.lblJg2.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblJg2.ForeColor = System.Drawing.Color.Red;
            this.lblJg2.Location = new System.Drawing.Point(55, 253);
            this.lblJg2.Name = "lblJg2";
            this.lblJg2.Size = new System.Drawing.Size(17, 16);
            this.lblJg2.TabIndex = 2;
            this.lblJg2.Text = "0";
            // 
            // lblName2
            // 
            this.lblName2.AutoSize = true;
            this.lblName2.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblName2.Location = new System.Drawing.Point(55, 200);
            this.lblName2.Name = "lblName2";
            this.lblName2.Size = new System.Drawing.Size(17, 16);
            this.lblName2.TabIndex = 1;
            this.lblName2.Text = "1";
            // 
            // picGoods2
            // 
            this.picGoods2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.picGoods2.Location = new System.Drawing.Point(3, 3);
            this.picGoods2.Name = "picGoods2";
            this.picGoods2.Size = new System.Drawing.Size(220, 180);
            this.picGoods2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picGoods2.TabIndex = 0;
            this.picGoods2.TabStop = false;
            // 
            // panelP1
            // 
            this.panelP1.Controls.Add(this.lblID1);
            this.panelP1.Controls.Add(this.lblStock1);
            this.panelP1.Controls.Add(this.lblSj1);
            this.panelP1.Controls.Add(this.lblKc1);
            this.panelP1.Controls.Add(this.lblXm1);
            this.panelP1.Controls.Add(this.picBuy1);
            this.panelP1.Controls.Add(this.lblJg1);
            this.panelP1.Controls.Add(this.lblName1);
            this.panelP1.Controls.Add(this.picGoods1);
            this.panelP1.Location = new System.Drawing.Point(7, 4);
            this.panelP1.Name = "panelP1";
            this.panelP1.Size = new System.Drawing.Size(226, 281);
            this.panelP1.TabIndex = 2;
            // 
            // lblID1
            // 
            this.lblID1.AutoSize = true;
            this.lblID1.Location = new System.Drawing.Point(193, 186);
            this.lblID1.Name = "lblID1";
            this.lblID1.Size = new System.Drawing.Size(11, 12);
            this.lblID1.TabIndex = 8;
            this.lblID1.Text = "1";
            this.lblID1.Visible = false;
            // 
            // lblStock1
            // 
            this.lblStock1.AutoSize = true;
            this.lblStock1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblStock1.Location = new System.Drawing.Point(55, 228);
            this.lblStock1.Name = "lblStock1";
            this.lblStock1.Size = new System.Drawing.Size(17, 16);
            this.lblStock1.TabIndex = 7;
            this.lblStock1.Text = "0";
            // 
            // lblSj1
            // 
            this.lblSj1.AutoSize = true;
            this.lblSj1.ForeColor = System.Drawing.Color.Red;
            this.lblSj1.Location = new System.Drawing.Point(8, 255);
            this.lblSj1.Name = "lblSj1";
            this.lblSj1.Size = new System.Drawing.Size(41, 12);
            this.lblSj1.TabIndex = 6;
            this.lblSj1.Text = "售价：";
            // 
            // lblKc1
            // 
            this.lblKc1.AutoSize = true;
            this.lblKc1.Location = new System.Drawing.Point(8, 231);
            this.lblKc1.Name = "lblKc1";
            this.lblKc1.Size = new System.Drawing.Size(41, 12);
            this.lblKc1.TabIndex = 5;
            this.lblKc1.Text = "库存：";
            // 
            // lblXm1
            // 
            this.lblXm1.AutoSize = true;
            this.lblXm1.Location = new System.Drawing.Point(8, 202);
            this.lblXm1.Name = "lblXm1";
            this.lblXm1.Size = new System.Drawing.Size(41, 12);
            this.lblXm1.TabIndex = 4;
            this.lblXm1.Text = "商品：";
            // 
            // picBuy1
            // 
            this.picBuy1.BackColor = System.Drawing.Color.Transparent;
            this.picBuy1.Image = ((System.Drawing.Image)(resources.GetObject("picBuy1.Image")));
            this.picBuy1.Location = new System.Drawing.Point(161, 218);
            this.picBuy1.Name = "picBuy1";
            this.picBuy1.Size = new System.Drawing.Size(60, 57);
            this.picBuy1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picBuy1.TabIndex = 3;
            this.picBuy1.TabStop = false;
            this.picBuy1.Click += new System.EventHandler(this.picBuy1_Click);
            // 
            // lblJg1
            // 
            this.lblJg1.AutoSize = true;
            this.lblJg1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblJg1.ForeColor = System.Drawing.Color.Red;
            this.lblJg1.Location = new System.Drawing.Point(55, 253);
            this.lblJg1.Name = "lblJg1";
            this.lblJg1.Size = new System.Drawing.Size(17, 16);
            this.lblJg1.TabIndex = 2;
            this.lblJg1.Text = "0";
            // 
            // lblName1
            // 
            this.lblName1.AutoSize = true;
            this.lblName1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblName1.Location = new System.Drawing.Point(55, 200);
            this.lblName1.Name = "lblName1";
            this.lblName1.Size = new System.Drawing.Size(17, 16);
            this.lblName1.TabIndex = 1;
            this.lblName1.Text = "1";
            // 
            // picGoods1
            // 
            this.picGoods1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.picGoods1.Location = new System.Drawing.Point(3, 3);
            this.picGoods1.Name = "picGoods1";
            this.picGoods1.Size = new System.Drawing.Size(220, 180);
            this.picGoods1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picGoods1.TabIndex = 0;
            this.picGoods1.TabStop = false;
            // 
            // dSkinGridList1
            // 
            this.dSkinGridList1.BackPageButton.AdaptImage = true;
            this.dSkinGridList1.BackPageButton.BaseColor = System.Drawing.Color.FromArgb(239, 239, 239);
            this.dSkinGridList1.BackPageButton.ButtonBorderColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.dSkinGridList1.BackPageButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dSkinGridList1.BackPageButton.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dSkinGridList1.BackPageButton.HoverColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.dSkinGridList1.BackPageButton.Location = new System.Drawing.Point(541, 4);
            this.dSkinGridList1.BackPageButton.Name = "BtnBackPage";
            this.dSkinGridList1.BackPageButton.PressColor = System.Drawing.Color.FromArgb(179, 179, 179);
            this.dSkinGridList1.BackPageButton.Radius = 0;
            this.dSkinGridList1.BackPageButton.Size = new System.Drawing.Size(50, 24);
            this.dSkinGridList1.BackPageButton.Text = "上一页";
            this.dSkinGridList1.BackPageButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dSkinGridList1.BackPageButton.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.dSkinGridList1.Borders.AllColor = System.Drawing.Color.Silver;
            this.dSkinGridList1.Borders.BottomColor = System.Drawing.Color.Silver;
            this.dSkinGridList1.Borders.LeftColor = System.Drawing.Color.Silver;
            this.dSkinGridList1.Borders.RightColor = System.Drawing.Color.Silver;
            this.dSkinGridList1.Borders.TopColor = System.Drawing.Color.Silver;
            this.dSkinGridList1.ColumnFill = true;
            this.dSkinGridList1.ColumnHeight = 30;
            this.dSkinGridList1.CustomPage = true;
            this.dSkinGridList1.DoubleItemsBackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.dSkinGridList1.EnabledOrder = false;
            this.dSkinGridList1.FirstPageButton.AdaptImage = true;
            this.dSkinGridList1.FirstPageButton.BaseColor = System.Drawing.Color.FromArgb(239, 239, 239);
            this.dSkinGridList1.FirstPageButton.ButtonBorderColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.dSkinGridList1.FirstPageButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dSkinGridList1.FirstPageButton.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dSkinGridList1.FirstPageButton.HoverColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.dSkinGridList1.FirstPageButton.Location = new System.Drawing.Point(493, 4);
            this.dSkinGridList1.FirstPageButton.Name = "BtnFistPage";
            this.dSkinGridList1.FirstPageButton.PressColor = System.Drawing.Color.FromArgb(179, 179, 179);
            this.dSkinGridList1.FirstPageButton.Radius = 0;
            this.dSkinGridList1.FirstPageButton.Size = new System.Drawing.Size(44, 24);
            this.dSkinGridList1.FirstPageButton.Text = "首页";
            this.dSkinGridList1.FirstPageButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dSkinGridList1.FirstPageButton.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.dSkinGridList1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinGridList1.ForeColor = System.Drawing.Color.Black;
            this.dSkinGridList1.GoPageButton.AdaptImage = true;
            this.dSkinGridList1.GoPageButton.BaseColor = System.Drawing.Color.FromArgb(239, 239, 239);
            this.dSkinGridList1.GoPageButton.ButtonBorderColor = System.Drawing.Color.FromArgb(30, 0, 0, 0);
            this.dSkinGridList1.GoPageButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dSkinGridList1.GoPageButton.EffectValue = 500;
            this.dSkinGridList1.GoPageButton.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dSkinGridList1.GoPageButton.HoverColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.dSkinGridList1.GoPageButton.Location = new System.Drawing.Point(290, 4);
            this.dSkinGridList1.GoPageButton.Name = "BtnGoPage";
            this.dSkinGridList1.GoPageButton.PressColor = System.Drawing.Color.FromArgb(179, 179, 179);
            this.dSkinGridList1.GoPageButton.Radius = 0;
            this.dSkinGridList1.GoPageButton.Size = new System.Drawing.Size(44, 24);
            this.dSkinGridList1.GoPageButton.Text = "跳转";
            this.dSkinGridList1.GoPageButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dSkinGridList1.GoPageButton.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.dSkinGridList1.GridLineColor = System.Drawing.Color.Silver;
            this.dSkinGridList1.HeaderFont = new System.Drawing.Font("微软雅黑", 9F);
            this.dSkinGridList1.HScrollBar.AutoSize = false;
            this.dSkinGridList1.HScrollBar.Fillet = true;
            this.dSkinGridList1.HScrollBar.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dSkinGridList1.HScrollBar.Location = new System.Drawing.Point(0, 368);
            this.dSkinGridList1.HScrollBar.Maximum = 9;
            this.dSkinGridList1.HScrollBar.Name = "";
            this.dSkinGridList1.HScrollBar.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.dSkinGridList1.HScrollBar.ScrollBarLenght = 759;
            this.dSkinGridList1.HScrollBar.ScrollBarPartitionWidth = new System.Windows.Forms.Padding(5);
            this.dSkinGridList1.HScrollBar.Size = new System.Drawing.Size(697, 12);
            this.dSkinGridList1.HScrollBar.Visible = false;
            this.dSkinGridList1.LastPageButton.AdaptImage = true;
            this.dSkinGridList1.LastPageButton.BaseColor = System.Drawing.Color.FromArgb(239, 239, 239);
            this.dSkinGridList1.LastPageButton.ButtonBorderColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.dSkinGridList1.LastPageButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dSkinGridList1.LastPageButton.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dSkinGridList1.LastPageButton.HoverColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.dSkinGridList1.LastPageButton.Location = new System.Drawing.Point(649, 4);
            this.dSkinGridList1.LastPageButton.Name = "BtnLastPage";
            this.dSkinGridList1.LastPageButton.PressColor = System.Drawing.Color.FromArgb(179, 179, 179);
            this.dSkinGridList1.LastPageButton.Radius = 0;
            this.dSkinGridList1.LastPageButton.Size = new System.Drawing.Size(44, 24);
            this.dSkinGridList1.LastPageButton.Text = "末页";
            this.dSkinGridList1.LastPageButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dSkinGridList1.LastPageButton.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.dSkinGridList1.Location = new System.Drawing.Point(9, 14);
            this.dSkinGridList1.Name = "dSkinGridList1";
            this.dSkinGridList1.NextPageButton.AdaptImage = true;
            this.dSkinGridList1.NextPageButton.BaseColor = System.Drawing.Color.FromArgb(239, 239, 239);
            this.dSkinGridList1.NextPageButton.ButtonBorderColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.dSkinGridList1.NextPageButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dSkinGridList1.NextPageButton.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dSkinGridList1.NextPageButton.HoverColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.dSkinGridList1.NextPageButton.Location = new System.Drawing.Point(595, 4);
            this.dSkinGridList1.NextPageButton.Name = "BtnNextPage";
            this.dSkinGridList1.NextPageButton.PressColor = System.Drawing.Color.FromArgb(179, 179, 179);
            this.dSkinGridList1.NextPageButton.Radius = 0;
            this.dSkinGridList1.NextPageButton.Size = new System.Drawing.Size(50, 24);
            this.dSkinGridList1.NextPageButton.Text = "下一页";
            this.dSkinGridList1.NextPageButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dSkinGridList1.NextPageButton.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.dSkinGridList1.PageSize = 20;
            this.dSkinGridList1.SelectedItem = null;
            this.dSkinGridList1.Size = new System.Drawing.Size(697, 619);
            this.dSkinGridList1.TabIndex = 92;
            this.dSkinGridList1.Text = "dSkinGridList1";
            this.dSkinGridList1.VScrollBar.AutoSize = false;
            this.dSkinGridList1.VScrollBar.BitmapCache = true;
            this.dSkinGridList1.VScrollBar.DesignModeCanMove = false;
            this.dSkinGridList1.VScrollBar.DesignModeCanResize = false;
            this.dSkinGridList1.VScrollBar.Dock = System.Windows.Forms.DockStyle.Right;
            this.dSkinGridList1.VScrollBar.Fillet = true;
            this.dSkinGridList1.VScrollBar.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dSkinGridList1.VScrollBar.LargeChange = 1000;
            this.dSkinGridList1.VScrollBar.Location = new System.Drawing.Point(684, 1);
            this.dSkinGridList1.VScrollBar.Margin = new System.Windows.Forms.Padding(1);
            this.dSkinGridList1.VScrollBar.Maximum = 10000;
            this.dSkinGridList1.VScrollBar.Name = "";
            this.dSkinGridList1.VScrollBar.ScrollBarPartitionWidth = new System.Windows.Forms.Padding(5);
            this.dSkinGridList1.VScrollBar.Size = new System.Drawing.Size(12, 554);
            this.dSkinGridList1.VScrollBar.SmallChange = 500;
            this.dSkinGridList1.VScrollBar.Visible = false;
            this.dSkinGridList1.ItemClick += new System.EventHandler<DSkin.Controls.DSkinGridListMouseEventArgs>(this.dSkinGridList1_ItemClick);
            this.dSkinGridList1.PageIndexChanged += new System.EventHandler(this.dSkinGridList1_PageIndexChanged);
            this.dSkinGridList1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dSkinGridList1_MouseClick);
            // 
            // Show_list
            // 
            this.Show_list.Activation = System.Windows.Forms.ItemActivation.OneClick;
            this.Show_list.BackColor = System.Drawing.Color.White;
            this.Show_list.BorderColor = System.Drawing.Color.FromArgb(221, 221, 221);
            this.Show_list.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Show_list.FullRowSelect = true;
            this.Show_list.HeadColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.Show_list.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.Show_list.HideSelection = false;
            this.Show_list.HotTracking = true;
            this.Show_list.HoverSelection = true;
            this.Show_list.Location = new System.Drawing.Point(6, 20);
            this.Show_list.MultiSelect = false;
            this.Show_list.Name = "Show_list";
            this.Show_list.OwnerDraw = true;
            this.Show_list.RowBackColor2 = System.Drawing.Color.FromArgb(255, 247, 235);
            this.Show_list.SelectedColor = System.Drawing.Color.FromArgb(28, 84, 243);
            this.Show_list.Size = new System.Drawing.Size(700, 616);
            this.Show_list.TabIndex = 7;
            this.Show_list.UseCompatibleStateImageBehavior = false;
            this.Show_list.View = System.Windows.Forms.View.Details;
            this.Show_list.Visible = false;
            this.Show_list.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Show_list_MouseClick);
            // 
            // skinGroupBox6
            // 
            this.skinGroupBox6.BackColor = System.Drawing.Color.Transparent;
            this.skinGroupBox6.BorderColor = System.Drawing.Color.Transparent;
            this.skinGroupBox6.Controls.Add(this.storeListBox);
            this.skinGroupBox6.Controls.Add(this.skinGroupBox7);
            this.skinGroupBox6.Controls.Add(this.skinGroupBox8);
            this.skinGroupBox6.ForeColor = System.Drawing.Color.Blue;
            this.skinGroupBox6.Location = new System.Drawing.Point(735, 9);
            this.skinGroupBox6.Name = "skinGroupBox6";
            this.skinGroupBox6.RectBackColor = System.Drawing.Color.White;
            this.skinGroupBox6.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.skinGroupBox6.Size = new System.Drawing.Size(367, 622);
            this.skinGroupBox6.TabIndex = 6;
            this.skinGroupBox6.TabStop = false;
            this.skinGroupBox6.TitleBorderColor = System.Drawing.Color.Black;
            this.skinGroupBox6.TitleRectBackColor = System.Drawing.Color.White;
            this.skinGroupBox6.TitleRoundStyle = CCWin.SkinClass.RoundStyle.All;
            // 
            // storeListBox
            // 
            this.storeListBox.BackColor = System.Drawing.Color.Transparent;
            this.storeListBox.Location = new System.Drawing.Point(4, 46);
            this.storeListBox.MouseUpSelect = false;
            this.storeListBox.Name = "storeListBox";
            this.storeListBox.ScrollBarWidth = 12;
            this.storeListBox.SelectionMode = DSkin.Controls.SelectionModes.Multiple;
            this.storeListBox.Size = new System.Drawing.Size(359, 483);
            this.storeListBox.TabIndex = 58;
            this.storeListBox.Text = "dSkinListBox1";
            this.storeListBox.Value = 0D;
            this.storeListBox.ItemSelectedChanged += new System.EventHandler<DSkin.DirectUI.DuiControlEventArgs>(this.storeListBox_ItemSelectedChanged);
            this.storeListBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.storeListBox_MouseDown);
            // 
            // skinGroupBox7
            // 
            this.skinGroupBox7.BackColor = System.Drawing.Color.Transparent;
            this.skinGroupBox7.BorderColor = System.Drawing.Color.Transparent;
            this.skinGroupBox7.Controls.Add(this.DeleteButton);
            this.skinGroupBox7.Controls.Add(this.skinLabel5);
            this.skinGroupBox7.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.skinGroupBox7.ForeColor = System.Drawing.Color.Black;
            this.skinGroupBox7.Location = new System.Drawing.Point(0, -10);
            this.skinGroupBox7.Name = "skinGroupBox7";
            this.skinGroupBox7.RectBackColor = System.Drawing.Color.FromArgb(255, 102, 0);
            this.skinGroupBox7.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.skinGroupBox7.Size = new System.Drawing.Size(365, 59);
            this.skinGroupBox7.TabIndex = 6;
            this.skinGroupBox7.TabStop = false;
            this.skinGroupBox7.TitleBorderColor = System.Drawing.Color.Black;
            this.skinGroupBox7.TitleRectBackColor = System.Drawing.Color.White;
            this.skinGroupBox7.TitleRoundStyle = CCWin.SkinClass.RoundStyle.All;
            // 
            // DeleteButton
            // 
            this.DeleteButton.BackColor = System.Drawing.Color.Transparent;
            this.DeleteButton.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.DeleteButton.DownBack = null;
            this.DeleteButton.DrawType = CCWin.SkinControl.DrawStyle.Img;
            this.DeleteButton.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.DeleteButton.ForeColor = System.Drawing.Color.White;
            this.DeleteButton.Image = ((System.Drawing.Image)(resources.GetObject("DeleteButton.Image")));
            this.DeleteButton.Location = new System.Drawing.Point(284, 11);
            this.DeleteButton.MouseBack = null;
            this.DeleteButton.Name = "DeleteButton";
            this.DeleteButton.NormlBack = null;
            this.DeleteButton.Size = new System.Drawing.Size(62, 44);
            this.DeleteButton.TabIndex = 0;
            this.DeleteButton.UseVisualStyleBackColor = false;
            this.DeleteButton.Click += new System.EventHandler(this.DeleteButton_Click);
            // 
            // skinLabel5
            // 
            this.skinLabel5.AutoSize = true;
            this.skinLabel5.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel5.BorderColor = System.Drawing.Color.Transparent;
            this.skinLabel5.Font = new System.Drawing.Font("微软雅黑", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.skinLabel5.ForeColor = System.Drawing.Color.White;
            this.skinLabel5.Location = new System.Drawing.Point(145, 19);
            this.skinLabel5.Name = "skinLabel5";
            this.skinLabel5.Size = new System.Drawing.Size(72, 27);
            this.skinLabel5.TabIndex = 6;
            this.skinLabel5.Text = "购物车";
            // 
            // skinGroupBox8
            // 
            this.skinGroupBox8.BackColor = System.Drawing.Color.Transparent;
            this.skinGroupBox8.BorderColor = System.Drawing.Color.Transparent;
            this.skinGroupBox8.Controls.Add(this.skinGroupBox10);
            this.skinGroupBox8.Controls.Add(this.skinLine1);
            this.skinGroupBox8.Controls.Add(this.logGroupBox);
            this.skinGroupBox8.Controls.Add(this.SumPriceLab);
            this.skinGroupBox8.Controls.Add(this.SumLab);
            this.skinGroupBox8.ForeColor = System.Drawing.Color.Black;
            this.skinGroupBox8.Location = new System.Drawing.Point(3, 524);
            this.skinGroupBox8.Name = "skinGroupBox8";
            this.skinGroupBox8.RectBackColor = System.Drawing.Color.FromArgb(247, 247, 247);
            this.skinGroupBox8.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.skinGroupBox8.Size = new System.Drawing.Size(361, 98);
            this.skinGroupBox8.TabIndex = 8;
            this.skinGroupBox8.TabStop = false;
            this.skinGroupBox8.TitleBorderColor = System.Drawing.Color.Black;
            this.skinGroupBox8.TitleRectBackColor = System.Drawing.Color.White;
            this.skinGroupBox8.TitleRoundStyle = CCWin.SkinClass.RoundStyle.All;
            // 
            // skinGroupBox10
            // 
            this.skinGroupBox10.BackColor = System.Drawing.Color.Transparent;
            this.skinGroupBox10.BorderColor = System.Drawing.Color.Transparent;
            this.skinGroupBox10.Controls.Add(this.skinButton1);
            this.skinGroupBox10.ForeColor = System.Drawing.Color.Blue;
            this.skinGroupBox10.Location = new System.Drawing.Point(216, 41);
            this.skinGroupBox10.Name = "skinGroupBox10";
            this.skinGroupBox10.RectBackColor = System.Drawing.Color.Red;
            this.skinGroupBox10.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.skinGroupBox10.Size = new System.Drawing.Size(139, 51);
            this.skinGroupBox10.TabIndex = 9;
            this.skinGroupBox10.TabStop = false;
            this.skinGroupBox10.TitleBorderColor = System.Drawing.Color.Red;
            this.skinGroupBox10.TitleRectBackColor = System.Drawing.Color.White;
            this.skinGroupBox10.TitleRoundStyle = CCWin.SkinClass.RoundStyle.All;
            // 
            // skinButton1
            // 
            this.skinButton1.BackColor = System.Drawing.Color.Transparent;
            this.skinButton1.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinButton1.DownBack = null;
            this.skinButton1.DrawType = CCWin.SkinControl.DrawStyle.Img;
            this.skinButton1.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.skinButton1.ForeColor = System.Drawing.Color.White;
            this.skinButton1.Location = new System.Drawing.Point(4, 8);
            this.skinButton1.MouseBack = null;
            this.skinButton1.Name = "skinButton1";
            this.skinButton1.NormlBack = null;
            this.skinButton1.Size = new System.Drawing.Size(134, 44);
            this.skinButton1.TabIndex = 0;
            this.skinButton1.Text = "挂单购买";
            this.skinButton1.UseVisualStyleBackColor = false;
            this.skinButton1.Click += new System.EventHandler(this.skinButton1_Click);
            // 
            // skinLine1
            // 
            this.skinLine1.BackColor = System.Drawing.Color.Transparent;
            this.skinLine1.LineColor = System.Drawing.Color.Gainsboro;
            this.skinLine1.LineHeight = 1;
            this.skinLine1.Location = new System.Drawing.Point(4, 35);
            this.skinLine1.Name = "skinLine1";
            this.skinLine1.Size = new System.Drawing.Size(355, 10);
            this.skinLine1.TabIndex = 7;
            this.skinLine1.Text = "skinLine1";
            // 
            // logGroupBox
            // 
            this.logGroupBox.BackColor = System.Drawing.Color.Transparent;
            this.logGroupBox.BorderColor = System.Drawing.Color.Transparent;
            this.logGroupBox.Controls.Add(this.ReceiptButton);
            this.logGroupBox.ForeColor = System.Drawing.Color.Blue;
            this.logGroupBox.Location = new System.Drawing.Point(6, 41);
            this.logGroupBox.Name = "logGroupBox";
            this.logGroupBox.RectBackColor = System.Drawing.Color.FromArgb(255, 102, 0);
            this.logGroupBox.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.logGroupBox.Size = new System.Drawing.Size(192, 51);
            this.logGroupBox.TabIndex = 5;
            this.logGroupBox.TabStop = false;
            this.logGroupBox.TitleBorderColor = System.Drawing.Color.Red;
            this.logGroupBox.TitleRectBackColor = System.Drawing.Color.White;
            this.logGroupBox.TitleRoundStyle = CCWin.SkinClass.RoundStyle.All;
            // 
            // ReceiptButton
            // 
            this.ReceiptButton.BackColor = System.Drawing.Color.Transparent;
            this.ReceiptButton.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.ReceiptButton.DownBack = null;
            this.ReceiptButton.DrawType = CCWin.SkinControl.DrawStyle.Img;
            this.ReceiptButton.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ReceiptButton.ForeColor = System.Drawing.Color.White;
            this.ReceiptButton.Location = new System.Drawing.Point(0, 6);
            this.ReceiptButton.MouseBack = null;
            this.ReceiptButton.Name = "ReceiptButton";
            this.ReceiptButton.NormlBack = null;
            this.ReceiptButton.Size = new System.Drawing.Size(189, 44);
            this.ReceiptButton.TabIndex = 0;
            this.ReceiptButton.Text = "扫码支付：0";
            this.ReceiptButton.UseVisualStyleBackColor = false;
            this.ReceiptButton.Click += new System.EventHandler(this.ReceiptButton_Click);
            // 
            // SumPriceLab
            // 
            this.SumPriceLab.AutoSize = true;
            this.SumPriceLab.BackColor = System.Drawing.Color.Transparent;
            this.SumPriceLab.BorderColor = System.Drawing.Color.White;
            this.SumPriceLab.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.SumPriceLab.Location = new System.Drawing.Point(220, 14);
            this.SumPriceLab.Name = "SumPriceLab";
            this.SumPriceLab.Size = new System.Drawing.Size(40, 20);
            this.SumPriceLab.TabIndex = 2;
            this.SumPriceLab.Text = "总价:";
            // 
            // SumLab
            // 
            this.SumLab.AutoSize = true;
            this.SumLab.BackColor = System.Drawing.Color.Transparent;
            this.SumLab.BorderColor = System.Drawing.Color.White;
            this.SumLab.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.SumLab.Location = new System.Drawing.Point(20, 14);
            this.SumLab.Name = "SumLab";
            this.SumLab.Size = new System.Drawing.Size(40, 20);
            this.SumLab.TabIndex = 1;
            this.SumLab.Text = "总数:";
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.Transparent;
            this.panel3.Controls.Add(this.panel2);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(8, 44);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1123, 720);
            this.panel3.TabIndex = 61;
            // 
            // Reperteoty
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.CaptionBackColorBottom = System.Drawing.Color.FromArgb(50, 38, 148);
            this.CaptionBackColorTop = System.Drawing.Color.FromArgb(50, 38, 148);
            this.CaptionHeight = 40;
            this.ClientSize = new System.Drawing.Size(1139, 772);
            this.CloseBoxSize = new System.Drawing.Size(33, 33);
            this.Controls.Add(this.skinPanel1);
            this.Controls.Add(this.panel3);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaxSize = new System.Drawing.Size(33, 33);
            this.MiniSize = new System.Drawing.Size(33, 33);
            this.Name = "Reperteoty";
            this.ShowDrawIcon = false;
            this.Text = "客户机购买商品";
            this.TitleCenter = true;
            this.TitleColor = System.Drawing.Color.White;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Reperteoty_FormClosing);
            this.Load += new System.EventHandler(this.Reperteoty_Load);
            this.Resize += new System.EventHandler(this.Reperteoty_Resize);
            this.skinPanel1.ResumeLayout(false);
            this.skinPanel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.skinGroupBox1.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panelP6.ResumeLayout(false);
            this.panelP6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBuy6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picGoods6)).EndInit();
            this.panelP5.ResumeLayout(false);
            this.panelP5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBuy5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picGoods5)).EndInit();
            this.panelP4.ResumeLayout(false);
            this.panelP4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBuy4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picGoods4)).EndInit();
            this.panelP3.ResumeLayout(false);
            this.panelP3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBuy3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picGoods3)).EndInit();
            this.panelP2.ResumeLayout(false);
            this.panelP2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBuy2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picGoods2)).EndInit();
            this.panelP1.ResumeLayout(false);
            this.panelP1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBuy1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picGoods1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dSkinGridList1)).EndInit();
            this.skinGroupBox6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.storeListBox)).EndInit();
            this.skinGroupBox7.ResumeLayout(false);
            this.skinGroupBox7.PerformLayout();
            this.skinGroupBox8.ResumeLayout(false);
            this.skinGroupBox8.PerformLayout();
            this.skinGroupBox10.ResumeLayout(false);
            this.logGroupBox.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Created in InitializeComponent and disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TextBox Name_txt;
        private System.Windows.Forms.Label Name_lab;
        /// <summary>
        /// Its item texts are rebuilt by ReadCommType and read back as query keys by
        /// Type_com_SelectedIndexChanged and Searching_btn_Click.
        /// </summary>
        private System.Windows.Forms.ComboBox Type_com;
        private System.Windows.Forms.Label label1;
        private CCWin.SkinControl.SkinButton Searching_btn;
        /// <summary>
        /// SetControls picks this control out by its Name, so renaming it would make it move
        /// vertically when the window is resized.
        /// </summary>
        private CCWin.SkinControl.SkinPanel skinPanel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label15;
        private CCWin.SkinControl.SkinGroupBox skinGroupBox1;
        /// <summary>
        /// Starts hidden; Show_list_MouseClick reads the name, price and ID from fixed subitem
        /// positions 2, 5 and 1.
        /// </summary>
        private CCWin.SkinControl.SkinListView Show_list;
        private CCWin.SkinControl.SkinGroupBox skinGroupBox6;
        /// <summary>
        /// The cart. Each row's child controls are read by position throughout, and the constructor
        /// copies this control into the static SkinListBoxS.
        /// </summary>
        private DSkin.Controls.DSkinListBox storeListBox;
        private CCWin.SkinControl.SkinGroupBox skinGroupBox7;
        private CCWin.SkinControl.SkinButton DeleteButton;
        private CCWin.SkinControl.SkinLabel skinLabel5;
        private CCWin.SkinControl.SkinGroupBox skinGroupBox8;
        private CCWin.SkinControl.SkinGroupBox skinGroupBox10;
        /// <summary>
        /// The charge-to-room button, enabled or disabled by Init from the room number, the room
        /// state and Program.noGua.
        /// </summary>
        private CCWin.SkinControl.SkinButton skinButton1;
        private CCWin.SkinControl.SkinLine skinLine1;
        private CCWin.SkinControl.SkinGroupBox logGroupBox;
        /// <summary>
        /// The QR payment button; its text shows the running total and is reset by ClearListBox
        /// through the static ReceiptButtons copy.
        /// </summary>
        private CCWin.SkinControl.SkinButton ReceiptButton;
        /// <summary>
        /// This label and SumLab below show the static totals; AddShop and storeListBox_MouseDown
        /// write them, and ClearListBox resets them through the static copies.
        /// </summary>
        private CCWin.SkinControl.SkinLabel SumPriceLab;
        private CCWin.SkinControl.SkinLabel SumLab;
        private System.Windows.Forms.Panel panel3;
        /// <summary>
        /// The table view. Its seven columns come from GridList1Column, and
        /// dSkinGridList1_ItemClick reads cells by their position.
        /// </summary>
        private DSkin.Controls.DSkinGridList dSkinGridList1;
        /// <summary>
        /// Starts with no pages; ReadCommType adds the fixed and category tabs, and its handler
        /// stays idle while PageLoad is 0.
        /// </summary>
        private System.Windows.Forms.TabControl tabGoods;
        private CCWin.SkinControl.SkinButton skinButton5;
        private CCWin.SkinControl.SkinButton skinButton6;
        /// <summary>
        /// The picture view holding the six slot panels and the paging controls; its visibility is
        /// always set opposite to dSkinGridList1's.
        /// </summary>
        private System.Windows.Forms.Panel panel4;
        /// <summary>
        /// Shows the "current/total" page text written by ShowPic.
        /// </summary>
        private System.Windows.Forms.Label lblPage;
        /// <summary>
        /// The next-page button, handled by button2_Click.
        /// </summary>
        private System.Windows.Forms.Button button2;
        /// <summary>
        /// The previous-page button, handled by button1_Click.
        /// </summary>
        private System.Windows.Forms.Button button1;
        /// <summary>
        /// panelP6 is slot 5 in panelP; each slot panel holds one product's picture, name, stock,
        /// price, hidden ID label and buy button.
        /// </summary>
        private System.Windows.Forms.Panel panelP6;
        /// <summary>
        /// The ID labels are hidden and only carry the value that the buy handlers pass to AddShop.
        /// </summary>
        private System.Windows.Forms.Label lblID6;
        private System.Windows.Forms.Label lblStock6;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.PictureBox picBuy6;
        private System.Windows.Forms.Label lblJg6;
        private System.Windows.Forms.Label lblName6;
        private System.Windows.Forms.PictureBox picGoods6;
        private System.Windows.Forms.Panel panelP5;
        private System.Windows.Forms.Label lblID5;
        private System.Windows.Forms.Label lblStock5;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.PictureBox picBuy5;
        private System.Windows.Forms.Label lblJg5;
        private System.Windows.Forms.Label lblName5;
        private System.Windows.Forms.PictureBox picGoods5;
        private System.Windows.Forms.Panel panelP4;
        private System.Windows.Forms.Label lblID4;
        private System.Windows.Forms.Label lblStock4;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.PictureBox picBuy4;
        private System.Windows.Forms.Label lblJg4;
        private System.Windows.Forms.Label lblName4;
        private System.Windows.Forms.PictureBox picGoods4;
        private System.Windows.Forms.Panel panelP3;
        private System.Windows.Forms.Label lblID3;
        private System.Windows.Forms.Label lblStock3;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.PictureBox picBuy3;
        private System.Windows.Forms.Label lblJg3;
        private System.Windows.Forms.Label lblName3;
        private System.Windows.Forms.PictureBox picGoods3;
        private System.Windows.Forms.Panel panelP2;
        private System.Windows.Forms.Label lblID2;
        private System.Windows.Forms.Label lblStock2;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.PictureBox picBuy2;
        private System.Windows.Forms.Label lblJg2;
        private System.Windows.Forms.Label lblName2;
        private System.Windows.Forms.PictureBox picGoods2;
        /// <summary>
        /// panelP1 is slot 0, the top-left cell of the picture grid.
        /// </summary>
        private System.Windows.Forms.Panel panelP1;
        private System.Windows.Forms.Label lblID1;
        /// <summary>
        /// The stock labels hold the text the picBuy handlers parse; ShowPic writes them from each
        /// product's stock.
        /// </summary>
        private System.Windows.Forms.Label lblStock1;
        private System.Windows.Forms.Label lblSj1;
        private System.Windows.Forms.Label lblKc1;
        private System.Windows.Forms.Label lblXm1;
        private System.Windows.Forms.PictureBox picBuy1;
        private System.Windows.Forms.Label lblJg1;
        private System.Windows.Forms.Label lblName1;
        /// <summary>
        /// Loaded asynchronously by ShowPic, which clears its Image before each page is drawn.
        /// </summary>
        private System.Windows.Forms.PictureBox picGoods1;
    }
}
