/*
 * Checks the ledger's data layer without screens. Each test builds a new main window, seeds
 * employees with AddUser and calls DB_SALARY_LIST.Select for the month, then compares the
 * resulting row values. Select creates a month on its first call and refreshes it on later calls,
 * so the tests call it repeatedly to show what is kept or added. Month, Scalar, AddUser and Row
 * are also used by SalaryScreenTests through a static import.
 */
using System;
using System.Data;
using System.Linq;
using Xunit;

namespace selvalin.Tests
{
    /// <summary>
    /// Payroll rules of the salary ledger (DB_SALARY_LIST): the month's rows, the insurances the
    /// rates give, paid rows and staff who join later. The screens' jobs are in SalaryScreenTests.
    /// </summary>
    public class SalaryTests
    {
        /// <summary>
        /// The single month that every payroll test works in.
        /// </summary>
        internal static readonly DateTime Month = new DateTime(2024, 10, 1);

        internal static object Scalar(string sql) { return Fixture.Scalar(Fixture.CompanyDb, sql); }

        /// <summary>An employee since 2024 with the ledger's pay fields.</summary>
        internal static void AddUser(string code, long basePay, long taxIncome, string chkHealth = "1", string chkPension = "1")
        {
            // Every employee joins early in the year and gets one shared account number and a mail
            // address built from the code. The health and pension switches are stored as '1' or
            // '0' strings.
            Scalar(string.Format("INSERT INTO Users (ucode, uname, udate, base_pay, tax_income, chk_tax_health, chk_tax_pension, email, account, bank_nm) VALUES ('{0}', '사원{0}', '2024-01-01', {1}, {2}, '{3}', '{4}', '{0}@staff.test', '111-222', '국민')",
                code, basePay, taxIncome, chkHealth, chkPension));
        }

        internal static DataRow Row(DataTable ledger, string ucode)
        {
            return ledger.Rows.Cast<DataRow>().Single(r => r["UCODE"].ToString() == ucode);
        }

        static long[] Values(DataRow row, params string[] columns)
        {
            return columns.Select(c => Convert.ToInt64(row[c])).ToArray();
        }

        [Fact]
        public void MonthIsCreatedOnceWithItsNotesRow()
        {
            Fixture.NewMain();
            AddUser("A01", 2000000, 20000);
            AddUser("B02", 3000000, 50000);

            DB_SALARY_LIST.Select(Month);
            // The first call creates the month, and the second must not add its rows again.
            DataTable ledger = DB_SALARY_LIST.Select(Month);

            Assert.Equal(2, ledger.Rows.Count);
            Assert.Equal(3L, Convert.ToInt64(Scalar("SELECT COUNT(*) FROM Users_Salary_List WHERE date_format(salary_date, '%Y%m') = '202410'")));
            // The notes row reports the month as year-month.
            Assert.Equal("2024-10", DB_SALARY_LIST.Select_Oth(Month).Rows[0]["up_date"]);
        }

        [Fact]
        public void InsurancesFollowTheSwitchesAndThePensionCeiling()
        {
            Fixture.NewMain();
            AddUser("A01", 6000000, 300000);
            AddUser("B02", 3000000, 50000, chkHealth: "0", chkPension: "0");

            DataTable ledger = DB_SALARY_LIST.Select(Month);

            // Health 3.06 % and long-term care 6.55 % of it, cut to tens; pension 4.5 % of at most 5,530,000.
            Assert.Equal(new long[] { 30000, 183600, 12020, 248850, 39000 },
                Values(Row(ledger, "A01"), "TAX_LOCAL", "TAX_HEALTH", "TAX_LONG_TERM", "TAX_PENSION", "TAX_EMPLOY"));
            // B02 has health and pension switched off, so the deductions are 50,000 + 5,000 +
            // 19,500 = 74,500, and net pay is 3,000,000 − 74,500 = 2,925,500.
            Assert.Equal(new long[] { 0, 0, 0, 19500, 74500, 2925500 },
                Values(Row(ledger, "B02"), "TAX_HEALTH", "TAX_LONG_TERM", "TAX_PENSION", "TAX_EMPLOY", "TOTAL2", "TOTAL3"));
        }

        [Fact]
        public void PaidRowKeepsItsPayAndIncomeTaxWhenTheEmployeeChanges()
        {
            Fixture.NewMain();
            AddUser("A01", 2000000, 20000);
            AddUser("B02", 2000000, 20000);
            DataRow paid = Row(DB_SALARY_LIST.Select(Month), "A01");
            paid["PAYMENT_YN"] = "지급";
            // A01 is stored as paid before the employee data changes.
            DB_SALARY_LIST.Update(paid);
            // Raises income tax and adds a position pay for both employees; only the unpaid row
            // picks the changes up.
            Scalar("UPDATE Users SET tax_income = 30000, position_pay = 100000");

            DataTable ledger = DB_SALARY_LIST.Select(Month);

            Assert.Equal(new long[] { 2000000, 20000 }, Values(Row(ledger, "A01"), "TOTAL1", "TAX_INCOME"));
            // An unpaid row with a stored position pay of 0 takes the employee's current one.
            Assert.Equal(new long[] { 2100000, 30000 }, Values(Row(ledger, "B02"), "TOTAL1", "TAX_INCOME"));
        }

        [Fact]
        public void EmployeeJoiningAfterTheMonthWasOpenedIsAdded()
        {
            Fixture.NewMain();
            AddUser("A01", 2000000, 20000);
            // September and October are opened with A01 only. B02 joins afterwards and September
            // is reopened first, so the final October Select must still add B02.
            DB_SALARY_LIST.Select(new DateTime(2024, 9, 1));
            DB_SALARY_LIST.Select(Month);
            AddUser("B02", 2500000, 30000);
            DB_SALARY_LIST.Select(new DateTime(2024, 9, 1));

            DataTable ledger = DB_SALARY_LIST.Select(Month);

            Assert.Equal(new[] { "A01", "B02" }, ledger.Rows.Cast<DataRow>().Select(r => r["UCODE"].ToString()).ToArray());
        }
    }
}
