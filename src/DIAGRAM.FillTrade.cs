/*
 * Part of the DIAGRAM form that saves the form's layout on close and loads the report it shows. On
 * closing, it writes the window geometry and which grid columns and summary items are checked back
 * into config.xml and config_sum.xml under the program folder. Each fill_ method runs one query
 * from Dbconn2 or Dbconn5 into the shared dt field, calls Fill_data, then calls
 * All_statement_dataset with the report title and the filter textbox texts. The queries take date
 * bounds as yyyy-MM-dd text and filter values from data1, so dt must be assigned before Fill_data
 * runs.
 */
namespace selvalin
{
    #region 사용 네임스페이스
    using System;
    using System.Data;
    using System.Windows.Forms;
    using System.Data.SqlClient;
    using DevExpress.XtraGrid.Columns;         //colum속성
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraLayout;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraPrinting;
    using DevExpress.Data.Filtering;
    using System.Linq;
    using DevExpress.XtraBars;
    using DevExpress.XtraCharts;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid.Views.BandedGrid;
    using DevExpress.XtraGrid.Views.Card;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraScheduler;
    using DevExpress.XtraScheduler.Drawing;
    using System.Security.Cryptography.X509Certificates;
    using Microsoft.Office.Interop;
    using Excel = Microsoft.Office.Interop.Excel;
    using System.Data.OleDb;
    using System.Drawing.Printing;
    #endregion

    public partial class DIAGRAM : DevExpress.XtraEditors.XtraForm
    {

        /// <summary>
        /// save_form runs first, while the form's controls, grid columns and menus still exist, and
        /// only then is Main.form_close called with this form's window handle.
        /// </summary>
        private void DIAGRAM_Closing(object sender, FormClosingEventArgs e)
        {
            save_form();
            Main.form_close(this.Handle);
        }

        /// <summary>
        /// Three separate try blocks. A failure in one is passed to exception(...) and the later
        /// blocks still run. The geometry edits from the first block reach disk only through the
        /// config.xml write in the second block, because both use the same ds.
        /// </summary>
        private void save_form()
        {
            #region 폼 설정
            try
            {
                // Both datasets are cleared before ReadXml so the file contents replace any rows
                // from an earlier load instead of being added to them.
                ds.Clear();
                dsss.Clear();

                ds.ReadXml(Application.StartupPath + "\\config.xml");
                dsss.ReadXml(Application.StartupPath + "\\config_sum.xml");

                // Looks for the first "form" row whose name equals type_sub and stops there. If no
                // row matches, no geometry is stored for this form.
                for (int i = 0; i < ds.Tables["form"].Rows.Count; i++)
                {
                    if (ds.Tables["form"].Rows[i]["name"].ToString() == type_sub)
                    {
                        // Stores the width, height, left and top fields rather than the live Size
                        // and Location, so whatever those fields hold at close time is what gets
                        // saved.
                        ds.Tables["form"].Rows[i]["width"] = width;
                        ds.Tables["form"].Rows[i]["height"] = height;
                        ds.Tables["form"].Rows[i]["x"] = left;
                        ds.Tables["form"].Rows[i]["y"] = top;

                        // The window state is saved as one of three strings: "Normal", "Max" or
                        // "Mini".
                        if (this.WindowState == FormWindowState.Normal)
                            ds.Tables["form"].Rows[i]["state"] = "Normal";
                        else if (this.WindowState == FormWindowState.Maximized)
                            ds.Tables["form"].Rows[i]["state"] = "Max";
                        else if (this.WindowState == FormWindowState.Minimized)
                            ds.Tables["form"].Rows[i]["state"] = "Mini";

                        break;
                    }
                }
            }
            catch (Exception ea)
            {
                exception(ea.ToString());
            }
            #endregion

            #region 파일 저장
            try
            {
                // type may carry extra comma-separated parts. Only the part before the first comma
                // names the config.xml table that holds the column settings; for example "a,b"
                // uses table "a".
                string type_t = type.Split(',')[0];
                int k = 0;

                // The i-th link of Context_view is paired with gviewMain.Columns[i], so this only
                // saves correct values while the menu items and grid columns are in the same
                // order. Each link is matched to a config row by comparing its item's Tag with the
                // row's "item" value.
                for (int i = 0; i < Context_view.LinksPersistInfo.Count; i++)
                {

                    for (int j = 0; j < ds.Tables[type_t].Rows.Count; j++)
                    {

                        if (Context_view.LinksPersistInfo[i].Item.Tag.ToString() == ds.Tables[type_t].Rows[j]["item"].ToString())
                        {

                            // A checked item stores the column's current VisibleIndex and Width.
                            // An unchecked item stores -1 as "visible". If a link is not a
                            // BarCheckItem, or its Tag is null, the exception goes to the outer
                            // catch and config.xml is not written at all.
                            if (((BarCheckItem)Context_view.LinksPersistInfo[i].Item).Checked == true)
                            {
                                ds.Tables[type_t].Rows[j]["visible"] = gviewMain.Columns[i].VisibleIndex;
                                ds.Tables[type_t].Rows[j]["width"] = gviewMain.Columns[i].Width;
                                k++;
                                break;
                            }
                            else
                            {
                                ds.Tables[type_t].Rows[j]["visible"] = -1;
                                break;
                            }
                        }
                    }
                }

                // Written with its schema included, so the column types stored in config.xml are
                // kept with the data.
                ds.WriteXml(Application.StartupPath + "\\config.xml", XmlWriteMode.WriteSchema);

            }
            catch (Exception ee)
            {
                exception(ee.ToString());
            }

            try
            {
                // The summary settings are only saved when config_sum.xml already has a table
                // named type_sub. Rows are matched to Context_sum links by the item's Caption, not
                // by its Tag as in the column block.
                if (dsss.Tables.Contains(type_sub))
                {
                    for (int i = 0; i < dsss.Tables[type_sub].Rows.Count; i++)
                    {
                        for (int j = 0; j < Context_sum.LinksPersistInfo.Count; j++)
                        {

                            if (Context_sum.LinksPersistInfo[j].Item.Caption == dsss.Tables[type_sub].Rows[i]["item"].ToString())
                            {

                                if (((BarCheckItem)Context_sum.LinksPersistInfo[j].Item).Checked == true)
                                {
                                    // The visibility is stored as the text "1" or "0", not as a
                                    // number.
                                    dsss.Tables[type_sub].Rows[i]["visible"] = "1";
                                }
                                else
                                {
                                    dsss.Tables[type_sub].Rows[i]["visible"] = "0";
                                }

                                // The "check" value comes from the fourth popupView link and is
                                // written the same way into every matched row. The empty catch
                                // lets the "visible" value still be saved if that link is missing
                                // or is not a BarCheckItem.
                                try
                                {
                                    if (((BarCheckItem)popupView.LinksPersistInfo[3].Item).Checked == true)
                                    {
                                        dsss.Tables[type_sub].Rows[i]["check"] = "1";
                                    }
                                    else
                                    {
                                        dsss.Tables[type_sub].Rows[i]["check"] = "0";
                                    }
                                }
                                catch
                                {

                                }
                                break;
                            }
                        }
                    }
                    // Unlike config.xml, this file is written without an inline schema.
                    dsss.WriteXml(Application.StartupPath + "\\config_sum.xml");
                }
            }
            catch(Exception ee)
            {
                exception(ee.ToString());
            }
            #endregion
        }

