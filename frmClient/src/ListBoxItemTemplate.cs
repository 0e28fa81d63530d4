/*
 * Shows one cart line in a DSkin list, with name, unit price, quantity and line total kept as
 * label text. The "-" and "+" labels each parse the quantity label, change it by one and set the
 * total to quantity times the price label's text. When Program.strCanSell is "1", "+" looks up
 * stock by product name and refuses an increase past it. Bringing the quantity to zero makes the
 * item dispose itself. intMouse is a busy flag shared by both handlers.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DSkin.DirectUI;
using DSkin.Controls;
using DSkin;
using Models;
using System.Drawing.Text;

namespace frmClient
{
   public class ListBoxItemTemplate : DSkinListItemTemplate
    {
        /// <summary>
        /// Used only by the "+" handler. The list holds the most recent stock query result.
        /// </summary>
        ReperteotyManage ReperteotyManage = new ReperteotyManage();
        List<Commodity_management> Querycommodity_management = new List<Commodity_management>();
        public String Productname
        {
            get { return duiLabName.Text; }
            set { duiLabName.Text = value; }
        }
        /// <summary>
        /// 0 means idle and 1 means a click is being handled. While it is 1, either handler returns
        /// at once.
        /// </summary>
        private int intMouse = 0;

        private DuiLabel duiLabName;
        private DuiLabel duiLabel3;
        private DuiLabel duiLabNum;
        private DuiLabel duiLabprice;
        private DuiLabel duiLabel2;
        private DuiLabel duiLabSum;

        public string ProductNum
        {
            get { return duiLabNum.Text; }
            set { duiLabNum.Text = value; }
        }
        public string Productprice
        {
            get { return duiLabprice.Text; }
            set { duiLabprice.Text = value; }
        }
        public string ProductSum
        {
            get { return duiLabSum.Text; }
            set { duiLabSum.Text = value; }
        }

        /// <summary>
        /// Backing fields for Num and Price. The click handlers never read or update them, only the
        /// labels.
        /// </summary>
        private int num;

        private DuiLabel duiLabelID;
        private float price;

        public string ProductID
        {
            get { return duiLabelID.Text; }
            set { duiLabelID.Text = value; }
        }
        public int Num
        {
            get { return num; }
            set { num = value; }
        }

        public float Price
        {
            get { return price; }
            set { price = value; }
        }


        public ListBoxItemTemplate()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.duiLabName = new DuiLabel();
            this.duiLabel3 = new DuiLabel();
            this.duiLabel2 = new DuiLabel();
            this.duiLabNum = new DuiLabel();
            this.duiLabprice = new DuiLabel();
            this.duiLabSum = new DuiLabel();
            this.duiLabelID = new DSkin.DirectUI.DuiLabel();
            // 
            // duiLabName
            // 
            this.duiLabName.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.duiLabName.Location = new System.Drawing.Point(5, 15);
            this.duiLabName.Name = "duiLabName";
            this.duiLabName.Size = new System.Drawing.Size(73, 35);
            this.duiLabName.Text = "编辑";
            this.duiLabName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.duiLabName.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            // 
            // duiLabel3
            // 
            this.duiLabel3.Borders.AllColor = System.Drawing.Color.Silver;
            this.duiLabel3.Borders.BottomColor = System.Drawing.Color.Silver;
            this.duiLabel3.Borders.LeftColor = System.Drawing.Color.Silver;
            this.duiLabel3.Borders.RightColor = System.Drawing.Color.Silver;
            this.duiLabel3.Borders.TopColor = System.Drawing.Color.Silver;
            this.duiLabel3.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.duiLabel3.Location = new System.Drawing.Point(236, 15);
            this.duiLabel3.Name = "duiLabel3";
            this.duiLabel3.Size = new System.Drawing.Size(34, 35);
            this.duiLabel3.Text = "+";
            this.duiLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.duiLabel3.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.duiLabel3.MouseDown += new System.EventHandler<DSkin.DirectUI.DuiMouseEventArgs>(this.duiLabel3_MouseDown);
            // 
            // duiLabel2
            // 
            this.duiLabel2.Borders.AllColor = System.Drawing.Color.Silver;
            this.duiLabel2.Borders.BottomColor = System.Drawing.Color.Silver;
            this.duiLabel2.Borders.LeftColor = System.Drawing.Color.Silver;
            this.duiLabel2.Borders.RightColor = System.Drawing.Color.Silver;
            this.duiLabel2.Borders.TopColor = System.Drawing.Color.Silver;
            this.duiLabel2.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.duiLabel2.Location = new System.Drawing.Point(143, 15);
            this.duiLabel2.Name = "duiLabel2";
            this.duiLabel2.Size = new System.Drawing.Size(36, 35);
            this.duiLabel2.Text = "-";
            this.duiLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.duiLabel2.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.duiLabel2.MouseDown += new System.EventHandler<DSkin.DirectUI.DuiMouseEventArgs>(this.duiLabel2_MouseDown);
            // 
            // duiLabNum
            // 
            this.duiLabNum.Borders.AllColor = System.Drawing.Color.Silver;
            this.duiLabNum.Borders.BottomColor = System.Drawing.Color.Silver;
            this.duiLabNum.Borders.LeftColor = System.Drawing.Color.Silver;
            this.duiLabNum.Borders.RightColor = System.Drawing.Color.Silver;
            this.duiLabNum.Borders.TopColor = System.Drawing.Color.Silver;
            this.duiLabNum.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.duiLabNum.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.duiLabNum.Location = new System.Drawing.Point(178, 15);
            this.duiLabNum.Name = "duiLabNum";
            this.duiLabNum.Size = new System.Drawing.Size(59, 35);
            this.duiLabNum.Text = "1";
            this.duiLabNum.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.duiLabNum.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            // 
            // duiLabprice
            // 
            this.duiLabprice.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.duiLabprice.Location = new System.Drawing.Point(72, 15);
            this.duiLabprice.Name = "duiLabprice";
            this.duiLabprice.Size = new System.Drawing.Size(73, 35);
            this.duiLabprice.Text = "编辑";
            this.duiLabprice.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.duiLabprice.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            // 
            // duiLabSum
            // 
            this.duiLabSum.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.duiLabSum.Location = new System.Drawing.Point(268, 15);
            this.duiLabSum.Name = "duiLabSum";
            this.duiLabSum.Size = new System.Drawing.Size(73, 35);
            this.duiLabSum.Text = "编辑";
            this.duiLabSum.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.duiLabSum.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            // 
            // duiLabelID
            // 
            this.duiLabelID.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.duiLabelID.Location = new System.Drawing.Point(268, 37);
            this.duiLabelID.Name = "duiLabelID";
            this.duiLabelID.Size = new System.Drawing.Size(73, 35);
            this.duiLabelID.Text = "编辑";
            this.duiLabelID.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.duiLabelID.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.duiLabelID.Visible = false;
            // 
            // ListBoxItemTemplate
            // 
            this.Controls.Add(this.duiLabName);
            this.Controls.Add(this.duiLabel2);
            this.Controls.Add(this.duiLabel3);
            this.Controls.Add(this.duiLabNum);
            this.Controls.Add(this.duiLabprice);
            this.Controls.Add(this.duiLabSum);
            this.Controls.Add(this.duiLabelID);
            this.Size = new System.Drawing.Size(339, 62);
            this.IsSelectedChanged += new System.EventHandler(this.ListBoxItemTemplate_IsSelectedChanged);

        }

        /// <summary>
        /// Gray marks the selected item; Transparent restores the others.
        /// </summary>
        private void ListBoxItemTemplate_IsSelectedChanged(object sender, EventArgs e)
        {
            if (this.IsSelected)
                this.BackColor = Color.Gray;
            else
                this.BackColor = Color.Transparent;

        }

        private void duiLabel3_MouseDown(object sender, DuiMouseEventArgs e)
        {
            int intNum = 0;
            try
            {
                // The flag is set and the label disabled before any work. An exception is rethrown
                // without resetting either.
                if (intMouse == 0)
                {
                    duiLabel3.Enabled = false;
                    intMouse = 1;
                }
                else
                {
                    return;
                }
                // Convert.ToInt32 throws on non-numeric label text.
                intNum = Convert.ToInt32(duiLabNum.Text);
                intNum++;
                //如果开启库存判断，库存减去购物车数量<=0不能出售
                if (Program.strCanSell=="1")
                {
                // Only the first match's stock is used. With stock "5" and quantity 5, intNum
                // becomes 6 and 5 - 6 = -1, so the click is refused. With quantity 4, 5 - 5 = 0
                // and the increase is allowed.
                Querycommodity_management = ReperteotyManage.Querycommodity_management(duiLabName.Text,null,null);
                if (Querycommodity_management.Count>0)
                {
                if (int.Parse(Querycommodity_management[0].stock)-intNum<0)
                {
                MessageBox.Show("商品库存减去购物车数量小于等于0不能出售！");
                duiLabel3.Enabled = true;
                intMouse = 0;
                return;
                }
                }
                }
                duiLabNum.Text = intNum.ToString(); 
                // With quantity 3 and price text "12.5", the total label shows 37.5.
                duiLabSum.Text = (intNum * Convert.ToSingle(duiLabprice.Text)).ToString();
                duiLabel3.Enabled = true;
                intMouse = 0;
            }
            catch (Exception)
            {

                throw;
            }
        }

        private void duiLabel2_MouseDown(object sender, DuiMouseEventArgs e)
        {
            int intNum = 0;
            try
            {
                if (intMouse == 0)
                {
                    duiLabel2.Enabled = false;
                    intMouse = 1;
                }
                else
                {
                    return;
                }
                intNum = Convert.ToInt32(duiLabNum.Text);
                intNum--;
                // With quantity 1, intNum becomes 0 and the item disposes itself. This return
                // leaves intMouse at 1 and the label disabled.
                if (intNum <= 0)
                {
                    this.Dispose();
                    return;
                }
                duiLabNum.Text = intNum.ToString();
                duiLabSum.Text = (intNum * Convert.ToSingle(duiLabprice.Text)).ToString();
                // Both must be reset here, or every later click on either label would return
                // early.
                duiLabel2.Enabled = true;//dskin button 事件结束
                intMouse = 0;
            }
            catch (Exception)
            {

                throw;
            }
        }



    }
}
