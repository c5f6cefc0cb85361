/*
 * Follows one payroll month by hand through the 급여 menu's screens and checks the sums stored in
 * EmpSalary and EmpSalaryList. The test seeds one employee and two attributes, a meal allowance
 * and a percentage deduction. It adds a plan for October 2024 through INPUTEmpSalaryAdd and its
 * attribute dialogs. It then confirms and pays the plan through INPUTEmpSalaryStatusBatch. Every
 * dialog handler is registered before the call that opens that dialog. All message boxes shown
 * during the run are answered Yes.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Xunit;
using static selvalin.Tests.SalaryTests;

namespace selvalin.Tests
{
    /// <summary>Payroll figures followed by hand through the 급여 menu's screens.</summary>
    public class PaySweepTests
    {
        /// <summary>
        /// Selects the attribute by its EmpAttr num, sets its amount, and inserts it into the plan
        /// being added.
        /// </summary>
        static void Choose(INPUTEmpAttr attr, int item, long price)
        {
            Fixture.Field<LookUpEdit>(attr, "attr_name").EditValue = item;
            Fixture.Field<SpinEdit>(attr, "price").EditValue = (decimal)price;
            Fixture.Call(attr, "btn_insert_Click", attr, EventArgs.Empty);
        }

        /// <summary>
        /// 급여관리: a plan of 2,400,000 with 식대 100,000 (counted for deductions) and 국민연금 at
        /// 4.5 %, paid on the first day of its month: the month's list counts it as paid.
        /// </summary>
        [Fact]
        public void PlanPaidOnTheFirstOfTheMonthCountsAsPaid()
        {
            // Every message box inside this block is answered Yes, and the answers end when the
            // block is disposed.
            using (new MessageBoxes(DialogResult.Yes))
            {
                var main = Fixture.NewMain();
                main.Show();
                Scalar("INSERT INTO Users (ucode, uname, udate, stype, price, email, account) VALUES ('A01', '김갑', '2024-01-01', 'm', 2400000, 'A01@staff.test', '111-222')");
                Scalar("INSERT INTO EmpAttr (`group`, attr_name, apply, apply_amount, price) VALUES ('rec', '식대', '1', '0', 100000), ('ded', '국민연금', '0', '4.5', 0)");
                // Both nums are read back because the inserts leave them to the database.
                int meal = Convert.ToInt32(Scalar("SELECT num FROM EmpAttr WHERE attr_name = '식대'"));
                int pen = Convert.ToInt32(Scalar("SELECT num FROM EmpAttr WHERE attr_name = '국민연금'"));
                main.Menu_click("급여관리");
                var plans = main.MdiChildren.OfType<INPUTEmpSALARY>().Single();
                // The year and month selectors both point at October 2024, the plan's month.
                foreach (string name in new[] { "popup_yyyy_selector", "popup_mm_selector" })
                    Fixture.Field<DateEdit>(plans, name).DateTime = new DateTime(2024, 10, 1);
                Fixture.OnDialog<INPUTEmpSalaryAdd>(add =>
                {
                    // Index 0 picks the first user in the add dialog's list, the only one seeded.
                    Fixture.Call(add, "changed_user_select", 0);
                    Fixture.OnDialog<INPUTEmpAttr>(attr => Choose(attr, meal, 100000));
                    Fixture.Call(add, "btn_benefitAdd_Click", add, EventArgs.Empty);
                    // The amount is 0 because the deduction is a percentage: apply_amount holds
                    // 4.5.
                    Fixture.OnDialog<INPUTEmpAttr>(attr => Choose(attr, pen, 0));
                    Fixture.Call(add, "btn_deductAdd_Click", add, EventArgs.Empty);
                    Fixture.Call(add, "btn_save_Click", add, EventArgs.Empty);
                    add.Close();
                });
                // Opens the batch window that the handler above fills.
                Fixture.Call(plans, "btn_confirm_Click", plans, EventArgs.Empty);
                Fixture.OnDialog<INPUTEmpSalaryStatusBatch>(batch =>
                {
                    Fixture.Field<DateEdit>(batch, "findStartDT").DateTime = new DateTime(2024, 10, 1);
                    Fixture.Field<DateEdit>(batch, "findEndDT").DateTime = new DateTime(2024, 10, 1);
                    Fixture.Call(batch, "btn_find_Click", batch, EventArgs.Empty);
                    // Every row is checked so the apply step takes all of them.
                    foreach (DataRow r in Fixture.Field<DataTable>(batch, "SalaryStatusByEmp").Rows) r["Checked"] = true;
                    // btn_apply_accept is passed as the sender, since apply_click is called
                    // directly and not by a click.
                    Fixture.Call(batch, "apply_click", Fixture.Field<SimpleButton>(batch, "btn_apply_accept"), EventArgs.Empty);
                    // The pay day is the first day of the plan's month, the case this test covers.
                    Fixture.Field<DateEdit>(batch, "dt_giveday").DateTime = new DateTime(2024, 10, 1);
                    Fixture.Call(batch, "btn_give_confirm_Click", batch, EventArgs.Empty);
                    batch.Close();
                });
                Fixture.Call(plans, "showPrintDialog", plans, null);

                // Deduction 4.5 % of (2,400,000 + 100,000) = 112,500; net 2,387,500.
                Assert.Equal("112500/2387500", Scalar("SELECT concat(round(price_deduct), '/', round(price_recv)) FROM EmpSalary"));
                // Total 2,500,000; 1 employee, 1 paid, none waiting.
                Assert.Equal("2500000/1/1/0", Scalar("SELECT concat(round(price_total), '/', user_count, '/', user_recv, '/', user_plan) FROM EmpSalaryList"));
            }
        }
    }
}
