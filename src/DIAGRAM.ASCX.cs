/*
 * Drives the search-condition controls of a DevExpress report form. Each pair of lookup buttons
 * fills a from/to text box pair and the matching slots of the shared data1 array: slots 0–1, 2–3,
 * 4–5, 6–7 and 8–9 hold the lower and upper bound of one condition row. Picking either bound
 * through Search_button also copies the value into the other bound while that one is still empty,
 * and the TextChanged handlers clear a slot once its box is blanked, so an erased box never keeps
 * a stale code. The event_ methods wire the quick-pick list boxes to their text boxes. Column and
 * sum menu items rewrite the visible flags in the ds and dsss tables before refreshing, and
 * double-clicking a grid row opens an editor or a linked report, chosen by linker and type_sub.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;
using System.Data;
using System.Drawing;

using DevExpress.XtraPivotGrid;

namespace selvalin
{
    public partial class DIAGRAM : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Looks up the lower bound of the first condition row using the category in where_name[0].
        /// A result counts only when rt[0] is non-empty, and rt[1] is stored as the code in front
        /// of the display text. For the 상品 category a third field, rt[3], joins the name: rt = {x,
        /// P01, Bolt, M6} gives Textbox_01 "Bolt,M6" and data1[0] "P01,Bolt,M6". Any other category
        /// gives "Bolt" and "P01,Bolt".
        /// </summary>
        private void Button_01_Click(object sender, EventArgs e)
        {  // 구분검색 버튼 이벤트
            try
            {
                string[] rt = Search_button(where_name[0], "");

                if (rt[0] != "")
                {
                    if (where_name[0] == "상품")
                    {
                        Textbox_01.Text = rt[2] + "," + rt[3];
                        data1[0] = rt[1] + "," + rt[2] + "," + rt[3];
                        // An empty upper bound takes the same value, so a single pick yields a
                        // one-value range. An upper bound the user already chose is left
                        // untouched.
                        if (data1[1] == "")
                        {
                            Textbox_02.Text = rt[2] + "," + rt[3];
                            data1[1] = rt[1] + "," + rt[2] + "," + rt[3];
                        }
                    }
                    else
                    {
                        Textbox_01.Text = rt[2];
                        data1[0] = rt[1] + "," + rt[2]; if (data1[1] == "")
                        {
                            Textbox_02.Text = rt[2];
                            data1[1] = rt[1] + "," + rt[2];
                        }
                    }
                }
            }
            catch (Exception err)
            {
                // Errors, including a result array shorter than the indexes read above, are
                // reported through exception with the full text instead of escaping the click
                // handler.
                exception(err.ToString());
            }
        }

        /// <summary>
        /// Lower bound of the second row, whose stored form depends on the report type. Debt/credit
        /// reports (채권채무명세서, 채권채무현황) keep only the name rt[2], with no code. Bank account reports
        /// keep code, name and rt[3] as three fields, as does the 상품 category. All others keep code
        /// and name. The type checks come before the category check, so a bank report uses its
        /// three-field form whatever where_name[1] says.
        /// </summary>
        private void Button_11_Click(object sender, EventArgs e)
        {  // 구분검색 버튼 이벤트
            try
            {
                string[] rt = Search_button(where_name[1], "");
                if (rt[0] != "")
                {
                    if (type == "채권채무명세서" || type == "채권채무현황")
                    {
                        // Inside the rt[0] check this test always passes, so the name is taken
                        // whenever the lookup returned anything.
                        if (rt[0] != "" || rt[2] != "")
                        {
                            Textbox_11.Text = rt[2];
                            data1[2] = rt[2];
                            if (data1[3] == "") { Textbox_12.Text = rt[2]; data1[3] = rt[2]; }
                        }
                    }
                    else if (type == "은행계좌명세서" || type == "은행계좌잔고현황")
                    {
                        Textbox_11.Text = rt[2] + "," + rt[3];
                        data1[2] = rt[1] + "," + rt[2] + "," + rt[3];
                        if (data1[3] == "")
                        {
                            Textbox_12.Text = rt[2] + "," + rt[3];
                            data1[3] = rt[1] + "," + rt[2] + "," + rt[3];
                        }
                    }
                    else if (where_name[1] == "상품")
                    {
                        Textbox_11.Text = rt[2] + "," + rt[3];
                        data1[2] = rt[1] + "," + rt[2] + "," + rt[3];
                        if (data1[3] == "")
                        {
                            Textbox_12.Text = rt[2] + "," + rt[3];
                            data1[3] = rt[1] + "," + rt[2] + "," + rt[3];
                        }
                    }
                    else
                    {
                        Textbox_11.Text = rt[2];
                        data1[2] = rt[1] + "," + rt[2]; if (data1[3] == "")
                        {
                            Textbox_12.Text = rt[2];
                            data1[3] = rt[1] + "," + rt[2];
                        }
                    }
                }
                //다른구분들과 함께 적용
                if (type == "매출처원장_A" || type == "매출처원장_B" || type == "매입처원장" || type == "은행계좌명세서" || type == "거래처원장" || type == "거래처원장_상세")
                {
                    // For the ledger-style report types, the search and quick buttons become
                    // enabled once the lower-bound box holds text. This runs after the lookup
                    // whether or not it returned a result, so text already in the box is enough to
                    // enable them. Nothing here disables the buttons again.
                    if (Textbox_11.Text != "")
                    {
                        Button_1_search.Enabled = true;
                        Button_quick.Enabled = true;
                    }
                }
            }
            catch (Exception err)
            {
                exception(err.ToString());
            }
        }

        /// <summary>
        /// Lower bound of the third row. For expense/revenue reports the lookup key carries
        /// Combobox_1.SelectedIndex after a comma, so a where_name[2] of X with index 1 becomes
        /// "X,1". A result is accepted when either rt[0] or rt[2] is non-empty, and only the name
        /// rt[2] is stored, without a code. Every other report uses the usual 상품 or code-and-name
        /// forms.
        /// </summary>
        private void Button_21_Click(object sender, EventArgs e)
        {  // 구분검색 버튼 이벤트
            try
            { 
                if (type == "비용수익명세서" || type == "비용수익현황")
                {
                    string[] rt = Search_button(where_name[2] + "," + Combobox_1.SelectedIndex, "");
                    if (rt[0] != "" || rt[2] != "")
                    {
                        Textbox_21.Text = rt[2];
                        data1[4] = rt[2];
                        if (data1[5] == "")
                        {
                            Textbox_22.Text = rt[2];
                            data1[5] = rt[2];
                        }
                    }
                }
                else
                {
                    string[] rt = Search_button(where_name[2], "");
                    if (rt[0] != "")
                    {
                        if (where_name[2] == "상품")
                        {
                            Textbox_21.Text = rt[2] + "," + rt[3];
                            data1[4] = rt[1] + "," + rt[2] + "," + rt[3];
                            if (data1[5] == "")
                            {
                                Textbox_22.Text = rt[2] + "," + rt[3];
                                data1[5] = rt[1] + "," + rt[2] + "," + rt[3];
                            }
                        }
                        else
                        {
                            Textbox_21.Text = rt[2];
                            data1[4] = rt[1] + "," + rt[2]; if (data1[5] == "")
                            {
                                Textbox_22.Text = rt[2];
                                data1[5] = rt[1] + "," + rt[2];
                            }
                        }

                    }
                }

            }
            catch (Exception err)
            {
                exception(err.ToString());
            }
        }

        /// <summary>
        /// Lower bound of the fourth row. Unlike rows one to three, the 상품 branch shows only the
        /// name rt[2] in the text box, while data1[6] still keeps code, name and rt[3]. The box
        /// text and the stored value therefore differ in shape for products.
        /// </summary>
        private void Button_31_Click(object sender, EventArgs e)
        {
            try
            {
                string[] rt = Search_button(where_name[3], "");
                if (rt[0] != "")
                {
                    if (where_name[3] == "상품")
                    {
                        Textbox_31.Text = rt[2];
                        data1[6] = rt[1] + "," + rt[2] + "," + rt[3];
                        if (data1[7] == "")
                        {
                            Textbox_32.Text = rt[2];
                            data1[7] = rt[1] + "," + rt[2] + "," + rt[3];
                        }
                    }
                    else
                    {
                        Textbox_31.Text = rt[2];
                        data1[6] = rt[1] + "," + rt[2];
                        if (data1[7] == "")
                        {
                            Textbox_32.Text = rt[2];
                            data1[7] = rt[1] + "," + rt[2];
                        }
                    }
                }
            }
            catch (Exception err)
            {
                exception(err.ToString());
            }
        }
        /// <summary>
        /// Lower bound of the fifth row, built the same way as Button_31_Click but writing slots 8
        /// and 9 and the Textbox_41/42 pair.
        /// </summary>
        private void Button_41_Click(object sender, EventArgs e)
        {
            try
            {
                string[] rt = Search_button(where_name[4], "");
                if (rt[0] != "")
                {
                    if (where_name[4] == "상품")
                    {
                        Textbox_41.Text = rt[2];
                        data1[8] = rt[1] + "," + rt[2] + "," + rt[3];
                        if (data1[9] == "")
                        {
                            Textbox_42.Text = rt[2];
                            data1[9] = rt[1] + "," + rt[2] + "," + rt[3];
                        }
                    }
                    else
                    {
                        Textbox_41.Text = rt[2];
                        data1[8] = rt[1] + "," + rt[2];
                        if (data1[9] == "")
                        {
                            Textbox_42.Text = rt[2];
                            data1[9] = rt[1] + "," + rt[2];
                        }
                    }
                }
            }
            catch (Exception err)
            {
                exception(err.ToString());
            }
        }
        /// <summary>
        /// Upper-bound counterpart of Button_01_Click. The result goes to Textbox_02 and data1[1],
        /// and the lower bound is filled only while data1[0] is still empty, so the first pick on
        /// either side seeds both.
        /// </summary>
        private void Button_02_Click(object sender, EventArgs e)
        {
            try
            {
                string[] rt = Search_button(where_name[0], "");

                if (rt[0] != "")
                {
                    if (where_name[0] == "상품")
                    {
                        Textbox_02.Text = rt[2] + "," + rt[3];
                        data1[1] = rt[1] + "," + rt[2] + "," + rt[3];
                        if (data1[0] == "")
                        {
                            Textbox_01.Text = rt[2] + "," + rt[3];
                            data1[0] = rt[1] + "," + rt[2] + "," + rt[3];
                        }
                    }
                    else
                    {
                        Textbox_02.Text = rt[2];
                        data1[1] = rt[1] + "," + rt[2]; if (data1[0] == "")
                        {
                            Textbox_01.Text = rt[2];
                            data1[0] = rt[1] + "," + rt[2];
                        }
                    }
                }
            }
            catch (Exception err)
            {
                exception(err.ToString());
            }
        }
        /// <summary>
        /// Upper-bound counterpart of Button_11_Click, with the same per-type storage forms. It
        /// writes data1[3] first and fills data1[2] only while it is empty.
        /// </summary>
        private void Button_12_Click(object sender, EventArgs e)
        {
            try
            {
                string[] rt = Search_button(where_name[1], "");
                if (rt[0] != "")
                {
                    if (type == "채권채무명세서" || type == "채권채무현황")
                    {
                        if (rt[0] != "" || rt[2] != "")
                        {
                            Textbox_12.Text = rt[2];
                            data1[3] = rt[2];
                            if (data1[2] == "") { Textbox_11.Text = rt[2]; data1[2] = rt[2]; }
                        }
                    }
                    else if (type == "은행계좌명세서" || type == "은행계좌잔고현황")
                    {
                        Textbox_12.Text = rt[2] + "," + rt[3];
                        data1[3] = rt[1] + "," + rt[2] + "," + rt[3];
                        if (data1[2] == "")
                        {
                            Textbox_11.Text = rt[2] + "," + rt[3];
                            data1[2] = rt[1] + "," + rt[2] + "," + rt[3];
                        }
                    }
                    else if (where_name[1] == "상품")
                    {
                        Textbox_12.Text = rt[2] + "," + rt[3];
                        data1[3] = rt[1] + "," + rt[2] + "," + rt[3];
                        if (data1[2] == "")
                        {
                            Textbox_11.Text = rt[2] + "," + rt[3];
                            data1[2] = rt[1] + "," + rt[2] + "," + rt[3];
                        }
                    }
                    else
                    {
                        Textbox_12.Text = rt[2];
                        data1[3] = rt[1] + "," + rt[2]; if (data1[2] == "")
                        {
                            Textbox_11.Text = rt[2];
                            data1[2] = rt[1] + "," + rt[2];
                        }
                    }
                }
                //다른구분들과 함께 적용
                if (type == "매출처원장_A" || type == "매출처원장_B" || type == "매입처원장" || type == "은행계좌명세서" || type == "거래처원장" || type == "거래처원장_상세")
                {
                    // Same enabling rule as in Button_11_Click, here tested on the upper-bound
                    // box, so picking either bound of the second row can turn the search on.
                    if (Textbox_12.Text != "")
                    {
                        Button_1_search.Enabled = true;
                        Button_quick.Enabled = true;
                    }
                }

            }
            catch (Exception err)
            {
                exception(err.ToString());
            }
        }

        /// <summary>
        /// Upper bound of the third row, with three paths. For debt/credit reports this handler
        /// stores code and name (rt[1],rt[2]); Button_21_Click has no branch for those types and
        /// sends them down its default path. Expense/revenue reports use the combo-qualified key
        /// and store the name alone, as Button_21_Click does. Other reports use the 상품 or
        /// code-and-name forms.
        /// </summary>
        private void Button_22_Click(object sender, EventArgs e)
        {
            try
            {
                if (type == "채권채무명세서" || type == "채권채무현황")
                {
                    string[] rt = Search_button(where_name[2], "");
                    if (rt[0] != "" || rt[2] != "")
                    {
                        Textbox_22.Text = rt[2];
                        data1[5] = rt[1] + "," + rt[2];
                        if (data1[4] == "") { Textbox_21.Text = rt[2]; data1[4] = rt[1] + "," + rt[2]; }
                    }
                }
                else if (type == "비용수익명세서" || type == "비용수익현황")
                {
                    string[] rt = Search_button(where_name[2] + "," + Combobox_1.SelectedIndex, "");
                    if (rt[0] != "" || rt[2] != "")
                    {
                        Textbox_22.Text = rt[2];
                        data1[5] = rt[2];
                        if (data1[4] == "")
                        {
                            Textbox_21.Text = rt[2];
                            data1[4] = rt[2];
                        }
                    }
                }
                else
                {
                    string[] rt = Search_button(where_name[2], "");
                    if (rt[0] != "")
                    {
                        // As in row four, product picks show only the name in the box but store
                        // code, name and rt[3].
                        if (where_name[2] == "상품")
                        {
                            Textbox_22.Text = rt[2];
                            data1[5] = rt[1] + "," + rt[2] + "," + rt[3];
                            if (data1[4] == "")
                            {
                                Textbox_21.Text = rt[2];
                                data1[4] = rt[1] + "," + rt[2] + "," + rt[3];
                            }
                        }
                        else
                        {
                            Textbox_22.Text = rt[2];
                            data1[5] = rt[1] + "," + rt[2]; if (data1[4] == "")
                            {
                                Textbox_21.Text = rt[2];
                                data1[4] = rt[1] + "," + rt[2];
                            }
                        }
                    }
                }
            }
            catch (Exception err)
            {
                exception(err.ToString());
            }
        }

        /// <summary>
        /// Upper bound of the fourth row, mirroring Button_31_Click. It writes data1[7] and seeds
        /// data1[6] only while that slot is empty.
        /// </summary>
        private void Button_32_Click(object sender, EventArgs e)
        {
            try
            {
                string[] rt = Search_button(where_name[3], "");
                if (rt[0] != "")
                {
                    if (where_name[3] == "상품")
                    {
                        Textbox_32.Text = rt[2];
                        data1[7] = rt[1] + "," + rt[2] + "," + rt[3];
                        if (data1[6] == "")
                        {
                            Textbox_31.Text = rt[2];
                            data1[6] = rt[1] + "," + rt[2] + "," + rt[3];
                        }
                    }
                    else
                    {
                        Textbox_32.Text = rt[2];
                        data1[7] = rt[1] + "," + rt[2];
                        if (data1[6] == "")
                        {
                            Textbox_31.Text = rt[2];
                            data1[6] = rt[1] + "," + rt[2];
                        }
                    }
                }
            }
            catch (Exception err)
            {
                exception(err.ToString());
            }
        }
        /// <summary>
        /// Upper bound of the fifth row, mirroring Button_41_Click with slot 9 first and slot 8 as
        /// the fallback.
        /// </summary>
        private void Button_42_Click(object sender, EventArgs e)
        {
            try
            {
                string[] rt = Search_button(where_name[4], "");
                if (rt[0] != "")
                {
                    if (where_name[4] == "상품")
                    {
                        Textbox_42.Text = rt[2];
                        data1[9] = rt[1] + "," + rt[2] + "," + rt[3];
                        if (data1[8] == "")
                        {
                            Textbox_41.Text = rt[2];
                            data1[8] = rt[1] + "," + rt[2] + "," + rt[3];
                        }
                    }
                    else
                    {
                        Textbox_42.Text = rt[2];
                        data1[9] = rt[1] + "," + rt[2];
                        if (data1[8] == "")
                        {
                            Textbox_41.Text = rt[2];
                            data1[8] = rt[1] + "," + rt[2];
                        }
                    }
                }
            }
            catch (Exception err)
            {
                exception(err.ToString());
            }
        }

        /// <summary>
        /// Shows or hides a grid column from the column menu. The clicked check item is matched to
        /// a row of ds.Tables[type_sub] by comparing its Tag with the item column. The first match
        /// gets visible set to its own row index when checked (the fourth row gets 3) or to "-1"
        /// when unchecked, and the loop stops. ColumnGetVisible then reapplies the flags, even when
        /// no row matched.
        /// </summary>
        private void showitem_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                DevExpress.XtraBars.BarCheckItem li = e.Item as DevExpress.XtraBars.BarCheckItem;
                // Clicks that come from anything other than a check item are ignored.
                if (li == null) return;

                for (int i = 0; i < ds.Tables[type_sub].Rows.Count; i++)
                {
                    if (ds.Tables[type_sub].Rows[i]["item"].ToString() == li.Tag.ToString())
                    {
                        if (li.Checked)
                        {
                            ds.Tables[type_sub].Rows[i]["visible"] = i;
                            break;
                        }
                        else
                            ds.Tables[type_sub].Rows[i]["visible"] = "-1";
                        break;

                    }
                }
                ColumnGetVisible();
            }
            catch (Exception err)
            {
                exception(err.ToString());
            }
        }
        /// <summary>
        /// Toggles a summary line in dsss.Tables[type_sub], matched by the item's Caption rather
        /// than its Tag. visible becomes 1 when checked and 0 when not, and the search is rerun
        /// through Button_1_search_Click so the change appears in the results.
        /// </summary>
        private void showitem_sum_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                DevExpress.XtraBars.BarCheckItem li = e.Item as DevExpress.XtraBars.BarCheckItem;
                if (li == null) return;

                for (int i = 0; i < dsss.Tables[type_sub].Rows.Count; i++)
                {
                    if (dsss.Tables[type_sub].Rows[i]["item"].ToString() == li.Caption)
                    {
                        if (!li.Checked)
                        {
                            dsss.Tables[type_sub].Rows[i]["visible"] = 0;
                            break;
                        }
                        else
                            dsss.Tables[type_sub].Rows[i]["visible"] = 1;
                        break;

                    }
                }
                this.Button_1_search_Click(new object(), new EventArgs());
            }
            catch (Exception err)
            {
                exception(err.ToString());
            }
        }
        /// <summary>
        /// Any change to a check option reruns the search. Placeholder sender and arguments are
        /// passed because the search click handler is reused directly.
        /// </summary>
        private void showitem_check_Click(object sender, EventArgs e)
        {
            this.Button_1_search_Click(new object(), new EventArgs());
        }

        /// <summary>
        /// Attaches the quick-pick handlers for the first row. Each list box reacts to key release,
        /// selection change, mouse release and losing focus, and each text box to losing focus.
        /// Each call adds the handlers again, so calling it twice would run every handler twice per
        /// event.
        /// </summary>
        private void event_01()
        {
            Listbox_01.KeyUp += new KeyEventHandler(Listbox_01_KeyUp);
            Listbox_01.SelectedValueChanged += new EventHandler(this.Listbox_01_SelectedValueChanged);
            Listbox_01.MouseUp += new MouseEventHandler(this.Listbox_01_MouseUp);
            Listbox_01.Leave += new System.EventHandler(this.Listbox_01_Leave);
            Textbox_01.Leave += new System.EventHandler(this.Textbox_01_Leave);

            Listbox_02.KeyUp += new KeyEventHandler(Listbox_02_KeyUp);
            Listbox_02.SelectedValueChanged += new EventHandler(this.Listbox_02_SelectedValueChanged);
            Listbox_02.MouseUp += new MouseEventHandler(this.Listbox_02_MouseUp);
            Listbox_02.Leave += new System.EventHandler(this.Listbox_02_Leave);
            Textbox_02.Leave += new System.EventHandler(this.Textbox_02_Leave);

        }

        /// <summary>
        /// Same quick-pick wiring for the second row's list boxes and text boxes, Listbox_11/12 and
        /// Textbox_11/12.
        /// </summary>
        private void event_11()
        {
            Listbox_11.KeyUp += new KeyEventHandler(Listbox_11_KeyUp);
            Listbox_11.SelectedValueChanged += new EventHandler(this.Listbox_11_SelectedValueChanged);
            Listbox_11.MouseUp += new MouseEventHandler(this.Listbox_11_MouseUp);
            Listbox_11.Leave += new System.EventHandler(this.Listbox_11_Leave);
            Textbox_11.Leave += new System.EventHandler(this.Textbox_11_Leave);

            Listbox_12.KeyUp += new KeyEventHandler(Listbox_12_KeyUp);
            Listbox_12.SelectedValueChanged += new EventHandler(this.Listbox_12_SelectedValueChanged);
            Listbox_12.MouseUp += new MouseEventHandler(this.Listbox_12_MouseUp);
            Listbox_12.Leave += new System.EventHandler(this.Listbox_12_Leave);
            Textbox_12.Leave += new System.EventHandler(this.Textbox_12_Leave);
        }

        /// <summary>
        /// Same quick-pick wiring for the third row, Listbox_21/22 and Textbox_21/22.
        /// </summary>
        private void event_21()
        {
            Listbox_21.KeyUp += new KeyEventHandler(Listbox_21_KeyUp);
            Listbox_21.SelectedValueChanged += new EventHandler(this.Listbox_21_SelectedValueChanged);
            Listbox_21.MouseUp += new MouseEventHandler(this.Listbox_21_MouseUp);
            Listbox_21.Leave += new System.EventHandler(this.Listbox_21_Leave);
            Textbox_21.Leave += new System.EventHandler(this.Textbox_21_Leave);

            Listbox_22.KeyUp += new KeyEventHandler(Listbox_22_KeyUp);
            Listbox_22.SelectedValueChanged += new EventHandler(this.Listbox_22_SelectedValueChanged);
            Listbox_22.MouseUp += new MouseEventHandler(this.Listbox_22_MouseUp);
            Listbox_22.Leave += new System.EventHandler(this.Listbox_22_Leave);
            Textbox_22.Leave += new System.EventHandler(this.Textbox_22_Leave);
        }

        /// <summary>
        /// Same quick-pick wiring for the fourth row, Listbox_31/32 and Textbox_31/32.
        /// </summary>
        private void event_31()
        {
            Listbox_31.KeyUp += new KeyEventHandler(Listbox_31_KeyUp);
            Listbox_31.SelectedValueChanged += new EventHandler(this.Listbox_31_SelectedValueChanged);
            Listbox_31.MouseUp += new MouseEventHandler(this.Listbox_31_MouseUp);
            Listbox_31.Leave += new System.EventHandler(this.Listbox_31_Leave);
            Textbox_31.Leave += new System.EventHandler(this.Textbox_31_Leave);
            Listbox_32.KeyUp += new KeyEventHandler(Listbox_32_KeyUp);
            Listbox_32.SelectedValueChanged += new EventHandler(this.Listbox_32_SelectedValueChanged);
            Listbox_32.MouseUp += new MouseEventHandler(this.Listbox_32_MouseUp);
            Listbox_32.Leave += new System.EventHandler(this.Listbox_32_Leave);
            Textbox_32.Leave += new System.EventHandler(this.Textbox_32_Leave);
        }

        /// <summary>
        /// Same quick-pick wiring for the fifth row, Listbox_41/42 and Textbox_41/42.
        /// </summary>
        private void event_41()
        {
            Listbox_41.KeyUp += new KeyEventHandler(Listbox_41_KeyUp);
            Listbox_41.SelectedValueChanged += new EventHandler(this.Listbox_41_SelectedValueChanged);
            Listbox_41.MouseUp += new MouseEventHandler(this.Listbox_41_MouseUp);
            Listbox_41.Leave += new System.EventHandler(this.Listbox_41_Leave);
            Textbox_41.Leave += new System.EventHandler(this.Textbox_41_Leave);
            Listbox_42.KeyUp += new KeyEventHandler(Listbox_42_KeyUp);
            Listbox_42.SelectedValueChanged += new EventHandler(this.Listbox_42_SelectedValueChanged);
            Listbox_42.MouseUp += new MouseEventHandler(this.Listbox_42_MouseUp);
            Listbox_42.Leave += new System.EventHandler(this.Listbox_42_Leave);
            Textbox_42.Leave += new System.EventHandler(this.Textbox_42_Leave);
        }

        /// <summary>
        /// Erasing the first row's lower-bound box also clears data1[0], so an erased condition is
        /// not searched with the old code. Text of spaces alone counts as empty because of Trim.
        /// Typing new text does not set the slot; only a lookup or quick pick does.
        /// </summary>
        private void Textbox_0_TextChanged(object sender, EventArgs e)
        {
            if (Textbox_01.Text.Trim() == "")
                data1[0] = "";

        }

        /// <summary>
        /// Lower-bound boxes map to the even slots: Textbox_11 to 2, Textbox_21 to 4, Textbox_31 to
        /// 6, Textbox_41 to 8.
        /// </summary>
        private void Textbox_1_TextChanged(object sender, EventArgs e)
        {
            if (Textbox_11.Text.Trim() == "")
                data1[2] = "";

        }

        private void Textbox_2_TextChanged(object sender, EventArgs e)
        {
            if (Textbox_21.Text.Trim() == "")
                data1[4] = "";

        }

        private void Textbox_3_TextChanged(object sender, EventArgs e)
        {
            if (Textbox_31.Text.Trim() == "")
                data1[6] = "";

        }

        private void Textbox_4_TextChanged(object sender, EventArgs e)
        {
            if (Textbox_41.Text.Trim() == "")
                data1[8] = "";

        }

        /// <summary>
        /// Upper-bound boxes map to the odd slots: Textbox_02 to 1, Textbox_12 to 3, Textbox_22 to
        /// 5, Textbox_32 to 7, Textbox_42 to 9.
        /// </summary>
        private void Textbox_02_TextChanged(object sender, EventArgs e)
        {
            if (Textbox_02.Text.Trim() == "")
                data1[1] = "";

        }

        private void Textbox_12_TextChanged(object sender, EventArgs e)
        {
            if (Textbox_12.Text.Trim() == "")
                data1[3] = "";

        }

        private void Textbox_22_TextChanged(object sender, EventArgs e)
        {
            if (Textbox_22.Text.Trim() == "")
                data1[5] = "";

        }

        private void Textbox_32_TextChanged(object sender, EventArgs e)
        {
            if (Textbox_32.Text.Trim() == "")
                data1[7] = "";

        }

        private void Textbox_42_TextChanged(object sender, EventArgs e)
        {
            if (Textbox_42.Text.Trim() == "")
                data1[9] = "";

        }

        /// <summary>
        /// Draws a two-line processing message at fixed pixel offsets in the form's font every time
        /// the panel repaints.
        /// </summary>
        private void panel1_Paint(object sender, PaintEventArgs e)
        {
            Brush brush1 = new SolidBrush(Color.Black);
            e.Graphics.DrawString("처리중입니다.", this.Font, brush1, 90, 13);
            e.Graphics.DrawString("잠시만 기다려 주십시요...", this.Font, brush1, 60, 31);
        }

        /// <summary>
        /// Opens probe.chm from the program's startup folder at the keyword index entry 보고서.
        /// </summary>
        private void item_help_Click(object sender, System.EventArgs e)
        {
            Help.ShowHelp(this, Application.StartupPath + "\\probe.chm", HelpNavigator.KeywordIndex, "보고서");
        }
        /// <summary>
        /// The print and preview menu items both go through print_go.
        /// </summary>
        private void item_print_Click(object sender, System.EventArgs e)
        {
            print_go();
        }
        private void item_preview_Click(object sender, System.EventArgs e)
        {
            print_go();
        }

        /// <summary>
        /// Shows the printer selection dialog for a new PrintDocument and disposes the dialog
        /// afterwards. The dialog result is not read in this method.
        /// </summary>
        private void item_setup_Click(object sender, System.EventArgs e)
        {
            System.Drawing.Printing.PrintDocument doc = new System.Drawing.Printing.PrintDocument();
            System.Windows.Forms.PrintDialog od = new System.Windows.Forms.PrintDialog();

            od.Document = doc;
            od.ShowDialog();
            od.Dispose();
        }

        private void item_close_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Toolbar clicks are ignored while Main.running is set. Buttons are told apart by
        /// ImageIndex: 0 prints and 1 reruns the search, and any other index does nothing.
        /// </summary>
        private void toolBar1_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
        {
            if (!Main.running)
            {
                try
                {
                    //버튼 클릭
                    switch (e.Button.ImageIndex)
                    {
                        case 0:
                            print_go();
                            break;
                        case 1:
                            this.Button_1_search_Click(sender, new EventArgs());
                            break;
                    }
                }
                catch (Exception err)
                {
                    exception(err.ToString());
                }
            }
        }
        /// <summary>
        /// Pressing F12 in the end-date picker sends a fixed Windows message to the picker's own
        /// handle through SendMessage. Other keys pass through untouched.
        /// </summary>
        private void Datetime_end_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                switch (e.KeyCode)
                {
                    case Keys.F12:
                        DateTimePicker di = (DateTimePicker)sender;

                        SendMessage(di.Handle, 0x100, 115, 4063233);
                        break;
                }
            }
            catch (Exception err)
            {
                exception(err.ToString());
            }
        }

        /// <summary>
        /// checkBox1 excludes checkBoxes 2 to 8: checking it clears all seven and then sets
        /// checkBox1 again. Unchecking it changes nothing.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox1.Checked)
            {
                checkBox2.Checked = false;
                checkBox3.Checked = false;
                checkBox4.Checked = false;
                checkBox5.Checked = false;
                checkBox6.Checked = false;
                checkBox7.Checked = false;
                checkBox8.Checked = false;
                // Setting checkBox1 again after the others are cleared keeps it checked even if
                // one of the clears ran a handler that unchecked it.
                checkBox1.Checked = true;
            }
        }

        /// <summary>
        /// Reverse side of the exclusion: as soon as any of checkBoxes 2 to 8 is checked, checkBox1
        /// is cleared. All seven boxes are read, not just the sender, so it gives the same result
        /// whichever box raised the event.
        /// </summary>
        private void checkBox4_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox2.Checked || checkBox3.Checked || checkBox4.Checked || checkBox5.Checked || checkBox6.Checked || checkBox7.Checked || checkBox8.Checked)
                checkBox1.Checked = false;

        }

        /// <summary>
        /// Remembers size and position only while the window is in the normal state. A maximized or
        /// minimized form never overwrites the stored width, height, top and left.
        /// </summary>
        private void DIAGRAM_Resize(object sender, EventArgs e)
        {
            try
            {
                if (WindowState == FormWindowState.Normal)
                {
                    width = Width;
                    height = Height;
                    top = Top;
                    left = Left;
                }
            }
            catch (Exception err)
            {
                exception(err.ToString());
            }
        }

        /// <summary>
        /// Moving the form keeps the same stored bounds up to date, under the same normal-state
        /// rule as resizing.
        /// </summary>
        private void DIAGRAM_Move(object sender, EventArgs e)
        {
            try
            {
                if (WindowState == FormWindowState.Normal)
                {
                    width = Width;
                    height = Height;
                    top = Top;
                    left = Left;
                }
            }
            catch (Exception err)
            {
                exception(err.ToString());
            }
        }

        /// <summary>
        /// Double-clicking a grid row drills down in one of two modes chosen by linker. With 1, the
        /// row's keyindex is passed to Dbconn.chase_link, whose result picks the editor: 1 and 2
        /// open update_trade as 매입 or 매출, 3 to 5 open update_other as 수금, 지급 or 기타입, and 7 opens
        /// update_bom. Any other code opens nothing. With 5, a linked report opens for the focused
        /// row based on type_sub.
        /// </summary>
        private void Listview_DoubleClick(object sender, EventArgs e)
        {
            try
            {

                if (linker == 1)
                {
                    int link = 0;
                    // Needs rows in the table and a focused data row. Rows whose keyindex is empty
                    // or "-1" are skipped.
                    if (dt.Rows.Count != 0 && gviewMain.GetFocusedDataSourceRowIndex() > -1)
                    {
                        DataRow dr = gviewMain.GetFocusedDataRow();
                        if (dr["keyindex"].ToString() != "" && dr["keyindex"].ToString() != "-1")
                        {
                            link = Dbconn.chase_link(Dbconn.ConvertInt64(dr["keyindex"].ToString()));

                            if (link == 1)
                            {
                                Main.update_trade(Dbconn.ConvertInt64(dr["keyindex"].ToString()), "매입", true);//해당데이터 수정창

                            }

                            if (link == 2)
                            {
                                Main.update_trade(Dbconn.ConvertInt64(dr["keyindex"].ToString()), "매출", true);//해당데이터 수정창

                            }
                            if (link == 3)
                            {
                                Main.update_other(Dbconn.ConvertInt64(dr["keyindex"].ToString()), "수금");//해당데이터 수정창

                            }
                            if (link == 4)
                            {
                                Main.update_other(Dbconn.ConvertInt64(dr["keyindex"].ToString()), "지급");//해당데이터 수정창

                            }
                            if (link == 5)
                            {
                                Main.update_other(Dbconn.ConvertInt64(dr["keyindex"].ToString()), "기타입");//해당데이터 수정창

                            }
                            if (link == 7)
                            {
                                Main.update_bom(Dbconn.ConvertInt64(dr["keyindex"].ToString()));//해당데이터 수정창

                            }

                        }
                    }
                }
                else if (linker == 5)
                {
                    DataRow focus = gviewMain.GetFocusedDataRow();
                    // Only rows whose hidden column is not empty, "0" or "-1" are followed. The
                    // focused row is read before this check, so an empty grid ends in the catch
                    // block.
                    if (dt.Rows.Count != 0 && gviewMain.GetFocusedDataSourceRowIndex() > -1 && focus["hidden"].ToString() != "" && focus["hidden"].ToString() != "0" && focus["hidden"].ToString() != "-1")
                    {
                        if (type_sub == "미수미지급집계표")
                        {
                            // Opens 거래처원장 with the name as display text and "code,name" as the
                            // value, the same shape the lookup buttons store in data1. For
                            // example, o_code C01 and o_name Acme give "C01,Acme".
                            Main.diagram_show_link("거래처원장", "", focus["o_name"].ToString(), focus["o_code"].ToString() + "," + focus["o_name"].ToString());

                        }
                        if (type_sub == "은행계좌잔고현황")
                        {
                            // Opens 은행계좌명세서 with "bname,bnumber" shown and "b_num,bname,bnumber"
                            // as the value, matching the three-field form the bank branches of the
                            // lookup buttons store.
                            Main.diagram_show_link("은행계좌명세서", "", focus["bname"].ToString() + "," + focus["bnumber"].ToString(), focus["b_num"].ToString() + "," + focus["bname"].ToString() + "," + focus["bnumber"].ToString());

                        }
                        if (type_sub == "재고현황")
                        {

                            // Opens 입출고명세서 with name and both standard columns shown, and p_num
                            // prefixed in the value, giving four comma-joined fields.
                            Main.diagram_show_link("입출고명세서", "", focus["pname"].ToString() + "," + focus["pstandard"].ToString() + "," + focus["pdstandard"].ToString(), focus["p_num"].ToString() + "," + focus["pname"].ToString() + "," + focus["pstandard"].ToString() + "," + focus["pdstandard"].ToString());
                        }

                    }
                }

            }
            catch (Exception err)
            {
                exception(err.ToString());
            }
        }

        /// <summary>
        /// Commits the clicked quick-pick entry. quick_code is indexed in step with the list items,
        /// so data1[0] gets the code, then the item text: code A7 and item Bolt give "A7,Bolt". The
        /// upper bound is filled if still empty, the list hides, and focus moves on to Textbox_02.
        /// </summary>
        private void Listbox_01_MouseUp(object sender, MouseEventArgs e)
        {
            if (Listbox_01.Items.Count != 0 && Listbox_01.SelectedItems.Count != 0)
            {
                data1[0] = quick_code[Listbox_01.SelectedIndex] + "," + Listbox_01.SelectedItem.ToString();
                Textbox_01.Text = Listbox_01.SelectedItem.ToString(); if (data1[1] == "")
                {
                    data1[1] = quick_code[Listbox_01.SelectedIndex] + "," + Listbox_01.SelectedItem.ToString();
                    Textbox_02.Text = Listbox_01.SelectedItem.ToString();
                }
                if (Listbox_01.Visible == true) Listbox_01.Visible = false;
                Textbox_02.Focus();
            }
        }
        /// <summary>
        /// Moving the selection only previews the item text in Textbox_01 and selects it. data1[0]
        /// stays unchanged until a mouse release or Enter commits the entry.
        /// </summary>
        private void Listbox_01_SelectedValueChanged(object sender, EventArgs e)
        {
            if (Listbox_01.SelectedIndex != -1)
            {
                Textbox_01.Text = Listbox_01.SelectedItem.ToString();
                Textbox_01.SelectAll();
            }
        }
        /// <summary>
        /// Keyboard side of the quick pick. Enter commits the same way a click does, Up on the
        /// first item hands focus back to the text box with its text selected, and any key with
        /// nothing selected returns focus to the text box and hides the list.
        /// </summary>
        private void Listbox_01_KeyUp(object sender, KeyEventArgs e)
        {
            if (Listbox_01.SelectedIndex != -1)
            {
                switch (e.KeyCode)
                {
                    case Keys.Return:
                        if (Listbox_01.SelectedItems.Count != 0)
                        {
                            data1[0] = quick_code[Listbox_01.SelectedIndex] + "," + Listbox_01.SelectedItem.ToString();
                            Textbox_01.Text = Listbox_01.SelectedItem.ToString();
                            if (data1[1] == "")
                            {
                                data1[1] = quick_code[Listbox_01.SelectedIndex] + "," + Listbox_01.SelectedItem.ToString();
                                Textbox_02.Text = Listbox_01.SelectedItem.ToString();
                            }
                            Listbox_01.Visible = false;
                            Textbox_02.Focus();
                        }

                        break;

                    case Keys.Up:
                        // Items are compared as objects, so this is true when the selection is the
                        // first entry itself.
                        if (Listbox_01.SelectedItem == Listbox_01.Items[0])
                        {
                            Textbox_01.Focus();
                            Textbox_01.SelectAll();
                        }
                        break;
                }
            }
            else
            {
                Textbox_01.Focus();
                Listbox_01.Visible = false;
            }
        }
    }
}
