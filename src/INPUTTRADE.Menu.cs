/*
 * Handles the slip entry form's menus, keys, grid tool buttons and closing, and writes a slip's
 * statement and tax list through Dbconn. Choosing a partner starts with typing in Textbox_office.
 * That fills Listbox_office and the parallel quick_num array, and a pick then loads the partner
 * data, its user and its default tax index before moving on to product entry. The form fields
 * office_num, user_num, keyindex and form_exit are shared by these handlers: clean_up resets them
 * after a save, most key handlers clear form_exit, and INPUTTRADE_Closing reads it to decide
 * whether to warn. Report menus pass the partner's number and name to Main through diagram_show,
 * and closing writes the window and grid layout back to config.xml.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;

namespace selvalin
{	
	/// <summary>
	/// Summary description for INPUTTRADE.
	/// </summary>
	public partial class INPUTTRADE : DevExpress.XtraEditors.XtraForm
	{
		/// <summary>
		/// Saves the statement for the current slip. It takes a statement number, updates the
		/// record found for keyindex or inserts a new one, then rewrites the partner details and
		/// product lines. Exceptions are logged through Dbconn.exception and rethrown, so the
		/// caller does not print a statement that was not saved.
		/// </summary>
		private void tran_list_add()
		{
			string[] sendData = {"","1",keyindex.ToString(),office_num,(Dbconn.ConvertInt64(decom(Textbox_bsupply_price.Text)) + Dbconn.ConvertInt64(decom(Textbox_amount.Text))).ToString(),Combobox_bamount.SelectedIndex.ToString(),Textbox_baamount.Text,dateTimePicker1.DateTime.ToString("u").Substring(0, 10)};
            // The statement number is fetched before the try block, so a failure here reaches the
            // caller without going through Dbconn.exception.
            Ds_data.Tables["other"].Rows[0]["tran_number"] = Dbconn.tran_list_add(keyindex, dateTimePicker1.DateTime.ToString("u").Substring(0, 10));

            try
            {
                // With no summary row in tran_sub, nothing is written, although the number fetched
                // above is already stored in the other table.
                if (Ds_data.Tables["tran_sub"].Rows.Count > 0)
                {
                    // DataRow 1개만 보냄
                    DataRow dr1 = Ds_data.Tables["tran_sub"].Rows[Ds_data.Tables["tran_sub"].Rows.Count - 1];
                    // dr2 supplies the previous and current balances and the statement number. dr3
                    // supplies the partner details that are copied onto the statement.
                    DataRow dr2 = Ds_data.Tables["other"].Rows[0];
                    DataRow dr3 = Ds_data.Tables["users"].Rows[0];

                    // tnumber is the existing statement's id if one is found, otherwise it is
                    // filled by tran_add. The product lines below are attached to it in both
                    // cases.
                    long tnumber = 0;
                    // 거래명세서테이블 읽어들이는 곳

                    tnumber = Dbconn.tran_is_check(keyindex);

                    // A positive id from tran_is_check means a statement already exists for
                    // keyindex, so it is updated in place. Zero or less takes the insert branch,
                    // which passes 0 and keeps the id that tran_add returns.
                    if (tnumber > 0)
                    {
                        // update
                        Dbconn.tran_update(tnumber, 0, office_num, decom(dr1["all_total"].ToString()),
                            Combobox_bamount.SelectedIndex, Textbox_baamount.Text,
                            dateTimePicker1.DateTime.ToString("yyyy-MM-dd"), one_memo, "",
                            decom(dr1["all_supply"].ToString()), decom(dr1["all_tax"].ToString()), decom(dr2["tran_bremain"].ToString()), Dbconn.decom(Textbox_bright_price.Text), decom(dr2["tran_remain"].ToString()),
                            dr2["tran_number"].ToString(),
                            keyindex.ToString());
                        // The partner's email is read fresh from the database through
                        // Db_office_email_load rather than taken from dr3.
                        Dbconn.tran_office_update(
                            dr3["cnumber"].ToString(), dr3["cnames"].ToString(),
                            dr3["cname"].ToString(), dr3["caddress"].ToString(), "", dr3["coption1"].ToString(),
                            dr3["coption2"].ToString(), dr3["cphone"].ToString(), Dbconn.Db_office_email_load(office_num), tnumber.ToString(), dr3["cfax"].ToString());
                    }
                    else
                    {
                        // insert
                        tnumber = Dbconn.tran_add(tnumber, 0, office_num, decom(dr1["all_total"].ToString()),
                            Combobox_bamount.SelectedIndex, Textbox_baamount.Text,
                            dateTimePicker1.DateTime.ToString("yyyy-MM-dd"), one_memo, "",
                            decom(dr1["all_supply"].ToString()), decom(dr1["all_tax"].ToString()), decom(dr2["tran_bremain"].ToString()), Dbconn.decom(Textbox_bright_price.Text), decom(dr2["tran_remain"].ToString()),
                            dr2["tran_number"].ToString(),
                            keyindex.ToString());
                        Dbconn.tran_office_add(
                             dr3["cnumber"].ToString(), dr3["cnames"].ToString(),
                             dr3["cname"].ToString(), dr3["caddress"].ToString(), "", dr3["coption1"].ToString(),
                             dr3["coption2"].ToString(), dr3["cphone"].ToString(), Dbconn.Db_office_email_load(office_num), tnumber.ToString(), dr3["cfax"].ToString());
                        // Main's list is refreshed here only when a new statement is inserted, not
                        // when one is updated.
                        Main.start_reflash();
                    }

                    // All stored lines are removed and the current grid rows are written again, so
                    // a line deleted in the grid also disappears from the statement.
                    Dbconn.tran_product_del(tnumber);  // 상품 리스트 삭제

                    foreach (DataRow dr in Ds_data.Tables["datas"].Rows)
                    {
                        // Rows with an empty product name are skipped, so blank grid rows never
                        // become statement lines.
                        if (dr["상품명"].ToString() != "")
                        {
                            Dbconn.tran_product_add(dr["상품명"].ToString(), dr["규격"].ToString(), decom(dr["수량"].ToString()), decom(dr["단가"].ToString()),
                                decom(dr["공급가액"].ToString()), decom(dr["세액"].ToString()), dr["단위"].ToString(), dr["제품코드"].ToString(), tnumber.ToString(), dr["메모"].ToString());
                        }
                    }
                }
            }
            catch (Exception e)
            {
                Dbconn.exception(e.ToString());
                throw;
            }
		}

		/// <summary>
		/// Builds the same eight fields that tran_list_add prepares and sends them to
		/// Dbconn.tax_list_add. Unlike tran_list_add, an exception here is logged and not rethrown,
		/// so the caller carries on as if the call succeeded.
		/// </summary>
		private void tax_list_add()
		{
			
            try
            {
                String[] sendData = new string[8];
                sendData[0] = "";
                // A sales slip gets "1", a purchase slip "5".
                if (type.Substring(0, 2) == "매출")
                    sendData[1] = "1";
                else
                    sendData[1] = "5";
                sendData[2] = keyindex.ToString();
                sendData[3] = office_num;
                // The total sent is the numeric value of Textbox_bsupply_price plus that of
                // Textbox_amount, each passed through decom first. For example, 10000 and 1000
                // give "11000".
                sendData[4] = (Dbconn.ConvertInt64(decom(Textbox_bsupply_price.Text)) + Dbconn.ConvertInt64(decom(Textbox_amount.Text))).ToString();
                sendData[5] = Combobox_bamount.SelectedIndex.ToString();
                sendData[6] = Textbox_baamount.Text;
                // The "u" format starts with the year-month-day part, so the first ten characters
                // give just the date.
                sendData[7] = dateTimePicker1.DateTime.ToString("u").Substring(0, 10);

                // The number returned by Dbconn.tax_list_add overwrites the same tran_number cell
                // that tran_list_add fills.
                Ds_data.Tables["other"].Rows[0]["tran_number"] = Dbconn.tax_list_add(sendData);

            }
            catch (Exception e)
            {
                Dbconn.exception(e.ToString());
            }
		}


		/// <summary>
		/// Hides a label when the pointer enters it. Button_MouseLeave shows it again.
		/// </summary>
		private void label_MouseEnter(object sender, System.EventArgs e)
		{
            ((Label)sender).Visible = false;
		}

		private void Button_MouseLeave(object sender, System.EventArgs e)
		{
            // Only labels placed directly in the form's Controls collection are restored. Labels
            // inside containers are not reached by this loop.
            for (int i = 0; i < this.Controls.Count; i++)
            {
                var t = this.Controls[i] as Label;
                if (t != null)
                {
                    if (t.Visible == false)
                        t.Visible = true;
                }
            }
		}


		private void Button_cancel_Click(object sender, System.EventArgs e)
		{
            // Closing raises INPUTTRADE_Closing, which may still ask for confirmation and cancel.
            this.Close();
		}		

		/// <summary>
		/// Opens the statement report for the selected partner. The report name depends on whether
		/// the slip type starts with the sales or the purchase prefix.
		/// </summary>
		private void menuItem1_Click(object sender, System.EventArgs e)
		{
			try
			{
				string so_data = "";
				string t_text = "";

				// office_num is "0" after clean_up and "" when never set. Both mean no partner is
				// chosen, so the user is told to pick one.
				if (office_num != "" && office_num != "0")
				{

                    string[] names = Dbconn.Db_office_load(Convert.ToInt32(office_num));

                    // names[0] and names[1] are joined with a comma into the data string, and
                    // names[1] alone becomes the display text.
                    so_data = names[0] + "," + names[1];
                    t_text = names[1];
					
					// If the type starts with neither prefix, relation_name keeps whatever value
					// an earlier menu left in it.
					if (type.Substring(0,2) == "매출")
						relation_name = "매출명세서";
					else if (type.Substring(0,2) == "매입")
					    relation_name = "매입명세서";
					
                    diagram_show(relation_name, "", t_text, so_data);
				}
				else
				{
					DevExpress.XtraEditors.XtraMessageBox.Show("거래처를 선택해 주십시요", "정보", MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
			}
			catch (Exception f)
			{
                Dbconn.exception(f.ToString());
			}
		}

		/// <summary>
		/// Same flow as menuItem1_Click, but opens the ledger report for the selected partner.
		/// </summary>
		private void menuItem2_Click(object sender, System.EventArgs e)
		{
			try
			{
				string so_data = "";
				string t_text = "";
				
				if (office_num != "" && office_num != "0")
				{

                    string[] names = Dbconn.Db_office_load(Convert.ToInt32(office_num));
                    so_data = names[0] + "," + names[1];
                    t_text = names[1];
					
					if (type.Substring(0,2) == "매출")
						relation_name = "매출처원장_A";
					else if (type.Substring(0,2) == "매입")
					    relation_name = "매입처원장";
					
                    diagram_show(relation_name, "", t_text, so_data);
					
				}
				else
				{
					DevExpress.XtraEditors.XtraMessageBox.Show("거래처를 선택해 주십시요", "정보", MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
			}
			catch (Exception f)
			{
                Dbconn.exception(f.ToString());
			}
		}

		/// <summary>
		/// Same flow as menuItem1_Click, but opens the collection or payment statement report.
		/// </summary>
		private void menuItem3_Click(object sender, System.EventArgs e)
		{
			try
			{
				string so_data = "";
				string t_text = "";
				
				if (office_num != "" && office_num != "0")
				{
                    string[] names = Dbconn.Db_office_load(Convert.ToInt32(office_num));
				
                    so_data = names[0] + "," + names[1];
                    t_text = names[1];
					
					if (type.Substring(0,2) == "매출")
						relation_name = "수금명세서";
					else if (type.Substring(0,2) == "매입")
					    relation_name = "지급명세서";
					
                    diagram_show(relation_name, "", t_text, so_data);
					
				}
				else
				{
					DevExpress.XtraEditors.XtraMessageBox.Show("거래처를 선택해 주십시요", "정보", MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
			}
			catch (Exception f)
			{
                Dbconn.exception(f.ToString());
			}			
		}

		private void menuItem4_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Unlike the other report menus, this one keeps the report name in a local
				// variable, so relation_name is left unchanged. For an unknown type prefix an
				// empty name is passed on.
				string aa = "";
				string so_data = "";
				string t_text = "";
				
				if (office_num != "" && office_num != "0")
				{
                    string[] names = Dbconn.Db_office_load(Convert.ToInt32(office_num));

                    so_data = names[0] + "," + names[1];
                    t_text = names[1];
					
					if (type.Substring(0,2) == "매출")
						aa = "수금현황";
					else if (type.Substring(0,2) == "매입")
					    aa = "지급현황";
					
                    diagram_show(aa, "", t_text, so_data);
					
				}
				else
				{
					DevExpress.XtraEditors.XtraMessageBox.Show("거래처를 선택해 주십시요", "정보", MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
			}
			catch (Exception f)
			{
                Dbconn.exception(f.ToString());
			}						
		}

		/// <summary>
		/// Opens the price list report for the focused product. Without a focused row, it opens
		/// with empty text and data.
		/// </summary>
		private void menuItem5_Click(object sender, System.EventArgs e)
		{

			string so_data = "";
			string t_text = "";

            if (gviewMain.FocusedRowHandle >= 0)
            {
                // The grid row handle is mapped to the DataTable index so that sorting or grouping
                // in the view does not pick the wrong row.
                DataRow dr = Dt_product.Rows[gviewMain.GetFocusedDataSourceRowIndex()];

                // The data string is pcode, pname, pstandard and pdstandard joined by commas. The
                // text drops the leading pcode.
                so_data = dr["pcode"] + "," + dr["pname"] + "," + dr["pstandard"] + "," + dr["pdstandard"];
                t_text = dr["pname"] + "," + dr["pstandard"] + "," + dr["pdstandard"];
            }
            
            diagram_show("상품단가표", "", t_text, so_data);
		}

        /// <summary>
        /// Forwards the report request unchanged to Main.diagram_show_link.
        /// </summary>
        public void diagram_show(string names, string date, string text, string data1)
        {
            Main.diagram_show_link(names, date, text, data1);
        }

		/// <summary>
		/// Opens the partner dialog. An empty name opens it blank, and any other name is parsed as
		/// the partner number and loaded first. A non-numeric name throws inside the try and is
		/// only logged.
		/// </summary>
		public void office_show(string name)
		{
			try
			{
				INPUTOFFICE frm = new INPUTOFFICE(Dbconn);
				if (name != "")
				{
                    frm.update_fill(Convert.ToInt32(name));
					frm.ShowDialog(this);
				}
				else
				{
					frm.ShowDialog(this);
				}
				// The dialog is disposed here only when ShowDialog returns normally. An exception
				// skips the dispose and goes to the log.
				frm.Dispose();
			}
			catch (Exception f)
			{
                Dbconn.exception(f.ToString());
			}
		}

		/// <summary>
		/// Enter runs the partner search button's action. Any other key clears form_exit, so a
		/// later close will ask for confirmation again.
		/// </summary>
		private void Button_search_officeKeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.Return )
			{
				Button_search_office_Click(sender, e);
			}
			else 
			{
				form_exit = false;
			}
		}
		
		private void Button_search_user_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.Return)
			{
				Button_search_user_Click(sender, e);
			}
			else
			{
				form_exit = false;
			}
		}
		
		private void Textbox_baamount_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.Return)
			{
                // The sender and event arguments are placeholders, so Button_addproduct_Click
                // cannot rely on them.
                Button_addproduct_Click(new object(), new EventArgs());
			}
			else
			{
				form_exit = false;
			}
		}
		
		private void Combobox_bamount_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.Return)
			{
				// Enter moves along the input order from the tax combo to Textbox_baamount.
				Textbox_baamount.Focus();
			}
            else if (e.KeyCode == System.Windows.Forms.Keys.F12)
            {
                // F12 sends a window message to the date picker's handle, here and in
                // dateTimePicker1_KeyUp, so both the combo and the picker react to the key the
                // same way.
                SendMessage(dateTimePicker1.Handle, 0x100, 115, 0x3E0001);
            }
			else 
			{
				form_exit = false;
			}
		}

		

		private void dateTimePicker1_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.Return)
			{
                // Enter moves on from the date to partner entry.
                Textbox_office.Focus();
			}
            else if (e.KeyCode == System.Windows.Forms.Keys.F12)
            {
                SendMessage(dateTimePicker1.Handle, 0x100, 115, 0x3E0001);
            }
            else if (e.KeyCode == Keys.ProcessKey)
            {
                
            }
			else 
			{
				form_exit = false;
			}
		}


        private void Textbox_card_price_KeyUp(object sender, KeyEventArgs e)
        {

        }


		
		/// <summary>
		/// The tool buttons are told apart by ImageIndex: 2 adds a product, 1 edits the focused one
		/// and 3 deletes it. Any other index only clears form_exit.
		/// </summary>
		private void toolBar2_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
		{
			if (e.Button.ImageIndex == 2)
			{
                add_product();
			}
			else if (e.Button.ImageIndex == 1)
			{
                fix_product(false);
			}
			else if (e.Button.ImageIndex == 3)
			{
                delete_product();
			}
			// form_exit is cleared after every click, even when the dialog was cancelled.
			form_exit = false;
		}

        private void add_product()
        {

            try
            {
                // A new ADDPRODUCT is built each time and stored in the Addproduct field, which
                // INPUTTRADE_Closing later sets to null.
                Addproduct = new ADDPRODUCT(this, Dbconn, type, lang, show_stock);
                Addproduct.o_num = office_num;
                Addproduct.ShowDialog(this);
                Addproduct.Dispose();
            }
            catch (Exception f)
            {
                Dbconn.exception(f.ToString());
            }

        }

        private void fix_product(bool focus_unit)
        {
            try
            {
                // With no focused row, editing falls back to adding a new product.
                if (gviewMain.FocusedRowHandle >= 0)
                {
                    Addproduct = new ADDPRODUCT(this, Dbconn, type, lang, show_stock);
                    // check marks the dialog as editing an existing row and is reset once the
                    // dialog closes.
                    Addproduct.check = true;
                    Addproduct.o_num = office_num;
                    Addproduct.focus_unit = focus_unit;

                    DataRow dr = Dt_product.Rows[gviewMain.GetFocusedDataSourceRowIndex()];

                    // The data slots are positional, and ADDPRODUCT reads them by index. Slot 7
                    // carries the DataTable row index so the edited line can be written back to
                    // the same row.
                    Addproduct.data[0] = dr["pnum"].ToString();
                    Addproduct.data[1] = dr["pname"].ToString();
                    Addproduct.data[2] = dr["pstandard"].ToString();
                    Addproduct.data[3] = dr["pdstandard"].ToString();
                    Addproduct.data[4] = Dbconn.com(dr["unit"].ToString(), false, "unit");
                    Addproduct.data[5] = dr["sub_type"].ToString();
                    Addproduct.data[6] = dr["stock_price"].ToString();
                    Addproduct.data[7] = gviewMain.GetFocusedDataSourceRowIndex().ToString();
                    Addproduct.data[8] = dr["pcode"].ToString();
                    Addproduct.data[9] = dr["punit"].ToString();
                    Addproduct.data[10] = dr["memo"].ToString();

                    // A row with no stored price type is opened with the default shown here.
                    if (dr["price_type"].ToString() == "")
                        Addproduct.price_type = "최종단가";
                    else
                        Addproduct.price_type = dr["price_type"].ToString();

                    Addproduct.lang = lang;
                    Addproduct.ShowDialog(this);
                    Addproduct.check = false;

                    // Totals are recalculated after the dialog closes, whether or not anything
                    // changed.
                    fill_money("");
                }
                else
                {
                    add_product();
                }
            }
            catch (Exception f)
            {
                Dbconn.exception(f.ToString());
            }
        }

        private void delete_product()
        {
            try
            {
                // The Yes/No prompt is shown only when a row is focused, because && stops at the
                // first false test.
                if (gviewMain.FocusedRowHandle >= 0 && DevExpress.XtraEditors.XtraMessageBox.Show("삭제하시겠습니까?", "정보", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                {
                    // The row is removed from Dt_product by its data-source index, not by the
                    // view's row handle.
                    Dt_product.Rows.RemoveAt(gviewMain.GetFocusedDataSourceRowIndex());
                    fill_money("");
                }
            }
            catch (Exception f)
            {
                Dbconn.exception(f.ToString());
            }
        }
		
		/// <summary>
		/// Prompts only when Dbconn.message and form_exit are both false. The steps after the
		/// prompt run only when the close is not cancelled.
		/// </summary>
		private void INPUTTRADE_Closing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			if (!Dbconn.message && !form_exit)
			{
				if (DevExpress.XtraEditors.XtraMessageBox.Show("입력하신 정보는 저장되지 않습니다.\n\n 그래도 닫으시겠습니까?", "정보", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
				{
					e.Cancel = true;
					return;
				}
			}
            
			// The layout is saved and Main notified on every close that is not cancelled,
			// including closes with form_exit set after a save.
			save_form();
            Main.form_close(Handle);

            // The dialog, memo and dataset references are dropped so the closed form no longer
            // holds them.
            Addproduct = null;
            Inputamount = null;
            inputmemo = null;

			decide_dataset = null;
			decide_datatable = null;
			dt = null;
		}

		/// <summary>
		/// The section name is the type's two-character prefix plus a fixed suffix. The same name
		/// picks the form's size and position row and the table holding its grid columns.
		/// </summary>
		private void save_form()
		{
			string che = type.Substring(0,2) + "전표";
			// Clearing first stops ReadXml from adding the file's rows on top of what the dataset
			// held from an earlier load.
			ds.Clear();
			ds.ReadXml(Application.StartupPath + "\\config.xml");

			try
			{
				// Every row in the form table whose name matches gets the current size and
				// position, not just the first match.
				for (int i = 0; i < ds.Tables["form"].Rows.Count ; i++)
				{
					if (ds.Tables["form"].Rows[i]["name"].ToString() == che)
					{
						ds.Tables["form"].Rows[i]["width"] = Width;
						ds.Tables["form"].Rows[i]["height"] = Height;
						ds.Tables["form"].Rows[i]["x"] = Left;
						ds.Tables["form"].Rows[i]["y"] = Top;
					}
				}

                for (int j = 0; j < gviewMain.Columns.Count; j++)
                {
                    for (int i = 0; i < ds.Tables[che].Rows.Count; i++)
                    {
                        // Grid columns are matched to config rows through their Tag. The first
                        // matching row takes the width and VisibleIndex, which is -1 for a hidden
                        // column.
                        if (gviewMain.Columns[j].Tag.ToString() == ds.Tables[che].Rows[i]["item"].ToString())
                        {
                            ds.Tables[che].Rows[i]["width"] = gviewMain.Columns[j].Width;
                            ds.Tables[che].Rows[i]["visible"] = gviewMain.Columns[j].VisibleIndex;
                            break;
                        }
                    }
                }
                          
				// The file is rewritten only if every step above succeeded. An exception, such as
				// a missing section table, leaves config.xml as it was and is only logged.
				ds.WriteXml(Application.StartupPath + "\\config.xml", XmlWriteMode.WriteSchema);
			}
			catch (Exception e)
			{
                Dbconn.exception(e.ToString());
			}
		}

		/// <summary>
		/// Edits both memo fields through the INPUTMEMO instance that clean_up creates. The form's
		/// memo_text and one_memo change only when the dialog returns OK.
		/// </summary>
		private void Button_memo_Click(object sender, System.EventArgs e)
		{
			try
			{
                form_exit = false;


				inputmemo.Memo_Text = memo_text;
                inputmemo.One_Memo_Text = one_memo;

				if (inputmemo.ShowDialog(this) == DialogResult.OK)
				{
                    memo_text = inputmemo.Memo_Text;
                    one_memo = inputmemo.One_Memo_Text;
				}
			}
			catch (Exception f)
			{
                Dbconn.exception(f.ToString());
			}
		}

		private void Button_savego_Click(object sender, System.EventArgs e)
		{
            // Nothing happens when save_input returns false. After a successful save, Main's list
            // is updated for keyindex first.
            if (save_input())
            {
                Main.update_list(keyindex);
                // When Main.asign_check returns false, form_exit is set so the close skips the
                // unsaved-data prompt. The reset steps below still run after Close returns.
                if (!Main.asign_check())
                {
                    form_exit = true;
                    this.Close();
                }
                // keyup_block makes Textbox_office_KeyUp ignore exactly one key release, so the
                // Enter used to save is not treated as partner input.
                keyup_block = true;
                clean_up();
                fill_money("");
            }
            
		}

        /// <summary>
        /// Returns the form to an empty new slip. keyindex -1 marks that no stored slip is loaded,
        /// and office_num and user_num "0" mean nothing is chosen.
        /// </summary>
        private void clean_up()
        {
            try
            {
                form_exit = false;
                username = "";
                user_num = "0";
                officename = "";
                office_num = "0";
                memo_text = "";
                one_memo = "";
                tranpreview = false;
                taxpreview = false;
                updating = false;
                keyindex = -1;
                del_call = new ArrayList();
                // The memo dialog is rebuilt with 0 for purchase slips and 1 for all others.
                if (type.Substring(0, 2) == "매입")
                    inputmemo = new INPUTMEMO(Main.close, 0);
                else
                    inputmemo = new INPUTMEMO(Main.close, 1);
                Textbox_office.Text = "";
                Textbox_user.Text = "";

                Textbox_bsupply_price.Text = "0";
                Textbox_betc_price.Text = "0";
                Textbox_amount.Text = "0";
                Textbox_sale_price.Text = "0";
                Textbox_card_price.Text = "0";
                Textbox_bnright_price.Text = "0";
                Textbox_bright_price.Text = "0";
                Textbox_lastprice.Text = "";
                Textbox_lastsale.Text = "";
                Textbox_pright_unit.Text = "";
                Textbox_pnow_unit.Text = "";
                Textbox_adabt.Text = "";
                Textbox_ofax.Text = "";
                Textbox_ophone.Text = "";
                Textbox_ogive.Text = "";
                Textbox_olimit_price.Text = "";
                Textbox_ordate.Text = "";
                Textbox_bproduct_price.Text = "0";
                Textbox_bprice.Text = "0";

                this.Text = type.Substring(0, 2) + "전표작성";

                // Both output counters are reset together in one chained assignment.
                tax_out = tran_out = 0;
                tax_number = "";
                
                default_setting();

                // 포커스 설정
                if (type.Substring(0, 2) == "매출")
                {
                    // When the config value is "0", focus starts on the partner barcode box; any
                    // other value starts on the product barcode box. Sales and purchase slips read
                    // separate config columns.
                    if (dt_config.Rows[0]["sautobarcode"].ToString() == "0")
                        Textbox_obacode.Focus();
                    else
                        Textbox_pbacode.Focus();

                }
                else
                {
                    if (dt_config.Rows[0]["bautobarcode"].ToString() == "0")
                        Textbox_obacode.Focus();
                    else
                        Textbox_pbacode.Focus();

                }
                SetFocus();
            }
            catch (Exception f)
            {
                Dbconn.exception(f.ToString());
            }
        }

		/// <summary>
		/// quick_num is filled in step with Listbox_office, so the selected index gives the partner
		/// number at the same position.
		/// </summary>
		private void Listbox_office_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (Listbox_office.SelectedItem != null)
			{
                office_num = quick_num[Listbox_office.SelectedIndex].ToString();
				
				if (Listbox_office.Visible)
					Listbox_office.Visible = false;

                Fill_office_data(office_num);
                // Db_office_user returns the user number in [0] and the name in [1].
                string[] names = Dbconn.Db_office_user(office_num);
                username = names[1];
                user_num = names[0];
                Textbox_user.Text = names[1];

                // load_tax returns a 1-based tax choice, or -1 for none. A return of 1 selects
                // combo index 0, and -1 leaves the combo as it is.
                int bamount = Dbconn.load_tax(office_num);
                if (bamount != -1)
                {
                    Combobox_bamount.SelectedIndex = bamount-1;
                }

                // A partner without a user sends focus to user entry. Otherwise entry jumps
                // straight to adding a product.
                if (user_num == "0")
                    Textbox_user.Focus();
                else
                {
                    this.Button_addproduct_Click(sender, e);
                }
			}
		}

		private void Listbox_office_SelectedValueChanged(object sender, System.EventArgs e)
		{
			if (Listbox_office.SelectedItem != null)
			{
				Textbox_office.Text = Listbox_office.SelectedItem.ToString();
				Textbox_office.SelectAll();
			}
		}

		/// <summary>
		/// Does the same as Listbox_office_MouseUp on Enter, and also copies the chosen name into
		/// Textbox_office. It is also called from Textbox_office_KeyUp with that textbox's key
		/// arguments.
		/// </summary>
		private void Listbox_office_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (Listbox_office.SelectedItem != null)
			{
				if (e.KeyCode == System.Windows.Forms.Keys.Return)
				{
                    office_num = quick_num[Listbox_office.SelectedIndex].ToString();
					
					
					Textbox_office.Text = Listbox_office.SelectedItem.ToString();

					if (Listbox_office.Visible)
						Listbox_office.Visible = false;

                    Fill_office_data(office_num);
                    string[] names = Dbconn.Db_office_user(office_num);
                    username = names[1];
                    user_num = names[0];
                    Textbox_user.Text = names[1];
                    int bamount = Dbconn.load_tax(office_num);
                    if (bamount != -1)
                    {
                        Combobox_bamount.SelectedIndex = bamount-1;
                    }
                    if (user_num == "0")
                        Textbox_user.Focus();
                    else
                    {
                        this.Button_addproduct_Click(sender, e);
                    }
				}
				else if (e.KeyCode == System.Windows.Forms.Keys.Up)
				{
					// Up on the first item returns focus to the textbox with its text selected, so
					// typing replaces the search.
					if (Listbox_office.SelectedItem == Listbox_office.Items[0])
					{
						Textbox_office.Focus();
						Textbox_office.SelectAll();
					}
				}
			}
			else
			{
				Textbox_office.Focus();
			}
		}

		/// <summary>
		/// The list stays visible only while focus moves between it and Textbox_office.
		/// Textbox_office_Leave applies the same rule from the other side.
		/// </summary>
		private void Listbox_office_Leave(object sender, System.EventArgs e)
		{
			if (!Textbox_office.Focused)
			{
				Listbox_office.Visible = false;
			}
		}

		private void Textbox_office_Leave(object sender, System.EventArgs e)
		{
			if (!Listbox_office.Focused)
			{
				if (Listbox_office.Visible)
					Listbox_office.Visible = false;
			}
		}

		private void Textbox_betc_priceKeyUp(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Only Enter, character 13, recalculates totals and goes on to cash entry. Other keys
			// clear form_exit.
			if (e.KeyChar == 13)
			{
				if (num_check(Textbox_betc_price.Text) || Textbox_betc_price.Text != "")
				{
					fill_money("");
					Button_cash_Click(sender, e);
				}
			}
			else 
			{
				form_exit = false;
			}
		}

		private void Textbox_office_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
            // IME processing keys are ignored so a half-composed character does not trigger a
            // search.
            if (e.KeyCode == Keys.ProcessKey) { return; }
            // This consumes the one key release blocked after a save.
            if (keyup_block) { keyup_block = false; return; }
            if (e.KeyCode == System.Windows.Forms.Keys.Up)
			{
				if (Listbox_office.Visible)
				{
					Listbox_office.Focus();
					if (Listbox_office.Items.Count != 0)
						Listbox_office.SelectedItem = Listbox_office.Items[0];
				}
			}
			else if (e.KeyCode == System.Windows.Forms.Keys.Down)
			{
				Listbox_office.Focus();
				if (Listbox_office.Items.Count != 0)
					Listbox_office.SelectedItem = Listbox_office.Items[0];
			}
			else if (e.KeyCode == System.Windows.Forms.Keys.Return)
			{
				// Enter picks from the list only when it is visible and its first item is
				// selected. Otherwise focus moves on to the user box.
				if (Listbox_office.Visible && Listbox_office.SelectedItems.Count != 0 && Listbox_office.SelectedIndices[0] == 0)
				{
					Listbox_office_KeyUp(sender, e);
				}
				else
				{
					Textbox_user.Focus();
				}
			}
			else if ( e.KeyCode == System.Windows.Forms.Keys.F12 )
			{
				try
				{
					MULTISEARCH frm;
                    // When called from a Button, the search dialog opens with no filter text. From
                    // the textbox, it opens with the typed text.
                    if (sender.GetType().Name == "Button")
                        frm = new MULTISEARCH("거래처" + type, "", Dbconn);
                    else
                        frm = new MULTISEARCH("거래처" + type, Textbox_office.Text, Dbconn);


					if (officename != "")
					{
						frm.select_num = office_num;
						frm.selectname = officename;
					}
					if (Listbox_office.Visible)
						Listbox_office.Visible = false;

					frm.ShowDialog(this);
					// The current partner is replaced only on OK with a non-empty selection.
					// Cancelling keeps the previous partner.
					if (frm.DialogResult == DialogResult.OK && frm.select_num != "")
					{
						officename = frm.selectname;
						office_num = frm.select_num;
						Textbox_office.Text = officename;

                        Fill_office_data(frm.select_num);
                        Textbox_user.Focus();

                        string[] names = Dbconn.Db_office_user(frm.select_num);
                        username = names[1];
                        user_num = names[0];
                        Textbox_user.Text = names[1];

                        int bamount = Dbconn.load_tax(office_num);
                        if (bamount != -1)
                        {
                            Combobox_bamount.SelectedIndex = bamount-1;
                        }
						Textbox_user.Focus();
						form_exit = false;
					}
					if (Listbox_office.Visible)
						Listbox_office.Visible = false;
				}
				catch (Exception f)
				{
                    Dbconn.exception(f.ToString());
				}
			}
			else 
			{
				try
				{
					// Any other key reruns the quick search on the current text. quick_num is
					// replaced only when rows come back, and the list is shown even when empty.
					Listbox_office.Items.Clear();
					if (Textbox_office.Text.Trim() != "")
					{
						DataTable st = Dbconn.quick_search_office( Textbox_office.Text, type.Substring(0,2), 0);

                        if (st.Rows.Count != 0)
                        {
                            quick_num = new int[st.Rows.Count];
                            for (int i = 0; i < st.Rows.Count; i++)
                            {
                                quick_num[i] = Convert.ToInt32(st.Rows[i][0].ToString());
                                Listbox_office.Items.Add(st.Rows[i][1]);
                            }
                        }
						Listbox_office.Visible = true;
					}
					else
					{
						if (Listbox_office.Visible)
							Listbox_office.Visible = false;
					}
				}
				catch (Exception f)
				{
                    Dbconn.exception(f.ToString());
				}
			}
		}

        /// <summary>
        /// Reads the user number from the same quick_num array that the partner search fills, using
        /// the user list's selected index.
        /// </summary>
        private void Listbox_user_MouseUp(object sender, MouseEventArgs e)
        {
            if (Listbox_user.SelectedItem != null)
            {
                user_num = quick_num[Listbox_user.SelectedIndex].ToString();

                if (Listbox_user.Visible)
                    Listbox_user.Visible = false;

                this.Button_addproduct_Click(sender, e);
            }
        }

		private void Listbox_user_SelectedValueChanged(object sender, System.EventArgs e)
		{
			if (Listbox_user.SelectedItem != null)
			{
				Textbox_user.Text = Listbox_user.SelectedItem.ToString();
				Textbox_user.SelectAll();
			}

		}

		/// <summary>
		/// Leaving the user box with text that no longer matches the chosen username clears both
		/// the text and user_num. For example, a chosen name "ABC" edited to "AB" becomes empty
		/// with user_num "0", so free text is never kept without a number.
		/// </summary>
		private void Textbox_user_Leave(object sender, System.EventArgs e)
		{
            if (!Listbox_user.Focused)
            {
                if (Textbox_user.Text != username)
                {
                    Textbox_user.Text = username = "";
                    user_num = "0";
                }
                if (Listbox_user.Visible)
                    Listbox_user.Visible = false;
            }
		}
	}
}