        /// <summary>
        /// When type has no comma, the start and end pickers give the date range. When it has a
        /// comma, both bounds are today's date. data1[2] to data1[7] are passed as filters, and the
        /// checked state of the last popupView link is passed as the final flag.
        /// </summary>
        private void fill_sale_detail()
        {
            try
            {
                if (type.Split(',').Length == 1)
                {
                    // ToString("u") gives "yyyy-MM-dd HH:mm:ssZ", so the first 10 characters leave
                    // just the yyyy-MM-dd date.
                    dt = Dbconn2.Db_sale_statement(Datetime_start.DateTime.ToString("u").Substring(0, 10), Datetime_end.DateTime.ToString("u").Substring(0, 10), data1[2], data1[3], data1[4], data1[5], data1[6], data1[7],((BarCheckItem)popupView.LinksPersistInfo[popupView.LinksPersistInfo.Count-1].Item).Checked);
                }
                else
                {
                    // The pickers are ignored here. DateTime.Now supplies both bounds, so the
                    // query covers a single day.
                    dt = Dbconn2.Db_sale_statement(DateTime.Now.ToString("u").Substring(0, 10), DateTime.Now.ToString("u").Substring(0, 10), data1[2], data1[3], data1[4], data1[5], data1[6], data1[7], ((BarCheckItem)popupView.LinksPersistInfo[popupView.LinksPersistInfo.Count - 1].Item).Checked);
                }

                Fill_data();
                // After Fill_data binds dt, the report title and the textbox pairs 11/12, 21/22
                // and 31/32 go into the first six filter slots, and the remaining six slots are
                // left empty.
                All_statement_dataset("매출명세서", Textbox_11.Text, Textbox_12.Text, Textbox_21.Text, Textbox_22.Text, Textbox_31.Text, Textbox_32.Text, "", "", "", "","","");
            }
            catch (Exception ee)
            {
                exception(ee.ToString());
            }
        }

        /// <summary>
        /// There is no try/catch here, so a query or binding error goes up to the caller instead of
        /// to exception(...). The picker range is used no matter what type holds.
        /// </summary>
        private void fill_office_sale_sum()
        {
            dt = Dbconn5.db_office_sale_sum(Datetime_start.DateTime.ToString("u").Substring(0, 10), Datetime_end.DateTime.ToString("u").Substring(0, 10), data1[2], data1[3]);

            Fill_data();
            All_statement_dataset("거래처별매출현황", Textbox_11.Text, Textbox_12.Text, "", "", "", "", "", "", "", "", "","");
        }

