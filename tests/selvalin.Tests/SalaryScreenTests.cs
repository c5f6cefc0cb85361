/*
 * Drives the payroll screens through MAIN. Each test builds a new main window, seeds employees or
 * a salary plan in the company database and opens a screen from the menu. It then sets private
 * controls and calls private handlers through Fixture, and checks the stored rows and the grid
 * contents. OpenLedger and PlanOctober are the two shared setups, while Search, Row and Check read
 * or mark the ledger grid's bound DataTable. Every test runs inside a MessageBoxes scope, so the
 * program's confirmation boxes are answered instead of blocking. Each Fixture.OnDialog handler is
 * registered just before the call that opens that dialog, and the mail tests also read and seed a
 * separate points database through Api.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Xunit;
using static selvalin.Tests.SalaryTests;

namespace selvalin.Tests
{
    /// <summary>
    /// Payroll jobs from MAIN's 급여 menu: the salary ledger (급여대장), salary plans (급여관리) with
    /// their pay processing, the payment status (급여지급현황) and payslip e-mail (points and mail
    /// through the API stand-in, the image through the FTP server). Built with the screens, which
    /// wait for INPUTBASIC, INPUTUSER, MULTISEARCH, INPUTCONFIG and Print_diagram (clsExcel).
    /// </summary>
    public class SalaryScreenTests
    {
        /// <summary>The ledger of Month for employees A (2,000,000, income tax 20,000) and B (3,000,000, 50,000, no pension).</summary>
        static frmSalary OpenLedger(out MAIN main)
        {
            // The employees are seeded before the ledger is opened and searched, so the first
            // search of the month already includes both.
            main = Fixture.NewMain();
            AddUser("A01", 2000000, 20000);
            AddUser("B02", 3000000, 50000, chkPension: "0");
            main.Show();
            main.Menu_click("급여대장");
            // Lets the menu finish creating the ledger form so it shows among MdiChildren; Single
            // throws if the menu opened none or more than one.
            Application.DoEvents();
            var frm = main.MdiChildren.OfType<frmSalary>().Single();
            Search(frm);
            return frm;
        }

        static void Search(frmSalary frm)
        {
            // The first search of a month creates its ledger rows, as the row count in the first
            // test shows.
            Fixture.Field<DateEdit>(frm, "date_search").DateTime = Month;
            Fixture.Field<SimpleButton>(frm, "btn_search").PerformClick();
        }

        static DataRow Row(frmSalary frm, string ucode)
        {
            var grid = Fixture.Field<DevExpress.XtraGrid.GridControl>(frm, "gridMain");
            // Searches the grid's bound DataTable rather than the view, so sorting or filtering in
            // the grid does not matter; Single throws when the code is missing or appears twice.
            return ((DataTable)grid.DataSource).Rows.Cast<DataRow>().Single(r => r["UCODE"].ToString() == ucode);
        }

        static void Check(frmSalary frm, params string[] ucodes)
        {
            var grid = Fixture.Field<DevExpress.XtraGrid.GridControl>(frm, "gridMain");
            // Every row is written, true only for the listed codes, so earlier marks are cleared;
            // with no codes all rows end unchecked.
            foreach (DataRow r in ((DataTable)grid.DataSource).Rows)
                r["CHECK"] = ucodes.Contains(r["UCODE"].ToString());
        }

        [Fact]
        public void LedgerCreatesTheMonthWithTaxesAndInsurancesFromTheRates()
        {
            using (var boxes = new MessageBoxes(DialogResult.Yes))
            {
                var frm = OpenLedger(out MAIN main);

                // Three stored rows for two employees, because the month also keeps a notes row,
                // as MonthIsCreatedOnceWithItsNotesRow shows.
                Assert.Equal(3L, Convert.ToInt64(Scalar("SELECT COUNT(*) FROM Users_Salary_List WHERE date_format(salary_date, '%Y%m') = '202410'")));
                // For A01, long-term care is 6.55 % of 61,200 = 4,008.6, cut to 4,000. TOTAL2 adds
                // income tax 20,000, local, health, long-term, pension and employment to reach
                // 190,200, leaving the accident 12,000 out, and TOTAL3 = 2,000,000 − 190,200.
                DataRow a = Row(frm, "A01");
                // Rates 3.06 / 6.55 / 4.5 / 0.65 / 0.6 %: cut to tens, local tax 10% of income tax.
                Assert.Equal(new long[] { 2000000, 2000, 61200, 4000, 90000, 13000, 12000, 190200, 1809800 },
                    new[] { "TOTAL1", "TAX_LOCAL", "TAX_HEALTH", "TAX_LONG_TERM", "TAX_PENSION", "TAX_EMPLOY", "TAX_ACCIDENT", "TOTAL2", "TOTAL3" }.Select(c => Convert.ToInt64(a[c])).ToArray());
                DataRow b = Row(frm, "B02");
                // B02 has pension off. Health is 91,800, and long-term care is 6.55 % of that =
                // 6,012.9, cut to 6,010. Deductions are 50,000 + 5,000 + 91,800 + 6,010 + 19,500 =
                // 172,310, so net pay is 3,000,000 − 172,310 = 2,827,690.
                Assert.Equal(new long[] { 5000, 91800, 6010, 0, 19500, 172310, 2827690 },
                    new[] { "TAX_LOCAL", "TAX_HEALTH", "TAX_LONG_TERM", "TAX_PENSION", "TAX_EMPLOY", "TOTAL2", "TOTAL3" }.Select(c => Convert.ToInt64(b[c])).ToArray());
            }
        }

        [Fact]
        public void EditedMonthOfOneEmployeeIsStoredAndRecomputed()
        {
            using (new MessageBoxes(DialogResult.Yes))
            {
                var frm = OpenLedger(out MAIN main);
                var view = Fixture.Field<DevExpress.XtraGrid.Views.BandedGrid.BandedGridView>(frm, "gridMainView");
                var table = (DataTable)Fixture.Field<DevExpress.XtraGrid.GridControl>(frm, "gridMain").DataSource;
                // Uses A01's index in the bound table as the row handle, so the dialog that
                // Modi_Data opens works on that employee.
                view.FocusedRowHandle = table.Rows.IndexOf(Row(frm, "A01"));
                // Modi_Data shows frmSalary_Personal; this handler sets the extended pay and a
                // cost inside it and saves before the dialog returns.
                Fixture.OnDialog<frmSalary_Personal>(dlg =>
                {
                    ((SpinEdit)dlg.Controls["spin_EXTENDED_PAY"]).EditValue = 100000m;
                    ((SpinEdit)dlg.Controls["spin_COST1"]).EditValue = 50000m;
                    Fixture.Call(dlg, "btn_save_Click", dlg, EventArgs.Empty);
                });

                Fixture.Call(frm, "Modi_Data");

                // The extended pay reaches the stored month row, not just the grid.
                Assert.Equal(100000L, Convert.ToInt64(Scalar("SELECT extended_pay FROM Users_Salary_List WHERE users_num = (SELECT num FROM Users WHERE ucode = 'A01') AND date_format(salary_date, '%Y%m') = '202410'")));
                // Health is recomputed on the new gross: 3.06 % of 2,100,000 = 64,260. TOTAL_PAY
                // adds the 50,000 to give 2,150,000.
                DataRow a = Row(frm, "A01");
                // Gross 2,100,000 (the tax-free 50,000 is paid on top and bears no insurance).
                Assert.Equal(new long[] { 2100000, 2150000, 64260 }, new[] { "TOTAL1", "TOTAL_PAY", "TAX_HEALTH" }.Select(c => Convert.ToInt64(a[c])).ToArray());
            }
        }

        [Fact]
        public void LedgerAndPayslipsArePrinted()
        {
            using (new MessageBoxes(DialogResult.Yes))
            {
                var frm = OpenLedger(out MAIN main);
                var titles = new List<string>();
                // Each preview handler records the window title and closes the preview; a new
                // handler is registered before each print call.
                Fixture.OnDialog<Print_diagram>(preview => { titles.Add(preview.Text); preview.Close(); });
                Fixture.Call(frm, "PopBtnSalaryPrint_ItemClick", frm, null);
                // Both employees are marked before the payslip print, while the ledger print
                // before it runs with no row marked.
                Check(frm, "A01", "B02");
                Fixture.OnDialog<Print_diagram>(preview => { titles.Add(preview.Text); preview.Close(); });
                Fixture.Call(frm, "PopBtnSalaryPersonalPrint_ItemClick", frm, null);

                // The titles arrive in call order, which shows that both previews opened.
                Assert.Equal(new[] { "급여대장 미리보기", "급여명세서 미리보기" }, titles);
            }
        }

        [Fact]
        public void CheckedRowsAreMarkedPaidAndCancelled()
        {
            using (new MessageBoxes(DialogResult.Yes))
            {
                var frm = OpenLedger(out MAIN main);
                // Only A01 is marked, so Add_Payment leaves B02 unpaid.
                Check(frm, "A01");
                Fixture.Call(frm, "Add_Payment");
                Assert.Equal("지급", Row(frm, "A01")["PAYMENT_YN"]);
                Assert.Equal("미지급", Row(frm, "B02")["PAYMENT_YN"]);

                // A01 is marked again before cancelling, and afterwards no stored row of any month
                // is left marked paid.
                Check(frm, "A01");
                Fixture.Call(frm, "Cancel_Payment");
                Assert.Equal(0L, Convert.ToInt64(Scalar("SELECT COUNT(*) FROM Users_Salary_List WHERE payment_yn = '지급'")));
            }
        }

        [Fact]
        public void CashOutSlipsArePostedForThePaidEmployees()
        {
            using (new MessageBoxes(DialogResult.Yes))
            {
                var frm = OpenLedger(out MAIN main);
                Check(frm, "A01");
                // A01 is paid first, so the later posting has one paid row.
                Fixture.Call(frm, "Add_Payment");
                var bank = Fixture.Field<TextEdit>(frm, "txt_pay_bank");
                bank.Text = "국민 123-456";
                // Sets both the shown account text and its Tag, as a chosen account would.
                bank.Tag = "1";
                Fixture.Field<DateEdit>(frm, "date_payment").DateTime = new DateTime(2024, 10, 25);
                // Both rows are marked but B02 is unpaid, so the posting must skip it.
                Check(frm, "A01", "B02");

                Fixture.Call(frm, "btn_inouts_Click", frm, EventArgs.Empty);

                // Only the paid employee: a bank payment of the net pay and its expense line.
                long net = Convert.ToInt64(Row(frm, "A01")["TOTAL3"]);
                // A single Calls row shows that B02 produced nothing.
                Assert.Equal(1L, Convert.ToInt64(Scalar("SELECT COUNT(*) FROM Calls")));
                // The payment amount equals A01's net pay and carries the account number that
                // AddUser stored.
                Assert.Equal(net, Convert.ToInt64(Scalar("SELECT call_price FROM Calls WHERE call_type = 14 AND atype = 5 AND in_number = '111-222'")));
                // Its Inouts line is dated by date_payment and points to A01's Users row through
                // ref_num.
                Assert.Equal(net, Convert.ToInt64(Scalar("SELECT total_price FROM Inouts WHERE itype = 1 AND iuact = 1 AND relation = 3 AND adate = '2024-10-25' AND ref_num = (SELECT num FROM Users WHERE ucode = 'A01')")));
                // Under the item that the company's schema seeds for it.
                Assert.Equal("급여지급", Scalar("SELECT Item.iuname FROM Inouts JOIN Item ON Item.num = Inouts.i_num WHERE Inouts.atype = 5"));
            }
        }

        /// <summary>
        /// Connection to the points and mail database that the mail tests seed and query directly,
        /// apart from the company database that Scalar uses.
        /// </summary>
        const string PointSql = "Server=127.0.0.1;Uid=easy_cloud;Pwd=<db-password>;charset=utf8;Database=easy_api;";

        /// <summary>
        /// Opens a new connection for each query and returns the first column of the first row; the
        /// using block closes the connection when it ends.
        /// </summary>
        static object Api(string sql)
        {
            using (var conn = new MySql.Data.MySqlClient.MySqlConnection(PointSql))
            {
                conn.Open();
                return new MySql.Data.MySqlClient.MySqlCommand(sql, conn).ExecuteScalar();
            }
        }

        [Fact]
        public void PayslipMailIsSentAndChargedWhenThePointsAllow()
        {
            using (var boxes = new MessageBoxes(DialogResult.Yes))
            {
                var frm = OpenLedger(out MAIN main);
                // A tick-based web id keeps the point and mail rows of different runs apart.
                string webid = "pay" + DateTime.Now.Ticks;
                // Gives the account 120 points; the one mail sent costs 50, which leaves the 70
                // checked below.
                Api("INSERT INTO point (webid, mb_point) VALUES ('" + webid + "', 120)");
                clsEasyFax.WebID = webid;
                Scalar("UPDATE Admin SET company_name = '급여상사', email = 'office@pay.test'");
                // The '#' in the subject is replaced by the company name set just above, which
                // gives the expected subject.
                Fixture.Field<TextEdit>(frm, "memo_mail_subject").EditValue = "# 급여명세서";
                Check(frm, "A01");

                Fixture.Call(frm, "BarButtonSendEmail_ItemClick", frm, null);

                Assert.Equal("급여상사 급여명세서", Api("SELECT mail_subject FROM email_send WHERE web_id = '" + webid + "' AND res_mail = 'A01@staff.test'"));
                // The payslip image is stored under a salary/sa_ file name.
                Assert.StartsWith("salary/sa_", Convert.ToString(Api("SELECT file_nm FROM email_send WHERE web_id = '" + webid + "'")));
                Assert.Equal(70L, Convert.ToInt64(Api("SELECT mb_point FROM point WHERE webid = '" + webid + "'")));
                // The company's own ledger row is also marked as sent.
                Assert.Equal("전송", Scalar("SELECT mail_send_yn FROM Users_Salary_List WHERE users_num = (SELECT num FROM Users WHERE ucode = 'A01') AND date_format(salary_date, '%Y%m') = '202410'"));
            }
        }

        [Fact]
        public void PayslipMailIsRefusedWithoutPoints()
        {
            using (var boxes = new MessageBoxes(DialogResult.Yes))
            {
                var frm = OpenLedger(out MAIN main);
                // No point row is inserted for this web id, so sending is refused.
                string webid = "nopoint" + DateTime.Now.Ticks;
                clsEasyFax.WebID = webid;
                Scalar("UPDATE Admin SET email = 'office@pay.test'");
                Check(frm, "A01");

                Fixture.Call(frm, "BarButtonSendEmail_ItemClick", frm, null);

                // The refusal is shown in a message box, and MessageBoxes captures its text.
                Assert.Contains(boxes.Texts, t => t.Contains("충전된 포인트를 모두 사용"));
                // Nothing is queued for a refused send.
                Assert.Equal(0L, Convert.ToInt64(Api("SELECT COUNT(*) FROM email_send WHERE web_id = '" + webid + "'")));
            }
        }

        /// <summary>
        /// 급여관리: October 2024 added for a monthly-paid employee (2,400,000) with the allowance
        /// 식대 100,000 and the deduction 조합비 5,000, chosen in the item dialog and saved.
        /// </summary>
        static INPUTEmpSALARY PlanOctober(out MAIN main)
        {
            main = Fixture.NewMain();
            main.Show();
            // A monthly-paid employee (stype 'm') with a basic pay of 2,400,000 and the mail and
            // account fields the plan uses.
            Scalar("INSERT INTO Users (ucode, uname, udate, stype, price, email, account) VALUES ('A01', '김갑', '2024-01-01', 'm', 2400000, 'A01@staff.test', '111-222')");
            // The allowance item is seeded with apply '1' and the deduction with '0'. Their nums
            // are read back because the database generates them.
            Scalar("INSERT INTO EmpAttr (`group`, attr_name, apply, apply_amount, price) VALUES ('rec', '식대', '1', '0', 100000), ('ded', '조합비', '0', '0', 5000)");
            int meal = Convert.ToInt32(Scalar("SELECT num FROM EmpAttr WHERE attr_name = '식대'"));
            int union = Convert.ToInt32(Scalar("SELECT num FROM EmpAttr WHERE attr_name = '조합비'"));
            main.Menu_click("급여관리");
            var plans = main.MdiChildren.OfType<INPUTEmpSALARY>().Single();
            // Both the year and month pickers get the same date, which selects the plan month.
            foreach (string name in new[] { "popup_yyyy_selector", "popup_mm_selector" })
                Fixture.Field<DateEdit>(plans, name).DateTime = new DateTime(2024, 10, 1);
            Fixture.OnDialog<INPUTEmpSalaryAdd>(add =>
            {
                // Selects the first entry in the dialog's employee list, the only employee seeded.
                Fixture.Call(add, "changed_user_select", 0);
                // Each attribute dialog handler is registered right before the button that opens
                // that dialog.
                Fixture.OnDialog<INPUTEmpAttr>(attr => Choose(attr, meal, 100000));
                Fixture.Call(add, "btn_benefitAdd_Click", add, EventArgs.Empty);
                Fixture.OnDialog<INPUTEmpAttr>(attr => Choose(attr, union, 5000));
                Fixture.Call(add, "btn_deductAdd_Click", add, EventArgs.Empty);
                // save stores the plan, and closing the dialog returns control to
                // btn_confirm_Click.
                Fixture.Call(add, "save");
                add.Close();
            });
            // btn_confirm_Click opens INPUTEmpSalaryAdd, and the handler above does the whole job
            // inside it.
            Fixture.Call(plans, "btn_confirm_Click", plans, EventArgs.Empty);
            return plans;
        }

        static void Choose(INPUTEmpAttr attr, int item, long price)
        {
            // The lookup's value is the EmpAttr num, not the item name.
            Fixture.Field<LookUpEdit>(attr, "attr_name").EditValue = item;
            Fixture.Field<SpinEdit>(attr, "price").EditValue = (decimal)price;
            Fixture.Call(attr, "btn_insert_Click", attr, EventArgs.Empty);
        }

        [Fact]
        public void SalaryPlanIsSavedWithItsAllowanceAndDeduction()
        {
            using (new MessageBoxes(DialogResult.Yes))
            {
                PlanOctober(out MAIN main);

                // Basic, benefit and deduction totals are rounded and joined so one query checks
                // all three.
                Assert.Equal("2400000/100000/5000", Scalar("SELECT concat(round(price_basic), '/', round(price_benefit), '/', round(price_deduct)) FROM EmpSalary WHERE yy = '2024'"));
                Assert.Equal(100000L, Convert.ToInt64(Scalar("SELECT price FROM EmpRecv")));
                Assert.Equal(5000L, Convert.ToInt64(Scalar("SELECT price FROM EmpDeduct")));
            }
        }

        [Fact]
        public void UnappliedAllowanceStaysUnappliedWhenItsItemIsChanged()
        {
            using (new MessageBoxes(DialogResult.Yes))
            {
                var plans = PlanOctober(out MAIN main);
                // Marks the stored allowance as not applied, which the modify dialog must show and
                // keep.
                Scalar("UPDATE EmpRecv SET apply = '0'");
                // The new item's own apply flag is '1', so taking the item's flag instead of the
                // row's would change the result.
                Scalar("INSERT INTO EmpAttr (`group`, attr_name, apply, apply_amount, price) VALUES ('rec', '교통비', '1', '0', 100000)");
                int fare = Convert.ToInt32(Scalar("SELECT num FROM EmpAttr WHERE attr_name = '교통비'"));
                bool? shownApplied = null;
                // The month exists, so the plan opens for editing; its allowance is changed to 교통비.
                Fixture.OnDialog<INPUTEmpSalaryAdd>(add =>
                {
                    Fixture.Call(add, "changed_user_select", 0);
                    var benefits = Fixture.Field<DevExpress.XtraGrid.Views.Grid.GridView>(add, "gridBenefitList");
                    // Focuses and selects the only allowance row, so btn_benefitMod_Click modifies
                    // it.
                    benefits.FocusedRowHandle = 0;
                    benefits.SelectRow(0);
                    Fixture.OnDialog<INPUTEmpAttr>(attr =>
                    {
                        // Reads the applied checkbox as the dialog opens, before Choose switches
                        // the item.
                        shownApplied = Fixture.Field<CheckEdit>(attr, "apply_recv").Checked;
                        Choose(attr, fare, 100000);
                    });
                    Fixture.Call(add, "btn_benefitMod_Click", add, EventArgs.Empty);
                    Fixture.Call(add, "save");
                    add.Close();
                });
                // The month already exists, so the handler edits the stored plan.
                Fixture.Call(plans, "btn_confirm_Click", plans, EventArgs.Empty);

                Assert.False(shownApplied);
                // The allowance now points to the new item and keeps apply '0'.
                Assert.Equal(fare + "/0", Scalar("SELECT concat(attr_num, '/', apply) FROM EmpRecv"));
            }
        }

        [Fact]
        public void BatchScreenPaysThePlansOfTheMonth()
        {
            using (new MessageBoxes(DialogResult.Yes))
            {
                var plans = PlanOctober(out MAIN main);
                string slip = null;
                Fixture.OnDialog<INPUTEmpSalaryStatusBatch>(batch =>
                {
                    Fixture.Field<DateEdit>(batch, "findStartDT").DateTime = new DateTime(2024, 10, 1);
                    Fixture.Field<DateEdit>(batch, "findEndDT").DateTime = new DateTime(2024, 10, 1);
                    Fixture.Call(batch, "btn_find_Click", batch, EventArgs.Empty);
                    // Checks every plan found for the month before accepting them; the rows are
                    // checked again after paying, before the payslip preview.
                    foreach (DataRow r in Fixture.Field<DataTable>(batch, "SalaryStatusByEmp").Rows) r["Checked"] = true;
                    Fixture.Call(batch, "apply_click", Fixture.Field<SimpleButton>(batch, "btn_apply_accept"), EventArgs.Empty);
                    Fixture.Field<DateEdit>(batch, "dt_giveday").DateTime = new DateTime(2024, 10, 25);
                    // Pays the accepted plans on the given day, which is stored as complete_recv.
                    Fixture.Call(batch, "btn_give_confirm_Click", batch, EventArgs.Empty);
                    // The payslip of the paid plan, previewed under its title.
                    foreach (DataRow r in Fixture.Field<DataTable>(batch, "SalaryStatusByEmp").Rows) r["Checked"] = true;
                    Fixture.OnDialog<Print_diagram>(preview => { slip = preview.Text; preview.Close(); });
                    Fixture.Call(batch, "btn_show_description_Click", batch, EventArgs.Empty);
                    batch.Close();
                });

                // showPrintDialog opens the batch screen that the handler above works through.
                Fixture.Call(plans, "showPrintDialog", plans, null);

                Assert.Equal("2024-10-25", Scalar("SELECT complete_recv FROM EmpSalary"));
                // The preview title carries the plan's year and month.
                Assert.Equal("2024년10월분 급여명세서 미리보기", slip);
            }
        }

        [Fact]
        public void PaymentStatusListsThePaidMonth()
        {
            using (new MessageBoxes(DialogResult.Yes))
            {
                PlanOctober(out MAIN main);
                // Marks the plan paid directly, so the status search has a paid month to list.
                Scalar("UPDATE EmpSalary SET complete_recv = '2024-10-25'");
                main.Menu_click("급여지급현황");
                var status = main.MdiChildren.OfType<Print_salary>().Single();
                Fixture.Field<DateEdit>(status, "Datetime_start").DateTime = new DateTime(2024, 10, 1);
                Fixture.Field<DateEdit>(status, "Datetime_end").DateTime = new DateTime(2024, 10, 31);

                Fixture.Call(status, "Button_search_Click", status, EventArgs.Empty);

                DataRow row = ((DataTable)Fixture.Field<DevExpress.XtraGrid.GridControl>(status, "gridMain").DataSource).Rows.Cast<DataRow>().Single();
                Assert.Equal("2024-10", row["yymm"]);
                // 2,500,000 is the basic 2,400,000 plus the 100,000 allowance; the 5,000 deduction
                // is not taken off.
                Assert.Equal(2500000L, Convert.ToInt64(row["price_total"]));
            }
        }

        [Fact]
        public void ItemStatusTotalsTheAllowancesOfTheMonth()
        {
            using (new MessageBoxes(DialogResult.Yes))
            {
                PlanOctober(out MAIN main);
                main.Menu_click("급여항목별지급현황");
                var status = main.MdiChildren.OfType<Print_salaryAttr>().Single();
                Fixture.Field<DateEdit>(status, "Datetime_start").DateTime = new DateTime(2024, 10, 1);
                Fixture.Field<DateEdit>(status, "Datetime_end").DateTime = new DateTime(2024, 10, 31);

                Fixture.Call(status, "Button_search_Click", status, EventArgs.Empty);

                DataRow row = ((DataTable)Fixture.Field<DevExpress.XtraGrid.GridControl>(status, "gridMain").DataSource).Rows.Cast<DataRow>().Single();
                // A single row for the allowance, totalling 100,000 for the month.
                Assert.Equal("식대 2024-10 100000", row["attr_name"] + " " + row["yy"] + "-" + row["mm"] + " " + row["price_total"]);
            }
        }
    }

    /// <summary>Answers the program's own (WinForms) message boxes and keeps their texts.</summary>
    internal sealed class MessageBoxes : IDisposable
    {
        /// <summary>
        /// The texts of the answered boxes, in the order they were seen.
        /// </summary>
        public readonly List<string> Texts = new List<string>();
        /// <summary>
        /// A WinForms timer ticks on the UI thread, so it keeps firing inside a modal box's message
        /// loop and can answer it.
        /// </summary>
        readonly Timer timer = new Timer { Interval = 30 };

        public MessageBoxes(DialogResult answer)
        {
            timer.Tick += (s, e) =>
            {
                // The open forms are copied to a list first, because answering a box can change
                // Application.OpenForms during the loop.
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    // Only visible forms whose type is named MessageBoxForm are answered, so
                    // hidden ones are skipped.
                    if (f.GetType().Name != "MessageBoxForm" || !f.Visible) continue;
                    // The text comes from the box's private msgbox_text field when that field
                    // exists; otherwise the form's title is used.
                    var field = f.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
                    Texts.Add(field == null ? f.Text : (string)field.GetValue(f));
                    // Setting DialogResult on the modal box ends it with the chosen answer.
                    f.DialogResult = answer;
                }
            };
            timer.Start();
        }

        /// <summary>
        /// Stops answering; any box shown after this waits for the user.
        /// </summary>
        public void Dispose() { timer.Stop(); timer.Dispose(); }
    }
}
