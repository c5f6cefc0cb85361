/*
 * Checks the program's start-up paths: registration refused by the cloud login, MAIN opening on
 * the configured company, and switching companies through the OFFICE dialog. Message boxes are
 * captured through XtraMessageBox.Answer, which is reset in finally, and modal dialogs are
 * answered by handlers registered before the action that opens them.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Xunit;

namespace selvalin.Tests
{
    public class StartTests
    {
        [Fact]
        public void RegistrationIsRefusedWhenTheCloudLoginRefuses()
        {
            string message = null;
            // Only the last message text is kept; the test needs just to know that one was shown.
            XtraMessageBox.Answer = (text, caption) => { message = text; return DialogResult.OK; };
            try
            {
                var serial = new INPUTSERIAL();
                Fixture.Field<TextEdit>(serial, "txtId").Text = "someone";
                Fixture.Field<TextEdit>(serial, "txtPass").Text = "secret";
                Fixture.Call(serial, "Button_save_Click", serial, EventArgs.Empty);

                Assert.Equal(DialogResult.Cancel, serial.DialogResult);
                Assert.NotNull(message);
                // After the refused registration, check_version must not return 1.
                Assert.NotEqual(1, new SYSCHECK().check_version());
            }
            finally
            {
                XtraMessageBox.Answer = null;
            }
        }

        [Fact]
        public void MainOpensOnTheListedCompanyWithItsMenu()
        {
            MAIN main = Fixture.NewMain();

            // MAIN and its connection are held as shared instances that other code reaches through
            // GetInstance and DBCONN_Helper.mdbconn.
            Assert.Same(main, MAIN.GetInstance());
            Assert.Same(main.Dbconn, DBCONN_Helper.mdbconn);
            Assert.Equal(Fixture.CompanyDb, main.Dbconn.mdbpoint);
            Assert.Contains(main.Dbconn.office_title, main.Text);
            Assert.NotEmpty(main.MainMenuStrip.Items);
            // A real query proves the connection reaches the company database; the test database
            // holds no products.
            Assert.Equal(0L, Convert.ToInt64(main.Dbconn.ExcuteScalar("select count(*) from Products")));
        }

        [Fact]
        public void CompanySwitchOpensTheChosenCompany()
        {
            // Recreates the second company's database so it exists for the switch.
            Fixture.ResetDatabase(Fixture.CompanyDb2);
            MAIN main = Fixture.NewMain();
            Fixture.OnDialog<OFFICE>(office =>
            {
                var list = Fixture.Field<ListView>(office, "Listview_list");
                // Index 1 picks the second listed company, which is expected to be CompanyDb2.
                list.Items[1].Selected = true;
                Fixture.Call(office, "button1_Click", office, EventArgs.Empty);
            });

            main.Menu_click("사업장변경");

            Assert.Equal(Fixture.CompanyDb2, main.Dbconn.mdbpoint);
            // The switch must also replace the shared DBCONN_Helper.mdbconn, or code using it
            // would keep querying the old company.
            Assert.Same(main.Dbconn, DBCONN_Helper.mdbconn);
            Assert.Equal("2", main.Dbconn.num);
        }
    }
}
