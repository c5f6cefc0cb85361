/*
 * Edits one 'TaxFree' row of com_code, passed in as a DataRow and written back through DB_Comcode.
 * The constructor fills the editors from the row, and save_comcode checks the name, copies the
 * editor values into the row, then inserts or updates it. "Save" closes the dialog with OK. "Save
 * and add" keeps it open and refills it through control_clear with the next code and sort values.
 * The continues flag lets FormClosing report OK once save-and-add has been clicked.
 */
using System;
using System.Data;
using System.Windows.Forms;

using DevExpress.XtraEditors;

namespace selvalin
{
    public partial class ADDTAXFREE : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Set by the last save button pressed; while true, any close (cancel, Escape, title bar)
        /// reports OK.
        /// </summary>
        private bool continues = false;
        /// <summary>
        /// The caller's row is edited in place, so the caller sees every value written here.
        /// </summary>
        private DataRow salaryDR;

        public ADDTAXFREE(DataRow salaryDR)
        {
            try
            {
                InitializeComponent();

                this.salaryDR = salaryDR;

                // Starts as Cancel so closing without a successful save returns Cancel; the save
                // button and FormClosing raise it to OK.
                this.DialogResult = DialogResult.Cancel;   // 하단 우측 x버튼 클로스 활성화

                this.txt_code_id.Text = salaryDR["code_id"].ToString();
                this.txt_code_nm1.Text = salaryDR["code_nm1"].ToString();
                this.txt_sort.Text = salaryDR["sort"].ToString();
                this.cmbYN.SelectedItem = salaryDR["useyn"].ToString();

                txt_code_id.Focus();
            }
            catch (Exception ex)
            {
                SelvaLin_Common.exception(ex.ToString());
            }
        }

        private void control_clear()
        {
            this.txt_code_id.Text = string.Empty;
            this.txt_code_nm1.Text = string.Empty;
            this.txt_sort.Text = string.Empty;
            this.cmbYN.SelectedIndex = 0;

            // Next sort is the group's max plus one, or 1 when the group is empty because ifnull
            // turns the missing max into 0; max 3 gives 4.
            object sort = DB_Comcode.Value("select ifnull(max(sort),0)+1 from com_code where group_code_id = 'TaxFree'");
            if (!Convert.IsDBNull(sort))
            {
                this.txt_sort.Text = Convert.ToString(sort);
            }
            object codeid = DB_Comcode.Value("select ifnull(max(code_id),0) from com_code where group_code_id = 'TaxFree'");
            if (!Convert.IsDBNull(codeid))
            {
                // Max code_id is read as an integer, incremented and padded to three digits: "004"
                // gives "005", and an empty group gives "001".
                this.txt_code_id.Text = (Convert.ToInt64(codeid) + 1).ToString().PadLeft(3, '0');
            }
            this.txt_code_id.Focus();
        }

        private bool save_comcode()
        {
            try
            {
#region 저장
                if (string.IsNullOrEmpty(this.txt_code_nm1.Text))
                {
                    MessageBox.Show("비과세명은 필수 사항입니다. 입력 후 저장버튼을 클릭하세요.", "경고");
                    this.txt_code_nm1.Focus();
                    return false;
                }
   
                salaryDR["group_code_id"] = "TaxFree";
                salaryDR["group_code_nm"] = "비과세";
				salaryDR["code_id"] = this.txt_code_id.Text;
                salaryDR["code_nm1"] = this.txt_code_nm1.Text;
                salaryDR["sort"] = this.txt_sort.Text;
                salaryDR["useyn"] = this.cmbYN.SelectedItem.ToString(); ;

                // A DBNull num marks a row not yet stored, so it goes to the insert path.
                if (DBNull.Value.Equals(salaryDR["num"])) // num 값이 null 이면 신규 행(insert)
                {
                    // When the limit is reached the dialog closes and no insert happens.
                    if (this.check_taxfree_count())
                    {
                        this.Close();
                        return false;
                    }
                    DB_Comcode.Insert(salaryDR);
                
                }
                else // num 값이 있으면 기존 행(update)
                {
                    DB_Comcode.Update(salaryDR);  // 수정
                    // Clearing num after the update sends the next save-and-add save down the
                    // insert path with the refilled fields.
                    salaryDR["num"] = System.DBNull.Value;
                }
                return true;
#endregion
            }
            catch (Exception ex)
            {
                SelvaLin_Common.exception(ex.ToString());
            }
            // Reached only after an exception has been logged, so callers treat it as a failed
            // save.
            return false;
        }

        //두개 열고 동시에 저장하는 경우를 방지하기 위해 하나더 테이블에 has가 몆개인지 확인
        private bool check_taxfree_count()
        {
            DataTable dataCheck = DB_Comcode.Select("where group_code_id = 'TaxFree'");
            // The count is read from the database at save time, so rows added by another open
            // dialog count too; five existing rows block the insert.
            if (dataCheck.Rows.Count == 5)
            {
                MessageBox.Show("비과세 항목은 최대 5항목만 입력 가능합니다.\n추가하실 경우 다른 항목을 삭제 해주세요.", "경고");
                return true;
            }
            return false;
        }
        private void Button_conadd_Click(object sender, EventArgs e)  // 저장후추가
        {
            // Set before saving, so it stays true even when the save fails validation.
            continues = true;
            if (this.save_comcode())
                this.control_clear();
        }

        private void Button_add_Click(object sender, EventArgs e)  // 저장
        {
            continues = false;
            if (this.save_comcode())
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        private void Button_exit_Click(object sender, EventArgs e)  // 취소
        {
            try
            {
                this.Close();
            }
            catch (Exception ex)
            {
                SelvaLin_Common.exception(ex.ToString());
            }
        }

        private void ADDTAXFREE_FormClosing(object sender, FormClosingEventArgs e)
        {
            // OK is reported when save-and-add was used or a plain save already set OK; every
            // other close is Cancel.
            if (continues == false && DialogResult != System.Windows.Forms.DialogResult.OK)
            {
                this.DialogResult = DialogResult.Cancel;
            }
            else
            {
                this.DialogResult = DialogResult.OK;
            }
        }

        #region [*** KeyPress Modifield 2013.11.29 ***]

        /// <summary>
        /// Enter moves focus along the form order: code ID, name, use flag, sort, then the
        /// save-and-add button.
        /// </summary>
        private void txt_code_id_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                this.txt_code_nm1.Focus();
            }
        }

        private void txt_code_nm1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                this.cmbYN.Focus();
            }
        }

        private void cmbYN_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                this.txt_sort.Focus();
            }
        }

        private void txt_sort_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                this.Button_conadd.Focus();
            }
        }
        #endregion

        #region [*** Form Control ***]

        /// <summary>
        /// Escape without Alt closes the form; FormClosing then picks the dialog result.
        /// </summary>
        private void ADDTAXFREE_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Alt == false && e.KeyCode == Keys.Escape)
                this.Close();
        }

        #endregion

    }
}
