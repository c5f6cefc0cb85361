/*
 * Wraps a drop-down list that, when the control loads, fills its choices through the connection
 * shared by every instance, and forwards each selection change as EditValueChanged. The source of
 * the list depends on DATA_BIND_TEXT, which must be set before loading. Only the 자사은행 kind is
 * handled, filling the list from Db_search_bank.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace selvalin.UC
{
    /// <summary>
    /// 검색 선택 상자: DATA_BIND_TEXT 의 목록(자사은행 = 자사 은행계좌)을 dbconn_setting 에서 읽어 보여주고,
    /// 고르면 EditValueChanged 를 알린다.
    /// </summary>
    public partial class sSearchLookUpTxt : DevExpress.XtraEditors.XtraUserControl
    {
        public enum btn_clear_string { False, True }
        public enum DataBindText { 자사은행 }

        /// <summary>
        /// 목록을 읽을 연결 (모든 상자가 함께 쓴다)
        /// </summary>
        public static DBCONN dbconn_setting;

        private ComboBox cb_list;
        private DataBindText data_bind_text;

        public event EventHandler EditValueChanged;

        public sSearchLookUpTxt()
        {
            this.cb_list = new ComboBox();
            this.cb_list.Dock = DockStyle.Fill;
            this.cb_list.DropDownStyle = ComboBoxStyle.DropDownList;
            // Any change of the selected index, including one made by code when the list is
            // filled, reaches EditValueChanged.
            this.cb_list.SelectedIndexChanged += (s, e) => EditValueChanged?.Invoke(this, e);
            this.cb_list.KeyDown += cb_list_KeyDown;
            this.Controls.Add(this.cb_list);
            this.Name = "sSearchLookUpTxt";
        }

        public btn_clear_string BTN_CLEAR_VISIBLE { get; set; }

        public bool EnterMoveNextControl { get; set; }

        /// <summary>
        /// 펼친 목록의 폭 (높이 0 은 기본)
        /// </summary>
        public Size Form_Size
        {
            // The height is not kept, and only a positive width changes the drop-down.
            get { return new Size(cb_list.DropDownWidth, 0); }
            set { if (value.Width > 0) cb_list.DropDownWidth = value.Width; }
        }

        public DataBindText DATA_BIND_TEXT
        {
            get { return data_bind_text; }
            set { data_bind_text = value; }
        }

        protected override void OnLoad(EventArgs e)
        {
            Bind_Data();
            base.OnLoad(e);
        }

        private void Bind_Data()
        {
            // While the shared connection is unset, the control loads with an empty list.
            if (dbconn_setting == null) return;
            if (data_bind_text == DataBindText.자사은행)
            {
                DataTable dt = dbconn_setting.Db_search_bank("");
                // Adds an expression column that joins bank name and account number for display,
                // so baname A and banumber 123 show as "A, 123", while num is the value. The table
                // must contain baname, banumber and num.
                dt.Columns.Add("name", typeof(string), "baname + ', ' + banumber");
                cb_list.DisplayMember = "name";
                cb_list.ValueMember = "num";
                cb_list.DataSource = dt;
            }
        }

        private void cb_list_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves focus to the parent's next tab stop, wrapping around, only when
            // EnterMoveNextControl is set.
            if (e.KeyCode == Keys.Enter && EnterMoveNextControl)
                this.Parent?.SelectNextControl(this, true, true, true, true);
        }
    }
}
