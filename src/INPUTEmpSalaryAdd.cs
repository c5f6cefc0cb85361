/*
 * Edits one month's salary plan per employee in a Windows Forms dialog. The constructor reads the
 * plan's year and month through Dbconn and lists that month's employees. Each focus change loads
 * the employee's salary row, allowance rows and deduction rows into loaded snapshots (dtOld*) and
 * editable copies (dtNew*). Editor and grid changes run refreshItems, which derives basic pay from
 * the pay type and shows gross and net totals. Leaving a row or closing the form compares the
 * copies with the snapshots; save() inserts or updates the salary row, then syncs the item tables
 * by attr_num.
 */
#region

using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Card;
using DevExpress.XtraGrid.Views.Grid;
using DialogResult = System.Windows.Forms.DialogResult;
using System.Drawing;

#endregion

namespace selvalin
{
    public class INPUTEmpSalaryAdd : XtraForm
    {
        /// <summary>
        /// Every database read and write, and every error log through exception(), goes through
        /// this connection object.
        /// </summary>
        private readonly DBCONN Dbconn;

        /// <summary>
        /// 현재 편집페이지 연
        /// </summary>
        private readonly int current_yy;

        /// <summary>
        /// 현재 편집페이지 월
        /// </summary>
        private readonly int current_mm;

        /// <summary>
        /// 근로시간표 list num
        /// </summary>
        private int EmpSalaryListNum = -1;

        /// <summary>
        /// 현재선택된 사원의 페이지 num
        /// </summary>
        private int EmpSalaryNum = -1;


        /// <summary>
        /// 현재 선택된 사원의 번호
        /// </summary>
        private int user_num = -1;

        /// <summary>
        /// True when the focused employee's list row has salary_num -1. Load_data_user then builds
        /// or copies a new row, and Calc_price derives basic pay instead of showing a stored one;
        /// save() later inserts because EmpSalaryNum is still -1.
        /// </summary>
        private bool isNew;

        /// <summary>
        /// 급여 지급 예정금액
        /// </summary>
        private long price_recv;

        /// <summary>
        /// 급여 예상지급액
        /// </summary>
        private long price_total;


        /// <summary>
        /// 현재 선택된 사원의 급여목록
        /// </summary>
        private DataTable EmpSalaryInfo = new DataTable();

        /// <summary>
        /// 사원급여목록 (겉그룹)
        /// </summary>
        private DataTable EmpSalaryList = new DataTable();

        /// <summary>
        /// 수당 총합
        /// </summary>
        private long RecvRowTotal;

        /// <summary>
        /// 수당적용 총합
        /// </summary>
        private long RecvApplyRowTotal;

        /// <summary>
        /// 예상근무일 : 해당월 근무일
        /// </summary>
        private int workday;

        /// <summary>
        /// 공제 총합
        /// </summary>
        private decimal DeductRowTotal;


        /// <summary>
        /// Edits set this to true, and a save or reset clears it. The price, amount and basic-pay
        /// change handlers set it back to false when an editor returns to the row's stored value.
        /// </summary>
        private bool isSaveStatus;

        /// <summary>
        /// Passed through to each INPUTEmpAttr dialog that is opened for allowance or deduction
        /// items.
        /// </summary>
        private MAIN main;

        private bool getBeforeData;


        /// <summary>
        /// Snapshots as loaded for the focused employee. This form does not edit them, so
        /// FindSaveNeed, btn_init_Click and the InputEmp* save steps can compare against them or
        /// restore from them.
        /// </summary>
        private DataTable dtOldSalary = new DataTable(); // 사원급여
        private DataTable dtOldRecv = new DataTable();   // 수당내역
        private DataTable dtOldDeduct = new DataTable(); // 공제내역

        /// <summary>
        /// Working copies that are bound to the grids and edited in place. Load_data_user replaces
        /// these instances on every employee change, so anything bound to them has to be rebound
        /// afterwards.
        /// </summary>
        private DataTable dtNewSalary = new DataTable(); // 사원급여
        private DataTable dtNewRecv = new DataTable();   // 수당내역
        private DataTable dtNewDeduct = new DataTable(); // 공제내역


