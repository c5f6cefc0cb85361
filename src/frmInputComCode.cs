/*
 * A dialog that edits one common-code row held in a DataRow and saves it through DB_Comcode,
 * inserting when the row's "num" is DBNull and updating otherwise. As the user types a code, the
 * list below the code box shows whether that code already exists and suggests the next free
 * numbered codes. "Save and add" saves and clears the form for another entry. The `continues` flag
 * and the DialogResult together decide, in FormClosing, whether the caller sees OK or Cancel.
 */
using System;
using System.Windows.Forms;
using System.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraDataLayout;
using DevExpress.XtraLayout.Customization; 

namespace selvalin
{
    public partial class frmInputComCode : DevExpress.XtraEditors.XtraForm
    {
        string strGroupCodeNm;
        /// <summary>
        /// The row is owned by the caller. Every save writes the form values back into it, so the
        /// caller sees the last saved values.
        /// </summary>
        DataRow updateDR;
        /// <summary>
        /// Set to true by "save and add". It is never reset there, so FormClosing reports OK after
        /// that button has been used at least once.
        /// </summary>
        bool continues;
        public frmInputComCode( DataRow updateDR)
        {
            try
            {
                InitializeComponent();
                this.updateDR = updateDR;
 
                // Starts as Cancel so that closing without a save reports Cancel, unless
                // FormClosing changes it.
                DialogResult = DialogResult.Cancel;
            }
            catch (Exception ex)
            {
                SelvaLin_Common.exception(ex.ToString());
            }
        }


        /// <summary>
        /// 폼로드
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmInputComCode_Load(object sender, EventArgs e)
        {
           
            Init_Control();
            Init_Control_Name();
        }

        /// <summary>
        /// 콘트롤 초기화
        /// </summary>
        private void Init_Control()
        {
            txt_code_id.Text = updateDR["code_id"].ToString();
            txt_code_nm1.Text = updateDR["code_nm1"].ToString();
            try
            {
                // An empty "sort" becomes 0. A value that fails to convert, or falls outside
                // num_sort's 0–99 range, throws. The catch then leaves num_sort at its current
                // value.
                num_sort.Value = updateDR["sort"].ToString() == "" ? 0 : Convert.ToDecimal(updateDR["sort"].ToString());
            }
            catch
            {
            }
            txt_code_id.Focus();
            listbox_code_id.Hide();
        }
        private void Init_Control_Name()
        {

            // The group name comes from DB_Comcode and is used in the title, the labels and the
            // warning in Save_Comcode. It must be loaded before any save.
            strGroupCodeNm = DB_Comcode.group_code_nm();
            this.Text = strGroupCodeNm + " 등록";
            lbl_code.Text = strGroupCodeNm + "코드:";
            lbl_name.Text = strGroupCodeNm + "명:";
        }

        /// <summary>
        /// 콘트롤 비우기
        /// </summary>
        private void Control_Clear()
        {
            txt_code_id.Text = string.Empty;
            txt_code_nm1.Text = string.Empty;
 
            // num_sort is not reset, so the next entry keeps the previous sort order.
            txt_code_id.Focus();
            listbox_code_id.Hide();
        }

        /// <summary>
        /// 코드저장
        /// </summary>
        private bool Save_Comcode()
        {
            try
            {
                // Only the name is required. An empty code is written to the row as it is.
                if (txt_code_nm1.Text == "" || txt_code_nm1.Text == null)
                {
                    MessageBox.Show(strGroupCodeNm + "명은 필수 사항입니다. 입력 후 저장버튼을 클릭하세요.", "경고");
                    txt_code_nm1.Focus();
                    return false;
                }
                updateDR["group_code_id"] = DB_Comcode.group_code_id;
                updateDR["group_code_nm"] = strGroupCodeNm;
                updateDR["code_id"] = txt_code_id.Text;
                updateDR["code_nm1"] = txt_code_nm1.Text;
                updateDR["sort"] = num_sort.Value;
                // A DBNull "num" means the row is new and is inserted. Otherwise the row is
                // updated and "num" is cleared. For example, after editing an existing row with
                // "save and add", the next save on the same DataRow is an insert.
                if (Convert.IsDBNull(updateDR["num"]))
                {
                    DB_Comcode.Insert(updateDR);
                    return true;
                }
                DB_Comcode.Update(updateDR);
                updateDR["num"] = DBNull.Value;
                return true;
            }
            catch (Exception ex)
            {
                SelvaLin_Common.exception(ex.ToString());
            }
            // Reached only after an exception has been reported. Callers then keep the form open.
            return false;
        }
        /// <summary>
        /// Returns true when every character is numeric per char.IsNumber, so an empty string also
        /// returns true.
        /// </summary>
        private bool Check_int(string str)
        {
            try
            {
                for (int i = 0; i < str.Length; i++)
                {
                    if (!char.IsNumber(str, i))
                    {
                        return false;
                    }
                }
            }
            catch (Exception ex)
            {
                DBCONN_Helper.mdbconn.exception(ex.ToString());
            }
            return true;
        }
        
        /// <summary>
        /// 저장후 추가
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_conadd_Click(object sender, EventArgs e)
        {
            continues = true;
            if (Save_Comcode())
            {
                Control_Clear();
            }
        }

        /// <summary>
        /// 추가
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_add_Click(object sender, EventArgs e)
        {
            continues = false;
            if (Save_Comcode())
            {
                DialogResult = DialogResult.OK;
                Close();
            }
        }
 
