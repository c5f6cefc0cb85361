/*
 * Tests master-data entry dialogs that are built directly on MAIN's connection, without showing
 * MAIN. Each test fills TextEdit or LookUpEdit fields through Fixture.Field, runs a save handler
 * with Fixture.Call, and checks the stored rows with SQL. Two tests cover how free codes are
 * found: the code-hint list in the customer dialog, and Dbconn.Db_load_num, which returns the
 * candidate highest codes for a prefix.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Xunit;

namespace selvalin.Tests
{
    /// <summary>Master data (기초자료): the entry dialogs and the rules their saves rest on.</summary>
    public class MasterTests
    {
        /// <summary>
        /// Runs a scalar query and converts the result to long; it serves both count(*) queries and
        /// reading back a single num key.
        /// </summary>
        static long Count(MAIN main, string sql)
        {
            return Convert.ToInt64(main.Dbconn.ExcuteScalar(sql));
        }

        [Fact]
        public void ProductIsSavedThenEditedInPlace()
        {
            MAIN main = Fixture.NewMain();
            var form = new INPUTPRODUCT(main.Dbconn, 0);
            Fixture.Field<TextEdit>(form, "Textbox_pcode").Text = "P001";
            Fixture.Field<TextEdit>(form, "Textbox_pname").Text = "볼펜";
            // The price is typed with a thousands separator; the saved value 1200 shows that the
            // separator is stripped on save.
            Fixture.Field<TextEdit>(form, "Textbox_sale_price").Text = "1,200";
            Fixture.Call(form, "Button_input_Click", form, EventArgs.Empty);

            // A successful save sets the dialog's result to OK.
            Assert.Equal(DialogResult.OK, form.DialogResult);
            long num = Count(main, "select num from Products where pcode='P001'");
            Assert.Equal(1200m, Convert.ToDecimal(main.Dbconn.ExcuteScalar("select psale_price from Products where num=" + num)));

            var edit = new INPUTPRODUCT(main.Dbconn, 0);
            // update_fill loads the saved product into a fresh dialog, so its next save targets
            // row num.
            edit.update_fill((int)num);
            Assert.Equal("볼펜", Fixture.Field<TextEdit>(edit, "Textbox_pname").Text);
            Fixture.Field<TextEdit>(edit, "Textbox_pname").Text = "볼펜(청)";
            Fixture.Call(edit, "Button_input_Click", edit, EventArgs.Empty);

            // A single Products row means the edit replaced the product instead of adding a second
            // one.
            Assert.Equal(1L, Count(main, "select count(*) from Products"));
            Assert.Equal("볼펜(청)", main.Dbconn.ExcuteScalar("select pname from Products where num=" + num).ToString());
        }

        [Fact]
        public void EmployeesSavedAndContinuedKeepTheirDepartment()
        {
            MAIN main = Fixture.NewMain();
            // A department is a com_code row with group_code_id 'Part'; its num is the value that
            // the combo's EditValue and Users.part_num both hold.
            main.Dbconn.ExcuteNonQuery("insert into com_code(group_code_id,code_id,group_code_nm,code_nm1,sort,useyn) values('Part','01','부서','영업부',1,'Y')");
            string part = main.Dbconn.ExcuteScalar("select num from com_code where code_nm1='영업부'").ToString();
            var form = new INPUTUSER(main.Dbconn);
            foreach (string code in new[] { "E01", "E02" })
            {
                Fixture.Field<TextEdit>(form, "Textbox_ucode").Text = code;
                Fixture.Field<TextEdit>(form, "Textbox_uname").Text = "사원" + code;
                Fixture.Field<LookUpEdit>(form, "Combobox_part").EditValue = part;
                // Add-input saves and keeps the same dialog open, so the combo value is set again
                // on each pass.
                Fixture.Call(form, "Button_addinput_Click", form, EventArgs.Empty);
            }

            Assert.Equal(2L, Count(main, "select count(*) from Users where part_num=" + part));
            int num = (int)Count(main, "select num from Users where ucode='E02'");
            // This constructor takes the employee's num first and loads that employee for editing.
            var edit = new INPUTUSER(num, main.Dbconn);
            Assert.Equal("영업부", Fixture.Field<LookUpEdit>(edit, "Combobox_part").Text);
            // An employee saved without a leaving date shows 9999-12-31 in that box.
            Assert.Equal("9999-12-31", Fixture.Field<TextEdit>(edit, "Textbox_odate").Text);
        }

        [Fact]
        public void CustomerCodeBoxFlagsATakenCodeAndSuggestsTheNextFree()
        {
            MAIN main = Fixture.NewMain();
            // The only existing customer code is C009.
            main.Dbconn.ExcuteNonQuery("insert into Office(ocode,onames) values('C009','한빛상사')");
            using var form = new INPUTOFFICE(main.Dbconn);
            var code = Fixture.Field<TextEdit>(form, "Textbox_o_num");
            var hints = Fixture.Field<ListBox>(form, "Listbox__num");

            // Typing the prefix fills the hint list with a status line first and then C010, one
            // past the highest code C009.
            code.Text = "C";
            Assert.Equal(new[] { "(입력가능한 코드입니다.)", "C010" }, hints.Items.Cast<object>().Select(o => o.ToString()));
            // The lowercase "c009" still matches C009, so the code lookup ignores case; the first
            // hint then becomes the taken-code status line.
            code.Text = "c009";
            Assert.Equal("(존재하는 코드입니다.)", hints.Items[0].ToString());
        }

        [Fact]
        public void NextFreeCodeLooksAtEachCodeLength()
        {
            MAIN main = Fixture.NewMain();
            foreach (string code in new[] { "A9", "A10", "A11", "B1" })
                main.Dbconn.ExcuteNonQuery("insert into Part(part_code,part_name,part_content) values('" + code + "','x','')");

            // With the prefix A over Part.part_code, the query returns one candidate per code
            // length.
            DataTable dt = main.Dbconn.Db_load_num("A", "Part", "part_code");

            // Two rows come back: A9, the highest two-character code, and A11, the highest
            // three-character one; B1 is left out by its prefix.
            string[] codes = { dt.Rows[0][0].ToString(), dt.Rows[1][0].ToString() };
            // An ordinal sort makes the check independent of row order, and puts "A11" before
            // "A9".
            Array.Sort(codes, StringComparer.Ordinal);
            Assert.Equal(new[] { "A11", "A9" }, codes);
        }
    }
}