        private void fill_products_sale_sum()
        {
            dt = Dbconn5.db_product_sale_sum(Datetime_start.DateTime.ToString("u").Substring(0, 10), Datetime_end.DateTime.ToString("u").Substring(0, 10), data1[2], data1[3]);

            Fill_data();
            // For the product summary, Textbox_11/12 go into the second pair of slots and the
            // first pair stays empty, unlike the customer summary above.
            All_statement_dataset("상품별매출현황", "", "", Textbox_11.Text, Textbox_12.Text, "", "", "", "", "", "","","");
        }
        #region 매출처원장
        /// <summary>
        /// Sales ledger. It calls the same Db_buy_office_statement query as fill_buy_office_detail,
        /// but passes 2 as the last argument instead of 1.
        /// </summary>
        private void fill_sale_office_detail()
        {
            try
            {
                if (type.Split(',').Length == 1)
                {
                    dt = Dbconn2.Db_buy_office_statement(Datetime_start.DateTime.ToString("u").Substring(0, 10), Datetime_end.DateTime.ToString("u").Substring(0, 10), data1[2], 2);
                }
                else
                {
                    dt = Dbconn2.Db_buy_office_statement(DateTime.Now.ToString("u").Substring(0, 10), DateTime.Now.ToString("u").Substring(0, 10), data1[2], 2);
                }

                Fill_data();
                // Textbox_11 fills both slots of the first pair.
                All_statement_dataset("매출처원장_A", Textbox_11.Text, Textbox_11.Text, "", "", "", "", "", "", "", "","","");
            }
            catch (Exception ee)
            {
                exception(ee.ToString());
            }
        }
        /// <summary>
        /// Same as fill_sale_office_detail, including the date-range choice and the argument 2, but
        /// it queries Db_buy_office_statement_B and uses its own title.
        /// </summary>
        private void fill_sale_office_detail_B()
        {
            try
            {
                if (type.Split(',').Length == 1)
                {
                    dt = Dbconn2.Db_buy_office_statement_B(Datetime_start.DateTime.ToString("u").Substring(0, 10), Datetime_end.DateTime.ToString("u").Substring(0, 10), data1[2], 2);
                }
                else
                {
                    dt = Dbconn2.Db_buy_office_statement_B(DateTime.Now.ToString("u").Substring(0, 10), DateTime.Now.ToString("u").Substring(0, 10), data1[2], 2);
                }

                Fill_data();
                All_statement_dataset("매출처원장_B", Textbox_11.Text, Textbox_11.Text, "", "", "", "", "", "", "", "", "", "");
            }
            catch (Exception ee)
            {
                exception(ee.ToString());
            }
        }
        #endregion
        /// <summary>
        /// Same as fill_sale_detail, but for purchases. The only other difference is that
        /// Textbox_11, Textbox_21 and Textbox_31 each fill both slots of their pair.
        /// </summary>
        private void fill_buy_detail()
        {
            try
            {
                if (type.Split(',').Length == 1)
                {
                    dt = Dbconn2.Db_buy_statement(Datetime_start.DateTime.ToString("u").Substring(0, 10), Datetime_end.DateTime.ToString("u").Substring(0, 10), data1[2], data1[3], data1[4], data1[5], data1[6], data1[7], ((BarCheckItem)popupView.LinksPersistInfo[popupView.LinksPersistInfo.Count - 1].Item).Checked);
                }
                else
                {
                    dt = Dbconn2.Db_buy_statement(DateTime.Now.ToString("u").Substring(0, 10), DateTime.Now.ToString("u").Substring(0, 10), data1[2], data1[3], data1[4], data1[5], data1[6], data1[7], ((BarCheckItem)popupView.LinksPersistInfo[popupView.LinksPersistInfo.Count - 1].Item).Checked);
                }

                Fill_data();
                All_statement_dataset("매입명세서", Textbox_11.Text, Textbox_11.Text, Textbox_21.Text, Textbox_21.Text, Textbox_31.Text, Textbox_31.Text, "", "", "", "", "","");
            }
            catch (Exception ee)
            {
                exception(ee.ToString());
            }
        }
        /// <summary>
        /// Like fill_office_sale_sum: picker range, data1[2] and data1[3], and no exception
        /// handling.
        /// </summary>
        private void fill_office_buy_sum()
        {
            dt = Dbconn5.db_office_buy_sum(Datetime_start.DateTime.ToString("u").Substring(0, 10), Datetime_end.DateTime.ToString("u").Substring(0, 10), data1[2], data1[3]);

            Fill_data();
            All_statement_dataset("거래처별매입현황", Textbox_11.Text, Textbox_12.Text, "", "", "", "", "", "", "", "", "","");
        }