        /// <summary>
        /// 닫기
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_exit_Click(object sender, EventArgs e)
        {
            try
            {
                Close();
            }
            catch (Exception ex)
            {
                SelvaLin_Common.exception(ex.ToString());
            }
        }

        
        
        
        /// <summary>
        /// 폼 클로징
        /// </summary>
        /// <param name="sender"></param> 
        /// <param name="e"></param>
        private void frmInputComCode_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Forces OK whenever "save and add" has been used. Otherwise it keeps OK only if
            // btn_add set it after a successful save.
            if (continues == false && DialogResult != DialogResult.OK)
            {
                DialogResult = DialogResult.Cancel;
            }
            else
            {
                DialogResult = DialogResult.OK;
            }
        }

        #region KeyPress
        /// <summary>
        /// Enter moves focus in order: code, then name, then sort, then the "save and add" button.
        /// </summary>
        private void txt_code_id_KeyPress(object sender, KeyPressEventArgs e)
        {
            if(e.KeyChar=='\r')
            {
                txt_code_nm1.Focus();
            }
        }  
        private void txt_code_nm1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if(e.KeyChar=='\r')
            {
                num_sort.Focus();
            }
        }
        private void num_sort_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                btn_conadd.Focus();
            }
        }
        private void txt_code_id_TextChanged(object sender, EventArgs e)
        {
            int before_zero_nm = 0;
            int after_zero_nm;
            string after_zero_code;

            // Rebuilds the suggestion list on every change. Item 0 is always a status line, and
            // suggestions start at index 1.
            listbox_code_id.Items.Clear();
            listbox_code_id.Hide();
            listbox_code_id.Height = 20;
            if (txt_code_id.Text.Trim() != "")
            {
                try
                {
                    listbox_code_id.Items.Insert(0, "(입력가능한 코드입니다.)");
                    // The query uses the trimmed text, but the suffix below is cut at the
                    // untrimmed length.
                    DataTable dtCodeID = DB_Comcode.Get_CodeID(txt_code_id.Text.Trim());
                    if (dtCodeID.Rows.Count > 0)
                    {   
                        listbox_code_id.Height = 50;
                        for (int rowIdx = 0; rowIdx < dtCodeID.Rows.Count; rowIdx++)
                        {
                            // A case-insensitive exact match changes the status line to "exists"
                            // and adds no suggestion.
                            if (txt_code_id.Text.ToLower() == dtCodeID.Rows[rowIdx][0].ToString().ToLower())
                            {
                                listbox_code_id.Items[0] = "(존재하는 코드입니다.)";
                            }
                            else if (Check_int(dtCodeID.Rows[rowIdx][0].ToString().Substring(txt_code_id.Text.Length)) == true)   //숫자이면
                            {
                                before_zero_nm = dtCodeID.Rows[rowIdx][0].ToString().Substring(txt_code_id.Text.Length).Length;
                                // Increments the suffix and left-pads it with zeros to its old
                                // width. For example, typed "A" and stored "A009" gives suffix
                                // "009" (width 3), 9+1=10, padded to "010", and suggests "A010".
                                // Stored "A99" gives 100, which is already wider than 2, so it
                                // suggests "A100".
                                after_zero_nm = Convert.ToInt32(dtCodeID.Rows[rowIdx][0].ToString().Substring(txt_code_id.Text.Length)) + 1;
                                after_zero_code = after_zero_nm.ToString();
                                after_zero_nm = after_zero_code.Length;
                                for (int i = 0; i < before_zero_nm - after_zero_nm; i++)
                                {
                                    after_zero_code = "0" + after_zero_code;
                                }
                                listbox_code_id.Items.Add(txt_code_id.Text + after_zero_code);
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    DBCONN_Helper.mdbconn.exception(ex.ToString());
                }
                // 콘트롤 보여줌
                listbox_code_id.Show();
            }
        }
        private void listbox_code_id_MouseUp(object sender, MouseEventArgs e)
        {   
            // Index 0 is the status line, so only higher indexes copy a suggestion into the code
            // box.
            if (listbox_code_id.SelectedIndex > 0)
            {
                // Setting Text fires TextChanged, which rebuilds and shows the list. Hiding it
                // afterwards is what keeps it closed.
                txt_code_id.Text = listbox_code_id.SelectedItem.ToString();
                listbox_code_id.Visible = false;
                txt_code_nm1.Focus();
            }
            else
            {
                // 클릭한 텍스트가 "(입력가능한 코드입니다.)" 이라면 리스트박스를 안보이게 함   
                listbox_code_id.Visible = false;
                txt_code_nm1.Focus();
            }
        }
        private void listbox_code_id_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (listbox_code_id.SelectedIndex > 0)
            {
                // Here the list is not hidden after the copy, so the list rebuilt by TextChanged
                // stays visible.
                txt_code_id.Text = listbox_code_id.SelectedItem.ToString();
                txt_code_id.Focus();
            }
            else
            {
                txt_code_id.Focus();
            }
        }
        private void txt_code_id_Leave(object sender, EventArgs e)
        {
            // Keeps the list open when focus moves into it, so a suggestion can still be clicked.
            if (!listbox_code_id.Focused)
            {
                listbox_code_id.Hide();
            }
        }
        #endregion

        private void frmInputComCode_KeyUp(object sender, KeyEventArgs e)
        {
            // The form's KeyPreview is on, so Escape closes it from any control. FormClosing then
            // decides the result.
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }
    }
}