        /// <summary>
        /// Reads plan SalaryNum through Db_salary to fix the month being edited, sets the title,
        /// then loads that month's employee list. If the plan is missing or its yy/mm can't be
        /// converted, a message is shown and Close is requested. getUserList still runs in that
        /// case, with current_yy and current_mm left at 0.
        /// </summary>
        public INPUTEmpSalaryAdd(MAIN main, string id, DBCONN dbconn, int SalaryNum)
        {
            Dbconn = dbconn;

            EmpSalaryListNum = SalaryNum;

            this.main = main;

            InitializeComponent();

            // These handlers commit a deletion at once with AcceptChanges, so a deleted row is
            // removed from the table instead of staying marked Deleted.
            dtNewRecv.RowDeleted += nEmpRecv_RowDeleted;
            dtNewDeduct.RowDeleted += nEmpDeduct_RowDeleted;

            try
            {
                EmpSalaryInfo = Dbconn.Db_salary(SalaryNum);

                if (EmpSalaryInfo.Rows.Count > 0)
                {
                    try
                    {
                        // Only the first row is read. The month fields are readonly, so this
                        // constructor is the only place they can be set.
                        current_yy = Convert.ToInt32(EmpSalaryInfo.Rows[0]["yy"]);
                        current_mm = Convert.ToInt32(EmpSalaryInfo.Rows[0]["mm"]);

                        Text = $@"{current_yy}년 {current_mm}월 급여계획등록";
                    }
                    catch
                    {
                        MessageBox.Show(@"데이터가 올바르지 않습니다.");
                        Close();
                    }
                }
                else
                {
                    MessageBox.Show(@"계획을 읽어 올 수 없었습니다.");
                    Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(@"EmpSalaryList 데이터를 불러 올 수 없습니다." + Environment.NewLine + ex.Message);
            }
            this.getUserList();

        }

        /// <summary>
        /// 프로시저 초기화
        /// </summary>
        private void init()
        {
            // Resetting user_num to -1 matters because changed_user_select returns early when the
            // focused row's user_num equals it. Without this reset, a reload of the same employee
            // would be skipped.
            EmpSalaryNum = -1;
            user_num = -1;

            isSaveStatus = false;

            isNew = false;

            // Totals return to zero so the labels start empty. FindSaveNeed also returns false
            // while user_num is -1, so a reset form never asks to save.
            price_recv = 0L;
            price_total = 0L;

            RecvRowTotal = 0;
            RecvApplyRowTotal = 0;
            DeductRowTotal = 0;

            //사원정보
            btn_EditMemo.Text = @"사원 메모(미입력)";
            btn_EditMemo.Checked = false;

            lbl_uname.Text = @"사원명 : ";
            lbl_EmpName.Text = @"선택하세요";


            lbl_price_basic.Text = @"기본급 :";
            price_basic.Value = 0;

            lbl_f_price.Text = @"기준급여 :";
            lbl_f_amount.Text = @"분모 :";

            lbl_Total.Text = @"0원";
            lbl_price_recv.Text = @"0원";


            txt_memo.Text = @"";
            txt_memo_admin.Text = @"";


            // The denominator editor stays hidden until Calc_price meets a monthly ('m') employee.
            f_amount_max.Value = 0;
            lbl_f_amount_max_deno.Visible = false;
            f_amount_max.Visible = false;
        }

        /// <summary>
        /// 인력목록을 불러옴
        /// </summary>
        private void getUserList()
        {


            // The focus handler is detached while the grid is rebound, so swapping the DataSource
            // can't raise FocusedRowChanged and load an employee from a list that is being
            // replaced. The handler is reattached afterwards.
            gridMainView.FocusedRowChanged -= gridMainView_FocusedRowChanged;

            EmpSalaryList.Clear();
            // Year and month go in as plain strings with no zero padding; March 2024 is sent as
            // "2024" and "3".
            EmpSalaryList = Dbconn.Db_EmpSalaryUserList(current_yy.ToString(), current_mm.ToString());

            gridUserList.DataSource = EmpSalaryList;



            gridMainView.FocusedRowChanged += gridMainView_FocusedRowChanged;

            Console.WriteLine(@"getUserList call");
        }

        /// <summary>
        /// 사원 선택 시 불러올 데이터 처리
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void change_user_selectRow(object sender, RowClickEventArgs e)
        {
            // Forwards the clicked row handle to the shared selection logic.
            changed_user_select(e.RowHandle);
        }

        /// <summary>
        /// Loads everything for the employee at user_row_id. Negative handles are ignored, and
        /// reselecting the current user_num does nothing. Order matters: Load_data_user replaces
        /// dtNewRecv and dtNewDeduct, so the grids are rebound after it, and Calc_workday must run
        /// before Calc_price, which uses workday as the default day count.
        /// </summary>
        private void changed_user_select(int user_row_id)
        {
            if (user_row_id < 0)
                return;

            try
            {
                if (user_num == Convert.ToInt32(gridMainView.GetDataRow(user_row_id)["user_num"]))
                {
                    return;
                }
            }
            catch (Exception ej)
            {
                // If the row's user_num can't be read, the error is logged and the selection is
                // ignored, so the previous employee's state stays in place.
                Dbconn.exception(ej.ToString());
                return;
            }

            try
            {
                if (user_row_id > -1)
                {
                    user_num = Convert.ToInt32(gridMainView.GetDataRow(user_row_id)["user_num"]);
                    // salary_num is this employee's stored item for the plan. A value of -1 is
                    // what makes the employee count as new a few lines below.
                    EmpSalaryNum = Convert.ToInt32(gridMainView.GetDataRow(user_row_id)["salary_num"]);
                }
            }
            catch (Exception exception)
            {
                // For a bad row both ids fall back to -1. The employee then looks new, and save()
                // refuses to write for user_num -1.
                Dbconn.exception("user_num 을 가져오지 못했습니다 :" + exception);
                user_num = -1;
                EmpSalaryNum = -1;
            }

            isNew = EmpSalaryNum == -1;

            Load_data_user();

            gridBenefits.DataSource = dtNewRecv;
            gridDeduct.DataSource = dtNewDeduct;

            Calc_workday();
            // Calc_price gets the focused list row, not the row just loaded, because it reads
            // price_ref, amount, uname and the memos from the employee list.
            Calc_price(gridMainView.GetDataRow(gridMainView.FocusedRowHandle));
            Calc_memo();
        }

        /// <summary>
        /// Counts the days in the current month by stepping a date forward from the 1st until the
        /// month changes, so February 2024 gives 29 and April gives 30. z stops the loop after 33
        /// steps; a real month has at most 31 days and never reaches that cap.
        /// </summary>
        private void Calc_workday()
        {
            int i = 0;
            int z = 0;
            // The date is parsed from a "yyyy-m-01" string, so a plan whose yy or mm is still 0
            // makes this parse throw.
            DateTime current = Convert.ToDateTime(current_yy + @"-" + current_mm + @"-01");

            while (current.Month == current_mm)
            {
                i += 1;
                current = current.AddDays(1);

                z += 1;
                if (z > 32) break;
            }

            this.workday = i;
        }

        /// <summary>
        /// 선택한 사원의 부가데이터 불러옴
        /// </summary>
        private void Load_data_user()
        {
            // Fills the dtOld* snapshots, then gives each dtNew* table the same columns but no
            // rows through Clone(). A new employee either gets last month's item copied over or a
            // blank row built from the list. An existing employee gets the snapshot rows copied
            // in. Failures are logged and shown in a message box.
            try
            {
                dtOldSalary = Dbconn.Db_EmpSalaryItem(EmpSalaryListNum, user_num);

                // For a new employee EmpSalaryNum is -1, so both item lists are requested with -1.
                dtOldRecv = Dbconn.EmpRecvList(EmpSalaryNum);
                dtOldDeduct = Dbconn.EmpDeductList(EmpSalaryNum);

                dtNewSalary = dtOldSalary.Clone();
                dtNewRecv = dtOldRecv.Clone();
                dtNewDeduct = dtOldDeduct.Clone();


                if (isNew)
                {
                    // The previous month is the first day of the current month minus one month, so
                    // January 2024 looks back to December 2023.
                    DateTime beforeMonth = Convert.ToDateTime(current_yy + @"-" + current_mm + @"-01").AddMonths(-1);

                    // The copy is offered only when Db_check_BeforeEmpSalaryItem returns a count
                    // above zero. Otherwise, or if the user declines, a blank row is built.
                    if (Dbconn.Db_check_BeforeEmpSalaryItem(user_num, beforeMonth) > 0)
                    {
                        if (MessageBox.Show($@"{beforeMonth.Year}년 {beforeMonth.Month}달 급여가 입력되어 있습니다. 가져오시겠습니까?", @"이전급여 가져오기", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            try
                            {
                                isNew = true;
                                // Copies last month's row and items into the dtNew* tables with
                                // fresh ids. If that fails, the user is sent to the
                                // employee-information step through NeedToShowINPUTUSER.
                                makeBeforeEmpSalary(user_num, Convert.ToDateTime(current_yy + @"-" + current_mm + @"-01").AddMonths(-1), current_yy, current_mm);
                            }
                            catch (Exception e)
                            {
                                Dbconn.exception(e.ToString());
                                MessageBox.Show(@"이전 달 급여를 가져오질 못했습니다.");
                                NeedToShowINPUTUSER();
                            }
                        }
                        else
                        {
                            get_user_info();
                        }
                    }
                    else
                    {
                        get_user_info();
                    }

                    // New employees stop here. The snapshot rows are not copied, so the dtNew*
                    // tables hold only the copied or blank data.
                    return;
                }


                try
                {
                    // A reader copies the snapshot rows into the empty clones, so later edits to
                    // dtNew* leave dtOld* untouched for comparison and reset.
                    dtNewSalary.Load(dtOldSalary.CreateDataReader());
                    dtNewRecv.Load(dtOldRecv.CreateDataReader());
                    dtNewDeduct.Load(dtOldDeduct.CreateDataReader());
                }
                catch (Exception e)
                {
                    Dbconn.exception(e.ToString());
                    DevExpress.XtraEditors.XtraMessageBox.Show(@"급여계획을 읽어 올 수 없었습니다.");
                }
            }
            catch (Exception e)
            {
                Dbconn.exception(e.ToString());
                DevExpress.XtraEditors.XtraMessageBox.Show(@"급여계획을 가져오지 못했습니다.");
            }
        }

        private void get_user_info()
        {
            // Builds the single salary row for an employee with no stored item. num -1 marks the
            // row as not stored, and the pay settings (stype, price_ref, amount, amount_max,
            // price_basic) come from the focused list row. The three result totals start at 0.
            DataRow dr = dtNewSalary.NewRow();
            dr["num"] = -1;
            dr["list_num"] = EmpSalaryListNum;
            dr["user_num"] = user_num;
            dr["complete_recv"] = null;
            dr["edate"] = DateTime.Now;
            dr["memo"] = "";

            dr["yy"] = current_yy;
            dr["mm"] = current_mm;


            dr["ucode"] = gridMainView.GetDataRow(gridMainView.FocusedRowHandle)["ucode"];
            dr["uname"] = gridMainView.GetDataRow(gridMainView.FocusedRowHandle)["uname"];
            dr["part_name"] = gridMainView.GetDataRow(gridMainView.FocusedRowHandle)["part_name"];
            dr["ustatus"] = gridMainView.GetDataRow(gridMainView.FocusedRowHandle)["ustatus"];

            dr["stype"] = gridMainView.GetDataRow(gridMainView.FocusedRowHandle)["stype"];
            dr["price_ref"] = gridMainView.GetDataRow(gridMainView.FocusedRowHandle)["price_ref"];
            dr["amount"] = gridMainView.GetDataRow(gridMainView.FocusedRowHandle)["amount"];
            dr["amount_max"] = gridMainView.GetDataRow(gridMainView.FocusedRowHandle)["amount_max"];
            dr["price_basic"] = gridMainView.GetDataRow(gridMainView.FocusedRowHandle)["price_basic"];

            dr["price_recv"] = 0;
            dr["price_deduct"] = 0;
            dr["price_benefit"] = 0;

            dtNewSalary.Rows.Add(dr);
        }

        /// <summary>
        /// Replaces all three dtNew* tables with last month's data for this employee, then rewrites
        /// ids and period so the copy becomes an unsaved item for this plan. For a plan in 2024-01,
        /// the source month is requested as "2023" and "12" and the target as "2024" and "1".
        /// </summary>
        private void makeBeforeEmpSalary(long user_num, DateTime beforeMonth, int current_yy, int current_mms)
        {
            DataRow userDataRow = gridMainView.GetDataRow(gridMainView.FocusedRowHandle);

            string yy = beforeMonth.ToString(@"yyyy");
            string mms = beforeMonth.ToString(@"MM");
            string new_yy = current_yy.ToString();
            string new_mm = current_mms.ToString();

            // The first returned row supplies the previous item's number, which is used to fetch
            // its allowance and deduction rows. An empty result throws on Rows[0], and the
            // caller's catch handles it.
            dtNewSalary = Dbconn.Db_getBeforeEmpSalary(user_num, yy, mms, new_yy, new_mm);

            // This local variable shadows the EmpSalaryNum field, so the field stays -1 and save()
            // still takes the insert path.
            int EmpSalaryNum = Convert.ToInt32(dtNewSalary.Rows[0]["num"]);

            dtNewRecv = Dbconn.EmpRecvList(EmpSalaryNum);
            dtNewDeduct = Dbconn.EmpDeductList(EmpSalaryNum);

            try
            {

                foreach (DataRow data in dtNewSalary.Rows)
                {
                    // num -1 marks the row as not yet stored. The pay settings and employee fields
                    // are refreshed from the current list row, while memo and amount_max keep last
                    // month's values.
                    data["num"] = -1;
                    data["list_num"] = EmpSalaryListNum;
                    data["yy"] = new_yy;
                    data["mm"] = new_mm;
                    data["stype"] = userDataRow["stype"];
                    data["price_basic"] = userDataRow["price_basic"];
                    data["price_ref"] = userDataRow["price_ref"];
                    data["amount"] = userDataRow["amount"];
                    data["uname"] = userDataRow["uname"];
                    data["ucode"] = userDataRow["ucode"];
                    data["part_name"] = userDataRow["part_name"];
                    data["ustatus"] = userDataRow["ustatus"];
                }

                foreach (DataRow data in dtNewRecv.Rows)
                {
                    // The copied items keep their attr_num. At save time InputEmpRecv and
                    // InputEmpDeduct match attr_num against the snapshots and insert every row
                    // that has no match there.
                    data["num"] = -1;
                    data["list_num"] = -1;
                    data["yy"] = new_yy;
                    data["mm"] = new_mm;
                }


                foreach (DataRow data in dtNewDeduct.Rows)
                {
                    data["num"] = -1;
                    data["list_num"] = -1;

                    data["yy"] = new_yy;
                    data["mm"] = new_mm;
                }


            }
            catch (Exception z)
            {
                Dbconn.exception(z.ToString());
            }
        }


        /// <summary>
        /// 종합계산
        /// </summary>
        private void refreshItems()
        {
            // Optionally recomputes basic pay, then rebuilds the allowance, deduction, gross and
            // net totals and writes them to the group captions and labels. An exception anywhere
            // is logged and ends the pass, so the labels keep their last values.
            try
            {
                // CausesValidation on f_amount and f_price works here as a "recompute basic pay"
                // flag. The price, amount and denominator handlers set it to true;
                // price_basic_EditValueChanged clears it so a hand-typed basic pay is not
                // overwritten.
                if (f_amount.CausesValidation
                    ||
                    f_price.CausesValidation)
                {
                    if (dtNewSalary.Rows[0]["stype"] == null)
                        return;

                    switch (dtNewSalary.Rows[0]["stype"].ToString())
                    {
                        // Annual pay: basic pay = f_price / f_amount, so 36,000,000 / 12 =
                        // 3,000,000, and a zero divisor gives 0. Convert.ToInt64 rounds a decimal
                        // result to the nearest whole number, with halves going to even.
                        case "a":
                            if (Convert.ToDecimal(f_amount.EditValue) == 0)
                            {
                                price_basic.EditValue = 0;
                                break;
                            }

                            price_basic.EditValue = Convert.ToInt64(Convert.ToInt64(f_price.EditValue) / Convert.ToDecimal(f_amount.EditValue));
                            break;

                        // Monthly pay: f_price × f_amount / f_amount_max, so 3,000,000 × 20 / 25 =
                        // 2,400,000. A zero denominator makes the decimal division throw
                        // DivideByZeroException, and basic pay is set to 0.
                        case "m":

                            try
                            {
                                price_basic.EditValue = Convert.ToInt64(Convert.ToInt64(f_price.EditValue) * (Convert.ToDecimal(f_amount.EditValue) / Convert.ToDecimal(f_amount_max.EditValue)));
                            }
                            catch (DivideByZeroException)
                            {
                                price_basic.EditValue = 0;
                            }
                            break;

                        // Hourly pay: f_price × f_amount, so 10,000 × 8.5 = 85,000.
                        case "t":
                            price_basic.EditValue = Convert.ToInt64(Convert.ToDecimal(f_price.EditValue) * Convert.ToDecimal(f_amount.EditValue));
                            break;

                        // Any other stype leaves price_basic as it is.
                        default:

                            break;
                    }

                }

                long lPrice_basic; // 기본급
                try
                {
                    // A basic-pay value that can't be converted counts as 0 in the totals.
                    lPrice_basic = Convert.ToInt64(price_basic.EditValue);
                }
                catch (Exception e)
                {
                    Dbconn.exception(e.ToString());
                    lPrice_basic = 0;
                }

                // RecvRowTotal sums every allowance. RecvApplyRowTotal sums only rows whose
                // apply_values is "1"; together with basic pay, those form the base for percentage
                // deductions.
                RecvRowTotal = 0;
                RecvApplyRowTotal = 0;
                foreach (DataRow dataRow in dtNewRecv.Rows)
                {
                    if (dataRow.RowState != DataRowState.Deleted)
                    {
                        RecvRowTotal += Convert.ToInt64(dataRow["price"]);
                        if (dataRow["apply_values"].ToString() == "1")
                            RecvApplyRowTotal += Convert.ToInt64(dataRow["price"]);
                    }
                }

                grp_benefit.Text = $@"수당내역 : (총 {RecvRowTotal:n0}원)";

                DeductRowTotal = 0;
                foreach (DataRow dataRow in dtNewDeduct.Rows)
                {
                    if (dataRow.RowState != DataRowState.Deleted)
                    {
                        // A non-zero apply_amount is a percentage of (applied allowances + basic
                        // pay), and the result is written back into the row's price. The base is
                        // divided by 100 in long arithmetic first, so the remainder is dropped:
                        // 2,500,050 / 100 = 25,000, and 25,000 × 4.5 = 112,500. A zero
                        // apply_amount keeps the row's fixed price.
                        if (Convert.ToDouble(dataRow["apply_amount"]) != 0)
                        {
                            dataRow["price"] = ((RecvApplyRowTotal + lPrice_basic) / 100) *
                                               Convert.ToDouble(dataRow["apply_amount"]);

                            DeductRowTotal += Convert.ToInt64(dataRow["price"]);
                        }
                        else
                        {
                            DeductRowTotal += Convert.ToInt64(dataRow["price"]);
                        }
                    }
                }

                grp_deduct.Text = $@"공제내역 : (총 {DeductRowTotal:n0}원)";

                // 최종 계산
                price_total = RecvRowTotal + lPrice_basic;

                // Gross pay is all allowances plus basic pay; deductions are not part of it. Net
                // pay (price_recv) is gross minus the deduction total, so 2,500,000 − 112,500 =
                // 2,387,500.
                lbl_Total.Text = $@"{price_total:#,#} 원";

                price_recv = price_total - Convert.ToInt64(DeductRowTotal);
                lbl_price_recv.Text = $@"{price_recv:#,#} 원";

                // The "#,#" format renders zero as an empty string, so a zero total is written out
                // explicitly.
                if (price_total == 0) lbl_Total.Text = @"0 원";
                if (price_recv == 0) lbl_price_recv.Text = @"0 원";
            }
            catch (Exception ex)
            {
                Dbconn.exception(ex.ToString());
            }
        }

        /// <summary>
        /// Sets up the pay editors for the employee's pay type and fills them. Labels, masks and
        /// the denominator editor's visibility follow the stype in dtNewSalary's row. A new item
        /// gets basic pay derived into that row; a stored item shows the passed row's basic pay.
        /// Each editor assignment raises its EditValueChanged handler, which runs refreshItems
        /// again.
        /// </summary>
        private void Calc_price(DataRow selectedEmpSalaryItem)
        {
            DataRow emp = dtNewSalary.Rows[0];

            // 현재 선택된 사원의 급여 종류에 따라 계산식 다름
            switch (emp["stype"].ToString())
            {
                case "a": // 연봉범주계산(월급으로 변환)

                    // For annual pay a zero amount sets basic pay to 0. Otherwise only new items
                    // compute price_ref / amount, so 30,000,000 / 12 = 2,500,000.
                    if (Convert.ToDecimal(emp["amount"]) == 0)
                    {
                        emp["price_basic"] = 0;
                    }
                    else if (isNew)
                    {
                        try
                        {
                            emp["price_basic"] = Convert.ToInt64(Convert.ToInt64(emp["price_ref"]) / Convert.ToDecimal(emp["amount"]));
                        }
                        catch (DivideByZeroException)
                        {
                            emp["price_basic"] = 0;
                        }
                        catch (Exception exception)
                        {
                            Dbconn.exception(exception.ToString());
                        }
                    }

                    lbl_f_price.Text = @"연봉 :";
                    lbl_f_amount.Text = @"분모 :";

                    lbl_f_amount_max_deno.Visible = false;
                    f_amount_max.Visible = false;


                    f_amount.Properties.EditMask = @"##";
                    break;
                case "m":
                    lbl_f_amount.Text = @"근무일 :";
                    lbl_f_price.Text = @"월 기준급 :";
                    lbl_f_amount_max_deno.Visible = true;
                    f_amount_max.Visible = true;

                    f_amount.Properties.EditMask = @"##.##";
                    f_amount.Properties.DisplayFormat.FormatString = @"##.##";

                    f_amount_max.Properties.EditMask = @"##.##";
                    try
                    {
                        // An amount_max below 1 counts as unset and is replaced in both the row
                        // and the editor by the month's day count, 31 for March. A value that
                        // can't be converted sets only the editor to that day count.
                        if (Convert.ToDecimal(emp["amount_max"]) < 1)
                        {
                            emp["amount_max"] = workday; /// 근무일 예상
                            f_amount_max.EditValue = workday;  /// 근무일 예상
                        }
                        else
                        {
                            f_amount_max.EditValue = Convert.ToDecimal(emp["amount_max"]);  /// 근무일 예상
                        }

                    }
                    catch
                    {
                        f_amount_max.EditValue = workday;
                    }

                    // 월급 : 근무일 / 근무일로 나누어서 비례표준 금액 금액 구하기
                    try
                    {
                        // New monthly items assume a full month: amount is also set to workday, so
                        // basic pay starts as price_ref × workday / amount_max. That equals
                        // price_ref when amount_max was defaulted as well.
                        if (isNew)
                        {
                            emp["amount"] = workday;
                            f_amount.EditValue = workday;

                            emp["price_basic"] =
                                Convert.ToInt64(Convert.ToInt64(emp["price_ref"]) *
                                                (Convert.ToDecimal(emp["amount"]) / Convert.ToDecimal(emp["amount_max"])));

                        }
                    }
                    catch (DivideByZeroException)
                    {
                        emp["price_basic"] = 0;
                    }
                    catch (Exception ex)
                    {
                        Dbconn.exception(ex.ToString());
                    }
                    break;
                case "t": // 시급 : 근무 시간 * 시급

                    lbl_f_amount.Text = @"근무시간 :";
                    lbl_f_price.Text = @"시급 :";
                    lbl_f_amount_max_deno.Visible = false;
                    f_amount_max.Visible = false;

                    f_amount.Properties.EditMask = @"###.##";


                    // New hourly items get price_ref × amount, so 9,860 × 209 = 2,060,740.
                    if (isNew)
                    {
                        emp["price_basic"] = Convert.ToInt64(Convert.ToDecimal(emp["price_ref"]) * Convert.ToDecimal(emp["amount"]));

                    }
                    break;
                default:

                    // Unknown pay types get basic pay 0 and the annual labels.
                    emp["price_basic"] = 0;

                    lbl_f_price.Text = @"연봉 :";
                    lbl_f_amount.Text = @"분모 :";
                    break;
            }

            // From here on the editors are filled from the row passed in: the focused list row, or
            // dtNewSalary's own row when called from btn_init_Click.
            f_price.EditValue = Convert.ToInt64(selectedEmpSalaryItem["price_ref"]);

            if (selectedEmpSalaryItem["stype"].ToString() == "m")
            {
                // For monthly pay, an amount that is null or whose text is "0" or "0.000" counts
                // as unset, and both editors fall back to workday.
                if (selectedEmpSalaryItem["amount"] == null || selectedEmpSalaryItem["amount"].ToString() == "0.000" || selectedEmpSalaryItem["amount"].ToString() == "0")
                {

                    f_amount.EditValue = workday;
                    f_amount_max.EditValue = workday;

                }
                else
                {
                    f_amount.EditValue = selectedEmpSalaryItem["amount"];
                    f_amount_max.EditValue = selectedEmpSalaryItem["amount_max"];
                }

            }
            else
            {
                f_amount.EditValue = Convert.ToDecimal(selectedEmpSalaryItem["amount"]);
            }

            // A new item shows the basic pay derived above. A stored item shows the passed row's
            // price_basic.
            if (isNew)
            {
                price_basic.EditValue = Convert.ToInt64(emp["price_basic"]);
            }
            else
            {
                price_basic.EditValue = Convert.ToInt64(selectedEmpSalaryItem["price_basic"]);
            }

            try
            {
                // If uname can't be read, the name label is simply left unchanged.
                lbl_EmpName.Text = selectedEmpSalaryItem["uname"].ToString();

            }
            catch
            {
            }

            txt_memo.Text = selectedEmpSalaryItem["memo"].ToString();
            txt_memo_admin.Text = selectedEmpSalaryItem["memo_admin"].ToString();
        }

        /// <summary>
        /// Shows the row's employee memo and updates the memo button. dtNewSalary must already hold
        /// a row.
        /// </summary>
        private void Calc_memo()
        {
            txt_memo.Text =
                dtNewSalary.Rows[0]["memo"].ToString();

            checkMemo();
        }

        /// <summary>
        /// Returns true when no grid row is focused, after telling the user to pick an employee.
        /// Every caller returns at once on true.
        /// </summary>
        private bool show_unselect()
        {
            if (gridMainView.FocusedRowHandle < 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(@"'사원목록' 에서 해당 사원을 선택해 주세요");
                return true;
            }

            return false;
        }

        /// <summary>
        /// 저장 필요 확인하고 저장
        /// </summary>
        /// <returns></returns>
        private bool ShowSave()
        {
            // Asks to save only when FindSaveNeed finds a difference. Yes saves through
            // btn_save_Click and No discards; both then reset the form with init(). The result is
            // true only after a save. If there is no difference, nothing is reset.
            Console.WriteLine(@"ShowSave call");
            if (FindSaveNeed())
            {
                Console.WriteLine(@"FindSaveNeed() - is need to save");
                if (MessageBox.Show(@"아직 저장하지 않으셨습니다. 저장하시겠습니까?", @"저장여부", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // btn_save_Click does not use its sender or event args, so null is passed for
                    // both.
                    btn_save_Click(null, null);
                    isSaveStatus = false;
                    init();
                    return true;
                }

                isSaveStatus = false;

                init();

                return false;
            }
            else
            {
                Console.WriteLine(@"FindSaveNeed() - Exit");
                return false;
            }
        }


        /// <summary>
        /// Reports whether the edited copy differs from what is stored. It checks the row's
        /// price_basic, price_ref and amount against the editors, compared as whole numbers. It
        /// then checks both memos against the snapshot, or against empty text for a new item, and
        /// finally the allowance and deduction tables row by row. With no salary row or no employee
        /// it returns false; a conversion error shows a message and also returns false.
        /// </summary>
        private bool FindSaveNeed()
        {
            if (dtNewSalary.Rows.Count > 0 && user_num > -1)
            {
                DataRow NewSalary = dtNewSalary.Rows[0];
                try
                {
                    if (Convert.ToInt64(NewSalary["price_basic"]) !=
                        Convert.ToInt64(price_basic.EditValue))
                        return true;

                    if (Convert.ToInt64(NewSalary["price_ref"]) !=
                        Convert.ToInt64(f_price.EditValue))
                        return true;

                    if (Convert.ToInt64(NewSalary["amount"]) !=
                        Convert.ToInt64(f_amount.EditValue))
                        return true;


                    if (dtOldSalary.Rows.Count > 0)
                    {
                        if (dtOldSalary.Rows[0]["memo"].ToString() != dtNewSalary.Rows[0]["memo"].ToString())
                            return true;

                        if (dtOldSalary.Rows[0]["memo_admin"].ToString() != dtNewSalary.Rows[0]["memo_admin"].ToString())
                            return true;
                    }
                    else
                    {
                        if (dtNewSalary.Rows[0]["memo"].ToString() != "")
                            return true;
                        if (dtNewSalary.Rows[0]["memo_admin"].ToString() != "")
                            return true;
                    }


                    // getDifferentRecords returns rows that appear in only one of the two tables,
                    // so any added, removed or changed item counts as a difference.
                    if (getDifferentRecords(dtOldRecv, dtNewRecv).Rows.Count > 0)
                        return true;

                    if (getDifferentRecords(dtOldDeduct, dtNewDeduct).Rows.Count > 0)
                        return true;
                }
                catch (Exception e)
                {
                    Dbconn.exception(e.ToString());
                    MessageBox.Show(@"값이 잘못되어 있어, 급여를 저장 할 수 없는 상태입니다. \r\n 기본급, 기준금액, 근무정도, 지급항목, 공제항목 부분을 확인해 주세요");

                }


            }
            else
            {
                return false;
            }

            return false;
        }

        /// <summary>
        /// 메모입력
        /// </summary>
        /// <param name="status"></param>
        private void insertMemo(string status)
        {
            // "confirm" copies both memo boxes into the row and marks it unsaved. "cancel" puts
            // the row's memos back into the boxes. Both refresh the button and hide the panel.
            switch (status)
            {
                case "confirm":
                    dtNewSalary.Rows[0]["memo"] = txt_memo.Text;
                    dtNewSalary.Rows[0]["memo_admin"] = txt_memo_admin.Text;
                    isSaveStatus = true;
                    break;
                case "cancel":
                    txt_memo.Text = dtNewSalary.Rows[0]["memo"].ToString();
                    txt_memo_admin.Text = dtNewSalary.Rows[0]["memo_admin"].ToString();
                    break;
            }
            checkMemo();
            panel_memo.Hide();
        }

        /// <summary>
        /// 메모관련
        /// </summary>

        private void checkMemo()
        {
            // The button reads "entered" and is checked when either memo box has text.
            if (txt_memo.Text == "" && txt_memo_admin.Text == "")
            {
                btn_EditMemo.Text = @"사원 메모(미입력)";
                btn_EditMemo.Checked = false;
            }
            else
            {
                btn_EditMemo.Text = @"사원 메모(입력됨)";
                btn_EditMemo.Checked = true;
            }
        }

        /// <summary>
        /// 사원adds정보를 미처 입력하고 지나간 사원에 대하여 사원정보 수정 유도
        /// </summary>
        private void NeedToShowINPUTUSER()
        {
            MessageBox.Show(@"급여관련 정보가 지정되어 있지 않습니다. 급여탭에서 급여정보를 수정해주세요");
            // The focus handler is detached while the focus is cleared, so the reset doesn't
            // re-enter changed_user_select. The employee-info button's click is then raised and
            // the handler reattached.
            gridMainView.FocusedRowChanged -= gridMainView_FocusedRowChanged;
            gridMainView.FocusedRowHandle = -1;
            btn_EditEmpInfo.PerformClick();
            gridMainView.FocusedRowChanged += gridMainView_FocusedRowChanged;
        }


        /// <summary>
        /// 수당 또는 공제 그리드
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        private int getRowIndex(string type)
        {
            // Returns the first selected row handle of the allowance ("recv") or deduction
            // ("deduct") grid. It returns -1 when nothing is selected or when the type is neither.
            if (type == "recv")
            {
                if (gridBenefitList.SelectedRowsCount > 0)
                    return gridBenefitList.GetSelectedRows()[0];
                return -1;
            }

            if (type == "deduct")
            {
                if (gridDeductList.SelectedRowsCount > 0)
                    return gridDeductList.GetSelectedRows()[0];
                return -1;
            }

            return -1;
        }

        /// <summary>
        /// 수당/공제 전 급여체계 총합
        /// </summary>
        /// <returns></returns>
        private long getTaxPrice()
        {
            // Uses the same base that refreshItems uses for percentage deductions: basic pay plus
            // allowances whose apply_values is "1", skipping Deleted and Detached rows. Basic pay
            // of 2,400,000 with applied allowances of 100,000 and 50,000 gives 2,550,000.
            long tax = Convert.ToInt64(price_basic.EditValue);
            foreach (DataRow row in dtNewRecv.Rows)
            {
                if (row.RowState != DataRowState.Deleted && row.RowState != DataRowState.Detached)
                {
                    if (row["apply_values"].ToString() == "1")
                    {
                        tax += Convert.ToInt64(row["price"]);
                    }
                }
            }
            return tax;
        }



        /// <summary>
        /// Double-clicking a focused allowance opens it for editing; with no focused row nothing
        /// happens.
        /// </summary>
        private void gridBenefits_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (gridBenefitList.FocusedRowHandle < 0)
                return;
            btn_benefitMod_Click(null, null);
        }

        private void gridDeduct_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (gridDeductList.FocusedRowHandle < 0)
                return;
            btn_deductMod_Click(null, null);
        }

        /// <summary>
        /// Offers to save when FindSaveNeed finds a difference. The close goes ahead in every path,
        /// whether the user saves or declines.
        /// </summary>
        private void INPUTEmpSalaryAdd_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (FindSaveNeed())
            {
                if (ShowSave() == false)
                {
                    e.Cancel = false;
                    return;
                }

                e.Cancel = false;
                return;
            }

            e.Cancel = false;
        }

