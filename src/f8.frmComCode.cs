/*
 * Lists the codes of one code group in a read-only grid, lets the user add, edit or delete them
 * through frmInputComCode and DB_Comcode, and returns a chosen code to the caller. The grid is
 * reloaded from the database after each add, edit or delete. On OK or a row double-click, the
 * row's code_nm1 and num are written to DB_Comcode.code_nm1 and DB_Comcode.num, and the form
 * closes. DB_Comcode.group_code_id must hold the wanted group before the form loads, because both
 * the query and the captions rely on it.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using selvalin.UC;

/*
 * 공통코드 조회
 */

namespace selvalin
{
    public partial class frmComCode : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Set to true after an add or edit dialog returns OK.
        /// </summary>
        private bool check_addtaxfree = false;
        string strGroupCodeNm = "";

        public frmComCode()
        {
            try
            {
                InitializeComponent();
            }
            catch (System.Exception ex)
            {
                SelvaLin_Common.exception(ex.ToString());
            }
        }

        /// <summary>
        /// 코드목록을 그리드에 출력해줍니다.
        /// </summary>
        private void bind_Comcode()
        {
            // The group id is escaped with MySqlHelper.EscapeString before it is joined into the
            // WHERE clause, and the results are ordered by code_id.
            gridMain.DataSource = DB_Comcode.Select("where group_code_id = '" + MySql.Data.MySqlClient.MySqlHelper.EscapeString(DB_Comcode.group_code_id + "") + "' ORDER BY code_id ASC");
        }

        /// <summary>
        /// 그룹코드명 조회하여 폼 타이틀  처리 및 코드명 처리 함수
        /// </summary>
        private void Init_Control_Name()
        {
            // For a group named X, the title becomes "X 목록", and the captions become "X코드" and
            // "X명" with no space.
            strGroupCodeNm = DB_Comcode.group_code_nm();

            this.Text = strGroupCodeNm + " 목록";
            gviewMain.Columns["code_id"].Caption = strGroupCodeNm + "코드";
            gviewMain.Columns["code_nm1"].Caption = strGroupCodeNm + "명";
        }
        /// <summary>
        /// 폼이 로드될때 실행
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmComCode_Load(object sender, EventArgs e)
        {
            bind_Comcode();
            Init_Control_Name();//컨트롤 처리 함수
        }

        /// <summary>
        /// 코드를 추가합니다.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_comcode_add_Click(object sender, EventArgs e)
        {
            DataTable x = gridMain.DataSource as DataTable;
            if (x != null)
            {
                // The new row is added to a copy of the bound table, so the grid shows nothing new
                // until it is rebound after OK; the row starts with sort 1 and useyn "Y".
                var rw = x.Copy().Rows.Add();
                rw["sort"] = 1;
                rw["useyn"] = "Y";
                Form p = new frmInputComCode(rw);
                p.ShowDialog();
                if (p.DialogResult == DialogResult.OK)
                {
                    check_addtaxfree = true;
                    bind_Comcode();
                }
            }
        }//코드를 추가합니다.

        /// <summary>
        /// 코드를 수정합니다.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_comcode_mod_Click(object sender, EventArgs e)
        {
            // The index is -1 when no row is focused, for example when the grid is empty; in that
            // case the button does nothing.
            if (gviewMain.GetFocusedDataSourceRowIndex() > -1)
            {
                Form p = new frmInputComCode(gviewMain.GetFocusedDataRow());
                p.ShowDialog();
                if (p.DialogResult == DialogResult.OK)
                {
                    check_addtaxfree = true;
                    bind_Comcode();
                }
            }
        }//코드를 수정합니다.

        /// <summary>
        /// 코드를 삭제합니다.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_comcode_del_Click(object sender, EventArgs e)
        {
            if (gviewMain.GetFocusedDataSourceRowIndex() > -1)
            {
                if (MessageBox.Show("선택된 항목을 삭제하시겠습니까?", "확인", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // The num cell is converted to Int64 to delete the row.
                    DB_Comcode.Delete(Convert.ToInt64(gviewMain.GetFocusedDataRow()["num"]));
                }
            }
            // The grid is reloaded even when the user answers No or no row is selected.
            bind_Comcode();
        }//코드를 삭제합니다.

        /// <summary>
        /// 확인버튼을 누르면  그리드뷰의 포커스된  행값의 코드명과 번호를 DB_Comcode의 속성값으로 줍니다.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_ok_Click(object sender, EventArgs e)
        {
            // When no row is focused, the form closes without changing DB_Comcode, so the caller
            // keeps its previous values.
            if (gviewMain.GetFocusedDataRow() != null)
            {
                DB_Comcode.code_nm1 = gviewMain.GetFocusedDataRow()["code_nm1"].ToString();
                DB_Comcode.num = gviewMain.GetFocusedDataRow()["num"].ToString();
                this.Close();
            }
            else
                this.Close();
        }

        /// <summary>
        /// 행을 더블클릭하면  그리드뷰의 포커스된  행값의 코드명과 번호를 DB_Comcode의 속성값으로 줍니다.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gviewMain_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            // Clicks greater than 1 means a double-click; the code name comes from the clicked row
            // handle, while num comes from the focused row.
            if (e.Clicks > 1)
            {
                DB_Comcode.code_nm1 = gviewMain.GetRowCellValue(e.RowHandle, "code_nm1").ToString();//행핸들값으로 
                DB_Comcode.num = gviewMain.GetFocusedDataRow()["num"].ToString();
                this.Close();
            }
        }

        /// <summary>
        /// The designer sets KeyPreview, so Escape reaches the form even while the grid has focus.
        /// </summary>
        private void frmComCode_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Escape)
                this.Close();
        }
    }
}
