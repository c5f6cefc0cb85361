/*
 * Adjusts prices and display behaviour on the trade-entry form's product grid. The discount dialog
 * supplies a percentage, and apply_discount rewrites one Dt_product row from it: unit price first,
 * then the two tax-split amounts. Display handlers format raw DataTable values for the grid
 * without changing the stored data. Form-level handlers restore the saved window geometry, pick
 * the first focused textbox from config flags and show a wait panel. Many of these branches depend
 * on the first two characters of the type field, so type must hold at least two characters or
 * Substring throws.
 */
namespace selvalin
{
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using System;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public partial class INPUTTRADE : XtraForm
    {
        /// <summary>
        /// Reads the old stock_price before overwriting it, so the amounts and the new price come
        /// from the same discounted value. For example, stock_price 10000 with sales 10 gives 10000
        /// * 0.9 = 9000. That value times the row's unit goes to tax_calculate, whose elements 0
        /// and 1 become supply_price and tax_price. Applying it twice compounds: a second 10% gives
        /// 8100.
        /// </summary>
        private void apply_discount(int select_num, double sales)
        {
            string str = "0";
            str = this.com((Convert.ToDouble(this.Dt_product.Rows[select_num]["stock_price"].ToString()) * ((100.0 - sales) / 100.0)).ToString(), false, "price");
            string[] strArray = this.tax_calculate((Convert.ToDouble(str) * Convert.ToDouble(this.Dt_product.Rows[select_num]["unit"].ToString())).ToString());
            this.Dt_product.Rows[select_num]["supply_price"] = strArray[0];
            this.Dt_product.Rows[select_num]["tax_price"] = strArray[1];
            this.Dt_product.Rows[select_num]["stock_price"] = str;
        }

        private void Item_init_Click(object sender, EventArgs e)
        {
            foreach (GridColumn column in this.gviewMain.Columns)
            {
                // Setting VisibleIndex to 0 puts each revealed column at the front, so they appear
                // in reverse of collection order. The column captioned pnum stays hidden.
                if ((column.VisibleIndex == -1) && (column.Caption != "pnum"))
                {
                    column.VisibleIndex = 0;
                }
            }
        }

        private void Link_discount_Click(object sender, EventArgs e)
        {
            try
            {
                INPUTTRADE_SALE disc = new INPUTTRADE_SALE();
                // Anything but OK, including the dialog closing on unparsable input, leaves the
                // grid untouched. A zero rate also returns early, skipping recalculation.
                if (DialogResult.OK == disc.ShowDialog())
                {
                    if (disc.sales == 0.0)
                    {
                        return;
                    }
                    if (disc.all)
                    {
                        for (int i = 0; i < this.Dt_product.Rows.Count; i++)
                        {
                            this.apply_discount(i, disc.sales);
                        }
                        // Totals are recomputed once after every row has been changed, not once
                        // per row.
                        this.fill_money("");
                        this.gviewMain.Focus();
                    }
                    else if (this.gviewMain.FocusedRowHandle >= 0)
                    {
                        // Maps the view's focused row to its DataTable index, because sorting or
                        // filtering makes view positions differ from Dt_product positions.
                        this.apply_discount(this.gviewMain.GetFocusedDataSourceRowIndex(), disc.sales);
                        this.fill_money("");
                        this.gviewMain.Focus();
                    }
                }
            }
            catch (Exception exception)
            {
                this.Dbconn.exception(exception.ToString());
            }
        }

        private void gviewMain_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            try
            {
                // This branch is separate from the switch below, so sub_type gets its label and
                // then falls through no case.
                if (e.Column.FieldName == "sub_type")
                {
                    e.DisplayText = this.Convert_type2(Convert.ToInt32(e.Value.ToString()));
                }
                switch (e.Column.FieldName)
                {
                    case "unit":
                        e.DisplayText = this.com(e.Value.ToString(), true, "unit");
                        break;

                    case "stock_price":
                        e.DisplayText = this.com(e.Value.ToString(), true, "price");
                        break;

                    case "supply_price":
                        e.DisplayText = this.com_clong(e.Value.ToString(), true);
                        break;

                    case "tax_price":
                        e.DisplayText = this.com_clong(e.Value.ToString(), true);
                        break;
                }
            }
            catch
            {
            }
        }

