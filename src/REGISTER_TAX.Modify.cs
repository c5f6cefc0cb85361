/*
 * Dispatches the invoice-writing, amendment and printing commands of the tax-invoice register
 * form, mostly by opening modal dialogs over the focused grid row. Button clicks pass their
 * caption to newTaxExcute, which picks the dialog from that text and the current mode. The mode is
 * set from lookUpEdit2. AddModifyTax gates amendments on the focused row's issue state and
 * refreshes the grid after a non-aborted dialog. The print path first commits grid checkbox edits
 * into dt_data, then prints every row whose checks value is "2".
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Repository;
using DevExpress.XtraGrid.Views.Card.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;

namespace selvalin
{
    public partial class REGISTER_TAX : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The button caption arrives as cmdText and selects the branch. keys is used only by the
        /// "수정" branch: a value of 0 or more opens that record directly, while the default -1 falls
        /// back to the focused row's "num". Any exception in a branch is reported through
        /// Dbconn.exception with its message only.
        /// </summary>
        public void newTaxExcute(string cmdText, Int64 keys = -1)
        {
            try
            {
                if (cmdText.Equals("작성(매출)"))
                {
                    if (lookUpEdit2.EditValue != null)
                    {
                        // When newTaxMode is "1", NewTax2 opens with key 0. Otherwise it opens the
                        // focused row's record, so a focused row is required.
                        if (newTaxMode.Equals("1"))
                        {
                            NewTax2 newTax = new NewTax2(Dbconn, this, "매출", NewTaxMode, 0);
                            newTax.ShowDialog();
                            newTax.Dispose();
                        }
                        else
                        {
                            if (gviewMain.GetFocusedDataSourceRowIndex() < 0)
                            {
                                MessageBox.Show("수정할 세금계산서를 선택해 주십시요.", "데이터 확인", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                return;
                            }
                            // The record key is parsed from the row's "num" column through its
                            // string form.
                            NewTax2 newTax = new NewTax2(Dbconn, this, "매출", NewTaxMode, Convert.ToInt64(gviewMain.GetFocusedDataRow()["num"].ToString()));
                            newTax.ShowDialog();
                            newTax.Dispose();
                        }
                    }
                }
                else if (cmdText.Equals("작성(매입)"))
                {
                    if (lookUpEdit2.EditValue != null)
                    {
                        if (newTaxMode.Equals("1"))
                        {
                            NewTax2 newTax = new NewTax2(Dbconn, this, "매입", NewTaxMode, 0);
                            newTax.ShowDialog();
                            newTax.Dispose();
                        }
                        else
                        {
                            if (gviewMain.GetFocusedDataSourceRowIndex() < 0)
                            {
                                MessageBox.Show("수정할 세금계산서를 선택해 주십시요.", "데이터 확인", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                return;
                            }
                            NewTax2 newTax = new NewTax2(Dbconn, this, "매입", NewTaxMode, Convert.ToInt64(gviewMain.GetFocusedDataRow()["num"].ToString()));
                            newTax.ShowDialog();
                            newTax.Dispose();
                        }
                    }
                }
                else if (cmdText.Equals("수정"))
                {
                    // With an explicit key, the direction passed is always "매출". The focused-row
                    // path below passes the form's type field instead.
                    if (keys > -1)
                    {
                        NewTax2 newTax = new NewTax2(Dbconn, this, "매출", NewTaxMode, keys);
                        newTax.ShowDialog();
                        newTax.Dispose();
                    }
                    else
                    {
                        if (gviewMain.GetFocusedDataSourceRowIndex() < 0)
                        {
                            MessageBox.Show("수정할 세금계산서를 선택해 주십시요.", "데이터 확인", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }
                        NewTax2 newTax = new NewTax2(Dbconn, this, type, NewTaxMode, Convert.ToInt64(gviewMain.GetFocusedDataRow()["num"].ToString()));
                        newTax.ShowDialog();
                        newTax.Dispose();
                    }
                }

                else if (cmdText.Equals("수정선택창"))
                {

                    // The first column of the focused row, converted to Int64, identifies the
                    // invoice. lookUpEdit1's current value is passed along as text.
                    if (lookUpEdit1 != null)
                    {
                        // Returns quietly, with no message, when the grid is empty or no data row
                        // has focus.
                        if (gviewMain.RowCount == 0)
                        {
                            return;
                        }

                        DataRow dr = gviewMain.GetFocusedDataRow();
                        if (dr == null)
                        {
                            return;
                        }

                        NewTaxModify2 ntm = new NewTaxModify2(Dbconn, this, Convert.ToInt64(dr[0]), lookUpEdit1.EditValue.ToString());
                        ntm.ShowDialog();
                    }
                }
            }
            catch (Exception ex)
            {
                Dbconn.exception(ex.Message);
            }
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.SimpleButton send = sender as DevExpress.XtraEditors.SimpleButton;
            // The caption text is the command, so renaming a button's Text changes which branch of
            // newTaxExcute runs.
            newTaxExcute(send.Text);
        }
        private void simpleButton2_Click(object sender, EventArgs e)
        {
             DevExpress.XtraEditors.SimpleButton send = sender as DevExpress.XtraEditors.SimpleButton;
             newTaxExcute(send.Text);
        }
        /// <summary>
        /// Runs before the edit value is committed and copies the new value into NewTaxMode. A null
        /// new value leaves the previous mode in place.
        /// </summary>
        private void lookUpEdit2_EditValueChanging(object sender, ChangingEventArgs e)
        {
            if (e.NewValue == null) { return; }
            NewTaxMode = e.NewValue.ToString();
        }

        private void simpleButton3_Click(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.SimpleButton send = sender as DevExpress.XtraEditors.SimpleButton;
            newTaxExcute(send.Text);
        }

        /// <summary>
        /// Only runs when type is one of the two invoice list types and a data row is focused. The
        /// row must already be issued, meaning issu_seqno is not empty, and must not itself be an
        /// amendment, meaning tax_option_sub is not "1". ModifyType is handed through unchanged to
        /// NewTaxModify2 as the amendment kind.
        /// </summary>
        private void AddModifyTax(string ModifyType)
        {
            if (type == "매출세금계산서" || type == "매입세금계산서")
            {
                if (gviewMain.GetFocusedDataSourceRowIndex() > -1)
                {
                    DataRow dr = gviewMain.GetFocusedDataRow();
                    if (dr["issu_seqno"].ToString() == "")
                    {
                        MessageBox.Show("아직 발행되지 않은 세금계산서 입니다.", "정보", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    if (dr["tax_option_sub"].ToString() == "1")
                    {
                        MessageBox.Show("이미 발행된 수정세금계산서 입니다.", "정보", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }

                    DataRow drow = gviewMain.GetFocusedDataRow();
                    if (drow == null)
                    {
                        return;
                    }

                    Form fone = new NewTaxModify2(Dbconn, this, Convert.ToInt64(drow[0]), ModifyType);

                    fone.ShowDialog();
                    // The grid is reloaded through fill_data for any dialog result except Abort,
                    // including Cancel.
                    if (fone.DialogResult != DialogResult.Abort)
                    {
                        fill_data();
                    }
                }
            }
        }

        private void barButtonrtaxM_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The amendment kind comes from the bar item's Tag, so every such item needs a
            // non-null Tag.
            AddModifyTax(e.Item.Tag.ToString());
        }

        private void subButtonrtaxM_ItemClick(object sender, EventArgs e)
        {
            ToolStripMenuItem t = sender as ToolStripMenuItem;
            if (t != null)
            {
                // Menu items without a Tag, or senders that are not ToolStripMenuItem, are
                // ignored.
                if (t.Tag != null)
                {
                    AddModifyTax(t.Tag.ToString());
                }
            }
        }

        private void linkLbl_charge_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The page address is built by appending a fixed path to CallApiService.strHomeUrl and
            // is handed to explorer.exe to open.
            System.Diagnostics.Process.Start("explorer.exe", CallApiService.strHomeUrl + "board/bbs/program_point_link.php");
        }

        private void gridMain_LocationChanged(object sender, EventArgs e)
        {
            // Keeps the search button's vertical position aligned with the grid's top edge
            // whenever the grid moves. Its X position is left unchanged.
            btnContextSearch.Location = new System.Drawing.Point(btnContextSearch.Location.X, gridMain.Location.Y);
        }

        private void gviewMain_RowStyle(object sender, RowStyleEventArgs e)
        {
            // Only non-negative row handles are styled. In XtraGrid, negative handles belong to
            // group and special rows.
            if (e.RowHandle >= 0)
            {
                try
                {
                    // A row is tinted light red when err_msg displays any text or stat_code
                    // displays "국세청오류". For example, a row with an empty err_msg but that status
                    // is still tinted.
                    if (gviewMain.GetRowCellDisplayText(e.RowHandle, gviewMain.Columns["err_msg"]) != ""
                        || gviewMain.GetRowCellDisplayText(e.RowHandle, gviewMain.Columns["stat_code"]) == "국세청오류")
                    {
                        e.Appearance.BackColor = System.Drawing.Color.FromArgb(250, 230, 230);
                    }
                }
                catch (Exception err)
                {
                    // Failures are logged with the full exception text rather than only the
                    // message.
                    Dbconn.exception(err.ToString());
                }
            }
        }

        private void barButtonPreviewTran_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            //그리드 체크박스의 값을 data에 저장하기 위하여 edit를 종료시켜준다.
            gridMain.EmbeddedNavigator.Buttons.DoClick(gridMain.EmbeddedNavigator.Buttons.EndEdit);

            // Counts rows whose checks value is "2". For example, checks values "2", "0" and "2"
            // give idx 2, and the prompt asks to print 2 documents.
            int idx = 0;
            foreach(DataRow dr in dt_data.Rows)
            {
                if(dr["checks"].ToString() == "2")
                {
                    idx++;
                }
            }

            if (idx == 0)
            {
                System.Windows.Forms.MessageBox.Show("출력하고자 하는 거래명세서를 체크해 주십시요.");
                return;
            }
            if (System.Windows.Forms.MessageBox.Show("총 " + idx + "건의 거래명세서를 출력하시겠습니까?.", "정보", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Information) == System.Windows.Forms.DialogResult.No)
           {
               return;
           }
            PrintTran();
        }

        private void PrintTran()
        {
            // A single INPUTTAX instance with mode 4 is reused for every checked row and is
            // disposed after the loop.
            using (INPUTTAX inputtax = new INPUTTAX(Dbconn, 4, Main))
            {
                foreach (DataRow dr in dt_data.Rows)
                {
                    if (dr["checks"].ToString() == "2")
                    {
                        // The office and product settings are loaded for the row's num before
                        // print_go, so each printout uses that invoice's data.
                        inputtax.update_office_setting(Dbconn.ConvertInt64(dr["num"].ToString()));
                        inputtax.update_product_setting(Dbconn.ConvertInt64(dr["num"].ToString()));
                        inputtax.print_go(true);
                    }
                }
            }
            // Briefly setting TopMost brings this form back in front after the print windows.
            this.TopMost = true;
            this.TopMost = false;

        }

        private void Button_context_search_Click(object sender, EventArgs e)
        {

        }

    }
}
