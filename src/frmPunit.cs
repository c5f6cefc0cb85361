/*
 * Shows the rows of Products_punit in a read-only grid, highest num first, and deletes the focused
 * row on request. Load and each delete click call bind_Punit, so the grid is re-read from the
 * table after any change. Escape closes the form, since the designer sets KeyPreview.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace selvalin
{
    /// <summary>
    /// 재고단위 조회폼
    /// </summary>
    public partial class frmPunit : DevExpress.XtraEditors.XtraForm
    {
        public frmPunit()
        {
            try
            {
                InitializeComponent();
            }
            catch (Exception ex)
            {
                SelvaLin_Common.exception(ex.ToString());
            }
        }

        #region 폼 메서드 정의 함수

        /// <summary>
        /// 재고단위 바인딩 함수
        /// </summary>
        private void bind_Punit()
        {
            string wcode_punit = "select num, punit_name from Products_punit order by num DESC;";
            DataTable DT_grid = DBCONN_Helper.mdbconn.ExcuteQuery(wcode_punit);
            this.gridMain.DataSource = DT_grid;
        }

        #endregion 폼 메서드 정의 함수
        #region 폼 전용 이벤트 정의 함수

        private void frmPunit_Load(object sender, System.EventArgs e)
        {
            bind_Punit();
        }

        private void btn_comcode_del_Click(object sender, EventArgs e)
        {
            // With no focused row, as on an empty grid, no prompt appears and only the reload
            // below runs.
            if (this.gviewMain.GetFocusedDataRow() != null && MessageBox.Show("선택된 항목을 삭제하시겠습니까?", "확인", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                long num;
                // A DBNull or non-numeric num fails TryParse, so the delete is skipped instead of
                // throwing.
                if (long.TryParse(Convert.ToString(gviewMain.GetFocusedDataRow()["num"]), out num))
                {
                    DBCONN_Helper.mdbconn.ExcuteNonQuery("delete from Products_punit where num = " + num);
                }
            }
            bind_Punit();
        }

        private void frmPunit_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }
        #endregion 폼 전용 이벤트 정의 함수

    }
}