        /// <summary>
        /// Mirrors fill_products_sale_sum: Textbox_11/12 go into the second pair of slots.
        /// </summary>
        private void fill_products_buy_sum()
        {
            dt = Dbconn5.db_product_buy_sum(Datetime_start.DateTime.ToString("u").Substring(0, 10), Datetime_end.DateTime.ToString("u").Substring(0, 10), data1[2], data1[3]);

            Fill_data();
            All_statement_dataset("상품별매입현황", "", "", Textbox_11.Text, Textbox_12.Text, "", "", "", "", "", "","","");
        }
        #region 매입처원장
        /// <summary>
        /// Purchase ledger. It passes 1 as the last argument, where the sales ledger passes 2.
        /// </summary>
        private void fill_buy_office_detail()
        {
            try
            {
                if (type.Split(',').Length == 1)
                {
                    dt = Dbconn2.Db_buy_office_statement(Datetime_start.DateTime.ToString("u").Substring(0, 10), Datetime_end.DateTime.ToString("u").Substring(0, 10), data1[2], 1);
                }
                else
                {
                    dt = Dbconn2.Db_buy_office_statement(DateTime.Now.ToString("u").Substring(0, 10), DateTime.Now.ToString("u").Substring(0, 10), data1[2], 1);
                }

                Fill_data();
                All_statement_dataset("매입처원장", Textbox_11.Text, Textbox_11.Text, "", "", "", "", "", "", "", "", "", "");
            }
            catch (Exception ee)
            {
                exception(ee.ToString());
            }
        }
        #endregion
        /// <summary>
        /// Always uses the picker range, whatever type holds.
        /// </summary>
        private void fill_buysale_detail()
        {
            try
            {
                dt = Dbconn2.Db_buysale_statement(Datetime_start.DateTime.ToString("u").Substring(0, 10), Datetime_end.DateTime.ToString("u").Substring(0, 10), data1[2], data1[3]);
                
                Fill_data();
                All_statement_dataset("매입매출명세서", Textbox_11.Text, Textbox_11.Text, "", "", "", "", "", "", "", "", "", "");
            }
            catch (Exception ee)
            {
                exception(ee.ToString());
            }
        }
        /// <summary>
        /// The three Dbconn5 purchase/sales reports here and below share one pattern: picker range,
        /// data1[2] and data1[3], and Textbox_11/12 in the first pair.
        /// </summary>
        private void fill_buusale_total_detail()
        {
            try
            {
                dt = Dbconn5.Db_buysale_total_statement(Datetime_start.DateTime.ToString("u").Substring(0, 10), Datetime_end.DateTime.ToString("u").Substring(0, 10), data1[2], data1[3]);

                Fill_data();
                All_statement_dataset("매입매출원장", Textbox_11.Text, Textbox_12.Text, "", "", "", "", "", "", "", "", "", "");
            }
            catch (Exception ee)
            {
                exception(ee.ToString());
            }
        }
        private void fill_buusale_date_detail()
        {
            try
            {
                dt = Dbconn5.Db_buysale_date_statement(Datetime_start.DateTime.ToString("u").Substring(0, 10), Datetime_end.DateTime.ToString("u").Substring(0, 10), data1[2], data1[3]);

                Fill_data();
                All_statement_dataset("매입매출장_일별", Textbox_11.Text, Textbox_12.Text, "", "", "", "", "", "", "", "", "", "");
            }
            catch (Exception ee)
            {
                exception(ee.ToString());
            }
        }
        private void fill_buusale_office_detail()
        {
            try
            {
                dt = Dbconn5.Db_buysale_office_statement(Datetime_start.DateTime.ToString("u").Substring(0, 10), Datetime_end.DateTime.ToString("u").Substring(0, 10), data1[2], data1[3]);

                Fill_data();
                All_statement_dataset("매입매출장_거래처별", Textbox_11.Text, Textbox_12.Text, "", "", "", "", "", "", "", "", "", "");
            }
            catch (Exception ee)
            {
                exception(ee.ToString());
            }
        }
        /// <summary>
        /// Takes no dates. Only data1[0] and data1[1] go to the query, and Textbox_11/12 fill the
        /// second pair.
        /// </summary>
        private void fill_product_unit_price()
        {
            try
            {
                dt = Dbconn2.Db_product_unit_price(data1[0], data1[1]);

                Fill_data();
                All_statement_dataset("상품단가표", "", "", Textbox_11.Text, Textbox_12.Text, "", "", "", "", "", "", "", "");
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
        }

        /// <summary>
        /// Builds a condition string from checkBox1 to checkBox8 and passes it as the last argument
        /// of Db_inout_detail.
        /// </summary>
        private void fill_product_in_price()
        {
            try
            {
                // If no box is ticked, checkBox1 is ticked on the form itself, so the condition is
                // never built from an empty selection.
                if (!checkBox1.Checked && !checkBox2.Checked && !checkBox3.Checked && !checkBox4.Checked && !checkBox5.Checked && !checkBox6.Checked && !checkBox7.Checked && !checkBox8.Checked)
                    checkBox1.Checked = true;

                // This local type hides the form's type field for the rest of the method.
                string type = "";

                if (checkBox1.Checked)
                {
                    // checkBox1 takes priority. When it is ticked, the fixed atype list is used
                    // and the other boxes are ignored.
                    type = "(atype in (1,7,93,99)) ";
                }
                else
                {
                    // Each ticked box adds its sub_type code followed by a comma. For example,
                    // checkBox3 and checkBox5 give "sub_type in (2,10,".
                    type = "sub_type in (";

                    if (checkBox2.Checked)
                        type += "7,";

                    if (checkBox3.Checked)
                        type += "2,";

                    if (checkBox4.Checked)
                        type += "9,";

                    if (checkBox5.Checked)
                        type += "10,";

                    if (checkBox6.Checked)
                        type += "11,";

                    if (checkBox7.Checked)
                        type += "12,";

                    if (checkBox8.Checked)
                        type += "21,";

                    // "sub_type in (" is 13 characters long, so length 13 means no code was added
                    // and the condition becomes empty. Otherwise the trailing comma is dropped and
                    // the list closed, which turns "sub_type in (2,10," into "sub_type in (2,10)".
                    if (type.Length == 13)
                        type = "";
                    else
                        type = type.Substring(0, type.Length - 1) + ")";
                }
                dt = Dbconn5.Db_inout_detail(Datetime_start.DateTime.ToString("u").Substring(0, 10), Datetime_end.DateTime.ToString("u").Substring(0, 10), data1[2], data1[3], data1[4], data1[5], data1[6], data1[7], type);

                Fill_data();
                // The title is followed by the textbox pairs, then the "옵션" label with
                // Combobox_4's selected index as text.
                All_statement_dataset("입고명세서", Textbox_11.Text, Textbox_12.Text, Textbox_21.Text, Textbox_22.Text, Textbox_31.Text, Textbox_32.Text, "", "", "옵션", Combobox_4.SelectedIndex.ToString(), "","");

            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
        }

        /// <summary>
        /// Builds the same receiving condition as fill_product_in_price but sends it to
        /// Db_sum_inproduct with only data1[2] and data1[3], and reports Combobox_2 instead of
        /// Combobox_4.
        /// </summary>
        private void fill_in_product_sum()
        {
            try
            {
                // As above, ticking checkBox1 on the form when nothing is ticked makes sure some
                // condition is always built.
                if (!checkBox1.Checked && !checkBox2.Checked && !checkBox3.Checked && !checkBox4.Checked && !checkBox5.Checked && !checkBox6.Checked && !checkBox7.Checked && !checkBox8.Checked)
                    checkBox1.Checked = true;

                string type = "";

                if (checkBox1.Checked)
                {
                    type = "(atype in (1,7,93,99)) ";
                }
                else
                {
                    type = "sub_type in (";

                    if (checkBox2.Checked)
                        type += "7,";

                    if (checkBox3.Checked)
                        type += "2,";

                    if (checkBox4.Checked)
                        type += "9,";

                    if (checkBox5.Checked)
                        type += "10,";

                    if (checkBox6.Checked)
                        type += "11,";

                    if (checkBox7.Checked)
                        type += "12,";

                    if (checkBox8.Checked)
                        type += "21,";

                    // The same 13-character check as in fill_product_in_price: length 13 means no
                    // sub_type code was added.
                    if (type.Length == 13)
                        type = "";
                    else
                        type = type.Substring(0, type.Length - 1) + ")";
                }
                dt = Dbconn5.Db_sum_inproduct(Datetime_start.DateTime.ToString("u").Substring(0, 10), Datetime_end.DateTime.ToString("u").Substring(0, 10), data1[2], data1[3], type);
                
                Fill_data();
                All_statement_dataset("입고현황", "", "", Textbox_11.Text, Textbox_12.Text, "", "", "", "", "옵션", Combobox_2.SelectedIndex.ToString(), "", "");

            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
        }

        /// <summary>
        /// The outgoing version of the condition builder. checkBox1 selects atype 2 and 6, and the
        /// other boxes map to a different set of sub_type codes. For example, checkBox2 and
        /// checkBox8 give "sub_type in (1,20)".
        /// </summary>
        private void fill_product_output_price()
        {
            try
            {
                // Ticks checkBox1 on the form when nothing is ticked, as in the receiving reports.
                if (!checkBox1.Checked && !checkBox2.Checked && !checkBox3.Checked && !checkBox4.Checked && !checkBox5.Checked && !checkBox6.Checked && !checkBox7.Checked && !checkBox8.Checked)
                    checkBox1.Checked = true;

                string type = "";

                if (checkBox1.Checked)
                {
                    type = " atype in (2,6) ";
                }
                else
                {
                    type = "sub_type in (";

                    if (checkBox2.Checked)
                        type += "1,";

                    if (checkBox3.Checked)
                        type += "8,";

                    if (checkBox4.Checked)
                        type += "3,";

                    if (checkBox5.Checked)
                        type += "4,";

                    if (checkBox6.Checked)
                        type += "5,";

                    if (checkBox7.Checked)
                        type += "6,";

                    if (checkBox8.Checked)
                        type += "20,";

                    // The prefix is again 13 characters, so the same length test finds an empty
                    // list.
                    if (type.Length == 13)
                        type = "";
                    else
                        type = type.Substring(0, type.Length - 1) + ")";
                }
                dt = Dbconn5.Db_product_output_price(Datetime_start.DateTime.ToString("u").Substring(0, 10), Datetime_end.DateTime.ToString("u").Substring(0, 10), data1[2], data1[3], data1[4], data1[5], data1[6], data1[7], type);

                Fill_data();
                // Like the purchase statement, Textbox_11, Textbox_21 and Textbox_31 each fill
                // both slots of their pair.
                All_statement_dataset("출고명세서", Textbox_11.Text, Textbox_11.Text, Textbox_21.Text, Textbox_21.Text, Textbox_31.Text, Textbox_31.Text, "", "", "옵션", Combobox_4.SelectedIndex.ToString(), "", "");

            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
        }

        /// <summary>
        /// Builds the same outgoing condition as fill_product_output_price and sends it to
        /// Db_sum_outproruct with only data1[2] and data1[3].
        /// </summary>
        private void fill_out_product_sum()
        {
            try
            {
                if (!checkBox1.Checked && !checkBox2.Checked && !checkBox3.Checked && !checkBox4.Checked && !checkBox5.Checked && !checkBox6.Checked && !checkBox7.Checked && !checkBox8.Checked)
                    checkBox1.Checked = true;

                string type = "";

                if (checkBox1.Checked)
                {
                    type = " atype in (2,6) ";
                }
                else
                {
                    type = "sub_type in (";

                    if (checkBox2.Checked)
                        type += "1,";

                    if (checkBox3.Checked)
                        type += "8,";

                    if (checkBox4.Checked)
                        type += "3,";

                    if (checkBox5.Checked)
                        type += "4,";

                    if (checkBox6.Checked)
                        type += "5,";

                    if (checkBox7.Checked)
                        type += "6,";

                    if (checkBox8.Checked)
                        type += "20,";

                    // Same 13-character test: the bare prefix becomes an empty condition, and
                    // otherwise the trailing comma is replaced by ")".
                    if (type.Length == 13)
                        type = "";
                    else
                        type = type.Substring(0, type.Length - 1) + ")";
                }
                dt = Dbconn5.Db_sum_outproruct(Datetime_start.DateTime.ToString("u").Substring(0, 10), Datetime_end.DateTime.ToString("u").Substring(0, 10), data1[2], data1[3], type);
                

                Fill_data();
                All_statement_dataset("출고현황", "", "", Textbox_11.Text, Textbox_12.Text, "", "", "", "", "옵션", Combobox_2.SelectedIndex.ToString(), "", "");

            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
        }

        /// <summary>
        /// There is no checkbox condition here. Combobox_4's selected index is sent as text both to
        /// the query and to the "옵션" slot.
        /// </summary>
        private void fill_product_inout_price()
        {
            try
            {
                dt = Dbconn5.Db_product_inout_price(Datetime_start.DateTime.ToString("u").Substring(0, 10), Datetime_end.DateTime.ToString("u").Substring(0, 10), data1[2], data1[3], data1[4], data1[5], data1[6], data1[7], Combobox_4.SelectedIndex.ToString());


                Fill_data();
                All_statement_dataset("입출고명세서", Textbox_11.Text, Textbox_12.Text, Textbox_21.Text, Textbox_22.Text, Textbox_31.Text, Textbox_32.Text, "", "", "옵션", Combobox_4.SelectedIndex.ToString(), "", "");

            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
        }

        /// <summary>
        /// A narrower form of the in/out statement: only data1[2] and data1[3] plus the Combobox_4
        /// index go to the query, and Textbox_11/12 fill the second pair.
        /// </summary>
        private void fill_product_inout_price_dt()
        {
            try
            {
                dt = Dbconn5.Db_product_inout_price_dt(Datetime_start.DateTime.ToString("u").Substring(0, 10), Datetime_end.DateTime.ToString("u").Substring(0, 10), data1[2], data1[3], Combobox_4.SelectedIndex.ToString());

                Fill_data();
                All_statement_dataset("품목별입출고명세서", "", "", Textbox_11.Text, Textbox_12.Text, "", "", "", "", "옵션", Combobox_4.SelectedIndex.ToString(), "", "");

            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
        }

        /// <summary>
        /// Same shape as the per-product version, but Combobox_2's index goes to both the query and
        /// the report.
        /// </summary>
        private void fill_prosuct_inout_sum()
        {
            try
            {
                dt = Dbconn5.Db_sum_inoutproduct(Datetime_start.DateTime.ToString("u").Substring(0, 10), Datetime_end.DateTime.ToString("u").Substring(0, 10), data1[2], data1[3], Combobox_2.SelectedIndex.ToString());

                Fill_data();
                All_statement_dataset("입출고현황", "", "", Textbox_11.Text, Textbox_12.Text, "", "", "", "", "옵션", Combobox_2.SelectedIndex.ToString(), "", "");

            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
        }
        #region 수금명세서
        /// <summary>
        /// Uses the same no-comma/comma choice of date range. data1[2] to data1[5] are sent, and
        /// Textbox_21/22 go into the third pair, leaving the second empty.
        /// </summary>
        private void fill_collect_price()
        {
            try
            {
                if (type.Split(',').Length == 1)
                {
                    dt = Dbconn2.Db_collect_statement(Datetime_start.DateTime.ToString("u").Substring(0, 10), Datetime_end.DateTime.ToString("u").Substring(0, 10), data1[2], data1[3], data1[4], data1[5]);
                }
                else
                {
                    dt = Dbconn2.Db_collect_statement(DateTime.Now.ToString("u").Substring(0, 10), DateTime.Now.ToString("u").Substring(0, 10), data1[2], data1[3], data1[4], data1[5]);
                }

                Fill_data();
                All_statement_dataset("수금명세서", Textbox_11.Text, Textbox_12.Text, "", "", Textbox_21.Text, Textbox_22.Text, "", "", "", "", "", "");
            }
            catch (Exception ee)
            {
                exception(ee.ToString());
            }
        }
        #endregion
        #region 수금현황
        /// <summary>
        /// Same date-range choice as fill_collect_price, but it calls the Dbconn5 summary query
        /// with only data1[2] and data1[3].
        /// </summary>
        private void fill_collector_price()
        {
            try
            {
                if (type.Split(',').Length == 1)
                {
                    dt = Dbconn5.Db_collector_statement(Datetime_start.DateTime.ToString("u").Substring(0, 10), Datetime_end.DateTime.ToString("u").Substring(0, 10), data1[2], data1[3]);
                }
                else
                {
                    dt = Dbconn5.Db_collector_statement(DateTime.Now.ToString("u").Substring(0, 10), DateTime.Now.ToString("u").Substring(0, 10), data1[2], data1[3]);
                }

                Fill_data();
                All_statement_dataset("수금현황", Textbox_11.Text, Textbox_12.Text, "", "", "", "", "", "", "", "", "", "");
            }
            catch (Exception ee)
            {
                exception(ee.ToString());
            }
        }
        #endregion
        #region 지급명세서
        /// <summary>
        /// Same date-range choice and argument set as the collection summary, using Dbconn2's
        /// payment query.
        /// </summary>
        private void fill_payment_price()
        {
            try
            {
                if (type.Split(',').Length == 1)
                {
                    dt = Dbconn2.Db_payment_statement(Datetime_start.DateTime.ToString("u").Substring(0, 10), Datetime_end.DateTime.ToString("u").Substring(0, 10), data1[2], data1[3]);
                }
                else
                {
                    dt = Dbconn2.Db_payment_statement(DateTime.Now.ToString("u").Substring(0, 10), DateTime.Now.ToString("u").Substring(0, 10), data1[2], data1[3]);
                }

                Fill_data();
                All_statement_dataset("지급명세서", Textbox_11.Text, Textbox_12.Text, "", "", "", "", "", "", "", "", "", "");
            }
            catch (Exception ee)
            {
                exception(ee.ToString());
            }
        }
        #endregion
        #region 지급현황
        /// <summary>
        /// Dbconn5 counterpart of fill_payment_price, with the same date-range choice and
        /// arguments.
        /// </summary>
        private void fill_paymentor_price()
        {
            try
            {
                if (type.Split(',').Length == 1)
                {
                    dt = Dbconn5.Db_paymentor_statement(Datetime_start.DateTime.ToString("u").Substring(0, 10), Datetime_end.DateTime.ToString("u").Substring(0, 10), data1[2], data1[3]);
                }
                else
                {
                    dt = Dbconn5.Db_paymentor_statement(DateTime.Now.ToString("u").Substring(0, 10), DateTime.Now.ToString("u").Substring(0, 10), data1[2], data1[3]);
                }

                Fill_data();
                All_statement_dataset("지급현황", Textbox_11.Text, Textbox_12.Text, "", "", "", "", "", "", "", "", "", "");
            }
            catch (Exception ee)
            {
                exception(ee.ToString());
            }
        }
        #endregion

        /// <summary>
        /// Combobox_2's SelectedIndex goes to the query as a number, while the report shows the
        /// selected item's text under "업체표시". If nothing is selected, SelectedItem is null and
        /// ToString throws, which the catch hands to exception(...).
        /// </summary>
        private void fill_collect_payment_present()
        {
            try
            {
                dt = Dbconn2.Db_collect_payment_present(Datetime_start.DateTime.ToString("u").Substring(0, 10), Datetime_end.DateTime.ToString("u").Substring(0, 10), data1[2], data1[3],Combobox_2.SelectedIndex);

                Fill_data();
                All_statement_dataset("거래처별미수미지급현황", Textbox_11.Text, Textbox_12.Text, "", "", "", "", "", "", "업체표시", Combobox_2.SelectedItem.ToString(), "", "");
            }
            catch (Exception ee)
            {
                exception(ee.ToString());
            }
        }

        /// <summary>
        /// Only the start picker's date is sent to the query, so the end picker has no effect on
        /// this report. Combobox_2 is used the same way as in fill_collect_payment_present.
        /// </summary>
        private void fill_nright_ngive_sum()
        {
            try
            {
                dt = Dbconn5.Db_nright_ngive_sum(Datetime_start.DateTime.ToString("u").Substring(0, 10), data1[2], data1[3], Combobox_2.SelectedIndex);

                Fill_data();
                All_statement_dataset("미수미지급집계표", Textbox_11.Text, Textbox_12.Text, "", "", "", "", "", "", "업체표시", Combobox_2.SelectedItem.ToString(), "", "");
            }
            catch (Exception ee)
            {
                exception(ee.ToString());
            }
        }

        /// <summary>
        /// Same date-range choice as the other statements. Textbox_11/12 go into the third pair.
        /// </summary>
        private void fill_cash_price()
        {
            try
            {
                if (type.Split(',').Length == 1)
                {
                    dt = Dbconn2.Db_cash_statement(Datetime_start.DateTime.ToString("u").Substring(0, 10), Datetime_end.DateTime.ToString("u").Substring(0, 10), data1[2], data1[3]);
                }
                else
                {
                    dt = Dbconn2.Db_cash_statement(DateTime.Now.ToString("u").Substring(0, 10), DateTime.Now.ToString("u").Substring(0, 10), data1[2], data1[3]);
                }

                Fill_data();
                All_statement_dataset("현금명세서", "", "", "", "", Textbox_11.Text, Textbox_12.Text, "", "", "", "", "", "");
            }
            catch (Exception ee)
            {
                exception(ee.ToString());
            }
        }

        /// <summary>
        /// The date range is chosen by data1[2] instead of by type. Non-empty text uses the picker
        /// range, and empty text limits both bounds to today. A null data1[2] is not equal to "",
        /// so it also takes the picker branch.
        /// </summary>
        private void fill_bank_price()
        {
            try
            {
                if (data1[2] != "")
                    dt = Dbconn2.Db_bank_statement(Datetime_start.DateTime.ToString("u").Substring(0, 10), Datetime_end.DateTime.ToString("u").Substring(0, 10), data1[2]);
                else
                    dt = Dbconn2.Db_bank_statement(DateTime.Now.ToString("u").Substring(0, 10), DateTime.Now.ToString("u").Substring(0, 10), data1[2]);
                
                Fill_data();
                // Textbox_11 fills both slots of the fourth pair, and every earlier slot is empty.
                All_statement_dataset("은행계좌명세서", "", "", "", "", "", "", Textbox_11.Text, Textbox_11.Text, "","","","");
            }
            catch (Exception ee)
            {
                exception(ee.ToString());
            }
        }

        /// <summary>
        /// Always uses the picker range. When data1[2] is empty, both filter arguments are sent as
        /// empty strings and data1[3] is ignored. Otherwise data1[2] and data1[3] are passed. A
        /// null data1[2] fails the first test and passes the second, so it is treated like
        /// non-empty text.
        /// </summary>
        private void fill_bank_remain_price()
        {
            try
            {
                if (data1[2] == "")
                    dt = Dbconn5.Db_bank_remain_sum(Datetime_start.DateTime.ToString("u").Substring(0, 10), Datetime_end.DateTime.ToString("u").Substring(0, 10),"","" );
                else if (data1[2] != "")
                    dt = Dbconn5.Db_bank_remain_sum(Datetime_start.DateTime.ToString("u").Substring(0, 10), Datetime_end.DateTime.ToString("u").Substring(0, 10), data1[2], data1[3]);

                Fill_data();
                // Unlike the bank statement, Textbox_11 and Textbox_12 fill the two slots of the
                // fourth pair.
                All_statement_dataset("은행계좌잔고현황", "", "", "", "", "", "", Textbox_11.Text, Textbox_12.Text, "", "", "", "");
            }
            catch (Exception ee)
            {
                exception(ee.ToString());
            }
        }

    }
}
