/*
 * Saves an amended version of an invoice that was already stored, in one of six amendment modes
 * selected by modifyMode. TaxModifyDataBind loads the source row into taxDt, sets taxRate from it
 * and fills the current mode's date and amount controls. The save handler clones that row,
 * rewrites its amounts and dates for the mode, and passes one row, or two for modes "01" and "05",
 * to Db_insert. Db_insert allocates a new key into the shared keys field and hands a parameterised
 * command to Dbconn.Db_New_tax_save. The save handler then passes the saved keys to frmRegister so
 * the new rows are opened. The remaining handlers close the form, redraw it, paint control borders
 * and reset address fields.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Net.NetworkInformation;
using DevExpress.XtraEditors;

using MySql.Data.MySqlClient;




namespace selvalin
{
    public partial class NewTaxModify2 : DevExpress.XtraEditors.XtraForm
    {
        #region 출력-확인 버튼 이벤트
        /// <summary>
        /// Builds the amended rows for the current modifyMode, inserts them, and then reports the
        /// result. It relies on TaxModifyDataBind having already filled taxDt, taxRate and the
        /// mode's controls. The first switch only prepares rows and calls Db_insert. The second
        /// switch decides from the insert flags whether to open the saved rows in frmRegister and
        /// close the form.
        /// </summary>
        private void Button_save_Click(object sender, EventArgs e)
        {

            try
            {

                // The connection check runs before any row is built or inserted.
                Dbconn.dbConnectionCheck(false);

                // Zeroed so that a modifyMode that matches no case leaves no earlier key behind.
                // Each Db_insert call overwrites keys with the key it allocates.
                keys = 0; //초기화
                // dr belongs to a copied table, so negating its amounts leaves taxDt unchanged.
                // Mode "05" depends on this when it reads the original total back from
                // taxDt.Rows[0].
                DataRow dr = taxDt.Copy().Rows[0];

                // Only modes "01" and "05" set origin_row, because they are the only modes that
                // write a second row.
                DataRow origin_row = null;

                // Supply and VAT amounts read from the edit boxes in modes "02" and "03".
                Int64 _sum1 = 0;
                Int64 _sum2 = 0;

                // insertFlag records the first insert and insertFlag2 the second one. Only modes
                // "01" and "05" set insertFlag2.
                bool insertFlag = false;
                bool insertFlag2 = false;

                String checkModifyMode = modifyMode;

                // Any modifyMode outside "01" to "06" builds and inserts nothing. The second
                // switch then shows nothing and the form stays open.
                switch (checkModifyMode)
                {
                    //환입, 반입
                    case "01":
                        {
                            // A second, separate copy of the source row, so negating dr does not
                            // change the positive replacement row.
                            origin_row = taxDt.Copy().Rows[0];
                            // The negative row mirrors the original header. For example, supply
                            // 100000, VAT 10000 and total 110000 become -100000, -10000 and
                            // -110000.
                            dr["supply_price"] = Dbconn.ConvertInt64(dr["supply_price"].ToString()) * -1;
                            dr["total_price"] = Dbconn.ConvertInt64(dr["total_price"].ToString()) * -1;
                            dr["tax_price"] = Dbconn.ConvertInt64(dr["tax_price"].ToString()) * -1;
                            // For line items 0 to 3, a filled unit, supply or tax cell is negated
                            // and a blank cell becomes 0. For example, unit "3" becomes -3. The
                            // price cells are left as they were.
                            dr["unit_0"] = dr["unit_0"].ToString() != "" ? Dbconn.ConvertInt64(dr["unit_0"]) * -1 : 0;
                            dr["supply_0"] = dr["supply_0"].ToString() != "" ? Dbconn.ConvertInt64(dr["supply_0"]) * -1 : 0;
                            dr["tax_0"] = dr["tax_0"].ToString() != "" ? Dbconn.ConvertInt64(dr["tax_0"]) * -1 : 0;

                            dr["unit_1"] = dr["unit_1"].ToString() != "" ? Dbconn.ConvertInt64(dr["unit_1"]) * -1 : 0;
                            dr["supply_1"] = dr["supply_1"].ToString() != "" ? Dbconn.ConvertInt64(dr["supply_1"]) * -1 : 0;
                            dr["tax_1"] = dr["tax_1"].ToString() != "" ? Dbconn.ConvertInt64(dr["tax_1"]) * -1 : 0;

                            dr["unit_2"] = dr["unit_2"].ToString() != "" ? Dbconn.ConvertInt64(dr["unit_2"]) * -1 : 0;
                            dr["supply_2"] = dr["supply_2"].ToString() != "" ? Dbconn.ConvertInt64(dr["supply_2"]) * -1 : 0;
                            dr["tax_2"] = dr["tax_2"].ToString() != "" ? Dbconn.ConvertInt64(dr["tax_2"]) * -1 : 0;

                            dr["unit_3"] = dr["unit_3"].ToString() != "" ? Dbconn.ConvertInt64(dr["unit_3"]) * -1 : 0;
                            dr["supply_3"] = dr["supply_3"].ToString() != "" ? Dbconn.ConvertInt64(dr["supply_3"]) * -1 : 0;
                            dr["tax_3"] = dr["tax_3"].ToString() != "" ? Dbconn.ConvertInt64(dr["tax_3"]) * -1 : 0;

                            // The negative row is inserted first, so its key is the one keys holds
                            // when this call returns.
                            insertFlag = Db_insert(dr);

                            // The negative row's key is kept here before the replacement's insert
                            // overwrites keys.
                            keys1 = keys;

                            keys = 0; //초기화
                            // dr's pdate has not been changed in this mode, so memos records the
                            // original date as its first 10 characters. A value shorter than 10
                            // characters throws and ends up in the outer catch.
                            origin_row["memos"] = dr["pdate"].ToString().Substring(0, 10);
                            // The replacement row takes the date picked in dtModify22, formatted
                            // as yyyy-MM-dd.
                            origin_row["pdate"] = new MySql.Data.Types.MySqlDateTime(dtModify22.DateTime.ToString("yyyy-MM-dd"));

                            //.NET Form 데이터 추가
                            if (o_data != null)// 원계산서 수정
                            {
                                // o_data is set only by quick_fill_office_data when office_num is
                                // not "0". When it is set, the replacement's o* fields are
                                // overwritten with the values at these fixed positions of the
                                // loaded office record.
                                origin_row["o_num"] = office_num;
                                origin_row["oserial"] = o_data[6];
                                origin_row["onames"] = o_data[1];
                                origin_row["oname"] = o_data[4];
                                origin_row["oaddress1"] = o_data[11];
                                origin_row["oaddress2"] = o_data[12];
                                origin_row["ooption1"] = o_data[14];
                                origin_row["ooption2"] = o_data[15];
                                origin_row["oemail"] = o_data[9];
                            }

                            // The amounts are rewritten as Int64 values with their original sign.
                            // tax_price is converted only when taxRate is non-zero; otherwise it
                            // keeps its loaded value.
                            origin_row["supply_price"] = Dbconn.ConvertInt64(origin_row["supply_price"].ToString());
                            origin_row["total_price"] = Dbconn.ConvertInt64(origin_row["total_price"].ToString());
                            if (taxRate != 0)
                            {
                                origin_row["tax_price"] = Dbconn.ConvertInt64(origin_row["tax_price"].ToString());
                            }

                            origin_row["memos"] = dr["pdate"].ToString().Substring(0, 10);

                            // The && stops the replacement's insert from running when the negative
                            // row failed.
                            insertFlag2 = insertFlag && Db_insert(origin_row);

                            break;
                        }
                    //기재사항 착오
                    case "02":
                        {
                            // Mode "02" writes a single row. memos keeps the original date, and
                            // pdate comes from dtModify32.
                            dr["memos"] = dr["pdate"].ToString().Substring(0, 10);
                            dr["pdate"] = new MySql.Data.Types.MySqlDateTime(dtModify32.DateTime.ToString("yyyy-MM-dd"));
                            // The amounts come from the edit boxes, not from the row.
                            // TaxModifyDataBind pre-fills those boxes with the original supply and
                            // VAT, so the user's edits are what get saved.
                            _sum1 = Dbconn.ConvertInt64(txtModifySupply3.Value);
                            _sum2 = Dbconn.ConvertInt64(txtModifyVat3.Value);

                            dr["supply_price"] = _sum1;
                            // tax_price is replaced only when taxRate is non-zero, but total_price
                            // is always set to the sum of the two boxes. For example, 50000 + 5000
                            // gives 55000.
                            if (taxRate != 0) //과세
                            {
                                dr["tax_price"] = _sum2;
                            }
                            dr["total_price"] = (_sum1 + _sum2);
                            dr["unit_0"] = dr["price_0"] = 0;
                            dr["supply_0"] = _sum1;
                            dr["tax_0"] = _sum2;
                            dr["unit_1"] = dr["supply_1"] = dr["tax_1"] = 0;
                            dr["unit_2"] = dr["supply_2"] = dr["tax_2"] = 0;
                            dr["unit_3"] = dr["supply_3"] = dr["tax_3"] = 0;

                            insertFlag = Db_insert(dr);
                            break;
                        }
                    //내국신용장 사후개설
                    case "03":
                        {
                            dr["memos"] = dr["pdate"].ToString().Substring(0, 10);
                            dr["pdate"] = new MySql.Data.Types.MySqlDateTime(dtModify42.DateTime.ToString("yyyy-MM-dd"));
                            // Mode "03" negates the entered amounts. For example, entries of
                            // 200000 and 20000 give supply -200000, VAT -20000 and total -220000.
                            // Unlike mode "02", tax_price is written whatever taxRate is.
                            _sum1 = Dbconn.ConvertInt64(txtModifySupply4.Value) * -1; ;
                            _sum2 = Dbconn.ConvertInt64(txtModifyVat4.Value) * -1; ;

                            dr["supply_price"] = _sum1;
                            dr["tax_price"] = _sum2;
                            dr["total_price"] = (_sum1 + _sum2);
                            dr["unit_0"] = -1;
                            dr["supply_0"] = _sum1;
                            dr["tax_0"] = _sum2;
                            dr["unit_1"] = dr["supply_1"] = dr["tax_1"] = 0;
                            dr["unit_2"] = dr["supply_2"] = dr["tax_2"] = 0;
                            dr["unit_3"] = dr["supply_3"] = dr["tax_3"] = 0;

                            insertFlag = Db_insert(dr);
                            break;
                        }
                    //착오 작성일 수정
                    case "04":
                        {
                            // Mode "04" writes one negative copy of the original. memos keeps the
                            // old date, and pdate is the date picked in dtMonth12.
                            dr["memos"] = dr["pdate"].ToString().Substring(0, 10);
                            dr["pdate"] = new MySql.Data.Types.MySqlDateTime(dtMonth12.DateTime.ToString("yyyy-MM-dd"));
                            // This uses the same negation as mode "01": header amounts are
                            // negated, and blank line cells become 0.
                            dr["supply_price"] = Dbconn.ConvertInt64(dr["supply_price"].ToString()) * -1;
                            dr["tax_price"] = Dbconn.ConvertInt64(dr["tax_price"].ToString()) * -1;
                            dr["total_price"] = Dbconn.ConvertInt64(dr["total_price"].ToString()) * -1;
                            dr["unit_0"] = dr["unit_0"].ToString() != "" ? Dbconn.ConvertInt64(dr["unit_0"]) * -1 : 0;
                            dr["supply_0"] = dr["supply_0"].ToString() != "" ? Dbconn.ConvertInt64(dr["supply_0"]) * -1 : 0;
                            dr["tax_0"] = dr["tax_0"].ToString() != "" ? Dbconn.ConvertInt64(dr["tax_0"]) * -1 : 0;

                            dr["unit_1"] = dr["unit_1"].ToString() != "" ? Dbconn.ConvertInt64(dr["unit_1"]) * -1 : 0;
                            dr["supply_1"] = dr["supply_1"].ToString() != "" ? Dbconn.ConvertInt64(dr["supply_1"]) * -1 : 0;
                            dr["tax_1"] = dr["tax_1"].ToString() != "" ? Dbconn.ConvertInt64(dr["tax_1"]) * -1 : 0;

                            dr["unit_2"] = dr["unit_2"].ToString() != "" ? Dbconn.ConvertInt64(dr["unit_2"]) * -1 : 0;
                            dr["supply_2"] = dr["supply_2"].ToString() != "" ? Dbconn.ConvertInt64(dr["supply_2"]) * -1 : 0;
                            dr["tax_2"] = dr["tax_2"].ToString() != "" ? Dbconn.ConvertInt64(dr["tax_2"]) * -1 : 0;

                            dr["unit_3"] = dr["unit_3"].ToString() != "" ? Dbconn.ConvertInt64(dr["unit_3"]) * -1 : 0;
                            dr["supply_3"] = dr["supply_3"].ToString() != "" ? Dbconn.ConvertInt64(dr["supply_3"]) * -1 : 0;
                            dr["tax_3"] = dr["tax_3"].ToString() != "" ? Dbconn.ConvertInt64(dr["tax_3"]) * -1 : 0;

                            // This is the only row for this mode, so its key stays in keys for the
                            // report below.
                            insertFlag = Db_insert(dr);

                            break;
                        }
                    //내국신용장 감액
                    case "05":
                        {
                            // Mode "05" negates dr as mode "01" does, and turns origin_row into a
                            // tax-exempt replacement.
                            origin_row = taxDt.Copy().Rows[0];
                            dr["supply_price"] = Dbconn.ConvertInt64(dr["supply_price"].ToString()) * -1;
                            dr["total_price"] = Dbconn.ConvertInt64(dr["total_price"].ToString()) * -1;
                            dr["tax_price"] = Dbconn.ConvertInt64(dr["tax_price"].ToString()) * -1;
                            dr["unit_0"] = dr["unit_0"].ToString() != "" ? Dbconn.ConvertInt64(dr["unit_0"]) * -1 : 0;
                            dr["supply_0"] = dr["supply_0"].ToString() != "" ? Dbconn.ConvertInt64(dr["supply_0"]) * -1 : 0;
                            dr["tax_0"] = dr["tax_0"].ToString() != "" ? Dbconn.ConvertInt64(dr["tax_0"]) * -1 : 0;

                            dr["unit_1"] = dr["unit_1"].ToString() != "" ? Dbconn.ConvertInt64(dr["unit_1"]) * -1 : 0;
                            dr["supply_1"] = dr["supply_1"].ToString() != "" ? Dbconn.ConvertInt64(dr["supply_1"]) * -1 : 0;
                            dr["tax_1"] = dr["tax_1"].ToString() != "" ? Dbconn.ConvertInt64(dr["tax_1"]) * -1 : 0;

                            dr["unit_2"] = dr["unit_2"].ToString() != "" ? Dbconn.ConvertInt64(dr["unit_2"]) * -1 : 0;
                            dr["supply_2"] = dr["supply_2"].ToString() != "" ? Dbconn.ConvertInt64(dr["supply_2"]) * -1 : 0;
                            dr["tax_2"] = dr["tax_2"].ToString() != "" ? Dbconn.ConvertInt64(dr["tax_2"]) * -1 : 0;

                            dr["unit_3"] = dr["unit_3"].ToString() != "" ? Dbconn.ConvertInt64(dr["unit_3"]) * -1 : 0;
                            dr["supply_3"] = dr["supply_3"].ToString() != "" ? Dbconn.ConvertInt64(dr["supply_3"]) * -1 : 0;
                            dr["tax_3"] = dr["tax_3"].ToString() != "" ? Dbconn.ConvertInt64(dr["tax_3"]) * -1 : 0;

                            // This first insert runs while taxRate still holds the loaded rate.
                            insertFlag = Db_insert(dr);

                            // The negative row's key is kept here before the exempt row's insert
                            // overwrites keys.
                            keys1 = keys;

                            keys = 0; //초기화
                            // Unlike mode "01", memos here comes from dtModify52 rather than from
                            // the original date, and pdate comes from dtModify53.
                            origin_row["memos"] = dtModify52.DateTime.ToString("yyyy-MM-dd");
                            origin_row["pdate"] = new MySql.Data.Types.MySqlDateTime(dtModify53.DateTime.ToString("yyyy-MM-dd"));
                            // tax_option 4 marks the replacement as exempt, and this value reaches
                            // the @tax_option parameter in Db_insert.
                            origin_row["tax_option"] = System.Convert.ToInt32(4); //면세로 고정

                            // This reset has to come after the negative copy's insert. Db_insert
                            // reads the taxRate field for @tax, so the negative copy keeps the
                            // original rate and only the exempt replacement gets 0. The field
                            // is restored once the replacement's insert has run.
                            var savedTaxRate = taxRate;
                            taxRate = 0; //초기화
                            // Setting total to supply with VAT 0 drops the tax from the header.
                            // For example, supply 100000 and VAT 10000 give total 100000 and tax
                            // 0, unless the branch below replaces both values.
                            origin_row["total_price"] = origin_row["supply_price"];
                            origin_row["tax_price"] = Dbconn.ConvertInt64(0); //면세로 될때는 tax_price 0

                            // Only amounts were negated in dr, so this tests the original row's
                            // tax_option. The original total is read from taxDt because
                            // origin_row's total_price was overwritten just above.
                            if (dr["tax_option"].ToString() == "2") //과세였던 경우 이중부가 제거
                            {
                                // The lines take their VAT into supply below, so the header supply
                                // and total take the original total (supply + VAT) with them.
                                origin_row["supply_price"] = origin_row["total_price"] = Dbconn.ConvertInt64(taxDt.Rows[0]["total_price"].ToString());
                                origin_row["supply_0"] = Dbconn.ConvertInt64(origin_row["supply_0"]) + Dbconn.ConvertInt64(origin_row["tax_0"]);

                                if (origin_row["supply_1"].ToString() != "")
                                    origin_row["supply_1"] = Dbconn.ConvertInt64(origin_row["supply_1"]) + Dbconn.ConvertInt64(origin_row["tax_1"]);

                                if (origin_row["supply_2"].ToString() != "")
                                    origin_row["supply_2"] = Dbconn.ConvertInt64(origin_row["supply_2"]) + Dbconn.ConvertInt64(origin_row["tax_2"]);

                                if (origin_row["supply_3"].ToString() != "")
                                    origin_row["supply_3"] = Dbconn.ConvertInt64(origin_row["supply_3"]) + Dbconn.ConvertInt64(origin_row["tax_3"]);
                            }

                            origin_row["tax_0"] = Dbconn.ConvertInt64(0).ToString();
                            if (origin_row["supply_1"].ToString() != "")
                                origin_row["tax_1"] = Dbconn.ConvertInt64(0).ToString();
                            if (origin_row["supply_2"].ToString() != "")
                                origin_row["tax_2"] = Dbconn.ConvertInt64(0).ToString();
                            if (origin_row["supply_3"].ToString() != "")
                                origin_row["tax_3"] = Dbconn.ConvertInt64(0).ToString();

                            // The exempt row is inserted only if the negative row succeeded, and
                            // it is inserted while taxRate is 0.
                            insertFlag2 = insertFlag && Db_insert(origin_row);
                            taxRate = savedTaxRate;

                            break;
                        }
                    // Mode "06" writes one negative copy that keeps the original pdate.
                    case "06":
                        {
                            // memos records the original date, as in the other single-row modes.
                            dr["memos"] = dr["pdate"].ToString().Substring(0, 10);

                            // The amounts and line cells are negated the same way as in mode "04",
                            // but pdate is not changed.
                            dr["supply_price"] = Dbconn.ConvertInt64(dr["supply_price"].ToString()) * -1;
                            dr["total_price"] = Dbconn.ConvertInt64(dr["total_price"].ToString()) * -1;
                            dr["tax_price"] = Dbconn.ConvertInt64(dr["tax_price"].ToString()) * -1;

                            dr["unit_0"] = dr["unit_0"].ToString() != "" ? Dbconn.ConvertInt64(dr["unit_0"]) * -1 : 0;
                            dr["supply_0"] = dr["supply_0"].ToString() != "" ? Dbconn.ConvertInt64(dr["supply_0"]) * -1 : 0;
                            dr["tax_0"] = dr["tax_0"].ToString() != "" ? Dbconn.ConvertInt64(dr["tax_0"]) * -1 : 0;

                            dr["unit_1"] = dr["unit_1"].ToString() != "" ? Dbconn.ConvertInt64(dr["unit_1"]) * -1 : 0;
                            dr["supply_1"] = dr["supply_1"].ToString() != "" ? Dbconn.ConvertInt64(dr["supply_1"]) * -1 : 0;
                            dr["tax_1"] = dr["tax_1"].ToString() != "" ? Dbconn.ConvertInt64(dr["tax_1"]) * -1 : 0;

                            dr["unit_2"] = dr["unit_2"].ToString() != "" ? Dbconn.ConvertInt64(dr["unit_2"]) * -1 : 0;
                            dr["supply_2"] = dr["supply_2"].ToString() != "" ? Dbconn.ConvertInt64(dr["supply_2"]) * -1 : 0;
                            dr["tax_2"] = dr["tax_2"].ToString() != "" ? Dbconn.ConvertInt64(dr["tax_2"]) * -1 : 0;

                            dr["unit_3"] = dr["unit_3"].ToString() != "" ? Dbconn.ConvertInt64(dr["unit_3"]) * -1 : 0;
                            dr["supply_3"] = dr["supply_3"].ToString() != "" ? Dbconn.ConvertInt64(dr["supply_3"]) * -1 : 0;
                            dr["tax_3"] = dr["tax_3"].ToString() != "" ? Dbconn.ConvertInt64(dr["tax_3"]) * -1 : 0;

                            // This single row's key stays in keys for the report below.
                            insertFlag = Db_insert(dr);

                            break;
                        }
                }

                // The modes are split by the number of rows each one wrote, so the right flags and
                // keys are checked.
                switch (checkModifyMode)
                {
                    case "02":
                    case "03":
                    case "04":
                    case "06":
                        {
                            // When insertFlag is false, this switch shows nothing and the form
                            // stays open. Db_insert has already passed the exception to
                            // Dbconn.exception.
                            if (insertFlag) //저장버튼 클릭시
                            {
                                MessageBox.Show("저장되었습니다. 수정계산서를 확인해주십시요", "확인", MessageBoxButtons.OK, MessageBoxIcon.Information);

                                //서버모드-조회모드 체크
                                frmRegister.NewTaxMode = "2";
                                // keys holds the key of the one row just inserted. NewTaxMode "2"
                                // is set before the key is passed to newTaxExcute.
                                frmRegister.NewTaxKey = keys;//최신 저장 키값
                                frmRegister.newTaxExcute("수정", keys);
                                // The form closes only after frmRegister has been given the new
                                // key.
                                this.Close();
                            }
                            break;
                        }
                    case "01":
                    case "05":
                        {
                            // The second insert runs only if the first succeeded. If only the first
                            // succeeds, that row stays saved and only the failure message below is
                            // shown.
                            if (insertFlag && insertFlag2) //저장버튼 클릭시
                            {
                                // The two rows are opened in the order they were inserted: first
                                // the negative row (keys1), then the replacement (keys).
                                MessageBox.Show("저장되었습니다. 1번 부(-)수정계산서를 확인해주세요", "확인", MessageBoxButtons.OK, MessageBoxIcon.Information);

                                //서버모드-조회모드 체크
                                frmRegister.NewTaxMode = "2";
                                // keys1 was copied before the second insert, so it still names the
                                // negative row.
                                frmRegister.NewTaxKey = keys1;//최신 저장 키값
                                frmRegister.newTaxExcute("수정", keys1);

                                //서버모드-조회모드 체크
                                MessageBox.Show("저장되었습니다. 2번 정(+)수정계산서를 확인해주세요", "확인", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                // keys now holds the key from the second insert, which is the
                                // replacement row.
                                frmRegister.NewTaxMode = "2";
                                frmRegister.NewTaxKey = keys;//최신 저장 키값
                                frmRegister.newTaxExcute("수정", keys);
                                this.Close();
                            }
                            else
                            {
                                // The form stays open after this message, and the row built from
                                // the user's input is not inserted again.
                                MessageBox.Show("계산서가 저장되지 않았습니다. 작성내용을 확인바랍니다.", "확인", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                            break;
                        }
                }

            }
            catch (Exception ex)
            {
                // Failures while building rows land here, for example a missing column or a date
                // string shorter than 10 characters. In that case the full exception text is
                // passed on and no result message is shown.
                Dbconn.exception(ex.ToString());
            }
        }


        /// <summary>
        /// 데이터 입력
        /// </summary>
        /// <returns>성공:true 실패:false</returns>
        private bool Db_insert(DataRow dr)
        {
            // Inserts one row. It first derives a new serial number from the first 12 characters
            // of the row's tax_number and tax_type, then allocates a new key into keys. After that
            // it binds every column as a parameter and calls Db_New_tax_save. It returns true if
            // nothing throws; otherwise it reports the exception and returns false.
            try
            {
                // oData refers to the caller's row. The method only reads it and changes nothing
                // in it.
                DataRow oData = dr;

                // The tax_number field is overwritten on every call. A tax_number shorter than 12
                // characters throws here, before any key is allocated.
                tax_number = Dbconn.Db_tax_serial_modify(oData["tax_number"].ToString().Substring(0, 12), tax_type);

                // keys is set before the command runs, which is why callers read keys immediately
                // after each call.
                keys = Dbconn.Db_tax_num_input(2);

                // This method sets no CommandText. Only the connection and the named parameters
                // are attached before the command goes to Db_New_tax_save.
                MySqlCommand command = new MySqlCommand();

                command.Connection = Dbconn.Odbcconn;


                // The mo* fields and the o* fields are bound as two separate parameter groups.
                // ToString turns a DBNull column into an empty string.
                command.Parameters.AddWithValue("@moserial", oData["moserial"].ToString());
                command.Parameters.AddWithValue("@monames", oData["monames"].ToString());
                command.Parameters.AddWithValue("@moname", oData["moname"].ToString());
                command.Parameters.AddWithValue("@moaddress1", oData["moaddress1"].ToString());
                command.Parameters.AddWithValue("@moaddress2", oData["moaddress2"].ToString());
                command.Parameters.AddWithValue("@mooption1", oData["mooption1"].ToString());
                command.Parameters.AddWithValue("@mooption2", oData["mooption2"].ToString());
                command.Parameters.AddWithValue("@moemail", oData["moemail"].ToString());

                command.Parameters.AddWithValue("@oserial", oData["oserial"].ToString());
                command.Parameters.AddWithValue("@onames", oData["onames"].ToString());
                command.Parameters.AddWithValue("@oname", oData["oname"].ToString());
                command.Parameters.AddWithValue("@oaddress1", oData["oaddress1"].ToString());
                command.Parameters.AddWithValue("@oaddress2", oData["oaddress2"].ToString());
                command.Parameters.AddWithValue("@ooption1", oData["ooption1"].ToString());
                command.Parameters.AddWithValue("@ooption2", oData["ooption2"].ToString());
                command.Parameters.AddWithValue("@oemail", oData["oemail"].ToString());

                // The date parameter is the first 10 characters of pdate's string form, so it also
                // needs at least 10 characters.
                command.Parameters.AddWithValue("@pdate", oData["pdate"].ToString().Substring(0, 10));
                command.Parameters.AddWithValue("@tax_number", tax_number);

                // write_type is fixed at 1, whatever value the row holds.
                command.Parameters.AddWithValue("@write_type", 1);//1 =정발행
                // Convert.ToInt64 on a DBNull column throws, which makes the insert return false.
                command.Parameters.AddWithValue("@pay_type", Convert.ToInt64(oData["pay_type"]));

                // Both search dates are cut to their first 10 characters, just like pdate.
                command.Parameters.AddWithValue("@search_date1", oData["search_date1"].ToString().Substring(0, 10));
                command.Parameters.AddWithValue("@search_date2", oData["search_date2"].ToString().Substring(0, 10));
                command.Parameters.AddWithValue("@search_option1", Convert.ToInt64(oData["search_option1"]));
                command.Parameters.AddWithValue("@search_option2", Convert.ToInt64(oData["search_option2"]));
                command.Parameters.AddWithValue("@o_num", Convert.ToInt64(oData["o_num"]));
                command.Parameters.AddWithValue("@detail_type", Convert.ToInt64(oData["detail_type"]));
                // memos carries whatever date text the caller wrote into it for this mode.
                command.Parameters.AddWithValue("@memos", oData["memos"].ToString());
                command.Parameters.AddWithValue("@tax_option", Convert.ToInt64(oData["tax_option"].ToString()));

                // @tax comes from the taxRate field, not from the row's tax column.
                command.Parameters.AddWithValue("@tax", taxRate);


                // Header amounts are bound as Int64, while line cells are bound as strings. For
                // example, a negated unit of -3 arrives as "-3".
                command.Parameters.AddWithValue("@supply_price", Dbconn.ConvertInt64(oData["supply_price"].ToString()));
                command.Parameters.AddWithValue("@tax_price", Dbconn.ConvertInt64(oData["tax_price"].ToString()));
                command.Parameters.AddWithValue("@total_price", Dbconn.ConvertInt64(oData["total_price"].ToString()));





                command.Parameters.AddWithValue("@month_0", oData["month_0"].ToString());
                command.Parameters.AddWithValue("@day_0", oData["day_0"].ToString());
                command.Parameters.AddWithValue("@product_0", oData["product_0"].ToString());
                command.Parameters.AddWithValue("@unit_0", oData["unit_0"].ToString());
                command.Parameters.AddWithValue("@price_0", oData["price_0"].ToString());
                command.Parameters.AddWithValue("@supply_0", oData["supply_0"].ToString());
                command.Parameters.AddWithValue("@tax_0", oData["tax_0"].ToString());

                command.Parameters.AddWithValue("@month_1", oData["month_1"].ToString());
                command.Parameters.AddWithValue("@day_1", oData["day_1"].ToString());
                command.Parameters.AddWithValue("@product_1", oData["product_1"].ToString());
                command.Parameters.AddWithValue("@unit_1", oData["unit_1"].ToString());
                command.Parameters.AddWithValue("@price_1", oData["price_1"].ToString());
                command.Parameters.AddWithValue("@supply_1", oData["supply_1"].ToString());
                command.Parameters.AddWithValue("@tax_1", oData["tax_1"].ToString());

                command.Parameters.AddWithValue("@month_2", oData["month_2"].ToString());
                command.Parameters.AddWithValue("@day_2", oData["day_2"].ToString());
                command.Parameters.AddWithValue("@product_2", oData["product_2"].ToString());
                command.Parameters.AddWithValue("@unit_2", oData["unit_2"].ToString());
                command.Parameters.AddWithValue("@price_2", oData["price_2"].ToString());
                command.Parameters.AddWithValue("@supply_2", oData["supply_2"].ToString());
                command.Parameters.AddWithValue("@tax_2", oData["tax_2"].ToString());

                command.Parameters.AddWithValue("@month_3", oData["month_3"].ToString());
                command.Parameters.AddWithValue("@day_3", oData["day_3"].ToString());
                command.Parameters.AddWithValue("@product_3", oData["product_3"].ToString());
                command.Parameters.AddWithValue("@unit_3", oData["unit_3"].ToString());
                command.Parameters.AddWithValue("@price_3", oData["price_3"].ToString());
                command.Parameters.AddWithValue("@supply_3", oData["supply_3"].ToString());
                command.Parameters.AddWithValue("@tax_3", oData["tax_3"].ToString());



                // The amendment refers to the original invoice by the issue numbers it was sent under.
                command.Parameters.AddWithValue("@bfo_issu_seqno", oData["issu_seqno"].ToString());
                // Both issue identifiers are taken from the row unchanged.
                command.Parameters.AddWithValue("@bfo_issu_id", oData["issu_id"].ToString());

                // Every row from one save carries the same MODY_CODE, the current modifyMode.
                // tax_option_sub is fixed at 1.
                command.Parameters.AddWithValue("@MODY_CODE", modifyMode);
                command.Parameters.AddWithValue("@tax_option_sub", 1);

                // The key just allocated is passed together with the same "2" that the save
                // handler assigns to frmRegister.NewTaxMode.
                Dbconn.Db_New_tax_save(command, keys, "2");

                // Reaching this line only means that no exception was thrown.
                return true;
            }
            catch (Exception ex)
            {
                // Returning false makes the caller skip any dependent second insert.
                Dbconn.exception(ex.ToString());
                return false;
            }
        }

        #endregion

        #region 출력-확인 버튼 이벤트
        private void Button_cancel_Click(object sender, EventArgs e)
        {
            // Closes the form with DialogResult set to Abort.
            this.DialogResult = DialogResult.Abort; //ESC키와 다른 작업을 구분하기 위해
            this.Close();
        }
        #endregion

        #region 출력 - 계산서 폼 각 컨트롤별 사각형 그리기
        /// <summary>
        /// Draws a one-pixel rectangle around the control's clip bounds. The colour comes from the
        /// control's name: "Tx" gives red, "Rx" blue and "Gr" gray, checked in that order, and any
        /// other name gives black. For example, a name such as "Rx_LB" gives blue, moves the left
        /// edge in by 1 and reduces the height by 1.
        /// </summary>
        private void BorderPaint(object sender, PaintEventArgs e)
        {
            this.OnPaint(e);
            // ClipBounds covers only the area being repainted, so a partial repaint draws the
            // rectangle around that area.
            RectangleF icb = e.Graphics.ClipBounds;
            Control ctl = sender as Control;
            Pen pen = Pens.Red;
            // Because the name is tested for "Tx" first, a name that contains both "Tx" and "Rx"
            // is drawn in red.
            if (ctl.Name.IndexOf("Tx") >= 0) pen = Pens.Red;
            else if (ctl.Name.IndexOf("Rx") >= 0) pen = Pens.Blue;
            else if (ctl.Name.IndexOf("Gr") >= 0) pen = Pens.Gray;
            else pen = Pens.Black;
            int left = 0, top = 0, width = 0, height = 0;
            // Only the text after the first underscore is examined; any later segments are
            // ignored.
            string[] names = ctl.Name.Split('_');
            if (names.Length > 1)
            {
                // L and T move the left and top edges in by one pixel, while R and B shorten the
                // width and height by one pixel.
                if (names[1].IndexOf("L") >= 0) left++;
                if (names[1].IndexOf("T") >= 0) top++;
                if (names[1].IndexOf("R") >= 0) width++;
                if (names[1].IndexOf("B") >= 0) height++;
            }
            // Without any L, T, R or B letters, the rectangle spans the full clip bounds.
            e.Graphics.DrawRectangle(pen, icb.Left + left, icb.Top + top, icb.Width - width, icb.Height - height);
        }

        private void NewTaxModify_ResizeEnd(object sender, EventArgs e)
        {
            // Refresh repaints the form and its controls, so the borders from BorderPaint are
            // drawn again after a resize.
            this.Refresh();
        }

        private void NewTaxModify_MouseUp(object sender, MouseEventArgs e)
        {
            // A mouse release likewise triggers a repaint of all borders.
            this.Refresh();
        }

        /// <summary>
        /// Loads the office record into o_data, which the mode "01" save copies into the
        /// replacement row's o* fields.
        /// </summary>
        private void quick_fill_office_data()
        {
            try
            {
                // When office_num is "0", o_data is left as it is, so a null o_data makes the save
                // handler keep the row's own o* values.
                if (office_num != "0")
                {

                    //원계산서

                    o_data = Dbconn.Db_office_load(Convert.ToInt32(office_num));
                    
                }
            }
            catch (Exception ex)
            {
                // A non-numeric office_num throws in Convert.ToInt32 and is reported here, leaving
                // o_data unchanged.
                Dbconn.exception(ex.ToString());
            }
        }

        #endregion

        /// <summary>
        /// Loads the source invoice by preKeys and fills the current mode's controls. This must run
        /// before saving, because the save handler and Db_insert read taxDt and taxRate.
        /// </summary>
        private void TaxModifyDataBind()
        {
            try
            {

                // The loaded table is kept in taxDt, and every save clones its first row.
                taxDt = Dbconn.Db_tax_load(Convert.ToInt32(preKeys));
                // If the table has no rows, Rows[0] throws and the catch below is reached with
                // taxRate unchanged.
                taxRate = Convert.ToInt64(taxDt.Rows[0]["tax"]);

                // Each mode fills only its own controls. The first date control shows the original
                // date, and most new-date controls default to today.
                switch (modifyMode)
                {
                    case "01":
                        {
                            // Mode "01" shows the original date and amounts, and its replacement
                            // date dtModify22 also starts at the original date.
                            dtModify21.EditValue = Convert.ToDateTime(taxDt.Rows[0]["pdate"]);
                            txtModifySupply21.Text = taxDt.Rows[0]["supply_price"].ToString();
                            txtModifyVat21.Text = taxDt.Rows[0]["tax_price"].ToString();

                            // dtModify22 is the date the mode "01" save writes into the
                            // replacement row's pdate.
                            dtModify22.EditValue = Convert.ToDateTime(taxDt.Rows[0]["pdate"]);
                            txtOname.Text = taxDt.Rows[0]["onames"].ToString();
                            txtprevOname.Text = taxDt.Rows[0]["onames"].ToString();
                            break;
                        }
                    case "02":
                        {
                            dtModify31.EditValue = Convert.ToDateTime(taxDt.Rows[0]["pdate"]);
                            // The amount boxes filled here are the ones the mode "02" save reads
                            // back, so the original supply and VAT are saved unless the user edits
                            // them.
                            dtModify32.EditValue = DateTime.Now;
                            txtModifySupply3.Text = taxDt.Rows[0]["supply_price"].ToString();
                            txtModifyVat3.Text = taxDt.Rows[0]["tax_price"].ToString();
                            break;
                        }
                    case "03":
                        {
                            dtModify41.EditValue = Convert.ToDateTime(taxDt.Rows[0]["pdate"]);
                            // dtModify42 defaults to today and becomes pdate in the mode "03"
                            // save.
                            dtModify42.EditValue = DateTime.Now;
                            txtModifySupply4.Text = taxDt.Rows[0]["supply_price"].ToString();
                            txtModifyVat4.Text = taxDt.Rows[0]["tax_price"].ToString();
                            break;
                        }
                    case "04":
                        {
                            dtModify11.EditValue = Convert.ToDateTime(taxDt.Rows[0]["pdate"]);
                            txtModifySupply1.Text = taxDt.Rows[0]["supply_price"].ToString();
                            txtModifyVat1.Text = taxDt.Rows[0]["tax_price"].ToString();
                            // dtMonth12 defaults to today and becomes pdate in the mode "04" save.
                            dtMonth12.EditValue = DateTime.Now;
                            break;
                        }
                    case "05":
                        {
                            dtModify51.EditValue = Convert.ToDateTime(taxDt.Rows[0]["pdate"]);
                            // Both new dates default to today: the mode "05" save uses dtModify52
                            // for memos and dtModify53 for pdate.
                            dtModify52.EditValue = DateTime.Now;
                            dtModify53.EditValue = DateTime.Now;
                            txtModifySupply5.Text = taxDt.Rows[0]["supply_price"].ToString();
                            txtModifyVat5.Text = taxDt.Rows[0]["tax_price"].ToString();
                            txtModifySupply52.Text = taxDt.Rows[0]["supply_price"].ToString();
                            break;
                        }
                    case "06":
                        {
                            dtModify61.EditValue = Convert.ToDateTime(taxDt.Rows[0]["pdate"]);
                            // Mode "06" sets no new date, which matches a save that keeps the
                            // original pdate.
                            txtModifySupply6.Text = taxDt.Rows[0]["supply_price"].ToString();
                            txtModifyVat6.Text = taxDt.Rows[0]["tax_price"].ToString();
                            break;
                        }
                }
            }
            catch (Exception ex)
            {
                // Only the exception message is passed on here, not the full exception text.
                Dbconn.exception(ex.Message);
            }
        }

        /// <summary>
        /// On load, the address fields are reset before anything else runs.
        /// </summary>
        private void NewTax_Load(object sender, EventArgs e)
        {
            ClearComponents();
        }

        private void ClearComponents()
        {
            // All four address fields are set to empty strings.
            txAddress1 = "";
            txAddress2 = "";
            rxAddress1 = "";
            rxAddress2 = "";

        }

    }
}
