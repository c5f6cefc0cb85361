/*
 * Event handlers for the order-entry form. They drive the keyboard pick list for the user field,
 * the two print links and the link that moves the record on to a trade, and a centred wait panel.
 * They also enable the two optional date fields and format grid cells for display.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace selvalin
{
    public partial class INPUTORDER : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// When an item is selected, Enter confirms it and Up on the first item returns to the text
        /// box; with nothing selected, any key release hides the list.
        /// </summary>
        private void Listbox_user_KeyUp(object sender, KeyEventArgs e)
        {
            if (Listbox_user.SelectedItem != null)
            {
                if (e.KeyCode == Keys.Return)
                {
                    // quick_num is read at the list's selected index, so it must stay in the same
                    // order as Listbox_user's items.
                    this.user_num = quick_num[Listbox_user.SelectedIndex].ToString();
                    this.Textbox_user.Text = Listbox_user.SelectedItem.ToString();
                    Listbox_user.Visible = false;
                    Combobox_bamount.Focus();
                }
                else if (e.KeyCode == Keys.Up && Listbox_user.SelectedItem == Listbox_user.Items[0])
                {
                    Textbox_user.Focus();
                    Textbox_user.SelectAll();
                }
            }
            else
                Listbox_user.Visible = false;

        }

        private void Listbox_user_Leave(object sender, EventArgs e)
        {
            // The list stays visible when focus goes back to Textbox_user, so the user can move
            // between typing and picking.
            if (Textbox_user.Focused == false)
                Listbox_user.Visible = false;
        }

        private void Linklabel_print_Click(object sender, EventArgs e)
        {
            // chk_invoice must be set before print_setting runs; this link clears it and the
            // second print link sets it.
            this.chk_invoice = false;
            print_setting();
        }

        private void Linklabel_move_Click(object sender, EventArgs e)
        {
            try
            {
                // A save is required first when form_exit is false or keyindex is -1; otherwise
                // the record is handed over at once.
                if (form_exit == false || this.keyindex == -1)
                {
                    if (MessageBox.Show("전표 작성으로 자료를 옮기기 위해서는 저장 하셔야 합니다.\n저장 하시곘습니까?", "정보", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == System.Windows.Forms.DialogResult.Yes)
                    {
                        Button_save_Click(sender, e);
                        // The form's DialogResult is checked after Button_save_Click, so the move
                        // only goes ahead if that save set it to OK.
                        if (DialogResult == DialogResult.OK)
                        {
                            form_exit = true;
                            Main.update_trade(Dbconn.keyindex, type, false);
                            // The form closes with DialogResult.No in both branches.
                            this.DialogResult = DialogResult.No;
                            this.Close();
                        }
                    }
                }
                else
                {
                    form_exit = true;
                    Main.update_trade(Dbconn.keyindex, type, false);
                    this.DialogResult = DialogResult.No;
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                // Any exception from saving or handing over is passed to Dbconn.exception as text
                // instead of escaping the handler.
                Dbconn.exception(ex.ToString());
            }
        }

        private void Linklabel_print2_Click(object sender, EventArgs e)
        {
            this.chk_invoice = true;
            print_setting();
        }


        private void show_wait()
        {

            // The panel is centred on an assumed width of 280; for a width of 800 it sits at x =
            // (800-280)/2 = 260, and narrower forms pin it at x = 10.
            if (this.Size.Width < 280)
            {
                Panel_wait.Location = new Point(10, Panel_wait.Location.Y);
            }
            else
            {
                Panel_wait.Location = new Point(((this.Size.Width - 280) / 2), Panel_wait.Location.Y);
            }
            Panel_wait.Show();
            // Refresh repaints the panel at once, so it shows even if the work that follows blocks
            // the message loop.
            Panel_wait.Refresh();
            Main.running = true;
        }

        private void Panel_wait_Paint(object sender, PaintEventArgs e)
        {
            Brush blackBrush = new SolidBrush(Color.Black);
            e.Graphics.DrawString("처리중입니다.", this.Font, blackBrush, 80, 10);
            e.Graphics.DrawString("잠시만 기다려 주십시요...", this.Font, blackBrush, 50, 28);
        }

        private void check_enddate_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecking stores 1900-01-01 and disables the picker; checking stores the current
            // time and enables it.
            if (check_enddate.Checked)
                Datetime_enddate.DateTime = DateTime.Now;
            else
                Datetime_enddate.DateTime = Convert.ToDateTime("1900-01-01");

            Datetime_enddate.Enabled = check_enddate.Checked;
        }

        private void check_validate_CheckedChanged(object sender, EventArgs e)
        {
            if (check_validate.Checked)
                Datetime_validate.DateTime = DateTime.Now;
            else
                Datetime_validate.DateTime = Convert.ToDateTime("1900-01-01");

            Datetime_validate.Enabled = check_validate.Checked;
        }

        private void gridMain_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Key char 13 is Enter, which runs the same action as the product-fix menu item.
            if (e.KeyChar == 13)
            {
                Item_product_fix_Click(sender, e);
            }
        }

        private void gviewMain_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            try
            {
                // sub_type holds an integer code turned into text by Convert_type2; the other
                // columns pass through com or com_clong, and any exception leaves the grid's
                // default text.
                if (e.Column.FieldName == "sub_type")
                {
                    e.DisplayText = Convert_type2(Convert.ToInt32(e.Value.ToString()));
                }

                switch (e.Column.FieldName)
                {
                    case "unit":
                        e.DisplayText = com(e.Value.ToString(), true, "unit");
                        break;
                    case "stock_price":
                        e.DisplayText = com(e.Value.ToString(), true, "price");
                        break;
                    case "supply_price":
                        e.DisplayText = com_clong(e.Value.ToString(), true);
                        break;
                    case "tax_price":
                        e.DisplayText = com_clong(e.Value.ToString(), true);
                        break;
                }
            }
            catch { }
        }
    }
}