        /// <summary>
        /// Shows the stype codes a, m and t as annual, monthly and hourly labels, and an empty code
        /// as not entered. Any other code is shown as stored.
        /// </summary>
        private void gridMainView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.FieldName == "stype")
            {
                switch (e.DisplayText)
                {
                    case "a":
                        e.DisplayText = "연봉";
                        break;
                    case "m":
                        e.DisplayText = "월급";
                        break;
                    case "t":
                        e.DisplayText = "시급";
                        break;
                    case "":
                        e.DisplayText = "미기재";
                        break;
                }
            }
        }

        /// <summary>
        /// Committing right after a delete removes the row from the table instead of leaving it
        /// marked Deleted.
        /// </summary>
        private void nEmpDeduct_RowDeleted(object sender, DataRowChangeEventArgs e)
        {
            dtNewDeduct.AcceptChanges();
        }

        private void nEmpRecv_RowDeleted(object sender, DataRowChangeEventArgs e)
        {
            dtNewRecv.AcceptChanges();
        }

        /// <summary>
        /// 초기화
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_init_Click(object sender, EventArgs e)
        {
            // Discards edits by refilling the dtNew* tables from the snapshots and rebinding the
            // grids. A new item with no snapshot row gets a fresh blank row. Calc_price receives
            // dtNewSalary's own row here, not the list row, so the editors show the reloaded
            // values.
            if (show_unselect())
                return;

            try
            {
                // Clear keeps the columns, and Load copies the snapshot rows back in.
                dtNewSalary.Clear();
                dtNewSalary.Load(dtOldSalary.CreateDataReader());
                dtNewRecv.Clear();
                dtNewRecv.Load(dtOldRecv.CreateDataReader());
                dtNewDeduct.Clear();
                dtNewDeduct.Load(dtOldDeduct.CreateDataReader());

                gridBenefits.DataSource = dtNewRecv;
                gridDeduct.DataSource = dtNewDeduct;

                if (dtNewSalary.Rows.Count == 0)
                    get_user_info();

                Calc_price(dtNewSalary.Rows[0]);
                Calc_memo();
                refreshItems();
            }
            catch (Exception exception)
            {
                Dbconn.exception(exception.Message);
            }
        }

        #region 메모

        /// <summary>
        /// 메모 확인 표시
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_EditMemo_Click_1(object sender, EventArgs e)
        {
            // Opens the memo panel showing the row's employee memo. The button's Checked state
            // ends false when that memo has text and true when it is empty. With no salary row the
            // panel stays hidden and the button is set to checked.
            if (show_unselect())
                return;

            bool check = btn_EditMemo.Checked;
            if (user_num > -1) // 유저 선택 없이 버튼 누를 때 처리
            {
                btn_EditMemo.Checked = !check;
            }

            // 버튼 누르면 나타날 우측 박스
            if (dtNewSalary.Rows.Count > 0)
            {
                txt_memo.Text =
                    dtNewSalary.Rows[0]["memo"].ToString();

                panel_memo.Show();

                if (txt_memo.Text != "")
                {
                    btn_EditMemo.Checked = false;
                }
                else
                {
                    btn_EditMemo.Checked = true;
                }
                return;
            }

            btn_EditMemo.Checked = true;
        }

        #endregion

        #region ---수당


        /// <summary>
        /// Opens INPUTEmpAttr in "recv_insert" mode for the current item, passing the basic pay,
        /// the employee and dtNewRecv as tTable. The month is passed zero-padded, so 3 becomes
        /// "03". Totals are recomputed once the modal dialog closes.
        /// </summary>
        private void btn_benefitAdd_Click(object sender, EventArgs e)
        {
            if (show_unselect())
                return;


            isSaveStatus = true;
            if (user_num < 0)
                return;

            INPUTEmpAttr attr = new INPUTEmpAttr(main, Dbconn, "recv_insert", -1, EmpSalaryNum, current_yy.ToString(), $"{current_mm:d2}")
            {
                price_basic = Convert.ToInt64(price_basic.EditValue),
                user_num = user_num,
                tTable = dtNewRecv
            };
            attr.ShowDialog(this);

            refreshItems();
        }


        /// <summary>
        /// Runs the save prompt before focus leaves the current employee, while that employee's
        /// tables are still loaded.
        /// </summary>
        private void gridMainView_BeforeLeaveRow(object sender, RowAllowEventArgs e)
        {
            ShowSave();
        }

        private void btn_Memo_confirm_Click(object sender, EventArgs e)
        {
            insertMemo("confirm");
        }

        private void btn_Memo_cancel_Click(object sender, EventArgs e)
        {
            insertMemo("cancel");
        }

        /// <summary>
        /// A new denominator switches basic-pay recomputation back on before the totals are
        /// recalculated.
        /// </summary>
        private void f_amount_max_EditValueChanged(object sender, EventArgs e)
        {
            f_price.CausesValidation = true;
            f_amount.CausesValidation = true;
            refreshItems();
        }

        /// <summary>
        /// Edits an allowance in "recv_update" mode, identified by the attr_num of the focused row,
        /// once getRowIndex confirms a selection. With nothing selected it falls back to the add
        /// button.
        /// </summary>
        private void btn_benefitMod_Click(object sender, EventArgs e)
        {
            if (show_unselect())
                return;

            isSaveStatus = true;
            if (user_num < 0)
                return;

            if (getRowIndex("recv") > -1)
            {
                int cID = Convert.ToInt32(gridBenefitList.GetDataRow(gridBenefitList.FocusedRowHandle)["attr_num"]);

                INPUTEmpAttr attr = new INPUTEmpAttr(main, Dbconn, "recv_update", cID, EmpSalaryNum, current_yy.ToString(),
                    $"{current_mm:d2}")
                {
                    tTable = dtNewRecv,
                    price_basic = Convert.ToInt64(price_basic.EditValue),
                    user_num = user_num
                };

                attr.ShowDialog(this);

                refreshItems();
            }
            else
            {
                btn_benefitAdd.PerformClick();
            }
        }


        /// <summary>
        /// init() runs on Load, after the constructor has filled the employee list, and resets the
        /// editors and labels to their empty state.
        /// </summary>
        private void EmpSalary_Load(object sender, EventArgs e)
        {
            init();
        }

        /// <summary>
        /// After confirmation, deletes the first selected allowance from dtNewRecv and commits the
        /// delete so the row disappears at once. The stored row is removed only at save time, when
        /// InputEmpRecv finds no matching attr_num. Errors during the delete are ignored.
        /// </summary>
        private void btn_benefitDel_Click(object sender, EventArgs e)
        {
            if (show_unselect())
                return;

            if (DevExpress.XtraEditors.XtraMessageBox.Show("삭제하시겠습니까?", "수당항목삭제", MessageBoxButtons.YesNo) == DialogResult.No)
                return;

            isSaveStatus = true;
            if (user_num < 0)
                return;

            if (gridBenefitList.SelectedRowsCount > 0)
            {
                try
                {
                    int rowID = gridBenefitList.GetSelectedRows()[0];

                    if (rowID == -1)
                        return;

                    gridBenefitList.GetDataRow(rowID).Delete();

                    dtNewRecv.AcceptChanges();
                }
                catch
                {
                }

                refreshItems();
            }
        }



        #endregion

        #region ---공제항목

        /// <summary>
        /// Opens INPUTEmpAttr in "deduct_insert" mode with dtNewDeduct as tTable. Unlike the
        /// allowance dialog, no basic pay is passed. Totals are recomputed afterwards.
        /// </summary>
        private void btn_deductAdd_Click(object sender, EventArgs e)
        {
            if (show_unselect())
                return;

            isSaveStatus = true;
            if (user_num < 0)
                return;
            long tax = getTaxPrice();
            INPUTEmpAttr attr = new INPUTEmpAttr(main, Dbconn, "deduct_insert", -1, EmpSalaryNum, current_yy.ToString(), $"{current_mm:d2}")
            {
                user_num = user_num,
                tTable = dtNewDeduct
            };

            attr.ShowDialog(this);

            refreshItems();
        }


        /// <summary>
        /// Edits the first selected deduction in "deduct_update" mode, identified by its attr_num.
        /// Errors while opening the dialog are logged, and totals are recomputed anyway. With
        /// nothing selected it falls back to the add button.
        /// </summary>
        private void btn_deductMod_Click(object sender, EventArgs e)
        {
            if (show_unselect())
                return;

            isSaveStatus = true;
            if (user_num < 0)
                return;

            int rowid = getRowIndex("deduct");
            if (rowid > -1)
            {
                try
                {
                    long tax = getTaxPrice();
                    int cID = Convert.ToInt32(gridDeductList.GetDataRow(rowid)["attr_num"].ToString());
                    INPUTEmpAttr attr = new INPUTEmpAttr(main, Dbconn, "deduct_update", cID, EmpSalaryNum, current_yy.ToString(),
                        $"{current_mm:d2}")
                    {
                        user_num = user_num,
                        tTable = dtNewDeduct
                    };

                    attr.ShowDialog(this);
                }
                catch (Exception exception)
                {
                    Dbconn.exception(exception.ToString());
                }

                refreshItems();
            }
            else
            {
                btn_deductAdd.PerformClick();
            }
        }

        #endregion

        /// <summary>
        /// Recomputes the totals whenever the form is validated.
        /// </summary>
        private void EmpSalary_Validating(object sender, CancelEventArgs e)
        {
            refreshItems();
        }



        /// <summary>
        /// Opens INPUTUSER for a new employee when user_num is -1, otherwise for the selected one.
        /// After the modal dialog closes, the list is reloaded and the former row handle refocused.
        /// Both that focus change and the explicit call go through changed_user_select, which does
        /// nothing while the row still carries the current user_num.
        /// </summary>
        private void btn_EditEmpInfo_Click(object sender, EventArgs e)
        {
            if (show_unselect())
                return;
            INPUTUSER Emp;
            if (user_num == -1)
            {
                Emp = new INPUTUSER(Dbconn);
                Console.WriteLine(@"EmpInfo Insert");
            }
            else
            {
                Console.WriteLine(@"EmpInfo Modify");
                Emp = new INPUTUSER(Convert.ToInt32(user_num), Dbconn);
            }

            Emp.ShowDialog();
            int selected_user = gridMainView.FocusedRowHandle;
            getUserList();

            gridMainView.FocusedRowHandle = selected_user;
            changed_user_select(selected_user);
        }

        private void price_basic_Validating(object sender, CancelEventArgs e)
        {
            object a = price_basic.EditValue;
        }

        /// <summary>
        /// Marks the form dirty when the typed basic pay differs from the row's stored value, and
        /// clears the mark when it matches again. A value beyond the long range is replaced by
        /// int.MaxValue. Both recompute flags are cleared before refreshItems, so the typed value
        /// is kept instead of being derived again.
        /// </summary>
        private void price_basic_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (dtNewSalary.Rows.Count <= 0)
                    return;

                try
                {
                    if (Convert.ToInt64(dtNewSalary.Rows[0]["price_basic"]) !=
                        Convert.ToInt64(price_basic.EditValue))
                        isSaveStatus = true;
                    else if (isSaveStatus == true)
                        isSaveStatus = false;
                }
                catch (OverflowException)
                {
                    price_basic.EditValue = int.MaxValue;
                }
                catch (Exception exception)
                {
                    Dbconn.exception(exception.ToString());
                }

                f_amount.CausesValidation = false;
                f_price.CausesValidation = false;
                refreshItems();
            }
            catch (Exception exception)
            {
                Dbconn.exception(exception.ToString());
            }
        }


        /// <summary>
        /// Same flow as the allowance delete, but on dtNewDeduct; InputEmpDeduct removes the stored
        /// row at save time.
        /// </summary>
        private void btn_deductDel_Click(object sender, EventArgs e)
        {
            if (show_unselect())
                return;

            if (DevExpress.XtraEditors.XtraMessageBox.Show("삭제하시겠습니까?", "공제항목삭제", MessageBoxButtons.YesNo) == DialogResult.No)
                return;

            isSaveStatus = true;
            if (user_num < 0)
                return;

            if (gridDeductList.SelectedRowsCount > 0)
            {
                try
                {
                    int rowID = gridDeductList.GetSelectedRows()[0];

                    if (rowID == -1)
                        return;

                    gridDeductList.GetDataRow(rowID).Delete();

                    dtNewDeduct.AcceptChanges();
                }
                catch
                {
                }

                refreshItems();
            }
        }

        /// <summary>
        /// With nothing selected, focus goes to the last data row handle (DataRowCount − 1).
        /// Otherwise it moves to the handle before the first selected row, and a message is shown
        /// at handle 0.
        /// </summary>
        private void btn_beforeEmp_Click(object sender, EventArgs e)
        {
            if (gridMainView.GetSelectedRows().Length == 0)
            {
                gridMainView.FocusedRowHandle = gridMainView.DataRowCount - 1;
            }
            else
            {
                int selRow = gridMainView.GetSelectedRows()[0];
                if (selRow - 1 < 0)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(@"가장 처음입니다.");
                    return;
                }
                gridMainView.FocusedRowHandle = selRow - 1;
            }
        }


        /// <summary>
        /// Every focus change in the employee grid loads that employee. The handler is detached
        /// around list rebinds and focus resets.
        /// </summary>
        private void gridMainView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            changed_user_select(e.FocusedRowHandle);
        }

        /// <summary>
        /// With nothing selected, focus goes to handle 0. Otherwise it moves to the next handle,
        /// and a message is shown when the selection is already the last data row.
        /// </summary>
        private void btn_nextEmp_Click(object sender, EventArgs e)
        {
            if (gridMainView.GetSelectedRows().Length == 0)
            {
                try
                {
                    gridMainView.FocusedRowHandle = 0;
                }
                catch (Exception exception)
                {
                    Dbconn.exception(exception.ToString());
                }
            }
            else
            {
                int selRow = gridMainView.GetSelectedRows()[0];
                if (selRow + 1 > gridMainView.DataRowCount - 1)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(@"가장 마지막입니다.");
                    return;
                }
                gridMainView.FocusedRowHandle = selRow + 1;
            }
        }



        /// <summary>
        /// Compares the new reference price with the row's stored price_ref to set or clear the
        /// dirty mark, switches basic-pay recomputation back on and recalculates. A conversion
        /// error is logged and skips the recalculation.
        /// </summary>
        private void f_price_EditValueChanged(object sender, EventArgs e)
        {
            if (dtNewSalary.Rows.Count <= 0)
                return;

            try
            {
                if (Convert.ToInt64(dtNewSalary.Rows[0]["price_ref"]) !=
                    Convert.ToInt64(f_price.EditValue))
                    isSaveStatus = true;
                else if (isSaveStatus == true)
                    isSaveStatus = false;

                f_price.CausesValidation = true;
                f_amount.CausesValidation = true;


            }
            catch (Exception exception)
            {
                Dbconn.exception(exception.ToString());
                return;
            }

            refreshItems();
        }

        /// <summary>
        /// Works like the price handler but compares amount as decimals, so 20.5 and 20 count as
        /// different here.
        /// </summary>
        private void f_amount_EditValueChanged(object sender, EventArgs e)
        {
            if (dtNewSalary.Rows.Count <= 0)
                return;

            try
            {
                if (Convert.ToDecimal(dtNewSalary.Rows[0]["amount"]) !=
                    Convert.ToDecimal(f_amount.EditValue))
                    isSaveStatus = true;
                else if (isSaveStatus == true)
                    isSaveStatus = false;
                f_price.CausesValidation = true;
                f_amount.CausesValidation = true;

            }
            catch (Exception exception)
            {
                Dbconn.exception(exception.ToString());
                return;
            }
            refreshItems();
        }

        /// <summary>
        /// Editing an allowance or deduction row runs the totals again.
        /// </summary>
        private void gridBenefitList_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            refreshItems();
        }

        private void gridDeductList_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            refreshItems();
        }

        /// <summary>
        /// A zero apply_amount marks a fixed-amount deduction and gets a fixed-amount label instead
        /// of a percentage. A display text that is only "%" is shown as "0.00%".
        /// </summary>
        private void gridDeductList_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.Value.ToString() == "0" && e.Column.FieldName == "apply_amount")
            {
                e.DisplayText = @"금액만 적용";
            }

            if (e.DisplayText == @"%")
            {
                e.DisplayText = @"0.00%";
            }
        }


        #region 저장처리 관련
        /// <summary>
        /// Saves the focused employee, then asks the database to recalculate the plan totals
        /// through updateSalaryList. Nothing happens when no row is focused.
        /// </summary>
        private void btn_save_Click(object sender, EventArgs e)
        {
            if (show_unselect())
                return;

            save();
            updateSalaryList();

        }

        /// <summary>
        /// 사원 급여 공제항목 입력
        /// </summary>
        /// <param name="NewEmpSalaryNum"></param>
        private void InputEmpDeduct(long NewEmpSalaryNum)
        {
            // Brings the stored deductions in line with dtNewDeduct by attr_num. A snapshot row
            // with exactly one matching new row is updated under its stored num. With no match, or
            // with more than one, the stored row is deleted unless its num is -1. Every new row
            // whose attr_num is missing from the snapshot is then inserted. An error on one row
            // doesn't stop the others.
            DataTableReader oldTable = dtOldDeduct.CreateDataReader();


            while (oldTable.Read())
            {
                try
                {
                    // The attr_num value is written straight into the Select filter text, so it
                    // must be numeric for the filter to parse.
                    DataRow[] rows = dtNewDeduct.Select($"attr_num={Convert.ToInt32(oldTable["attr_num"])}");
                    if (rows.Length == 1)
                    {
                        DataRow newTable = rows[0];

                        if (newTable != null)
                        {
                            Dbconn.Db_updateEmpDeduct(Convert.ToInt32(oldTable["num"]), newTable);
                        }
                    }
                    else
                    {
                        int empSalaryNum = Convert.ToInt32(oldTable["num"]);
                        if (empSalaryNum == -1)
                            continue;

                        Dbconn.Db_deleteEmpDeduct(empSalaryNum);
                    }
                }
                catch
                {
                }
            }

            DataTableReader newTables = dtNewDeduct.CreateDataReader();


            while (newTables.Read())
            {
                try
                {
                    if (dtOldDeduct.Select($"attr_num={newTables["attr_num"]}").Length == 0)
                    {
                        // Inserts go under NewEmpSalaryNum, or under the EmpSalaryNum field when
                        // -1 is passed.
                        Dbconn.Db_InsertEmpDeduct(
                            NewEmpSalaryNum == -1L ? EmpSalaryNum : NewEmpSalaryNum,
                            current_yy,
                            current_mm,
                            Convert.ToInt32(newTables["attr_num"])
                            ,
                            Convert.ToInt64(newTables["price"])
                            ,
                            Convert.ToDecimal(newTables["apply_amount"])
                        );
                    }
                }
                catch (Exception e)
                {
                    Dbconn.exception(e.ToString());
                }
            }
        }

        /// <summary>
        /// 사원 급여 수당 입력하기
        /// </summary>
        /// <param name="NewEmpSalaryNum"></param>
        private void InputEmpRecv(long NewEmpSalaryNum)
        {
            // Runs the same three-way sync as InputEmpDeduct for allowances; on insert,
            // apply_values is also sent as a single character.
            DataTableReader oldTable = dtOldRecv.CreateDataReader();


            while (oldTable.Read())
            {
                try
                {
                    DataRow[] rows = dtNewRecv.Select($"attr_num={Convert.ToInt64(oldTable["attr_num"])}");
                    if (rows.Length == 1)
                    {
                        DataRow newTable = rows[0];

                        if (newTable != null)
                        {
                            Dbconn.Db_updateEmpRecv(Convert.ToInt32(oldTable["num"]), newTable);
                        }
                    }
                    else
                    {
                        int empSalaryNum = Convert.ToInt32(oldTable["num"]);
                        if (empSalaryNum == -1)
                            continue;

                        Dbconn.Db_deleteEmpRecv(empSalaryNum);
                    }

                }
                catch
                {
                }
            }

            DataTableReader newTables = dtNewRecv.CreateDataReader();


            while (newTables.Read())
            {
                try
                {
                    if (dtOldRecv.Select($"attr_num={newTables["attr_num"]}").Length == 0)
                    {
                        Dbconn.Db_InsertEmpRecv(
                            NewEmpSalaryNum == -1L ? EmpSalaryNum : NewEmpSalaryNum,
                            current_yy,
                            current_mm,
                            Convert.ToInt32(newTables["attr_num"])
                            ,
                            Convert.ToInt64(newTables["price"])
                            ,
                            Convert.ToDecimal(newTables["apply_amount"])
                            ,
                            Convert.ToChar(newTables["apply_values"])
                        );
                    }
                }
                catch (Exception e)
                {
                    Dbconn.exception(e.ToString());
                }
            }
        }

        /// <summary>
        /// EmpSalaryUpdateEmpSalary
        /// </summary>
        /// <param name="EmpSalaryNum"></param>
        /// <param name="dtNewSalary"></param>
        /// <returns></returns>
        private int updateEmpSalary(long EmpSalaryNum, DataTable dtNewSalary)
        {
            // Sends the row's editable fields as strings. The affected-row count is returned, but
            // save() does not check it.
            DataRow NewSalary = dtNewSalary.Rows[0];

            Int32 viewAffectedRows =
                Dbconn.Db_EmpSalaryUpdate(
                    EmpSalaryNum,
                    NewSalary["memo"].ToString(),
                    NewSalary["memo_admin"].ToString(),
                    NewSalary["stype"].ToString(),
                    NewSalary["price_ref"].ToString(),
                    NewSalary["amount"].ToString(),
                    NewSalary["price_basic"].ToString(),
                    NewSalary["price_recv"].ToString(),
                    NewSalary["price_deduct"].ToString(),
                    NewSalary["price_benefit"].ToString(),
                    NewSalary["amount_max"].ToString()
                );
            return viewAffectedRows;
        }

        /// <summary>
        /// 사원 급여 INSERT
        /// </summary>
        /// <param name="EmpSalaryListNum"></param>
        /// <param name="EmpSalaryNum"></param>
        /// <param name="user_num"></param>
        /// <param name="dtNewSalary"></param>
        /// <returns></returns>
        private long saveEmpSalary(long EmpSalaryListNum, long EmpSalaryNum, long user_num, DataTable dtNewSalary)
        {
            // Inserts only when EmpSalaryNum is -1 and returns the number from
            // Db_insertNewEmpSalary, which save() treats as a failure when it is -1. Any other
            // EmpSalaryNum is returned unchanged.
            if (EmpSalaryNum == -1L)
                EmpSalaryNum = Dbconn.Db_insertNewEmpSalary(EmpSalaryListNum, user_num, current_yy, current_mm, dtNewSalary);

            return EmpSalaryNum;
        }

        /// <summary>
        /// 급여 총지급액 계산
        /// </summary>
        private void updateSalaryList()
        {
            // The plan's month is passed as its first day, so March 2024 becomes 2024-03-01.
            Dbconn.Db_mtotalEmpSalaryList(EmpSalaryListNum, Convert.ToDateTime(current_yy + @"-" + current_mm + @"-01"));
        }

        /// <summary>
        /// 저장
        /// </summary>
        private void save()
        {
            // Stops without writing anything when no employee is selected.
            if (user_num > -1)
            {
                Console.WriteLine($@"Save : usernum {user_num}");
            }
            else
            {
                Console.WriteLine(@"Save : usernum -1 ");
                return;
            }

            // Editor values are copied into the salary row here because the change handlers don't
            // write them into the row as they happen.
            dtNewSalary.Rows[0]["price_ref"] = Convert.ToInt64(f_price.EditValue); // 월급여 기준금
            dtNewSalary.Rows[0]["amount"] = Convert.ToDecimal(f_amount.EditValue); // 비율 수당수 근무일(당월에)

            try
            {
                // amount_max is stored as a whole number. Convert.ToInt32 rounds a decimal half to
                // even, so 22.5 becomes 22, and a value that can't be converted stores 0.
                dtNewSalary.Rows[0]["amount_max"] = Convert.ToInt32(f_amount_max.EditValue); // 비율 수당수 근무일 (전달에)
            }
            catch
            {
                dtNewSalary.Rows[0]["amount_max"] = 0; // 비율 수당수 근무일 (전달에)
            }
            dtNewSalary.Rows[0]["memo"] = txt_memo.Text;
            dtNewSalary.Rows[0]["memo_admin"] = txt_memo_admin.Text;
            dtNewSalary.Rows[0]["price_basic"] = Convert.ToInt64(price_basic.EditValue);
            // price_recv holds net pay, price_deduct the deduction total and price_benefit the
            // allowance total, all from the last refreshItems pass.
            dtNewSalary.Rows[0]["price_recv"] = price_recv;
            dtNewSalary.Rows[0]["price_deduct"] = Convert.ToInt64(DeductRowTotal);
            dtNewSalary.Rows[0]["price_benefit"] = RecvRowTotal;

            long newEmpSalaryNum = -1L;
            // A negative EmpSalaryNum means nothing is stored yet, so the row is inserted;
            // otherwise the existing item is updated.
            if (EmpSalaryNum < 0)
            {
                newEmpSalaryNum = saveEmpSalary(EmpSalaryListNum, EmpSalaryNum, user_num, dtNewSalary);

                if (newEmpSalaryNum == -1L)
                {
                    MessageBox.Show(@"저장 할 수 없었습니다.");
                    return;
                }
            }
            else
            {
                updateEmpSalary(EmpSalaryNum, dtNewSalary);

            }

            // Items are synced under the new number after an insert and under the existing number
            // after an update.
            InputEmpRecv(newEmpSalaryNum == -1L ? EmpSalaryNum : newEmpSalaryNum);
            InputEmpDeduct(newEmpSalaryNum == -1L ? EmpSalaryNum : newEmpSalaryNum);

            Console.WriteLine(@"DataTable Clear");

            isSaveStatus = false;
            int rowHandle = gridMainView.FocusedRowHandle;


            XtraMessageBox.Show(@"저장되었습니다.");

            // init() resets user_num to -1. When restoring the focus raises FocusedRowChanged,
            // changed_user_select therefore reloads the saved employee instead of returning early.
            init();
            getUserList();

            gridMainView.FocusedRowHandle = rowHandle;
        }


        #endregion

        /// <summary>
        /// 두 테이블 데이터 비교
        /// </summary>
        /// <param name="FirstDataTable"></param>
        /// <param name="SecondDataTable"></param>
        /// <returns></returns>
        private DataTable getDifferentRecords(DataTable FirstDataTable, DataTable SecondDataTable)
        {
            // Create Empty Table 
            DataTable ResultDataTable = new DataTable("ResultDataTable");

            // using Dispose to free, when the process has been oke.
            using (DataSet DS = new DataSet())
            {
                // Add tables 
                DS.Tables.AddRange(new DataTable[] { FirstDataTable.Copy(), SecondDataTable.Copy() });

                // Get Columns For DataRelation 
                DataColumn[] firstColumns = new DataColumn[DS.Tables[0].Columns.Count];
                // Every column takes part in both relations, so two rows match only when all their
                // values are equal. The relations are built on copies, so the form's own tables
                // are not changed.
                for (int i = 0; i < firstColumns.Length; i++)
                {
                    firstColumns[i] = DS.Tables[0].Columns[i];
                }

                DataColumn[] secondColumns = new DataColumn[DS.Tables[1].Columns.Count];
                for (int i = 0; i < secondColumns.Length; i++)
                {
                    secondColumns[i] = DS.Tables[1].Columns[i];
                }

                //Create DataRelation 
                DataRelation r1 = new DataRelation(string.Empty, firstColumns, secondColumns, false);
                // Passing false builds the relations without constraints, so duplicate and
                // unmatched rows are allowed. The two tables still need the same number of columns
                // with matching types, or the DataRelation constructor throws.
                DS.Relations.Add(r1);

                DataRelation r2 = new DataRelation(string.Empty, secondColumns, firstColumns, false);
                DS.Relations.Add(r2);

                for (int i = 0; i < FirstDataTable.Columns.Count; i++)
                {
                    ResultDataTable.Columns.Add(FirstDataTable.Columns[i].ColumnName, FirstDataTable.Columns[i].DataType);
                }


                // Loading happens between BeginLoadData and EndLoadData, and each row is added as
                // already accepted.
                ResultDataTable.BeginLoadData();

                // Collects rows of the first table that have no equal row in the second, then the
                // reverse. A changed item therefore appears twice: attr 5 priced 100 against attr
                // 5 priced 120 yields two rows.
                foreach (DataRow parentrow in DS.Tables[0].Rows)
                {
                    DataRow[] childrows = parentrow.GetChildRows(r1);
                    if (childrows == null || childrows.Length == 0)
                        ResultDataTable.LoadDataRow(parentrow.ItemArray, true);
                }

                foreach (DataRow parentrow in DS.Tables[1].Rows)
                {
                    DataRow[] childrows = parentrow.GetChildRows(r2);
                    if (childrows == null || childrows.Length == 0)
                        ResultDataTable.LoadDataRow(parentrow.ItemArray, true);
                }

                ResultDataTable.EndLoadData();

            }
            // An empty result means both tables hold the same rows, regardless of their order.
            return ResultDataTable;
        }

        /// <summary>
        /// Escape first hides an open memo panel and closes the form only when the panel is already
        /// hidden. KeyPreview lets the form see the key before the focused control does.
        /// </summary>
        private void INPUTEmpSalaryAdd_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 27) // ESC 키
            {
                if (panel_memo.Visible)
                {
                    panel_memo.Visible = false;
                    return;
                }
                Close();
            }
        }

        private void gridMainView_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if (e.Column.FieldName == "planned")
            {
                if (e.CellValue.ToString() == "미입력")
                {
                }
            }
        }

        #region ---Designer
        /// <summary>
        /// Container for designer components; Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private GroupControl grp_benefit;
        private GroupControl grp_deduct;
        private GridControl gridBenefits;
        private GridView gridBenefitList;
        private GridColumn colBenefitName;
        private GridColumn colBenefitAmount;
        private GridColumn colBenefitisDeductable;
        private GridView gridView1;
        private DevExpress.XtraGrid.GridControl gridDeduct;
        private DevExpress.XtraGrid.Views.Grid.GridView gridDeductList;
        private DevExpress.XtraGrid.Columns.GridColumn colDeductName;
        private DevExpress.XtraGrid.Columns.GridColumn colDeductAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colDeductPercentage;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;


        private DevExpress.XtraEditors.SimpleButton btn_beforeEmp;
        private DevExpress.XtraEditors.SimpleButton btn_nextEmp;
        private DevExpress.XtraGrid.GridControl gridUserList;
        /// <summary>
        /// Employee list view, grouped by part_name (GroupCount 1 with an ascending sort on
        /// columnCERT_KIND), with all groups expanded.
        /// </summary>
        private GridView gridMainView;
        /// <summary>
        /// Second view registered on gridUserList, with columns for the cert_nm, cert_num,
        /// cert_renew_date, cert_eff_term and cert_idx fields.
        /// </summary>
        private GridView gridChildView;

        /// <summary>
        /// These columns show employee fields: part_name, ustatus, ucode, uname, stype, price_ref,
        /// sStep, udate, SalaryDate, Account and Email.
        /// </summary>
        private GridColumn columnCERT_KIND;
        private GridColumn columnCERT_NM;
        private GridColumn columnCERT_NUM;
        private GridColumn columnCERT_ORG_NM;
        private GridColumn columnCERT_ISSUE_DATE;
        private GridColumn columnCERT_EFF_TERM;
        private GridColumn columnCERT_EXPIRE_DATE;
        private GridColumn columnINPUT_DATE;
        private GridColumn gridColumn1;
        private GridColumn columnLAND_SYNCDATE;
        private GridColumn columnVESSEL_SYNCDATE;
        private RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private GridColumn columnChild_CERT_NM;
        private GridColumn columnChild_CERT_NUM;
        private GridColumn columnChild_CERT_RENEW_DATE;
        private GridColumn columnChild_CERT_EFF_TERM;
        private GridColumn columnChild_CERT_NO_EFF;
        private RepositoryItemCheckEdit checkCERTNOEFF;
        private GridColumn columnCERT_IDX;
        private LabelControl lbl_Total;
        private LabelControl lbl_price_recv;
        private SimpleButton btn_save;
        private SimpleButton btn_init;









        private SimpleButton btn_benefitAdd;
        private SimpleButton btn_benefitDel;
        private SimpleButton btn_EditEmpInfo;

        private SimpleButton btn_deductDel;
        private SimpleButton btn_deductAdd;
        private SimpleButton btn_benefitMod;
        private SimpleButton btn_deductMod;
        private LabelControl lbl_uname;




        private LabelControl lbl_EmpName;







        private PanelControl panelControl1;
        private LabelControl lbl_f_amount;
        private LabelControl lbl_price_basic;
        private LabelControl lbl_f_price;
        /// <summary>
        /// f_price and f_amount start with CausesValidation false, so refreshItems recomputes basic
        /// pay only after one of their change handlers sets it to true.
        /// </summary>
        private SpinEdit f_price;
        private SpinEdit f_amount;
        /// <summary>
        /// Its change handler treats an edit as a manual basic-pay value and turns recomputation
        /// off.
        /// </summary>
        private SpinEdit price_basic;
        private CheckButton btn_EditMemo;
        /// <summary>
        /// Memo panel, hidden until btn_EditMemo_Click_1 shows it; txt_memo and txt_memo_admin sit
        /// on its two tabs.
        /// </summary>
        private PanelControl panel_memo;
        private MemoEdit txt_memo;
        /// <summary>
        /// Bound to the list's planned column.
        /// </summary>
        private GridColumn gridColumn3;
        private SimpleButton btn_Memo_cancel;
        private SimpleButton btn_Memo_confirm;
        /// <summary>
        /// Shown only for monthly pay; Calc_price toggles it together with its "/" label.
        /// </summary>
        private SpinEdit f_amount_max;
        private LabelControl lbl_f_amount_max_deno;
        /// <summary>
        /// Has no Click handler; its DialogResult of Cancel ends the form when the form is shown
        /// modally.
        /// </summary>
        private SimpleButton btn_close;





        /// <summary>
        /// Second memo box; each of the two memo boxes accepts up to 200 characters.
        /// </summary>
        private MemoEdit txt_memo_admin;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;




        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer components only on an explicit dispose, then lets the base
            // form release the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.grp_benefit = new DevExpress.XtraEditors.GroupControl();
            this.gridBenefits = new DevExpress.XtraGrid.GridControl();
            this.gridBenefitList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colBenefitName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBenefitAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBenefitisDeductable = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.grp_deduct = new DevExpress.XtraEditors.GroupControl();
            this.gridDeduct = new DevExpress.XtraGrid.GridControl();
            this.gridDeductList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDeductName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDeductAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDeductPercentage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.gridUserList = new DevExpress.XtraGrid.GridControl();
            this.gridMainView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.columnCERT_KIND = new DevExpress.XtraGrid.Columns.GridColumn();
            this.columnCERT_NM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.columnCERT_NUM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.columnCERT_ORG_NM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.columnCERT_ISSUE_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.columnCERT_EFF_TERM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.columnCERT_EXPIRE_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.columnINPUT_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.columnLAND_SYNCDATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.columnVESSEL_SYNCDATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.checkCERTNOEFF = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridChildView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.columnChild_CERT_NM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.columnChild_CERT_NUM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.columnChild_CERT_RENEW_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.columnChild_CERT_EFF_TERM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.columnChild_CERT_NO_EFF = new DevExpress.XtraGrid.Columns.GridColumn();
            this.columnCERT_IDX = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btn_beforeEmp = new DevExpress.XtraEditors.SimpleButton();
            this.btn_nextEmp = new DevExpress.XtraEditors.SimpleButton();
            this.lbl_Total = new DevExpress.XtraEditors.LabelControl();
            this.lbl_price_recv = new DevExpress.XtraEditors.LabelControl();
            this.btn_save = new DevExpress.XtraEditors.SimpleButton();
            this.btn_init = new DevExpress.XtraEditors.SimpleButton();
            this.btn_benefitAdd = new DevExpress.XtraEditors.SimpleButton();
            this.btn_benefitDel = new DevExpress.XtraEditors.SimpleButton();
            this.btn_EditEmpInfo = new DevExpress.XtraEditors.SimpleButton();
            this.btn_deductDel = new DevExpress.XtraEditors.SimpleButton();
            this.btn_deductAdd = new DevExpress.XtraEditors.SimpleButton();
            this.btn_benefitMod = new DevExpress.XtraEditors.SimpleButton();
            this.btn_deductMod = new DevExpress.XtraEditors.SimpleButton();
            this.lbl_uname = new DevExpress.XtraEditors.LabelControl();
            this.lbl_EmpName = new DevExpress.XtraEditors.LabelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.f_amount_max = new DevExpress.XtraEditors.SpinEdit();
            this.lbl_f_amount_max_deno = new DevExpress.XtraEditors.LabelControl();
            this.lbl_f_amount = new DevExpress.XtraEditors.LabelControl();
            this.lbl_price_basic = new DevExpress.XtraEditors.LabelControl();
            this.lbl_f_price = new DevExpress.XtraEditors.LabelControl();
            this.f_price = new DevExpress.XtraEditors.SpinEdit();
            this.f_amount = new DevExpress.XtraEditors.SpinEdit();
            this.price_basic = new DevExpress.XtraEditors.SpinEdit();
            this.btn_EditMemo = new DevExpress.XtraEditors.CheckButton();
            this.panel_memo = new DevExpress.XtraEditors.PanelControl();
            this.btn_Memo_cancel = new DevExpress.XtraEditors.SimpleButton();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.txt_memo_admin = new DevExpress.XtraEditors.MemoEdit();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.txt_memo = new DevExpress.XtraEditors.MemoEdit();
            this.btn_Memo_confirm = new DevExpress.XtraEditors.SimpleButton();
            this.btn_close = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.grp_benefit)).BeginInit();
            this.grp_benefit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridBenefits)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridBenefitList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grp_deduct)).BeginInit();
            this.grp_deduct.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridDeduct)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridDeductList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridUserList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridMainView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkCERTNOEFF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridChildView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.f_amount_max.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.f_price.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.f_amount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.price_basic.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_memo)).BeginInit();
            this.panel_memo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_memo_admin.Properties)).BeginInit();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_memo.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // grp_benefit
            // 
            this.grp_benefit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grp_benefit.AppearanceCaption.Font = new System.Drawing.Font("굴림", 9F);
            this.grp_benefit.AppearanceCaption.ForeColor = System.Drawing.Color.Blue;
            this.grp_benefit.AppearanceCaption.Options.UseFont = true;
            this.grp_benefit.AppearanceCaption.Options.UseForeColor = true;
            this.grp_benefit.Controls.Add(this.gridBenefits);
            this.grp_benefit.Location = new System.Drawing.Point(12, 300);
            this.grp_benefit.Name = "grp_benefit";
            this.grp_benefit.Size = new System.Drawing.Size(491, 278);
            this.grp_benefit.TabIndex = 9;
            this.grp_benefit.Text = "수당내역";
            // 
            // gridBenefits
            // 
            this.gridBenefits.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridBenefits.Location = new System.Drawing.Point(2, 14);
            this.gridBenefits.MainView = this.gridBenefitList;
            this.gridBenefits.Name = "gridBenefits";
            this.gridBenefits.Size = new System.Drawing.Size(487, 262);
            this.gridBenefits.TabIndex = 0;
            this.gridBenefits.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridBenefitList,
            this.gridView1});
            this.gridBenefits.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.gridBenefits_MouseDoubleClick);
            // 
            // gridBenefitList
            // 
            this.gridBenefitList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colBenefitName,
            this.colBenefitAmount,
            this.colBenefitisDeductable});
            this.gridBenefitList.GridControl = this.gridBenefits;
            this.gridBenefitList.Name = "gridBenefitList";
            this.gridBenefitList.OptionsView.AllowHtmlDrawGroups = false;
            this.gridBenefitList.OptionsView.ShowDetailButtons = false;
            this.gridBenefitList.OptionsView.ShowGroupPanel = false;
            this.gridBenefitList.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gridBenefitList_ValidateRow);
            // 
            // colBenefitName
            // 
            this.colBenefitName.AppearanceCell.Font = new System.Drawing.Font("굴림", 9F);
            this.colBenefitName.AppearanceCell.Options.UseFont = true;
            this.colBenefitName.AppearanceHeader.Font = new System.Drawing.Font("굴림", 9F);
            this.colBenefitName.AppearanceHeader.Options.UseFont = true;
            this.colBenefitName.AppearanceHeader.Options.UseTextOptions = true;
            this.colBenefitName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colBenefitName.Caption = "수당이름";
            this.colBenefitName.FieldName = "attr_name";
            this.colBenefitName.Name = "colBenefitName";
            this.colBenefitName.OptionsColumn.AllowEdit = false;
            this.colBenefitName.OptionsColumn.AllowFocus = false;
            this.colBenefitName.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colBenefitName.OptionsColumn.ReadOnly = true;
            this.colBenefitName.OptionsFilter.AllowAutoFilter = false;
            this.colBenefitName.OptionsFilter.AllowFilter = false;
            this.colBenefitName.OptionsFilter.AllowFilterModeChanging = DevExpress.Utils.DefaultBoolean.False;
            this.colBenefitName.Visible = true;
            this.colBenefitName.VisibleIndex = 0;
            // 
            // colBenefitAmount
            // 
            this.colBenefitAmount.AppearanceCell.Font = new System.Drawing.Font("굴림", 9F);
            this.colBenefitAmount.AppearanceCell.Options.UseFont = true;
            this.colBenefitAmount.AppearanceCell.Options.UseTextOptions = true;
            this.colBenefitAmount.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colBenefitAmount.AppearanceHeader.Font = new System.Drawing.Font("굴림", 9F);
            this.colBenefitAmount.AppearanceHeader.Options.UseFont = true;
            this.colBenefitAmount.AppearanceHeader.Options.UseTextOptions = true;
            this.colBenefitAmount.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colBenefitAmount.Caption = "수당금액";
            this.colBenefitAmount.DisplayFormat.FormatString = "n0";
            this.colBenefitAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colBenefitAmount.FieldName = "price";
            this.colBenefitAmount.Name = "colBenefitAmount";
            this.colBenefitAmount.OptionsColumn.AllowEdit = false;
            this.colBenefitAmount.OptionsColumn.AllowFocus = false;
            this.colBenefitAmount.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colBenefitAmount.OptionsColumn.ReadOnly = true;
            this.colBenefitAmount.OptionsFilter.AllowAutoFilter = false;
            this.colBenefitAmount.OptionsFilter.AllowFilter = false;
            this.colBenefitAmount.OptionsFilter.AllowFilterModeChanging = DevExpress.Utils.DefaultBoolean.False;
            this.colBenefitAmount.Visible = true;
            this.colBenefitAmount.VisibleIndex = 1;
            // 
            // colBenefitisDeductable
            // 
            this.colBenefitisDeductable.AppearanceCell.Font = new System.Drawing.Font("굴림", 9F);
            this.colBenefitisDeductable.AppearanceCell.Options.UseFont = true;
            this.colBenefitisDeductable.AppearanceCell.Options.UseTextOptions = true;
            this.colBenefitisDeductable.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colBenefitisDeductable.AppearanceHeader.Font = new System.Drawing.Font("굴림", 9F);
            this.colBenefitisDeductable.AppearanceHeader.Options.UseFont = true;
            this.colBenefitisDeductable.AppearanceHeader.Options.UseTextOptions = true;
            this.colBenefitisDeductable.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colBenefitisDeductable.Caption = "공제여부";
            this.colBenefitisDeductable.FieldName = "apply";
            this.colBenefitisDeductable.Name = "colBenefitisDeductable";
            this.colBenefitisDeductable.OptionsColumn.AllowEdit = false;
            this.colBenefitisDeductable.OptionsColumn.AllowFocus = false;
            this.colBenefitisDeductable.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colBenefitisDeductable.OptionsColumn.ReadOnly = true;
            this.colBenefitisDeductable.OptionsFilter.AllowAutoFilter = false;
            this.colBenefitisDeductable.OptionsFilter.AllowFilter = false;
            this.colBenefitisDeductable.OptionsFilter.AllowFilterModeChanging = DevExpress.Utils.DefaultBoolean.False;
            this.colBenefitisDeductable.Visible = true;
            this.colBenefitisDeductable.VisibleIndex = 2;
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridBenefits;
            this.gridView1.Name = "gridView1";
            // 
            // grp_deduct
            // 
            this.grp_deduct.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grp_deduct.AppearanceCaption.Font = new System.Drawing.Font("굴림", 9F);
            this.grp_deduct.AppearanceCaption.ForeColor = System.Drawing.Color.Blue;
            this.grp_deduct.AppearanceCaption.Options.UseFont = true;
            this.grp_deduct.AppearanceCaption.Options.UseForeColor = true;
            this.grp_deduct.Controls.Add(this.gridDeduct);
            this.grp_deduct.Location = new System.Drawing.Point(509, 300);
            this.grp_deduct.Name = "grp_deduct";
            this.grp_deduct.Size = new System.Drawing.Size(473, 278);
            this.grp_deduct.TabIndex = 10;
            this.grp_deduct.Text = "공제내역";
            // 
            // gridDeduct
            // 
            this.gridDeduct.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridDeduct.Location = new System.Drawing.Point(2, 14);
            this.gridDeduct.MainView = this.gridDeductList;
            this.gridDeduct.Name = "gridDeduct";
            this.gridDeduct.Size = new System.Drawing.Size(469, 262);
            this.gridDeduct.TabIndex = 1;
            this.gridDeduct.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridDeductList,
            this.gridView2});
            this.gridDeduct.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.gridDeduct_MouseDoubleClick);
            // 
            // gridDeductList
            // 
            this.gridDeductList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDeductName,
            this.colDeductAmount,
            this.colDeductPercentage});
            this.gridDeductList.GridControl = this.gridDeduct;
            this.gridDeductList.Name = "gridDeductList";
            this.gridDeductList.OptionsBehavior.AutoSelectAllInEditor = false;
            this.gridDeductList.OptionsBehavior.Editable = false;
            this.gridDeductList.OptionsCustomization.AllowColumnMoving = false;
            this.gridDeductList.OptionsCustomization.AllowColumnResizing = false;
            this.gridDeductList.OptionsMenu.EnableColumnMenu = false;
            this.gridDeductList.OptionsNavigation.AutoMoveRowFocus = false;
            this.gridDeductList.OptionsNavigation.UseOfficePageNavigation = false;
            this.gridDeductList.OptionsView.ShowDetailButtons = false;
            this.gridDeductList.OptionsView.ShowGroupExpandCollapseButtons = false;
            this.gridDeductList.OptionsView.ShowGroupPanel = false;
            this.gridDeductList.OptionsView.ShowIndicator = false;
            this.gridDeductList.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gridDeductList_ValidateRow);
            this.gridDeductList.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridDeductList_CustomColumnDisplayText);
            // 
            // colDeductName
            // 
            this.colDeductName.AppearanceCell.Font = new System.Drawing.Font("굴림", 9F);
            this.colDeductName.AppearanceCell.Options.UseFont = true;
            this.colDeductName.AppearanceHeader.Font = new System.Drawing.Font("굴림", 9F);
            this.colDeductName.AppearanceHeader.Options.UseFont = true;
            this.colDeductName.AppearanceHeader.Options.UseTextOptions = true;
            this.colDeductName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDeductName.Caption = "공제명";
            this.colDeductName.FieldName = "attr_name";
            this.colDeductName.Name = "colDeductName";
            this.colDeductName.OptionsColumn.AllowEdit = false;
            this.colDeductName.OptionsColumn.AllowFocus = false;
            this.colDeductName.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colDeductName.OptionsColumn.ReadOnly = true;
            this.colDeductName.OptionsFilter.AllowAutoFilter = false;
            this.colDeductName.OptionsFilter.AllowFilter = false;
            this.colDeductName.OptionsFilter.AllowFilterModeChanging = DevExpress.Utils.DefaultBoolean.False;
            this.colDeductName.Visible = true;
            this.colDeductName.VisibleIndex = 0;
            // 
            // colDeductAmount
            // 
            this.colDeductAmount.AppearanceCell.Font = new System.Drawing.Font("굴림", 9F);
            this.colDeductAmount.AppearanceCell.Options.UseFont = true;
            this.colDeductAmount.AppearanceCell.Options.UseTextOptions = true;
            this.colDeductAmount.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colDeductAmount.AppearanceHeader.Font = new System.Drawing.Font("굴림", 9F);
            this.colDeductAmount.AppearanceHeader.Options.UseFont = true;
            this.colDeductAmount.AppearanceHeader.Options.UseTextOptions = true;
            this.colDeductAmount.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDeductAmount.Caption = "공제금액";
            this.colDeductAmount.DisplayFormat.FormatString = "n0";
            this.colDeductAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colDeductAmount.FieldName = "price";
            this.colDeductAmount.Name = "colDeductAmount";
            this.colDeductAmount.OptionsColumn.AllowEdit = false;
            this.colDeductAmount.OptionsColumn.AllowFocus = false;
            this.colDeductAmount.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colDeductAmount.OptionsColumn.ReadOnly = true;
            this.colDeductAmount.OptionsFilter.AllowAutoFilter = false;
            this.colDeductAmount.OptionsFilter.AllowFilter = false;
            this.colDeductAmount.OptionsFilter.AllowFilterModeChanging = DevExpress.Utils.DefaultBoolean.False;
            this.colDeductAmount.Visible = true;
            this.colDeductAmount.VisibleIndex = 1;
            // 
            // colDeductPercentage
            // 
            this.colDeductPercentage.AppearanceCell.Font = new System.Drawing.Font("굴림", 9F);
            this.colDeductPercentage.AppearanceCell.Options.UseFont = true;
            this.colDeductPercentage.AppearanceCell.Options.UseTextOptions = true;
            this.colDeductPercentage.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDeductPercentage.AppearanceHeader.Font = new System.Drawing.Font("굴림", 9F);
            this.colDeductPercentage.AppearanceHeader.Options.UseFont = true;
            this.colDeductPercentage.AppearanceHeader.Options.UseTextOptions = true;
            this.colDeductPercentage.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDeductPercentage.Caption = "공제율";
            this.colDeductPercentage.DisplayFormat.FormatString = "{0:n2}%";
            this.colDeductPercentage.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colDeductPercentage.FieldName = "apply_amount";
            this.colDeductPercentage.Name = "colDeductPercentage";
            this.colDeductPercentage.OptionsColumn.AllowEdit = false;
            this.colDeductPercentage.OptionsColumn.AllowFocus = false;
            this.colDeductPercentage.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colDeductPercentage.OptionsColumn.ReadOnly = true;
            this.colDeductPercentage.OptionsFilter.AllowAutoFilter = false;
            this.colDeductPercentage.OptionsFilter.AllowFilter = false;
            this.colDeductPercentage.OptionsFilter.AllowFilterModeChanging = DevExpress.Utils.DefaultBoolean.False;
            this.colDeductPercentage.Visible = true;
            this.colDeductPercentage.VisibleIndex = 2;
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.gridDeduct;
            this.gridView2.Name = "gridView2";
            // 
            // labelControl4
            // 
            this.labelControl4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl4.Appearance.Font = new System.Drawing.Font("굴림", 12F);
            this.labelControl4.Location = new System.Drawing.Point(261, 591);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(74, 16);
            this.labelControl4.TabIndex = 14;
            this.labelControl4.Text = "실지급액 :";
            // 
            // labelControl3
            // 
            this.labelControl3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl3.Appearance.Font = new System.Drawing.Font("굴림", 12F);
            this.labelControl3.Location = new System.Drawing.Point(22, 591);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(74, 16);
            this.labelControl3.TabIndex = 13;
            this.labelControl3.Text = "급여총액 :";
            // 
            // groupControl1
            // 
            this.groupControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl1.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.groupControl1.Appearance.Options.UseFont = true;
            this.groupControl1.AppearanceCaption.Font = new System.Drawing.Font("굴림", 9F);
            this.groupControl1.AppearanceCaption.ForeColor = System.Drawing.Color.Blue;
            this.groupControl1.AppearanceCaption.Options.UseFont = true;
            this.groupControl1.AppearanceCaption.Options.UseForeColor = true;
            this.groupControl1.Controls.Add(this.gridUserList);
            this.groupControl1.Location = new System.Drawing.Point(12, 12);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(970, 241);
            this.groupControl1.TabIndex = 2;
            this.groupControl1.Text = "사원목록(해당월 기준) - 근무일수(근무시간), 기본급은 직접 수정이 가능합니다.";
            // 
            // gridUserList
            // 
            this.gridUserList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridUserList.Location = new System.Drawing.Point(2, 14);
            this.gridUserList.MainView = this.gridMainView;
            this.gridUserList.Name = "gridUserList";
            this.gridUserList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.repositoryItemCheckEdit2,
            this.checkCERTNOEFF});
            this.gridUserList.Size = new System.Drawing.Size(966, 225);
            this.gridUserList.TabIndex = 2;
            this.gridUserList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridMainView,
            this.gridChildView});
            // 
            // gridMainView
            // 
            this.gridMainView.ChildGridLevelName = "CertChildGrid";
            this.gridMainView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn3,
            this.columnCERT_KIND,
            this.columnCERT_NM,
            this.columnCERT_NUM,
            this.columnCERT_ORG_NM,
            this.columnCERT_ISSUE_DATE,
            this.columnCERT_EFF_TERM,
            this.columnCERT_EXPIRE_DATE,
            this.columnINPUT_DATE,
            this.gridColumn1,
            this.columnLAND_SYNCDATE,
            this.columnVESSEL_SYNCDATE});
            this.gridMainView.GridControl = this.gridUserList;
            this.gridMainView.GroupCount = 1;
            this.gridMainView.GroupFormat = "{0} - {1}";
            this.gridMainView.Name = "gridMainView";
            this.gridMainView.OptionsBehavior.AutoExpandAllGroups = true;
            this.gridMainView.OptionsSelection.UseIndicatorForSelection = false;
            this.gridMainView.OptionsView.ShowGroupedColumns = true;
            this.gridMainView.OptionsView.ShowGroupPanel = false;
            this.gridMainView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.columnCERT_KIND, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gridMainView.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridMainView_CustomDrawCell);
            this.gridMainView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridMainView_FocusedRowChanged);
            this.gridMainView.BeforeLeaveRow += new DevExpress.XtraGrid.Views.Base.RowAllowEventHandler(this.gridMainView_BeforeLeaveRow);
            this.gridMainView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridMainView_CustomColumnDisplayText);
            // 
            // gridColumn3
            // 
            this.gridColumn3.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.gridColumn3.AppearanceCell.Font = new System.Drawing.Font("굴림", 9F);
            this.gridColumn3.AppearanceCell.Options.UseBackColor = true;
            this.gridColumn3.AppearanceCell.Options.UseFont = true;
            this.gridColumn3.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn3.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn3.AppearanceHeader.Font = new System.Drawing.Font("굴림", 9F);
            this.gridColumn3.AppearanceHeader.Options.UseFont = true;
            this.gridColumn3.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn3.Caption = "저장여부";
            this.gridColumn3.FieldName = "planned";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.OptionsColumn.AllowFocus = false;
            this.gridColumn3.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn3.OptionsColumn.FixedWidth = true;
            this.gridColumn3.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn3.OptionsFilter.AllowFilter = false;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 9;
            this.gridColumn3.Width = 65;
            // 
            // columnCERT_KIND
            // 
            this.columnCERT_KIND.AppearanceCell.Font = new System.Drawing.Font("굴림", 9F);
            this.columnCERT_KIND.AppearanceCell.Options.UseFont = true;
            this.columnCERT_KIND.AppearanceCell.Options.UseTextOptions = true;
            this.columnCERT_KIND.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.columnCERT_KIND.AppearanceCell.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.None;
            this.columnCERT_KIND.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.columnCERT_KIND.AppearanceHeader.Font = new System.Drawing.Font("굴림", 9F);
            this.columnCERT_KIND.AppearanceHeader.Options.UseFont = true;
            this.columnCERT_KIND.AppearanceHeader.Options.UseTextOptions = true;
            this.columnCERT_KIND.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.columnCERT_KIND.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.columnCERT_KIND.Caption = "부서";
            this.columnCERT_KIND.FieldName = "part_name";
            this.columnCERT_KIND.Name = "columnCERT_KIND";
            this.columnCERT_KIND.OptionsColumn.AllowEdit = false;
            this.columnCERT_KIND.OptionsColumn.AllowFocus = false;
            this.columnCERT_KIND.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.columnCERT_KIND.OptionsColumn.ReadOnly = true;
            this.columnCERT_KIND.OptionsFilter.AllowAutoFilter = false;
            this.columnCERT_KIND.OptionsFilter.AllowFilter = false;
            this.columnCERT_KIND.Visible = true;
            this.columnCERT_KIND.VisibleIndex = 2;
            this.columnCERT_KIND.Width = 82;
            // 
            // columnCERT_NM
            // 
            this.columnCERT_NM.AppearanceCell.Font = new System.Drawing.Font("굴림", 9F);
            this.columnCERT_NM.AppearanceCell.Options.UseFont = true;
            this.columnCERT_NM.AppearanceCell.Options.UseTextOptions = true;
            this.columnCERT_NM.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.columnCERT_NM.AppearanceCell.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.None;
            this.columnCERT_NM.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.columnCERT_NM.AppearanceHeader.Font = new System.Drawing.Font("굴림", 9F);
            this.columnCERT_NM.AppearanceHeader.Options.UseFont = true;
            this.columnCERT_NM.AppearanceHeader.Options.UseTextOptions = true;
            this.columnCERT_NM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.columnCERT_NM.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.columnCERT_NM.Caption = "직책";
            this.columnCERT_NM.FieldName = "ustatus";
            this.columnCERT_NM.Name = "columnCERT_NM";
            this.columnCERT_NM.OptionsColumn.AllowEdit = false;
            this.columnCERT_NM.OptionsColumn.AllowFocus = false;
            this.columnCERT_NM.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.columnCERT_NM.OptionsColumn.ReadOnly = true;
            this.columnCERT_NM.OptionsFilter.AllowAutoFilter = false;
            this.columnCERT_NM.OptionsFilter.AllowFilter = false;
            this.columnCERT_NM.Visible = true;
            this.columnCERT_NM.VisibleIndex = 3;
            this.columnCERT_NM.Width = 80;
            // 
            // columnCERT_NUM
            // 
            this.columnCERT_NUM.AppearanceCell.Font = new System.Drawing.Font("굴림", 9F);
            this.columnCERT_NUM.AppearanceCell.Options.UseFont = true;
            this.columnCERT_NUM.AppearanceCell.Options.UseTextOptions = true;
            this.columnCERT_NUM.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.columnCERT_NUM.AppearanceCell.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.None;
            this.columnCERT_NUM.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.columnCERT_NUM.AppearanceHeader.Font = new System.Drawing.Font("굴림", 9F);
            this.columnCERT_NUM.AppearanceHeader.Options.UseFont = true;
            this.columnCERT_NUM.AppearanceHeader.Options.UseTextOptions = true;
            this.columnCERT_NUM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.columnCERT_NUM.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.columnCERT_NUM.Caption = "사번";
            this.columnCERT_NUM.FieldName = "ucode";
            this.columnCERT_NUM.Name = "columnCERT_NUM";
            this.columnCERT_NUM.OptionsColumn.AllowEdit = false;
            this.columnCERT_NUM.OptionsColumn.AllowFocus = false;
            this.columnCERT_NUM.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.columnCERT_NUM.OptionsColumn.ReadOnly = true;
            this.columnCERT_NUM.OptionsFilter.AllowAutoFilter = false;
            this.columnCERT_NUM.OptionsFilter.AllowFilter = false;
            this.columnCERT_NUM.Visible = true;
            this.columnCERT_NUM.VisibleIndex = 1;
            this.columnCERT_NUM.Width = 72;
            // 
            // columnCERT_ORG_NM
            // 
            this.columnCERT_ORG_NM.AppearanceCell.Font = new System.Drawing.Font("굴림", 9F);
            this.columnCERT_ORG_NM.AppearanceCell.Options.UseFont = true;
            this.columnCERT_ORG_NM.AppearanceCell.Options.UseTextOptions = true;
            this.columnCERT_ORG_NM.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.columnCERT_ORG_NM.AppearanceCell.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.None;
            this.columnCERT_ORG_NM.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.columnCERT_ORG_NM.AppearanceHeader.Font = new System.Drawing.Font("굴림", 9F);
            this.columnCERT_ORG_NM.AppearanceHeader.Options.UseFont = true;
            this.columnCERT_ORG_NM.AppearanceHeader.Options.UseTextOptions = true;
            this.columnCERT_ORG_NM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.columnCERT_ORG_NM.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.columnCERT_ORG_NM.Caption = "사원명";
            this.columnCERT_ORG_NM.FieldName = "uname";
            this.columnCERT_ORG_NM.Name = "columnCERT_ORG_NM";
            this.columnCERT_ORG_NM.OptionsColumn.AllowEdit = false;
            this.columnCERT_ORG_NM.OptionsColumn.AllowFocus = false;
            this.columnCERT_ORG_NM.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.columnCERT_ORG_NM.OptionsColumn.ReadOnly = true;
            this.columnCERT_ORG_NM.OptionsFilter.AllowAutoFilter = false;
            this.columnCERT_ORG_NM.OptionsFilter.AllowFilter = false;
            this.columnCERT_ORG_NM.Visible = true;
            this.columnCERT_ORG_NM.VisibleIndex = 0;
            this.columnCERT_ORG_NM.Width = 77;
            // 
            // columnCERT_ISSUE_DATE
            // 
            this.columnCERT_ISSUE_DATE.AppearanceCell.Font = new System.Drawing.Font("굴림", 9F);
            this.columnCERT_ISSUE_DATE.AppearanceCell.Options.UseFont = true;
            this.columnCERT_ISSUE_DATE.AppearanceCell.Options.UseTextOptions = true;
            this.columnCERT_ISSUE_DATE.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.columnCERT_ISSUE_DATE.AppearanceCell.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.None;
            this.columnCERT_ISSUE_DATE.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.columnCERT_ISSUE_DATE.AppearanceHeader.Font = new System.Drawing.Font("굴림", 9F);
            this.columnCERT_ISSUE_DATE.AppearanceHeader.Options.UseFont = true;
            this.columnCERT_ISSUE_DATE.AppearanceHeader.Options.UseTextOptions = true;
            this.columnCERT_ISSUE_DATE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.columnCERT_ISSUE_DATE.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.columnCERT_ISSUE_DATE.Caption = "급여구분";
            this.columnCERT_ISSUE_DATE.FieldName = "stype";
            this.columnCERT_ISSUE_DATE.Name = "columnCERT_ISSUE_DATE";
            this.columnCERT_ISSUE_DATE.OptionsColumn.AllowEdit = false;
            this.columnCERT_ISSUE_DATE.OptionsColumn.AllowFocus = false;
            this.columnCERT_ISSUE_DATE.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.columnCERT_ISSUE_DATE.OptionsColumn.FixedWidth = true;
            this.columnCERT_ISSUE_DATE.OptionsColumn.ReadOnly = true;
            this.columnCERT_ISSUE_DATE.OptionsFilter.AllowAutoFilter = false;
            this.columnCERT_ISSUE_DATE.OptionsFilter.AllowFilter = false;
            this.columnCERT_ISSUE_DATE.Visible = true;
            this.columnCERT_ISSUE_DATE.VisibleIndex = 4;
            this.columnCERT_ISSUE_DATE.Width = 65;
            // 
            // columnCERT_EFF_TERM
            // 
            this.columnCERT_EFF_TERM.AppearanceCell.Font = new System.Drawing.Font("굴림", 9F);
            this.columnCERT_EFF_TERM.AppearanceCell.Options.UseFont = true;
            this.columnCERT_EFF_TERM.AppearanceCell.Options.UseTextOptions = true;
            this.columnCERT_EFF_TERM.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.columnCERT_EFF_TERM.AppearanceCell.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.None;
            this.columnCERT_EFF_TERM.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.columnCERT_EFF_TERM.AppearanceHeader.Font = new System.Drawing.Font("굴림", 9F);
            this.columnCERT_EFF_TERM.AppearanceHeader.Options.UseFont = true;
            this.columnCERT_EFF_TERM.AppearanceHeader.Options.UseTextOptions = true;
            this.columnCERT_EFF_TERM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.columnCERT_EFF_TERM.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.columnCERT_EFF_TERM.Caption = "금액";
            this.columnCERT_EFF_TERM.DisplayFormat.FormatString = "n0";
            this.columnCERT_EFF_TERM.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.columnCERT_EFF_TERM.FieldName = "price_ref";
            this.columnCERT_EFF_TERM.Name = "columnCERT_EFF_TERM";
            this.columnCERT_EFF_TERM.OptionsColumn.AllowEdit = false;
            this.columnCERT_EFF_TERM.OptionsColumn.AllowFocus = false;
            this.columnCERT_EFF_TERM.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.columnCERT_EFF_TERM.OptionsColumn.ReadOnly = true;
            this.columnCERT_EFF_TERM.OptionsFilter.AllowAutoFilter = false;
            this.columnCERT_EFF_TERM.OptionsFilter.AllowFilter = false;
            this.columnCERT_EFF_TERM.Visible = true;
            this.columnCERT_EFF_TERM.VisibleIndex = 5;
            this.columnCERT_EFF_TERM.Width = 97;
            // 
            // columnCERT_EXPIRE_DATE
            // 
            this.columnCERT_EXPIRE_DATE.AppearanceCell.Font = new System.Drawing.Font("굴림", 9F);
            this.columnCERT_EXPIRE_DATE.AppearanceCell.Options.UseFont = true;
            this.columnCERT_EXPIRE_DATE.AppearanceCell.Options.UseTextOptions = true;
            this.columnCERT_EXPIRE_DATE.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.columnCERT_EXPIRE_DATE.AppearanceCell.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.None;
            this.columnCERT_EXPIRE_DATE.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.columnCERT_EXPIRE_DATE.AppearanceHeader.Font = new System.Drawing.Font("굴림", 9F);
            this.columnCERT_EXPIRE_DATE.AppearanceHeader.Options.UseFont = true;
            this.columnCERT_EXPIRE_DATE.AppearanceHeader.Options.UseTextOptions = true;
            this.columnCERT_EXPIRE_DATE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.columnCERT_EXPIRE_DATE.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.columnCERT_EXPIRE_DATE.Caption = "호봉";
            this.columnCERT_EXPIRE_DATE.FieldName = "sStep";
            this.columnCERT_EXPIRE_DATE.Name = "columnCERT_EXPIRE_DATE";
            this.columnCERT_EXPIRE_DATE.OptionsColumn.AllowEdit = false;
            this.columnCERT_EXPIRE_DATE.OptionsColumn.AllowFocus = false;
            this.columnCERT_EXPIRE_DATE.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.columnCERT_EXPIRE_DATE.OptionsColumn.ReadOnly = true;
            this.columnCERT_EXPIRE_DATE.OptionsFilter.AllowAutoFilter = false;
            this.columnCERT_EXPIRE_DATE.OptionsFilter.AllowFilter = false;
            this.columnCERT_EXPIRE_DATE.Width = 32;
            // 
            // columnINPUT_DATE
            // 
            this.columnINPUT_DATE.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.columnINPUT_DATE.AppearanceCell.Font = new System.Drawing.Font("굴림", 9F);
            this.columnINPUT_DATE.AppearanceCell.Options.UseBackColor = true;
            this.columnINPUT_DATE.AppearanceCell.Options.UseFont = true;
            this.columnINPUT_DATE.AppearanceCell.Options.UseTextOptions = true;
            this.columnINPUT_DATE.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.columnINPUT_DATE.AppearanceHeader.Font = new System.Drawing.Font("굴림", 9F);
            this.columnINPUT_DATE.AppearanceHeader.Options.UseFont = true;
            this.columnINPUT_DATE.AppearanceHeader.Options.UseTextOptions = true;
            this.columnINPUT_DATE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.columnINPUT_DATE.Caption = "입사일";
            this.columnINPUT_DATE.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.columnINPUT_DATE.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.columnINPUT_DATE.FieldName = "udate";
            this.columnINPUT_DATE.Name = "columnINPUT_DATE";
            this.columnINPUT_DATE.OptionsColumn.AllowEdit = false;
            this.columnINPUT_DATE.OptionsColumn.AllowFocus = false;
            this.columnINPUT_DATE.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.columnINPUT_DATE.OptionsColumn.FixedWidth = true;
            this.columnINPUT_DATE.OptionsColumn.ReadOnly = true;
            this.columnINPUT_DATE.OptionsFilter.AllowAutoFilter = false;
            this.columnINPUT_DATE.OptionsFilter.AllowFilter = false;
            this.columnINPUT_DATE.Visible = true;
            this.columnINPUT_DATE.VisibleIndex = 6;
            this.columnINPUT_DATE.Width = 100;
            // 
            // gridColumn1
            // 
            this.gridColumn1.AppearanceCell.Font = new System.Drawing.Font("굴림", 9F);
            this.gridColumn1.AppearanceCell.Options.UseFont = true;
            this.gridColumn1.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn1.AppearanceHeader.Font = new System.Drawing.Font("굴림", 9F);
            this.gridColumn1.AppearanceHeader.Options.UseFont = true;
            this.gridColumn1.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn1.Caption = "급여일";
            this.gridColumn1.FieldName = "SalaryDate";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.OptionsColumn.AllowFocus = false;
            this.gridColumn1.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn1.OptionsColumn.ReadOnly = true;
            this.gridColumn1.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn1.OptionsFilter.AllowFilter = false;
            this.gridColumn1.Width = 48;
            // 
            // columnLAND_SYNCDATE
            // 
            this.columnLAND_SYNCDATE.AppearanceCell.Font = new System.Drawing.Font("굴림", 9F);
            this.columnLAND_SYNCDATE.AppearanceCell.Options.UseFont = true;
            this.columnLAND_SYNCDATE.AppearanceHeader.Font = new System.Drawing.Font("굴림", 9F);
            this.columnLAND_SYNCDATE.AppearanceHeader.Options.UseFont = true;
            this.columnLAND_SYNCDATE.AppearanceHeader.Options.UseTextOptions = true;
            this.columnLAND_SYNCDATE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.columnLAND_SYNCDATE.Caption = "계좌번호";
            this.columnLAND_SYNCDATE.FieldName = "Account";
            this.columnLAND_SYNCDATE.Name = "columnLAND_SYNCDATE";
            this.columnLAND_SYNCDATE.OptionsColumn.AllowEdit = false;
            this.columnLAND_SYNCDATE.OptionsColumn.AllowFocus = false;
            this.columnLAND_SYNCDATE.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.columnLAND_SYNCDATE.OptionsColumn.ReadOnly = true;
            this.columnLAND_SYNCDATE.OptionsFilter.AllowAutoFilter = false;
            this.columnLAND_SYNCDATE.OptionsFilter.AllowFilter = false;
            this.columnLAND_SYNCDATE.Visible = true;
            this.columnLAND_SYNCDATE.VisibleIndex = 7;
            this.columnLAND_SYNCDATE.Width = 146;
            // 
            // columnVESSEL_SYNCDATE
            // 
            this.columnVESSEL_SYNCDATE.AppearanceCell.Font = new System.Drawing.Font("굴림", 9F);
            this.columnVESSEL_SYNCDATE.AppearanceCell.Options.UseFont = true;
            this.columnVESSEL_SYNCDATE.AppearanceHeader.Font = new System.Drawing.Font("굴림", 9F);
            this.columnVESSEL_SYNCDATE.AppearanceHeader.Options.UseFont = true;
            this.columnVESSEL_SYNCDATE.AppearanceHeader.Options.UseTextOptions = true;
            this.columnVESSEL_SYNCDATE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.columnVESSEL_SYNCDATE.Caption = "메일주소";
            this.columnVESSEL_SYNCDATE.FieldName = "Email";
            this.columnVESSEL_SYNCDATE.Name = "columnVESSEL_SYNCDATE";
            this.columnVESSEL_SYNCDATE.OptionsColumn.AllowEdit = false;
            this.columnVESSEL_SYNCDATE.OptionsColumn.AllowFocus = false;
            this.columnVESSEL_SYNCDATE.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.columnVESSEL_SYNCDATE.OptionsColumn.ReadOnly = true;
            this.columnVESSEL_SYNCDATE.OptionsFilter.AllowAutoFilter = false;
            this.columnVESSEL_SYNCDATE.OptionsFilter.AllowFilter = false;
            this.columnVESSEL_SYNCDATE.Visible = true;
            this.columnVESSEL_SYNCDATE.VisibleIndex = 8;
            this.columnVESSEL_SYNCDATE.Width = 164;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // repositoryItemCheckEdit2
            // 
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            // 
            // checkCERTNOEFF
            // 
            this.checkCERTNOEFF.AutoHeight = false;
            this.checkCERTNOEFF.Name = "checkCERTNOEFF";
            // 
            // gridChildView
            // 
            this.gridChildView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.columnChild_CERT_NM,
            this.columnChild_CERT_NUM,
            this.columnChild_CERT_RENEW_DATE,
            this.columnChild_CERT_EFF_TERM,
            this.columnChild_CERT_NO_EFF,
            this.columnCERT_IDX});
            this.gridChildView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gridChildView.GridControl = this.gridUserList;
            this.gridChildView.Name = "gridChildView";
            this.gridChildView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridChildView.OptionsView.ShowGroupPanel = false;
            // 
            // columnChild_CERT_NM
            // 
            this.columnChild_CERT_NM.AppearanceCell.Options.UseTextOptions = true;
            this.columnChild_CERT_NM.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.columnChild_CERT_NM.AppearanceCell.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.None;
            this.columnChild_CERT_NM.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.columnChild_CERT_NM.AppearanceHeader.Options.UseTextOptions = true;
            this.columnChild_CERT_NM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.columnChild_CERT_NM.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.columnChild_CERT_NM.Caption = "자격명";
            this.columnChild_CERT_NM.FieldName = "cert_nm";
            this.columnChild_CERT_NM.Name = "columnChild_CERT_NM";
            this.columnChild_CERT_NM.OptionsColumn.AllowEdit = false;
            this.columnChild_CERT_NM.OptionsColumn.AllowFocus = false;
            this.columnChild_CERT_NM.OptionsColumn.ReadOnly = true;
            this.columnChild_CERT_NM.Visible = true;
            this.columnChild_CERT_NM.VisibleIndex = 0;
            // 
            // columnChild_CERT_NUM
            // 
            this.columnChild_CERT_NUM.AppearanceCell.Options.UseTextOptions = true;
            this.columnChild_CERT_NUM.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.columnChild_CERT_NUM.AppearanceCell.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.None;
            this.columnChild_CERT_NUM.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.columnChild_CERT_NUM.AppearanceHeader.Options.UseTextOptions = true;
            this.columnChild_CERT_NUM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.columnChild_CERT_NUM.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.columnChild_CERT_NUM.Caption = "자격번호";
            this.columnChild_CERT_NUM.FieldName = "cert_num";
            this.columnChild_CERT_NUM.Name = "columnChild_CERT_NUM";
            this.columnChild_CERT_NUM.OptionsColumn.AllowEdit = false;
            this.columnChild_CERT_NUM.OptionsColumn.AllowFocus = false;
            this.columnChild_CERT_NUM.OptionsColumn.ReadOnly = true;
            this.columnChild_CERT_NUM.Visible = true;
            this.columnChild_CERT_NUM.VisibleIndex = 1;
            this.columnChild_CERT_NUM.Width = 100;
            // 
            // columnChild_CERT_RENEW_DATE
            // 
            this.columnChild_CERT_RENEW_DATE.AppearanceCell.Options.UseTextOptions = true;
            this.columnChild_CERT_RENEW_DATE.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.columnChild_CERT_RENEW_DATE.AppearanceCell.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.None;
            this.columnChild_CERT_RENEW_DATE.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.columnChild_CERT_RENEW_DATE.AppearanceHeader.Options.UseTextOptions = true;
            this.columnChild_CERT_RENEW_DATE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.columnChild_CERT_RENEW_DATE.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.columnChild_CERT_RENEW_DATE.Caption = "갱신일자";
            this.columnChild_CERT_RENEW_DATE.FieldName = "cert_renew_date";
            this.columnChild_CERT_RENEW_DATE.Name = "columnChild_CERT_RENEW_DATE";
            this.columnChild_CERT_RENEW_DATE.OptionsColumn.AllowEdit = false;
            this.columnChild_CERT_RENEW_DATE.OptionsColumn.AllowFocus = false;
            this.columnChild_CERT_RENEW_DATE.OptionsColumn.ReadOnly = true;
            this.columnChild_CERT_RENEW_DATE.Visible = true;
            this.columnChild_CERT_RENEW_DATE.VisibleIndex = 2;
            this.columnChild_CERT_RENEW_DATE.Width = 120;
            // 
            // columnChild_CERT_EFF_TERM
            // 
            this.columnChild_CERT_EFF_TERM.AppearanceCell.Options.UseTextOptions = true;
            this.columnChild_CERT_EFF_TERM.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.columnChild_CERT_EFF_TERM.AppearanceCell.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.None;
            this.columnChild_CERT_EFF_TERM.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.columnChild_CERT_EFF_TERM.AppearanceHeader.Options.UseTextOptions = true;
            this.columnChild_CERT_EFF_TERM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.columnChild_CERT_EFF_TERM.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.columnChild_CERT_EFF_TERM.Caption = "유효기간";
            this.columnChild_CERT_EFF_TERM.FieldName = "cert_eff_term";
            this.columnChild_CERT_EFF_TERM.Name = "columnChild_CERT_EFF_TERM";
            this.columnChild_CERT_EFF_TERM.OptionsColumn.AllowEdit = false;
            this.columnChild_CERT_EFF_TERM.OptionsColumn.AllowFocus = false;
            this.columnChild_CERT_EFF_TERM.OptionsColumn.ReadOnly = true;
            this.columnChild_CERT_EFF_TERM.Visible = true;
            this.columnChild_CERT_EFF_TERM.VisibleIndex = 3;
            // 
            // columnChild_CERT_NO_EFF
            // 
            this.columnChild_CERT_NO_EFF.AppearanceCell.Options.UseTextOptions = true;
            this.columnChild_CERT_NO_EFF.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.columnChild_CERT_NO_EFF.AppearanceCell.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.None;
            this.columnChild_CERT_NO_EFF.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.columnChild_CERT_NO_EFF.AppearanceHeader.Options.UseTextOptions = true;
            this.columnChild_CERT_NO_EFF.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.columnChild_CERT_NO_EFF.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.columnChild_CERT_NO_EFF.Caption = "영구";
            this.columnChild_CERT_NO_EFF.ColumnEdit = this.checkCERTNOEFF;
            this.columnChild_CERT_NO_EFF.FieldName = "cert_eff_term";
            this.columnChild_CERT_NO_EFF.Name = "columnChild_CERT_NO_EFF";
            this.columnChild_CERT_NO_EFF.OptionsColumn.AllowEdit = false;
            this.columnChild_CERT_NO_EFF.OptionsColumn.AllowFocus = false;
            this.columnChild_CERT_NO_EFF.OptionsColumn.ReadOnly = true;
            this.columnChild_CERT_NO_EFF.Visible = true;
            this.columnChild_CERT_NO_EFF.VisibleIndex = 4;
            this.columnChild_CERT_NO_EFF.Width = 50;
            // 
            // columnCERT_IDX
            // 
            this.columnCERT_IDX.Caption = "자격갱신순번";
            this.columnCERT_IDX.FieldName = "cert_idx";
            this.columnCERT_IDX.Name = "columnCERT_IDX";
            // 
            // btn_beforeEmp
            // 
            this.btn_beforeEmp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_beforeEmp.Appearance.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btn_beforeEmp.Appearance.Options.UseFont = true;
            this.btn_beforeEmp.Location = new System.Drawing.Point(579, 587);
            this.btn_beforeEmp.Name = "btn_beforeEmp";
            this.btn_beforeEmp.Size = new System.Drawing.Size(102, 25);
            this.btn_beforeEmp.TabIndex = 16;
            this.btn_beforeEmp.Text = "<-이전사원";
            this.btn_beforeEmp.Click += new System.EventHandler(this.btn_beforeEmp_Click);
            // 
            // btn_nextEmp
            // 
            this.btn_nextEmp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_nextEmp.Appearance.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btn_nextEmp.Appearance.Options.UseFont = true;
            this.btn_nextEmp.Location = new System.Drawing.Point(687, 587);
            this.btn_nextEmp.Name = "btn_nextEmp";
            this.btn_nextEmp.Size = new System.Drawing.Size(106, 25);
            this.btn_nextEmp.TabIndex = 17;
            this.btn_nextEmp.Text = "다음사원->";
            this.btn_nextEmp.Click += new System.EventHandler(this.btn_nextEmp_Click);
            // 
            // lbl_Total
            // 
            this.lbl_Total.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lbl_Total.Appearance.Font = new System.Drawing.Font("굴림", 12F);
            this.lbl_Total.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lbl_Total.Location = new System.Drawing.Point(106, 591);
            this.lbl_Total.Name = "lbl_Total";
            this.lbl_Total.Size = new System.Drawing.Size(98, 16);
            this.lbl_Total.TabIndex = 15;
            this.lbl_Total.Text = "123,123,123원";
            // 
            // lbl_price_recv
            // 
            this.lbl_price_recv.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lbl_price_recv.Appearance.Font = new System.Drawing.Font("굴림", 12F);
            this.lbl_price_recv.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lbl_price_recv.Location = new System.Drawing.Point(345, 591);
            this.lbl_price_recv.Name = "lbl_price_recv";
            this.lbl_price_recv.Size = new System.Drawing.Size(98, 16);
            this.lbl_price_recv.TabIndex = 16;
            this.lbl_price_recv.Text = "123,123,123원";
            // 
            // btn_save
            // 
            this.btn_save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_save.Appearance.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btn_save.Appearance.Options.UseFont = true;
            this.btn_save.Location = new System.Drawing.Point(824, 587);
            this.btn_save.Name = "btn_save";
            this.btn_save.Size = new System.Drawing.Size(75, 25);
            this.btn_save.TabIndex = 19;
            this.btn_save.Text = "저장";
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // btn_init
            // 
            this.btn_init.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_init.Appearance.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btn_init.Appearance.Options.UseFont = true;
            this.btn_init.Location = new System.Drawing.Point(464, 587);
            this.btn_init.Name = "btn_init";
            this.btn_init.Size = new System.Drawing.Size(88, 25);
            this.btn_init.TabIndex = 20;
            this.btn_init.Text = "입력초기화";
            this.btn_init.Click += new System.EventHandler(this.btn_init_Click);
            // 
            // btn_benefitAdd
            // 
            this.btn_benefitAdd.Appearance.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btn_benefitAdd.Appearance.Options.UseFont = true;
            this.btn_benefitAdd.Location = new System.Drawing.Point(261, 289);
            this.btn_benefitAdd.Name = "btn_benefitAdd";
            this.btn_benefitAdd.Size = new System.Drawing.Size(75, 25);
            this.btn_benefitAdd.TabIndex = 21;
            this.btn_benefitAdd.Text = "추가";
            this.btn_benefitAdd.Click += new System.EventHandler(this.btn_benefitAdd_Click);
            // 
            // btn_benefitDel
            // 
            this.btn_benefitDel.Appearance.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btn_benefitDel.Appearance.Options.UseFont = true;
            this.btn_benefitDel.Location = new System.Drawing.Point(423, 289);
            this.btn_benefitDel.Name = "btn_benefitDel";
            this.btn_benefitDel.Size = new System.Drawing.Size(75, 25);
            this.btn_benefitDel.TabIndex = 22;
            this.btn_benefitDel.Text = "삭제";
            this.btn_benefitDel.Click += new System.EventHandler(this.btn_benefitDel_Click);
            // 
            // btn_EditEmpInfo
            // 
            this.btn_EditEmpInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_EditEmpInfo.Appearance.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btn_EditEmpInfo.Appearance.Options.UseFont = true;
            this.btn_EditEmpInfo.Location = new System.Drawing.Point(703, 1);
            this.btn_EditEmpInfo.Name = "btn_EditEmpInfo";
            this.btn_EditEmpInfo.Size = new System.Drawing.Size(134, 25);
            this.btn_EditEmpInfo.TabIndex = 23;
            this.btn_EditEmpInfo.Text = "사원정보 수정";
            this.btn_EditEmpInfo.Click += new System.EventHandler(this.btn_EditEmpInfo_Click);
            // 
            // btn_deductDel
            // 
            this.btn_deductDel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_deductDel.Appearance.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btn_deductDel.Appearance.Options.UseFont = true;
            this.btn_deductDel.Location = new System.Drawing.Point(902, 289);
            this.btn_deductDel.Name = "btn_deductDel";
            this.btn_deductDel.Size = new System.Drawing.Size(75, 25);
            this.btn_deductDel.TabIndex = 25;
            this.btn_deductDel.Text = "삭제";
            this.btn_deductDel.Click += new System.EventHandler(this.btn_deductDel_Click);
            // 
            // btn_deductAdd
            // 
            this.btn_deductAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_deductAdd.Appearance.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btn_deductAdd.Appearance.Options.UseFont = true;
            this.btn_deductAdd.Location = new System.Drawing.Point(740, 289);
            this.btn_deductAdd.Name = "btn_deductAdd";
            this.btn_deductAdd.Size = new System.Drawing.Size(75, 25);
            this.btn_deductAdd.TabIndex = 24;
            this.btn_deductAdd.Text = "추가";
            this.btn_deductAdd.Click += new System.EventHandler(this.btn_deductAdd_Click);
            // 
            // btn_benefitMod
            // 
            this.btn_benefitMod.Appearance.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btn_benefitMod.Appearance.Options.UseFont = true;
            this.btn_benefitMod.Location = new System.Drawing.Point(342, 289);
            this.btn_benefitMod.Name = "btn_benefitMod";
            this.btn_benefitMod.Size = new System.Drawing.Size(75, 25);
            this.btn_benefitMod.TabIndex = 22;
            this.btn_benefitMod.Text = "수정";
            this.btn_benefitMod.Click += new System.EventHandler(this.btn_benefitMod_Click);
            // 
            // btn_deductMod
            // 
            this.btn_deductMod.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_deductMod.Appearance.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btn_deductMod.Appearance.Options.UseFont = true;
            this.btn_deductMod.Location = new System.Drawing.Point(821, 289);
            this.btn_deductMod.Name = "btn_deductMod";
            this.btn_deductMod.Size = new System.Drawing.Size(75, 25);
            this.btn_deductMod.TabIndex = 26;
            this.btn_deductMod.Text = "수정";
            this.btn_deductMod.Click += new System.EventHandler(this.btn_deductMod_Click);
            // 
            // lbl_uname
            // 
            this.lbl_uname.Appearance.Font = new System.Drawing.Font("굴림", 11F);
            this.lbl_uname.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbl_uname.Location = new System.Drawing.Point(8, 4);
            this.lbl_uname.Name = "lbl_uname";
            this.lbl_uname.Size = new System.Drawing.Size(63, 22);
            this.lbl_uname.TabIndex = 27;
            this.lbl_uname.Text = "사원명 : ";
            // 
            // lbl_EmpName
            // 
            this.lbl_EmpName.Appearance.Font = new System.Drawing.Font("굴림", 11F);
            this.lbl_EmpName.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lbl_EmpName.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbl_EmpName.Location = new System.Drawing.Point(73, 5);
            this.lbl_EmpName.Name = "lbl_EmpName";
            this.lbl_EmpName.Size = new System.Drawing.Size(157, 22);
            this.lbl_EmpName.TabIndex = 28;
            this.lbl_EmpName.Text = "사원명";
            // 
            // panelControl1
            // 
            this.panelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelControl1.Controls.Add(this.f_amount_max);
            this.panelControl1.Controls.Add(this.lbl_f_amount_max_deno);
            this.panelControl1.Controls.Add(this.lbl_f_amount);
            this.panelControl1.Controls.Add(this.lbl_price_basic);
            this.panelControl1.Controls.Add(this.lbl_f_price);
            this.panelControl1.Controls.Add(this.lbl_uname);
            this.panelControl1.Controls.Add(this.lbl_EmpName);
            this.panelControl1.Controls.Add(this.f_price);
            this.panelControl1.Controls.Add(this.f_amount);
            this.panelControl1.Controls.Add(this.price_basic);
            this.panelControl1.Location = new System.Drawing.Point(14, 257);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(966, 32);
            this.panelControl1.TabIndex = 29;
            // 
            // f_amount_max
            // 
            this.f_amount_max.CausesValidation = false;
            this.f_amount_max.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.f_amount_max.Location = new System.Drawing.Point(866, 6);
            this.f_amount_max.Name = "f_amount_max";
            this.f_amount_max.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.f_amount_max.Properties.Appearance.Options.UseFont = true;
            this.f_amount_max.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.f_amount_max.Properties.DisplayFormat.FormatString = "n0";
            this.f_amount_max.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.f_amount_max.Properties.EditFormat.FormatString = "n0";
            this.f_amount_max.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.f_amount_max.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.f_amount_max.Properties.Mask.EditMask = "##.##";
            this.f_amount_max.Properties.MaxValue = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.f_amount_max.Properties.NullText = "미입력";
            this.f_amount_max.Size = new System.Drawing.Size(55, 18);
            this.f_amount_max.TabIndex = 36;
            this.f_amount_max.EditValueChanged += new System.EventHandler(this.f_amount_max_EditValueChanged);
            // 
            // lbl_f_amount_max_deno
            // 
            this.lbl_f_amount_max_deno.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.lbl_f_amount_max_deno.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lbl_f_amount_max_deno.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbl_f_amount_max_deno.Location = new System.Drawing.Point(848, 5);
            this.lbl_f_amount_max_deno.Name = "lbl_f_amount_max_deno";
            this.lbl_f_amount_max_deno.Size = new System.Drawing.Size(12, 22);
            this.lbl_f_amount_max_deno.TabIndex = 35;
            this.lbl_f_amount_max_deno.Text = "/";
            // 
            // lbl_f_amount
            // 
            this.lbl_f_amount.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.lbl_f_amount.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lbl_f_amount.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbl_f_amount.Location = new System.Drawing.Point(653, 4);
            this.lbl_f_amount.Name = "lbl_f_amount";
            this.lbl_f_amount.Size = new System.Drawing.Size(86, 22);
            this.lbl_f_amount.TabIndex = 31;
            this.lbl_f_amount.Text = "분모 : ";
            // 
            // lbl_price_basic
            // 
            this.lbl_price_basic.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.lbl_price_basic.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lbl_price_basic.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbl_price_basic.Location = new System.Drawing.Point(248, 6);
            this.lbl_price_basic.Name = "lbl_price_basic";
            this.lbl_price_basic.Size = new System.Drawing.Size(83, 22);
            this.lbl_price_basic.TabIndex = 29;
            this.lbl_price_basic.Text = "기본급 : ";
            // 
            // lbl_f_price
            // 
            this.lbl_f_price.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.lbl_f_price.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lbl_f_price.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbl_f_price.Location = new System.Drawing.Point(468, 5);
            this.lbl_f_price.Name = "lbl_f_price";
            this.lbl_f_price.Size = new System.Drawing.Size(70, 22);
            this.lbl_f_price.TabIndex = 30;
            this.lbl_f_price.Text = "연봉 : ";
            // 
            // f_price
            // 
            this.f_price.CausesValidation = false;
            this.f_price.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.f_price.Location = new System.Drawing.Point(544, 6);
            this.f_price.Name = "f_price";
            this.f_price.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.f_price.Properties.Appearance.Options.UseFont = true;
            this.f_price.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.f_price.Properties.DisplayFormat.FormatString = "n0";
            this.f_price.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.f_price.Properties.EditFormat.FormatString = "n0";
            this.f_price.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.f_price.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.f_price.Properties.Mask.EditMask = "n0";
            this.f_price.Properties.MaxValue = new decimal(new int[] {
            1410065407,
            2,
            0,
            0});
            this.f_price.Properties.NullText = "미입력";
            this.f_price.Size = new System.Drawing.Size(100, 18);
            this.f_price.TabIndex = 33;
            this.f_price.EditValueChanged += new System.EventHandler(this.f_price_EditValueChanged);
            // 
            // f_amount
            // 
            this.f_amount.CausesValidation = false;
            this.f_amount.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.f_amount.Location = new System.Drawing.Point(745, 6);
            this.f_amount.Name = "f_amount";
            this.f_amount.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.f_amount.Properties.Appearance.Options.UseFont = true;
            this.f_amount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.f_amount.Properties.DisplayFormat.FormatString = "n0";
            this.f_amount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.f_amount.Properties.EditFormat.FormatString = "n0";
            this.f_amount.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.f_amount.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.f_amount.Properties.Mask.EditMask = "###.##";
            this.f_amount.Properties.MaxValue = new decimal(new int[] {
            720,
            0,
            0,
            0});
            this.f_amount.Properties.NullText = "미입력";
            this.f_amount.Size = new System.Drawing.Size(100, 18);
            this.f_amount.TabIndex = 34;
            this.f_amount.EditValueChanged += new System.EventHandler(this.f_amount_EditValueChanged);
            // 
            // price_basic
            // 
            this.price_basic.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.price_basic.Location = new System.Drawing.Point(337, 7);
            this.price_basic.Name = "price_basic";
            this.price_basic.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.price_basic.Properties.Appearance.Options.UseFont = true;
            this.price_basic.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.price_basic.Properties.DisplayFormat.FormatString = "n0";
            this.price_basic.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.price_basic.Properties.EditFormat.FormatString = "n0";
            this.price_basic.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.price_basic.Properties.EditValueChangedDelay = 1000;
            this.price_basic.Properties.Mask.EditMask = "n0";
            this.price_basic.Properties.MaxValue = new decimal(new int[] {
            1410065407,
            2,
            0,
            0});
            this.price_basic.Properties.NullText = "미입력";
            this.price_basic.Size = new System.Drawing.Size(100, 18);
            this.price_basic.TabIndex = 32;
            this.price_basic.EditValueChanged += new System.EventHandler(this.price_basic_EditValueChanged);
            this.price_basic.Validating += new System.ComponentModel.CancelEventHandler(this.price_basic_Validating);
            // 
            // btn_EditMemo
            // 
            this.btn_EditMemo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_EditMemo.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.btn_EditMemo.Appearance.Options.UseFont = true;
            this.btn_EditMemo.Checked = true;
            this.btn_EditMemo.Location = new System.Drawing.Point(844, 1);
            this.btn_EditMemo.Name = "btn_EditMemo";
            this.btn_EditMemo.Size = new System.Drawing.Size(133, 25);
            this.btn_EditMemo.TabIndex = 3;
            this.btn_EditMemo.Text = "사원 메모(미입력)";
            this.btn_EditMemo.Click += new System.EventHandler(this.btn_EditMemo_Click_1);
            // 
            // panel_memo
            // 
            this.panel_memo.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.panel_memo.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panel_memo.Appearance.Options.UseBackColor = true;
            this.panel_memo.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.panel_memo.Controls.Add(this.btn_Memo_cancel);
            this.panel_memo.Controls.Add(this.xtraTabControl1);
            this.panel_memo.Controls.Add(this.btn_Memo_confirm);
            this.panel_memo.Location = new System.Drawing.Point(150, 100);
            this.panel_memo.Name = "panel_memo";
            this.panel_memo.Size = new System.Drawing.Size(694, 148);
            this.panel_memo.TabIndex = 3;
            this.panel_memo.Visible = false;
            // 
            // btn_Memo_cancel
            // 
            this.btn_Memo_cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Memo_cancel.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.btn_Memo_cancel.Appearance.Options.UseFont = true;
            this.btn_Memo_cancel.Location = new System.Drawing.Point(612, 116);
            this.btn_Memo_cancel.Name = "btn_Memo_cancel";
            this.btn_Memo_cancel.Size = new System.Drawing.Size(75, 25);
            this.btn_Memo_cancel.TabIndex = 2;
            this.btn_Memo_cancel.Text = "취소";
            this.btn_Memo_cancel.Click += new System.EventHandler(this.btn_Memo_cancel_Click);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.AppearancePage.Header.Font = new System.Drawing.Font("굴림", 9F);
            this.xtraTabControl1.AppearancePage.Header.Options.UseFont = true;
            this.xtraTabControl1.AppearancePage.HeaderActive.Font = new System.Drawing.Font("굴림", 9F);
            this.xtraTabControl1.AppearancePage.HeaderActive.Options.UseFont = true;
            this.xtraTabControl1.AppearancePage.HeaderDisabled.Font = new System.Drawing.Font("굴림", 9F);
            this.xtraTabControl1.AppearancePage.HeaderDisabled.Options.UseFont = true;
            this.xtraTabControl1.AppearancePage.HeaderHotTracked.Font = new System.Drawing.Font("굴림", 9F);
            this.xtraTabControl1.AppearancePage.HeaderHotTracked.Options.UseFont = true;
            this.xtraTabControl1.AppearancePage.PageClient.Font = new System.Drawing.Font("굴림", 9F);
            this.xtraTabControl1.AppearancePage.PageClient.Options.UseFont = true;
            this.xtraTabControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.xtraTabControl1.Font = new System.Drawing.Font("굴림", 10F);
            this.xtraTabControl1.Location = new System.Drawing.Point(2, 2);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(690, 108);
            this.xtraTabControl1.TabIndex = 1;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage2,
            this.xtraTabPage1});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.txt_memo_admin);
            this.xtraTabPage1.Font = new System.Drawing.Font("굴림", 10F);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(688, 76);
            this.xtraTabPage1.Text = "메모(급여명세서 미출력)";
            // 
            // txt_memo_admin
            // 
            this.txt_memo_admin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_memo_admin.Location = new System.Drawing.Point(0, 0);
            this.txt_memo_admin.Name = "txt_memo_admin";
            this.txt_memo_admin.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.txt_memo_admin.Properties.Appearance.Options.UseFont = true;
            this.txt_memo_admin.Properties.MaxLength = 200;
            this.txt_memo_admin.Size = new System.Drawing.Size(688, 76);
            this.txt_memo_admin.TabIndex = 3;
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.txt_memo);
            this.xtraTabPage2.Font = new System.Drawing.Font("굴림", 10F);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(688, 76);
            this.xtraTabPage2.Text = "사원메모(급여명세서 출력)";
            // 
            // txt_memo
            // 
            this.txt_memo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_memo.Location = new System.Drawing.Point(0, 0);
            this.txt_memo.Name = "txt_memo";
            this.txt_memo.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.txt_memo.Properties.Appearance.Options.UseFont = true;
            this.txt_memo.Properties.MaxLength = 200;
            this.txt_memo.Size = new System.Drawing.Size(688, 76);
            this.txt_memo.TabIndex = 0;
            // 
            // btn_Memo_confirm
            // 
            this.btn_Memo_confirm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Memo_confirm.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.btn_Memo_confirm.Appearance.Options.UseFont = true;
            this.btn_Memo_confirm.Location = new System.Drawing.Point(528, 116);
            this.btn_Memo_confirm.Name = "btn_Memo_confirm";
            this.btn_Memo_confirm.Size = new System.Drawing.Size(75, 25);
            this.btn_Memo_confirm.TabIndex = 1;
            this.btn_Memo_confirm.Text = "확인";
            this.btn_Memo_confirm.Click += new System.EventHandler(this.btn_Memo_confirm_Click);
            // 
            // btn_close
            // 
            this.btn_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_close.Appearance.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btn_close.Appearance.Options.UseFont = true;
            this.btn_close.Cursor = System.Windows.Forms.Cursors.Default;
            this.btn_close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_close.Location = new System.Drawing.Point(907, 587);
            this.btn_close.Name = "btn_close";
            this.btn_close.Size = new System.Drawing.Size(75, 25);
            this.btn_close.TabIndex = 30;
            this.btn_close.Text = "닫기";
            // 
            // INPUTEmpSalaryAdd
            // 
            this.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(994, 621);
            this.Controls.Add(this.btn_close);
            this.Controls.Add(this.panel_memo);
            this.Controls.Add(this.btn_EditMemo);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.btn_deductMod);
            this.Controls.Add(this.btn_deductAdd);
            this.Controls.Add(this.btn_benefitMod);
            this.Controls.Add(this.btn_deductDel);
            this.Controls.Add(this.btn_benefitAdd);
            this.Controls.Add(this.lbl_price_recv);
            this.Controls.Add(this.lbl_Total);
            this.Controls.Add(this.btn_EditEmpInfo);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.btn_benefitDel);
            this.Controls.Add(this.btn_init);
            this.Controls.Add(this.btn_save);
            this.Controls.Add(this.grp_deduct);
            this.Controls.Add(this.grp_benefit);
            this.Controls.Add(this.btn_nextEmp);
            this.Controls.Add(this.btn_beforeEmp);
            this.Controls.Add(this.groupControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.LookAndFeel.SkinName = "VS2010";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "INPUTEmpSalaryAdd";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "2014년 12월 급여계획등록";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.INPUTEmpSalaryAdd_FormClosing);
            this.Load += new System.EventHandler(this.EmpSalary_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.INPUTEmpSalaryAdd_KeyPress);
            this.Validating += new System.ComponentModel.CancelEventHandler(this.EmpSalary_Validating);
            ((System.ComponentModel.ISupportInitialize)(this.grp_benefit)).EndInit();
            this.grp_benefit.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridBenefits)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridBenefitList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grp_deduct)).EndInit();
            this.grp_deduct.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridDeduct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridDeductList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridUserList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridMainView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkCERTNOEFF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridChildView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.f_amount_max.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.f_price.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.f_amount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.price_basic.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_memo)).EndInit();
            this.panel_memo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txt_memo_admin.Properties)).EndInit();
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txt_memo.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
