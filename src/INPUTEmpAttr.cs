/*
 * Edits one allowance ("rec") or deduction ("ded") pay item in one of the modes selected by
 * strType. The constructor stores its arguments and calls init_ui, which shows, hides and relabels
 * controls for that mode. On Load, LOAD_LIST fills the lookup from dbconn; in update modes
 * LOAD_DATA then finds currentData and FormUpdateSetting copies it into the controls. Saving
 * dispatches on the mode. The *_attr_* modes write the item definition to the database through
 * dbconn. The statement modes add or change a row in the caller's tTable, so the caller must set
 * tTable, and user_num for LOAD_INFO, before the form is shown.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using MySql.Data.MySqlClient;
using DevExpress.XtraEditors.Controls;

namespace selvalin
{
    /// <summary>
    /// 급여관리 - 급여항목 추가
    /// </summary>
    public partial class INPUTEmpAttr : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Mode string fixed at construction; every switch in the form compares it to literal mode
        /// names, so an unknown value reaches no case and save returns false.
        /// </summary>
        private readonly string strType;
        /// <summary>
        /// First three characters of strType, e.g. "recv_update" gives "rec" and "deduct_insert"
        /// gives "ded"; these are the two values the group switches handle, and the value is also
        /// passed to the database calls as the item group.
        /// </summary>
        private readonly string group;
        /// <summary>
        /// Database helper used for the item list, user info, duplicate checks, inserts, updates
        /// and error reporting.
        /// </summary>
        private DBCONN dbconn;
        private MAIN main;

        /// <summary>
        /// Items of this group returned by Db_EmpAttrList plus an added apply_s text column; it is
        /// the lookup's data source and is replaced each time LOAD_LIST runs.
        /// </summary>
        private DataTable EmpAttrList = new DataTable();

        /// <summary>
        /// 표준급여 계산기준금액
        /// </summary>
        public long price_basic;

        /// <summary>
        /// Caller-owned table of the statement's item rows; insert_item adds to it and update_item
        /// edits currentData inside it, so it must be assigned before saving in the statement
        /// modes.
        /// </summary>
        public DataTable tTable;

        /// <summary>
        /// 수정,삭제 등의 기준이 되는 테이블
        /// </summary>
        DataRow currentData;

        /// <summary>
        /// Key used by LOAD_DATA to find the edited row (tTable.attr_num or EmpAttrList.num) and by
        /// update_attr as the database key; -1 when adding.
        /// </summary>
        private int attr_num = -1;      //수정시 넘어오는 항목의 번호
        private int list_num = -1;      //계산서 번호
        /// <summary>
        /// Passed to Db_user_load in LOAD_INFO; a caller must set it after construction but before
        /// the form loads.
        /// </summary>
        public int user_num = -1;   //사용자별 공제항목 반영때

        /// <summary>
        /// 새로 전송되어야 할 년.
        /// </summary>
        private string yy;

        /// <summary>
        /// 새로 전송되어야 할 월.
        /// </summary>
        private string mm;
        #region 생성자
        //strType : up_recv_insert     상세항목에서 수당항목 추가
        //          up_deduct_insert   상세항목에서 공제항목 추가
        //          recv_attr_insert   항목관리에서 수당항목 추가
        //          recv_attr_update   항목관리에서 수당항목 수정
        //          deduct_attr_insert 항목관리에서 공제항목 추가
        //          deduct_attr_update 항목관리에서 공제항목 수정
        //          recv_insert        계산서에서 수당항목 추가
        //          recv_update        계산서에서 수당항목 수정
        //          deduct_insert      계산서에서 공제항목 추가
        //          deduct_update      계산서에서 공제항목 수정
        public INPUTEmpAttr(MAIN main, DBCONN dbconn, string strType, int attr_num, int list_num, string yy, string mm)
        {
            // Controls must exist before init_ui changes their visibility, text and position
            // below.
            InitializeComponent();
            this.dbconn = dbconn;
            this.strType = strType;
            // Throws if strType is shorter than three characters.
            this.group = strType.Substring(0, 3);
            this.attr_num = attr_num;
            this.list_num = list_num;
            this.yy = yy;
            this.mm = mm;
            this.main = main;
            // Layout is fixed here, but data loading waits for Load so that public fields the
            // caller sets after construction (tTable, user_num) are in place.
            init_ui();
            this.Load += new EventHandler(INPUTEmpATTR_s_Load);
        }

        private void INPUTEmpATTR_s_Load(object sender, EventArgs e)
        {
            // The list must load first: LOAD_DATA falls back to EmpAttrList and FormSetting reads
            // rows from it.
            LOAD_LIST();
            //수정모드이면
            if (strType == "recv_update" || strType == "deduct_update" || strType == "recv_attr_update" || strType == "deduct_attr_update")
            {
                // currentData must be found here; FormUpdateSetting reads it without a null check.
                LOAD_DATA();            //수정할 항목의 데이터 로드
                FormUpdateSetting();
                // Only recv_update and deduct_update reach LOAD_INFO, because the *_attr_update
                // modes contain "attr".
                if (!strType.Contains("attr"))
                    LOAD_INFO();
            }
            else if (strType == "recv_insert" || strType == "deduct_insert")
            {
                FormSetting();
                // In this branch strType never contains "attr", so LOAD_INFO always runs. The
                // *_attr_insert modes match neither branch and start with empty fields.
                if (!strType.Contains("attr"))
                    LOAD_INFO();
            }

        }
        #endregion 생성자
        #region 폼 설정
        /// <summary>
        /// One case per mode; a strType matching no case keeps the designer layout.
        /// </summary>
        private void init_ui()
        {
            #region 폼 설정
            switch (strType)
            {
                case "recv_attr_insert":
                    Text = "수당 항목 추가";
                    insert_attr_name.Visible = true;
                    attr_name.Visible = false;
                    lbl_attr.Text = "수당 항목명 : ";
                    lbl_apply.Text = "기본금액 : ";
                    apply_recv.Visible = true;
                    apply_deduct.Visible = false;
                    panel_amount.Visible = false;
                    btn_context_menu.Visible = false;
                    btn_saveNinsert.Visible = true;
                    btn_insert.Text = "추가";
                    btn_saveNinsert.Text = "저장 후 추가";
                    panel_info.Visible = false;
                    // Moving the buttons up to the hidden info panel and cutting the height by
                    // that panel's 86 pixels keeps the dialog from showing an empty band.
                    panel_button.Location = panel_info.Location;
                    Height -= panel_info.Height;
                    break;
                case "recv_attr_update":
                    Text = "수당 항목 수정";
                    insert_attr_name.Visible = true;
                    attr_name.Visible = false;
                    lbl_attr.Text = "수당 항목명 : ";
                    lbl_apply.Text = "기본금액 : ";
                    panel_amount.Visible = false;
                    apply_recv.Visible = true;
                    apply_deduct.Visible = false;
                    btn_insert.Text = "변경";
                    btn_saveNinsert.Visible = false;
                    btn_context_menu.Visible = false;
                    panel_info.Visible = false;
                    panel_button.Location = panel_info.Location;
                    Height -= panel_info.Height;
                    break;
                case "deduct_attr_insert":
                    Text = "공제 항목 추가";
                    insert_attr_name.Visible = true;
                    attr_name.Visible = false;
                    lbl_attr.Text = "공제 항목명 : ";
                    lbl_apply.Text = "기본금액 : ";
                    apply_recv.Visible = false;
                    apply_deduct.Visible = true;
                    // Checking this box raises CheckedChanged before Load. That handler shows
                    // panel_amount and hides price; EmpAttrList is still empty, so no values are
                    // read from it.
                    apply_deduct.Checked = true;
                    btn_insert.Text = "추가";
                    btn_saveNinsert.Text = "저장 후 추가";
                    btn_context_menu.Visible = false;
                    panel_info.Visible = false;
                    panel_button.Location = panel_info.Location;
                    Height -= panel_info.Height;
                    break;
                case "deduct_attr_update":
                    Text = "공제 항목 수정";
                    insert_attr_name.Visible = true;
                    attr_name.Visible = false;
                    lbl_attr.Text = "공제 항목명 : ";
                    lbl_apply.Text = "기본금액 : ";
                    apply_recv.Visible = false;
                    apply_deduct.Visible = true;
                    apply_deduct.Checked = true;
                    btn_context_menu.Visible = false;
                    btn_saveNinsert.Visible = false;
                    btn_insert.Visible = true;
                    btn_insert.Text = "변경";
                    panel_info.Visible = false;
                    panel_button.Location = panel_info.Location;
                    Height -= panel_info.Height;
                    break;
                case "recv_insert":
                    Text = "수당 추가";
                    insert_attr_name.Visible = false;
                    attr_name.Visible = true;
                    lbl_attr.Text = "수당명 : ";
                    lbl_apply.Text = "수당금액 : ";
                    // The rate panel is moved to the deduction checkbox position (246, 53), so
                    // amount appears beside price instead of covering it at (127, 53).
                    panel_amount.Location = apply_deduct.Location;
                    apply_recv.Visible = true;
                    apply_deduct.Visible = false;
                    btn_saveNinsert.Text = "저장 후 추가";
                    btn_insert.Text = "추가";
                    panel_info.Visible = false;
                    panel_button.Location = panel_info.Location;
                    btn_context_menu.Visible = true;
                    Height -= panel_info.Height;
                    break;
                case "recv_update":
                    Text = "수당 수정";
                    insert_attr_name.Visible = false;
                    attr_name.Visible = true;
                    lbl_attr.Text = "수당명 : ";
                    lbl_apply.Text = "수당금액 : ";
                    panel_amount.Location = apply_deduct.Location;
                    apply_recv.Visible = true;
                    apply_deduct.Visible = false;
                    btn_saveNinsert.Visible = false;
                    btn_insert.Text = "변경";
                    btn_context_menu.Visible = true;
                    panel_info.Visible = false;
                    panel_button.Location = panel_info.Location;
                    Height -= panel_info.Height;
                    break;
                case "deduct_insert":
                    Text = "공제 추가";
                    insert_attr_name.Visible = false;
                    attr_name.Visible = true;
                    lbl_attr.Text = "공제명 : ";
                    lbl_apply.Text = "공제금액 : ";
                    apply_recv.Visible = false;
                    apply_deduct.Visible = true;
                    panel_amount.Visible = false;
                    btn_context_menu.Visible = true;
                    btn_saveNinsert.Text = "저장 후 추가";
                    btn_insert.Text = "추가";
                    // Deduction modes keep the info panel and full height so the dependant count
                    // from LOAD_INFO is visible.
                    panel_info.Visible = true;
                    break;
                case "deduct_update":
                    Text = "공제 수정";
                    insert_attr_name.Visible = false;
                    attr_name.Visible = true;
                    lbl_attr.Text = "공제명 : ";
                    lbl_apply.Text = "공제금액 : ";
                    panel_amount.Visible = false;
                    apply_recv.Visible = false;
                    apply_deduct.Visible = true;
                    btn_context_menu.Visible = true;
                    btn_saveNinsert.Visible = false;
                    btn_insert.Text = "변경";
                    panel_info.Visible = true;
                    break;
            }
            #endregion 폼 설정
        }
        #endregion 폼 설정

        #region function

        #region clear_form ;폼지우기 - 저장후 추가일 경우
        /// <summary>
        /// Used after "save and add"; the lookup selection is kept. Unchecking apply_deduct raises
        /// CheckedChanged, which may refill amount from the selected item.
        /// </summary>
        private void clear_form()
        {
            insert_attr_name.Text = "";
            price.EditValue = 0;
            amount.EditValue = 0;
            apply_deduct.Checked = false;
            apply_recv.Checked = false;
        }
        #endregion clear_form

        #region 항목추가할 경우
        /// <summary>
        /// Fills the editors from the lookup's selected item; called on Load in insert modes and on
        /// every lookup change.
        /// </summary>
        private void FormSetting()
        {
            // * 항목추가
            //선택된 항목이 없을 경우 첫 항목을 기본으로 선택
            if (attr_name.EditValue == null && EmpAttrList.Rows.Count > 0)
            {
                // Assigning EditValue raises EditValueChanged, which calls FormSetting again with
                // the first item selected; that second pass does the filling, so this pass
                // returns.
                attr_name.EditValue = Convert.ToInt32(EmpAttrList.Rows[0]["num"].ToString());
                return;
            }
            // A null EditValue converts to 0 here, so an empty list with nothing selected ends in
            // the reset branch below.
            long num = Convert.ToInt64(attr_name.EditValue);
            if (num < 0 || EmpAttrList.Rows.Count < 1)
            {
                price.EditValue = 0;
                amount.EditValue = 0;
                apply_deduct.Checked = false;
                apply_recv.Checked = false;
                return;
            }
            try
            {
                // Select returns the rows whose num matches; [0] takes the selected item.
                DataRow row = EmpAttrList.Select("num=" + num)[0];

                price.EditValue = row["price"];
                amount.EditValue = row["apply_amount"];
                switch (group)
                {
                    case "rec":
                        if (strType == "recv_insert")
                        {
                            // Any stored apply value other than the string "0" counts as applied.
                            apply_recv.Checked = (row["apply"].ToString() == "0" ? false : true);

                        }
                        else//update
                        {
                            // In update modes the statement row's own flag wins over the list
                            // item's default.
                            apply_recv.Checked = (currentData["apply_values"].ToString() == "0" ? false : true);
                        }
                        // Allowances show the applied/not-applied column in the dropdown and hide
                        // the rate column, which only deductions use.
                        attr_name.Properties.Columns["apply_s"].Visible = true;
                        attr_name.Properties.Columns["apply_amount"].Visible = false;
                        break;
                    case "ded":
                        if (strType == "deduct_insert")
                        {
                            // Checking apply_deduct here also raises CheckedChanged, which swaps
                            // the price editor for the rate panel.
                            apply_deduct.Checked = (row["apply_amount"].ToString() == "0" ? false : true);
                        }
                        else
                        {
                            apply_deduct.Checked = (currentData["apply_amount"].ToString() == "0" ? false : true);
                        }
                        attr_name.Properties.Columns["apply_s"].Visible = false;
                        break;
                }
            }
            catch (NullReferenceException)
            {
            }

        }
        #endregion 항목추가할 경우

        #region 항목수정 할 경우
        /// <summary>
        /// Copies currentData into the editors for the four update modes; currentData must be
        /// non-null, which LOAD_DATA ensures only when a match was found.
        /// </summary>
        private void FormUpdateSetting()
        {
            //데이터셋 올리기.
            //============ 여기서부터 에딧체인지 방지 ======================
            //--------------- 계산서 수당수정/ 공제수정 -------------
            if (strType == "recv_update" || strType == "deduct_update")
            {
                //현재수정하려는 수당,공제 번호를 입력하게 해준다.
                attr_name.EditValueChanged -= new EventHandler(attr_name_EditValueChanged);
                // The handler is detached around this assignment so FormSetting does not overwrite
                // the row's values with the list item's defaults.
                attr_name.EditValue = Convert.ToInt32(attr_num);    //DataRow에서 가져온것이 아니라 다른 형태에서 가져온 것.
                attr_name.EditValueChanged += new EventHandler(attr_name_EditValueChanged);

                //tTable의 적용한 상태로 넘어오는 데 아이템create는 새로리스트를 여기서가져오므로 
                //아이템리스트에서는 적용여부가 미적용으로 나오게 된다. tTable 의 값으로 반영시켜주어야 한다.
                switch (group.Substring(0, 3))
                {
                    case "rec":
                        // tTable holds the applied state of this statement, while the freshly
                        // loaded list shows each item's default, so the row value is used.
                        apply_recv.Checked = (currentData["apply_values"].ToString() == "0" ? false : true);
                        attr_name.Properties.Columns["apply_amount"].Visible = false;
                        price.EditValue = Convert.ToInt64(currentData["price"]);
                        break;
                    case "ded":
                        apply_deduct.Checked = (currentData["apply_amount"].ToString() == "0" ? false : true);
                        price.EditValue = Convert.ToInt64(currentData["price"]);
                        break;
                }
            }


            //--------------- 항목관리에서 수당항목수정/ 공제항목 수정 -------------
            if (strType == "recv_attr_update" || strType == "deduct_attr_update")
            {
                // In item-management modes the name is edited as free text, not chosen from the
                // lookup.
                insert_attr_name.Text = currentData["attr_name"].ToString();

                switch (group)
                {
                    case "rec":
                        apply_recv.Checked = (currentData["apply"].ToString() == "0" ? false : true);
                        break;
                    case "ded":
                        apply_deduct.Checked = (currentData["apply"].ToString() == "0" ? false : true);
                        break;
                }
            }

            // Runs for every update mode and is last, so price and rate always end as the row's
            // stored values.
            price.EditValue = currentData["price"];
            amount.EditValue = currentData["apply_amount"];

        }
        #endregion 항목수정 할 경우

        #region 항목 로드
        /// <summary>
        /// 항목 리스트 로드
        /// </summary>
        private void LOAD_LIST()
        {

            // Replaces the previous list; the lookup is rebound below, so a reload after adding a
            // new item shows it.
            EmpAttrList = dbconn.Db_EmpAttrList(group, "", true);

            // Text column shown in the dropdown, set below from each row's apply value: "0" gives
            // the not-applied label, anything else the applied label.
            EmpAttrList.Columns.Add("apply_s");

            foreach (DataRow row in EmpAttrList.Rows)
            {
                if (row["apply"].ToString() == "0")
                {
                    row["apply_s"] = "미적용";
                }
                else
                {
                    row["apply_s"] = "적용";
                }
            }
            attr_name.Properties.DataSource = EmpAttrList;
            attr_name.Properties.DisplayMember = "attr_name";
            // EditValue therefore holds an item num, which FormSetting, the save methods and the
            // duplicate checks all filter on.
            attr_name.Properties.ValueMember = "num";

        }
        #endregion 항목 로드

        #region 자료데이터 로드_수정버튼 누를 때
        /// <summary>
        /// 옛자료 로드 : 항목 수당/공제 - 수정 일 경우
        /// </summary>
        private void LOAD_DATA()
        {
            // Sets currentData from tTable when the caller supplied one, otherwise from
            // EmpAttrList.
            DataRow row;
            try
            {
                if (tTable != null)
                {
                    try
                    {
                        // [0] throws when no row matches; the empty catch below leaves currentData
                        // null in that case.
                        row = tTable.Select("attr_num=" + attr_num)[0];
                        this.currentData = row;
                    }
                    catch
                    {
                    }
                }
                else
                {
                    try
                    {
                        row = EmpAttrList.Select("num=" + attr_num)[0];
                        this.currentData = row;
                    }
                    catch
                    {

                    }

                }
            }
            catch (Exception ex)
            {
                // Reached only by exceptions outside the inner try blocks.
                dbconn.exception(ex.ToString());

            }

        }
        #endregion 자료데이터 로드_수정버튼 누를 때

        #region 직원 인사정보
        private void LOAD_INFO()
        {
            // Element 21 of the returned array is shown as the dependant count.
            string[] res = dbconn.Db_user_load(user_num);

            lbl_family_count.Text = string.Format("부양가족수 : {0}명", res[21]);
        }
        #endregion
        #endregion function

        #region event

        #region 공제율로 변경

        /// <summary>
        /// Switches deductions between entering a rate (checked) and a fixed amount (unchecked),
        /// restoring the hidden editor's value from the selected item or from currentData.
        /// </summary>
        private void apply_deduct_CheckedChanged(object sender, EventArgs e)
        {
            if (apply_deduct.Checked == true)//공제율로 체크할 경우
            {
                panel_amount.Visible = true;
                price.Visible = false;
                if (currentData == null)//새로 입력일 경우
                {
                    try
                    {
                        // For new entries, the base price comes from the selected list item; a
                        // missing match is ignored by the empty catch.
                        if (EmpAttrList.Rows.Count > 0 && attr_name.EditValue != null)
                            price.EditValue = EmpAttrList.Select("num=" + attr_name.EditValue)[0]["price"];
                    }
                    catch { }
                }
                else//수정일 경우
                {
                    price.EditValue = currentData["price"];
                }

                lbl_apply.Text = "과세율 : ";

            }
            else//금액으로 체크할 경우
            {
                panel_amount.Visible = false;
                price.Visible = true;
                if (currentData == null)//새로 입력일 경우
                {
                    // Unlike the checked branch, this lookup has no try, so a selected num missing
                    // from the list throws here.
                    if (EmpAttrList.Rows.Count > 0 && attr_name.EditValue != null)
                        amount.EditValue = EmpAttrList.Select("num=" + attr_name.EditValue)[0]["apply_amount"];
                }
                else//수정일 경우
                {
                    amount.EditValue = currentData["apply_amount"];
                }

                // Item-management modes label the field as the base amount; statement modes use a
                // plain amount label.
                if (strType.Contains("attr"))
                    lbl_apply.Text = "기본금액 : ";
                else
                    lbl_apply.Text = "금액 : ";
            }
        }
        #endregion

        #region 항목 변경시
        private void attr_name_EditValueChanged(object sender, EventArgs e)
        {
            // FormUpdateSetting detaches this handler while it sets the value, so this path runs
            // only for user changes and for FormSetting's own first-item selection.
            FormSetting();
        }
        #endregion

        #region 닫기
        private void btn_close_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion

        #region 추가,변경 등의 버튼 작동
        private void btn_insert_Click(object sender, EventArgs e)
        {
            // The dialog closes only after a successful save, so a failed validation keeps the
            // user's input.
            if (save())
            {
                DialogResult = DialogResult.OK;
                this.Close();
            }

        }

        private void btn_saveNinsert_Click(object sender, EventArgs e)
        {
            if (save())
            {
                // The form stays open for the next entry; tTable or the database already holds the
                // saved one.
                clear_form();
            }
        }

        private void btn_context_menu_Click(object sender, EventArgs e)
        {
            Point p = this.DesktopLocation;
            // The popup appears at the form's left edge, below the buttons: e.g. form at Y 200,
            // button panel at Y 194, button at Y 5 gives 200 + 194 + 5 + 50 = 449.
            p.Y = p.Y + this.panel_button.Location.Y + this.btn_context_menu.Location.Y + 50;
            this.popupContainer.ShowPopup(p);
        }

        //항목이 없을 경우 : 항목 수당,공제 을 추가하여 추가하게 한다.
        private void pbtn_addNew_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Opens a nested dialog in item-management insert mode for the same group, with no
            // key, statement or period.
            INPUTEmpAttr form = new INPUTEmpAttr(main, this.dbconn, (group == "rec" ? "recv_attr_insert" : "deduct_attr_insert"), -1, -1, "", "");
            form.FormClosed += attradd_FormClosed;
            form.ShowDialog();
        }
        private void attradd_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Reloads whether or not an item was added, so a newly created item becomes selectable
            // in the lookup.
            LOAD_LIST();

        }
        #endregion

        private void INPUTEmpAttr_KeyPress(object sender, KeyPressEventArgs e)
        {
            // KeyPreview lets the form see Escape before the focused editor. Setting DialogResult
            // closes the modal dialog with OK, without saving.
            if (e.KeyChar == (char)Keys.Escape)
            {
                this.DialogResult = DialogResult.OK;
                return;
            }
        }

        #region 저장 - 항목구분에 따라 입력 실행
        /// <summary>
        /// Routes to one of four save paths by mode; each returns true only when the data was
        /// stored.
        /// </summary>
        private bool save()
        {
            switch (strType)
            {
                case "deduct_attr_insert":
                case "recv_attr_insert":
                    return insert_attr();

                case "recv_attr_update":
                case "deduct_attr_update":
                    return update_attr();

                case "recv_insert":
                case "deduct_insert":
                    return insert_item();

                case "recv_update":
                case "deduct_update":
                    return update_item();
                default:
                    return false;
            }
        }
        #endregion 저장 - 항목구분에 따라 입력 실행

        #region 수정_상세입력
        private bool update_item()
        {
            // A null selection converts to 0 and passes this check.
            if (Convert.ToInt32(attr_name.EditValue) < 0)     //선택한 적용 항목명에 대한 num 이다.
            {
                XtraMessageBox.Show("항목을 읽을 수 없습니다.");
                return false;
            }

            //기 선택항목 검사
            DataRow[] dra = tTable.Select("attr_num=" + attr_name.EditValue);
            foreach (DataRow row in dra)
            {
                if (row != currentData)
                {
                    XtraMessageBox.Show("이미 선택한 항목이 추가되어 있습니다.");
                    return false;
                }
            }

            try
            {
                // [0] throws when the selected num is not in the list, which the catch reports
                // before returning false.
                DataRow r = EmpAttrList.Select("num=" + attr_name.EditValue)[0];

                // currentData is a row of tTable, so these assignments change the caller's table
                // in place.
                DataRow row = currentData;
                row["num"] = Convert.ToInt32(currentData["num"]);
                row["list_num"] = list_num;
                row["yy"] = string.Format("{0:d4}", this.yy);                 // yy : 연도
                row["mm"] = string.Format("{0:d2}", this.mm);                  // mm : 월
                row["attr_num"] = Convert.ToInt32(attr_name.EditValue);
                row["attr_name"] = attr_name.Text;
                row["price"] = Convert.ToInt64(price.EditValue);

                switch (strType)
                {

                    case "recv_update":
                        // Allowances store no rate; apply_values keeps the flag as "1"/"0" and
                        // apply its display text.
                        row["apply_amount"] = 0;
                        row["apply_values"] = (apply_recv.Checked ? "1" : "0");
                        row["apply"] = (apply_recv.Checked ? "적용" : "미적용");
                        break;
                    case "deduct_update":
                        // A deduction stores its rate only when the rate box is checked, otherwise
                        // 0.
                        row["apply_amount"] = (apply_deduct.Checked ? Convert.ToDecimal(amount.EditValue) : 0.0m);
                        break;
                }

                // Marks all rows of tTable unchanged, so the edit shows no pending RowState to the
                // caller.
                tTable.AcceptChanges();
                return true;
            }
            catch (Exception ex)
            {
                dbconn.exception("EmpRecv 의 Column :" + ex.Message);
                return false;
            }
        }
        #endregion 수정_상세입력

        #region 추가_계산서에 항목추가
        /// <summary>
        /// Appends a new statement row to tTable for the selected item after rejecting invalid or
        /// duplicate selections.
        /// </summary>
        private bool insert_item()
        {

            #region data setting
            if (Convert.ToInt32(attr_name.EditValue) < 0)     //선택한 적용 항목명이 없을 경우
            {
                XtraMessageBox.Show("항목을 읽을 수 없습니다.");
                return false;
            }
            //기존항목으로 추가할 경우 : dataset에 이미 항목 존재시
            if (tTable.Select("attr_num=" + attr_name.EditValue).Length > 0)
            {
                XtraMessageBox.Show("해당 항목이 이미 있습니다.");
                return false;
            }

            try
            {
                DataRow r = EmpAttrList.Select("num=" + attr_name.EditValue)[0];
                DataRow row = tTable.NewRow();

                // -1 num marks a row that has no database key yet.
                row["num"] = -1;
                row["list_num"] = list_num;                //계산서 키
                row["yy"] = string.Format("{0:d4}", this.yy);                    // 연도
                row["mm"] = string.Format("{0:d2}", this.mm);                    // 월
                row["attr_num"] = Convert.ToInt32(attr_name.EditValue);        //항목 기본키;
                row["attr_name"] = attr_name.Text;
                row["price"] = Convert.ToInt64(price.EditValue);                //항목기준금액(항목)의 가격

                switch (strType)
                {

                    case "recv_insert":

                        row["apply_amount"] = 0;
                        row["apply_values"] =(apply_recv.Checked ? "1" : "0");
                        row["apply"] = (apply_recv.Checked ? "적용" : "미적용");
                        break;
                    case "deduct_insert":
                        row["apply_amount"] = (apply_deduct.Checked ? Convert.ToDecimal(amount.EditValue) : 0.0m);
                        break;
                }

                // The row is added only after all columns are set; a missing column throws before
                // this and the catch reports its message.
                tTable.Rows.Add(row);
                tTable.AcceptChanges();
                return true;
            }
            catch (Exception ex)
            {
                dbconn.exception("EmpRecv 의 Column :" + ex.Message);
                return false;
            }
            #endregion data setting
        }
        #endregion 추가_계산서에 항목추가

        #region 수정_항목관리 화면에서
        /// <summary>
        /// Renames and resets an existing item definition in the database; attr_num selects the
        /// item.
        /// </summary>
        private bool update_attr()
        {
            //수당수정일 경우	        
            if (dbconn.Db_EmpAttrDistinct(attr_num, group, insert_attr_name.Text.Trim()) > 0)
            {
                XtraMessageBox.Show("[" + insert_attr_name.Text.Trim() + "] 은 이미 있습니다.");
                return false;
            }
            #region valueSetting
            string strAttrName = "";
            decimal dbAttrRate = 0.0m;
            // Flag sent as a single character, '1' when the mode's checkbox is checked.
            char cbApply = '0';
            long basic = 0;

            strAttrName = insert_attr_name.Text.Trim();
            if (strAttrName.Length == 0)
            {
                XtraMessageBox.Show("항목명이 입력되지 않았습니다.");
                return false;
            }

            basic = Convert.ToInt64(price.EditValue);

            switch (strType)
            {
                case "recv_attr_update":

                    cbApply = (apply_recv.Checked ? '1' : '0');

                    break;

                case "deduct_attr_update":

                    cbApply = (apply_deduct.Checked ? '1' : '0');
                    // Only deductions send a rate; allowances keep 0.
                    dbAttrRate = Convert.ToDecimal(amount.EditValue);

                    break;
            }

            #endregion valueSetting
            // A positive return is treated as success.
            if (dbconn.Db_updateEmpAttr(attr_num, cbApply, basic, dbAttrRate, strAttrName) > 0)
            {
                XtraMessageBox.Show("저장되었습니다.");
                return true;
            }
            else
            {
                XtraMessageBox.Show("저장하지 못했습니다.");
                return false;
            }
        }
        #endregion 수정_항목관리 화면에서

        #region 추가_항목관리 화면에서
        /// <summary>
        /// Creates a new item definition in the database; attr_num is -1 when opened from the
        /// popup.
        /// </summary>
        private bool insert_attr()
        {
            //수당추가일 경우	        
            if (dbconn.Db_EmpAttrDistinct(attr_num, group, insert_attr_name.Text.Trim()) > 0)
            {
                XtraMessageBox.Show("[" + insert_attr_name.Text.Trim() + "] 은 이미 있습니다.");
                return false;

            }
            #region valueSetting
            string strAttrName = "";
            decimal dbAttrRate = 0.0m;
            char cbApply = '0';
            long basic = 0;

            strAttrName = insert_attr_name.Text.Trim();
            if (strAttrName.Length == 0)
            {
                XtraMessageBox.Show("항목명을 입력하지 않으셨습니다.");
                return false;
            }

            basic = Convert.ToInt64(price.EditValue);

            switch (strType)
            {
                case "recv_attr_insert":

                    cbApply = (apply_recv.Checked ? '1' : '0');

                    break;

                case "deduct_attr_insert":

                    cbApply = (apply_deduct.Checked ? '1' : '0');
                    dbAttrRate = Convert.ToDecimal(amount.EditValue);

                    break;
            }

            #endregion valueSetting
            // The argument order here differs from Db_updateEmpAttr: name, group, rate, flag, base
            // amount.
            if (dbconn.Db_insertEmpAttr(strAttrName, group, dbAttrRate, cbApply, basic) > 0)
            {
                XtraMessageBox.Show("저장되었습니다.");
                return true;
            }
            else
            {
                XtraMessageBox.Show("저장하지 못했습니다.");
                return false;
            }
        }
        #endregion 추가_항목관리 화면에서
        #endregion event

        private void attr_name_CustomDisplayText(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
        {
        }

        /// <summary>
        /// For allowances, changing the rate recomputes price as price_basic divided by the new
        /// value, e.g. 3,000,000 / 1.5 = 2,000,000. Values of zero or less are skipped, so no
        /// division by zero occurs.
        /// </summary>
        private void amount_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            if (strType == "recv_insert" || strType == "recv_update")
            {
                if (Convert.ToDecimal(e.NewValue) > 0.0m)
                {
                    price.EditValue = price_basic / Convert.ToDecimal(e.NewValue);
                }
            }
        }
    }
}
