/*
 * Drives the program's forms as a user would and checks what they leave behind. A polling timer
 * fills in the start's login dialog, and Fixture.OnDialog handlers answer modal windows; each
 * handler is registered before the call that opens its window. The login test saves settings
 * first. It then builds a new MAIN while the timer offers a wrong password and then the right one,
 * and checks that exactly one refusal message was collected. The ledger and salary-plan tests open
 * MDI children through Menu_click, set their date fields, invoke private handlers through
 * Fixture.Call, and read the resulting labels, tables and report data.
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
    /// The start's login after a settings save (the administrator's login of 환경설정), and the
    /// payroll jobs of issue 16: a salary plan's work days and payslip, the ledger's points
    /// refresh button.
    /// </summary>
    public class StartPayJobTests
    {
        /// <summary>
        /// Answers each login dialog of the start with the next user name and password, and with
        /// the last one once the others are used.
        /// </summary>
        static Timer LogIn(Queue<string[]> logins)
        {
            // The login dialog is modal, but its message loop still runs this timer's Tick, so the
            // handler can fill and submit the dialog from inside the call that shows it.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // Matches the dialog by caption and visibility; when none is up yet, the tick does
                // nothing and the next tick tries again.
                Form form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Text == "사용자 로그인" && f.Visible);
                if (form == null) return;
                // Dequeues entries until one remains and then keeps answering with that last one.
                // With the three-entry queue below, the first dialog gets the wrong password, the
                // second the right one, and any further dialog the third pair.
                string[] login = logins.Count > 1 ? logins.Dequeue() : logins.Peek();
                // Relies on the dialog's control order: the first TextEdit takes the user name and
                // the second the password; Single throws unless there is exactly one SimpleButton.
                TextEdit[] edits = form.Controls.OfType<TextEdit>().ToArray();
                edits[0].Text = login[0];
                edits[1].Text = login[1];
                form.Controls.OfType<SimpleButton>().Single().PerformClick();
            };
            // The caller must Stop the returned timer once the login is done, or it keeps polling
            // the open forms.
            timer.Start();
            return timer;
        }

        [Fact]
        public void StartAfterASettingsSaveTakesTheAdministratorsLoginAndRefusesAWrongOne()
        {
            MAIN main = Fixture.NewMain();
            main.Show();
            // Registered before the menu click because the settings dialog opens modally, and the
            // click returns only after the dialog closes.
            Fixture.OnDialog<INPUTCONFIG>(cfg =>
            {
                Fixture.Field<TextEdit>(cfg, "Textbox_secu_id").Text = "boss";
                Fixture.Field<TextEdit>(cfg, "Textbox_secu_pass").Text = "1234";
                Fixture.Field<SimpleButton>(cfg, "Button_ok").PerformClick();
            });
            main.Menu_click("환경설정");
            // Added after the settings save, so Users holds an ordinary account beside the
            // administrator login set above.
            Scalar("INSERT INTO Users (ucode, uname, upass, udate) VALUES ('E01', 'kim', 'pw', '2024-01-01')");

            var messages = new List<string>();
            // Records every message box text instead of showing it; returning OK lets the code
            // carry on as if the box was dismissed.
            XtraMessageBox.Answer = (text, caption) => { messages.Add(text); return DialogResult.OK; };
            try
            {
                // A refused administrator's login would fall through to the employee's.
                Timer login = LogIn(new Queue<string[]>(new[] { new[] { "boss", "4321" }, new[] { "boss", "1234" }, new[] { "kim", "pw" } }));
                // The constructor runs the start's login, so the timer has to be running before
                // this call.
                MAIN next = new MAIN(Fixture.WebId);
                login.Stop();
                // Closes the ODBC connection the new instance opened before it is disposed.
                next.Dbconn.Odbcconn.Close();
                next.Dispose();

                Assert.Equal(new[] { "사용자 또는 암호가 맞지 않습니다." }, messages);
                Assert.Equal(0, next.Dbconn.user_num);
            }
            finally
            {
                // Runs in finally so later tests get real message boxes back even when an
                // assertion fails.
                XtraMessageBox.Answer = null;
            }
        }

        /// <summary>The ledger of Month for employee A01 (2,000,000, income tax 20,000).</summary>
        static frmSalary OpenLedger()
        {
            MAIN main = Fixture.NewMain();
            AddUser("A01", 2000000, 20000);
            main.Show();
            main.Menu_click("급여대장");
            // Lets the new MDI child finish loading before it is looked up.
            Application.DoEvents();
            var frm = main.MdiChildren.OfType<frmSalary>().Single();
            // Month comes from SalaryTests through the static import.
            Fixture.Field<DateEdit>(frm, "date_search").DateTime = Month;
            Fixture.Field<SimpleButton>(frm, "btn_search").PerformClick();
            return frm;
        }

        [Fact]
        public void LedgerPointsButtonReloadsTheBalance()
        {
            // Every message box shown inside this block is answered with Yes.
            using (new MessageBoxes(DialogResult.Yes))
            {
                var frm = OpenLedger();
                // The tick count makes the web id differ on every run, so the insert below never
                // meets a row left by an earlier run.
                string webid = "refresh" + DateTime.Now.Ticks;
                Fixture.Scalar("easy_api", "INSERT INTO point (webid, mb_point) VALUES ('" + webid + "', 300)");
                clsEasyFax.WebID = webid;

                // Calls the private click handler directly; the label should then show the balance
                // stored for clsEasyFax.WebID.
                Fixture.Call(frm, "btn_point_reflash_Click", frm, EventArgs.Empty);

                Assert.Equal("300", Fixture.Field<LabelControl>(frm, "lbl_Point").Text);
            }
        }

        /// <summary>The 근무일수 of the payslip the batch's preview shows.</summary>
        static object WorkingDay(INPUTEmpSalaryStatusBatch batch)
        {
            object workingday = null;
            // The preview opens modally, so the handler is registered first. It reads the first
            // Info row of the DataSet bound to the report and closes the preview so the click
            // returns.
            Fixture.OnDialog<Print_diagram>(preview =>
            {
                var slip = (DataSet)Fixture.Field<DevExpress.XtraReports.UI.XtraReport>(preview, "report").DataSource;
                workingday = slip.Tables["Info"].Rows[0]["workingday"];
                preview.Close();
            });
            Fixture.Call(batch, "btn_show_description_Click", batch, EventArgs.Empty);
            return workingday;
        }

        [Fact]
        public void SalaryPlanKeepsTheMonthsWorkDaysOnItsPayslip()
        {
            using (new MessageBoxes(DialogResult.Yes))
            {
                MAIN main = Fixture.NewMain();
                main.Show();
                // A monthly employee (stype 'm', price 2,400,000) to plan for October 2024.
                Scalar("INSERT INTO Users (ucode, uname, udate, stype, price) VALUES ('A01', '김갑', '2024-01-01', 'm', 2400000)");
                main.Menu_click("급여관리");
                var plans = main.MdiChildren.OfType<INPUTEmpSALARY>().Single();
                foreach (string name in new[] { "popup_yyyy_selector", "popup_mm_selector" })
                    Fixture.Field<DateEdit>(plans, name).DateTime = new DateTime(2024, 10, 1);
                Fixture.OnDialog<INPUTEmpSalaryAdd>(add =>
                {
                    // Picks the first employee in the add dialog and saves a plan for the chosen
                    // month.
                    Fixture.Call(add, "changed_user_select", 0);
                    Fixture.Call(add, "save");
                    add.Close();
                });
                Fixture.Call(plans, "btn_confirm_Click", plans, EventArgs.Empty);
                object workingday = null, empty = null;
                Fixture.OnDialog<INPUTEmpSalaryStatusBatch>(batch =>
                {
                    Fixture.Field<DateEdit>(batch, "findStartDT").DateTime = new DateTime(2024, 10, 1);
                    Fixture.Field<DateEdit>(batch, "findEndDT").DateTime = new DateTime(2024, 10, 1);
                    Fixture.Call(batch, "btn_find_Click", batch, EventArgs.Empty);
                    // Ticks every employee row so that the preview covers all of them.
                    foreach (DataRow r in Fixture.Field<DataTable>(batch, "SalaryStatusByEmp").Rows) r["Checked"] = true;
                    workingday = WorkingDay(batch);
                    // A plan without a day count.
                    Scalar("UPDATE EmpSalary SET amount_max = 0");
                    // The same batch window is reused, so the second preview reads the plan as
                    // updated just above.
                    empty = WorkingDay(batch);
                    batch.Close();
                });
                Fixture.Call(plans, "showPrintDialog", plans, null);

                // The plan's amount holds October 2024's 31 days; concat of the rounded value
                // gives the text "31".
                Assert.Equal("31", Scalar("SELECT concat(round(amount)) FROM EmpSalary"));
                Assert.Equal("31 일", workingday);
                Assert.Equal("미입력", empty);
            }
        }
    }
}