        private void gridMain_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter in the grid runs the same action as the product-fix item.
            if (e.KeyChar == '\r')
            {
                this.Item_product_fix_Click(sender, e);
            }
        }

        private void INPUTTRADE_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            // The help keyword is chosen by the same two-character type prefix the rest of the
            // form uses.
            if (this.type.Substring(0, 2) == "매출")
            {
                Help.ShowHelp(this, Application.StartupPath + @"\probe.chm", HelpNavigator.KeywordIndex, "매출전표");
            }
            else
            {
                Help.ShowHelp(this, Application.StartupPath + @"\probe.chm", HelpNavigator.KeywordIndex, "매입전표");
            }
        }

        private void INPUTTRADE_Load(object sender, EventArgs e)
        {
            for (int i = 0; i < this.ds.Tables["form"].Rows.Count; i++)
            {
                // The saved layout row is matched by name: the type prefix plus a fixed suffix.
                // Only the first match is used.
                if (this.ds.Tables["form"].Rows[i]["name"].ToString() == (this.type.Substring(0, 2) + "전표"))
                {
                    // Each coordinate has its own try, so one bad or empty value is logged and the
                    // others are still applied.
                    try
                    {
                        base.Left = Convert.ToInt32(this.ds.Tables["form"].Rows[i]["x"].ToString());
                    }
                    catch (Exception exception)
                    {
                        this.Dbconn.exception(exception.ToString());
                    }
                    try
                    {
                        base.Top = Convert.ToInt32(this.ds.Tables["form"].Rows[i]["y"].ToString());
                    }
                    catch (Exception exception2)
                    {
                        this.Dbconn.exception(exception2.ToString());
                    }
                    try
                    {
                        base.Width = Convert.ToInt32(this.ds.Tables["form"].Rows[i]["width"].ToString());
                    }
                    catch (Exception exception3)
                    {
                        this.Dbconn.exception(exception3.ToString());
                    }
                    try
                    {
                        base.Height = Convert.ToInt32(this.ds.Tables["form"].Rows[i]["height"].ToString());
                    }
                    catch (Exception exception4)
                    {
                        this.Dbconn.exception(exception4.ToString());
                    }
                    break;
                }
            }
            // Runs whether or not a layout row was found.
            this.gColumnMemo.Caption = this.Dbconn.LoadMemoColumnName();
        }

        private void INPUTTRADE_Shown(object sender, EventArgs e)
        {
            if (this.type.Substring(0, 2) == "매출")
            {
                // Row 0 of dt_config holds separate flags for the two type prefixes. "0" sends
                // focus to Textbox_obacode, and any other value sends it to Textbox_pbacode.
                if (this.dt_config.Rows[0]["sautobarcode"].ToString() == "0")
                {
                    this.Textbox_obacode.Focus();
                }
                else
                {
                    this.Textbox_pbacode.Focus();
                }
            }
            else if (this.dt_config.Rows[0]["bautobarcode"].ToString() == "0")
            {
                this.Textbox_obacode.Focus();
            }
            else
            {
                this.Textbox_pbacode.Focus();
            }
            // Runs after the flag-based choice, so focus may move again.
            this.SetFocus();
        }

        private void Panel_wait_Paint(object sender, PaintEventArgs e)
        {
            Brush brush = new SolidBrush(Color.Black);
            // Text positions are fixed offsets inside the panel and do not follow its size.
            e.Graphics.DrawString("처리중입니다.", this.Font, brush, (float) 80f, (float) 10f);
            e.Graphics.DrawString("잠시만 기다려 주십시요...", this.Font, brush, (float) 50f, (float) 28f);
        }

        private void show_wait()
        {
            // Centers a panel assumed to be 280 wide. For example, a form width of 600 gives x =
            // (600 - 280) / 2 = 160. Forms narrower than 280 use x = 10 instead of a negative
            // offset. Y is kept.
            if (base.Size.Width < 280)
            {
                this.Panel_wait.Location = new Point(10, this.Panel_wait.Location.Y);
            }
            else
            {
                this.Panel_wait.Location = new Point((base.Size.Width - 280) / 2, this.Panel_wait.Location.Y);
            }
            this.Panel_wait.Show();
            // Refresh paints the panel immediately, before the caller starts work that blocks the
            // message loop.
            this.Refresh();
            this.Main.running = true;
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            try
            {
                int num = 0;
                // num counts every column, including pnum, so each other column gets back its
                // position in the collection and pnum's slot is skipped.
                foreach (GridColumn column in this.gviewMain.Columns)
                {
                    if (column.Caption != "pnum")
                    {
                        column.VisibleIndex = num;
                    }
                    num++;
                }
            }
            catch
            {
            }
        }

        private void Textbox_pbacode_KeyDown(object sender, KeyEventArgs e)
        {
            // Forces alphanumeric input on every key press, so the barcode box never composes
            // characters through the IME.
            if (this.Textbox_pbacode.ImeMode != ImeMode.Alpha)
            {
                this.Textbox_pbacode.ImeMode = ImeMode.Alpha;
            }
        }
    }
}
