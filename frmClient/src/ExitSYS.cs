/*
 * Modal confirmation dialog with a caller-given title and prompt. Shows builds and displays it,
 * then returns the DialogResult the form ends with; the confirm button sets OK. Hover handlers
 * tint the backgrounds of the two buttons.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace frmClient
{
    public partial class ExitSYS : CCWin.Skin_VS
    {
        public ExitSYS(string title, string txt)
        {
            InitializeComponent();
            this.Text = title;
            skinLabel1.Text = txt;
        }


        /// <summary>
        /// Setting DialogResult on a modal form closes it, and the value becomes what ShowDialog
        /// returns.
        /// </summary>
        private void Checkout_btn_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }
        private void OutSearching_btn_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Sets the title and label again after the constructor has done so; ShowDialog blocks the
        /// caller until the dialog closes.
        /// </summary>
        public static DialogResult Shows(string title, string txt)
        {
            var frmExitSYS = new ExitSYS(title, txt);
            frmExitSYS.Text = title;
            frmExitSYS.ShowInTaskbar = false;
            frmExitSYS.skinLabel1.Text = txt;
            return frmExitSYS.ShowDialog();
        }

        /// <summary>
        /// Shared by both buttons and keyed on the sender's Name; each case darkens its group box.
        /// </summary>
        private void Checkout_btn_MouseMove(object sender, MouseEventArgs e)
        {
            switch (((Button)sender).Name)
            {
                case "Checkout_btn":
                    this.skinGroupBox6.RectBackColor = Color.FromArgb(54, 82, 255);
                    break;
                case "OutSearching_btn":
                    this.skinGroupBox5.RectBackColor = Color.FromArgb(216, 152, 52);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Restores the designer's colors, (80,103,245) and (255,179,59).
        /// </summary>
        private void Checkout_btn_MouseLeave(object sender, EventArgs e)
        {
            switch (((Button)sender).Name)
            {
                case "Checkout_btn":
                    this.skinGroupBox6.RectBackColor = Color.FromArgb(80, 103, 245);
                    break;
                case "OutSearching_btn":
                    this.skinGroupBox5.RectBackColor = Color.FromArgb(255, 179, 59);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Runs for every close, whether started by a button or by the caption bar; only 确定 keeps OK.
        /// </summary>
        private void ExitSYS_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this.DialogResult != DialogResult.OK)
            {
                this.DialogResult = DialogResult.Cancel;
            }
        }
    }
}
