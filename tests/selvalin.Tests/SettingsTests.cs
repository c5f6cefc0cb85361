/*
 * UI tests for the settings dialog opened from MAIN's menus, checked against what lands in
 * probe.xml and in the company database's Admin and com_code tables, plus a grid exported from its
 * print preview to a workbook. Every dialog here is modal, so each handler is registered before
 * the click that opens it. Message boxes and file dialogs are answered by WinForms timers that
 * tick inside the modal loop.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using DevExpress.XtraEditors;
using Xunit;

namespace selvalin.Tests
{
    /// <summary>
    /// The settings dialog (INPUTCONFIG) from MAIN's 환경설정 menu: settings kept in probe.xml and Admin,
    /// the company page; and a list's grid exported to a workbook from the print preview (clsExcel).
    /// </summary>
    public class SettingsTests
    {
        /// <summary>
        /// Loads probe.xml afresh on every call, so it sees what the last save wrote; a missing
        /// node gives null, and a malformed file makes Load throw.
        /// </summary>
        static string Probe(string path)
        {
            var doc = new XmlDocument();
            doc.Load(Path.Combine(Application.StartupPath, "probe.xml"));
            return doc.SelectSingleNode(path)?.InnerText;
        }

        /// <summary>Opens the dialog by its menu name and runs the action on it once it shows.</summary>
        static void Settings(MAIN main, string name, Action<INPUTCONFIG> action)
        {
            // The handler goes in first because the menu click shows a modal dialog and does not
            // return until that dialog closes.
            Fixture.OnDialog(action);
            main.Menu_click(name);
        }

        static void Ok(INPUTCONFIG cfg)
        {
            Fixture.Field<SimpleButton>(cfg, "Button_ok").PerformClick();
        }

        /// <summary>Answers the next WinForms message box with OK and gives its text.</summary>
        static Func<string> AnswerMessageBox()
        {
            // Captured by the timer's handler and read later through the returned delegate; it
            // stays null until a box has been seen.
            string text = null;
            // A WinForms timer ticks on the UI thread from whatever message loop is running,
            // including the modal box's own loop. That lets it answer the box while the caller is
            // still blocked in the call that showed it; it polls every 50 ms until a box appears.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm" && f.Visible);
                if (box == null) return;
                timer.Stop();
                // The text is every child control's text joined by spaces, followed by the private
                // msgbox_text field if the box type has one; a missing field adds nothing.
                text = string.Join(" ", box.Controls.Cast<Control>().Select(c => c.Text)) + box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(box);
                // Setting DialogResult on a modal form closes it, which returns control to the
                // code that showed the box.
                box.DialogResult = DialogResult.OK;
            };
            timer.Start();
            return () => text;
        }

        /// <summary>Answers the next file save dialog with the given path.</summary>
        public static void SaveAs(string path)
        {
            // Same polling as AnswerMessageBox, but for the form named DialogForm, so SaveAs must
            // be started before the click that opens the save dialog.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                Form form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "DialogForm" && f.Visible);
                if (form == null) return;
                timer.Stop();
                // The private owner field holds the FileDialog itself; the path is then typed into
                // its private file name box.
                object dialog = form.GetType().GetField("owner", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
                ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialog)).Text = path;
                // Invoking the private open/save button handler accepts the typed path as a click
                // would.
                typeof(FileDialog).GetMethod("OnClickOpenSaveButton", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(dialog, new object[] { null, EventArgs.Empty });
            };
            timer.Start();
        }

        [Fact]
        public void SettingsAreSavedToProbeXmlAndAdminAndReadBack()
        {
            MAIN main = Fixture.NewMain();
            main.Show();
            Settings(main, "환경설정", cfg =>
            {
                Fixture.Field<ComboBoxEdit>(cfg, "Combobox_basic_stock").SelectedIndex = 1;
                Fixture.Field<TextEdit>(cfg, "txt_pension_A").EditValue = "4.75";
                Ok(cfg);
            });

            // Worked through: the stock box's index 1 is saved as "2" in probe.xml, and a DBCONN
            // built afterwards reads stock 2. Reopening the dialog below shows index 1 again.
            Assert.Equal("2", Probe("/probe/basic/stock"));
            Assert.Equal(4.75m, Convert.ToDecimal(Fixture.Scalar(Fixture.CompanyDb, "SELECT rate_pension_A FROM Admin")));
            Assert.Equal(2, new DBCONN(false, Fixture.WebId).stock);

            int stock = -1;
            string pension = null;
            // 급여설정 opens the same INPUTCONFIG dialog, so the pension rate saved through 환경설정 must
            // show there too.
            Settings(main, "급여설정", cfg =>
            {
                pension = Fixture.Field<TextEdit>(cfg, "txt_pension_A").Text;
                cfg.Close();
            });
            Settings(main, "환경설정", cfg =>
            {
                stock = Fixture.Field<ComboBoxEdit>(cfg, "Combobox_basic_stock").SelectedIndex;
                cfg.Close();
            });
            Assert.Equal(1, stock);
            Assert.Equal(4.75m, Convert.ToDecimal(pension));
        }

        [Fact]
        public void CompanyInformationIsSavedToAdmin()
        {
            MAIN main = Fixture.NewMain();
            main.Show();
            int pages = 0;
            Settings(main, "자사정보등록", cfg =>
            {
                pages = Fixture.Field<DevExpress.XtraTab.XtraTabControl>(cfg, "Tabcontrol").TabPages.Count;
                cfg.Textbox_office_names.Text = "셀바상사";
                Fixture.Field<TextEdit>(cfg, "Textbox_office_number").Text = "123-45-67890";
                Fixture.Field<TextEdit>(cfg, "Textbox_office_mail").Text = "office@example.com";
                Fixture.Field<TextEdit>(cfg, "Textbox_office_web_id").Text = Fixture.WebId;
                Ok(cfg);
            });

            // The company page opens with a single tab page, and its save reaches both Admin and
            // the static clsEasyFax.WebID.
            Assert.Equal(1, pages);
            Assert.Equal("셀바상사", Fixture.Scalar(Fixture.CompanyDb, "SELECT company_name FROM Admin"));
            Assert.Equal("123-45-67890", Fixture.Scalar(Fixture.CompanyDb, "SELECT serial FROM Admin"));
            Assert.Equal(Fixture.WebId, Fixture.Scalar(Fixture.CompanyDb, "SELECT web_id FROM Admin"));
            Assert.Equal(Fixture.WebId, clsEasyFax.WebID);
        }

        [Fact]
        public void CompanyInformationIsShownWhenProbeXmlIsMalformed()
        {
            MAIN main = Fixture.NewMain();
            main.Show();
            // The name is put in Admin first so that what the dialog shows can only have come from
            // the database.
            Fixture.Scalar(Fixture.CompanyDb, "UPDATE Admin SET company_name = '셀바상사'");
            string probe = Path.Combine(Application.StartupPath, "probe.xml");
            string text = File.ReadAllText(probe);
            // Dropping the closing tag leaves probe.xml malformed; the finally block writes the
            // original back even if the dialog throws.
            File.WriteAllText(probe, text.Replace("</probe>", ""));
            string shown = null;
            try
            {
                Settings(main, "자사정보등록", cfg =>
                {
                    shown = cfg.Textbox_office_names.Text;
                    cfg.Close();
                });
            }
            finally
            {
                File.WriteAllText(probe, text);
            }

            Assert.Equal("셀바상사", shown);
        }

        [Fact]
        public void CompanyPageWithoutWebIdAsksOnceThenSaves()
        {
            MAIN main = Fixture.NewMain();
            main.Show();
            object afterFirst = null;
            bool stillOpen = false;
            Func<string> message = null;
            Settings(main, "자사정보등록", cfg =>
            {
                cfg.Textbox_office_names.Text = "웹아이디없음";
                Fixture.Field<TextEdit>(cfg, "Textbox_office_web_id").Text = "";
                // The answerer starts before the first OK, which blocks while its box is up. Only
                // one answerer is started, so the second OK is expected to save without asking.
                message = AnswerMessageBox();
                Ok(cfg);
                // Read between the two clicks: Admin must still hold the old name here.
                afterFirst = Fixture.Scalar(Fixture.CompanyDb, "SELECT company_name FROM Admin");
                stillOpen = cfg.Visible;
                Ok(cfg);
            });

            Assert.NotNull(message());
            Assert.True(stillOpen);
            Assert.NotEqual("웹아이디없음", afterFirst);
            Assert.Equal("웹아이디없음", Fixture.Scalar(Fixture.CompanyDb, "SELECT company_name FROM Admin"));
        }

        [Fact]
        public void AutoTextForTaxInvoicesGetsDefaultMessagesWithTheCompanyName()
        {
            MAIN main = Fixture.NewMain();
            main.Show();
            Fixture.Scalar(Fixture.CompanyDb, "UPDATE Admin SET company_name = '셀바상사'");
            bool onSmsPage = false;
            Settings(main, "자동문자설정", cfg =>
            {
                onSmsPage = Fixture.Field<DevExpress.XtraTab.XtraTabControl>(cfg, "Tabcontrol").SelectedTabPage == Fixture.Field<DevExpress.XtraTab.XtraTabPage>(cfg, "Page_sms");
                Fixture.Field<CheckBox>(cfg, "chk_SMS_TAX").Checked = true;
                var sender = Fixture.Field<ComboBox>(cfg, "tb_sms_sender");
                // One number is put in the sender list by hand so that index 0 exists to be
                // picked.
                sender.Items.Add("02-123-4567");
                sender.SelectedIndex = 0;
                // The content is cleared so the save must fill in the default tax invoice message,
                // built from Admin's company name as asserted below.
                Fixture.Field<TextBox>(cfg, "tb_sms_content1").Text = "";
                Ok(cfg);
            });

            Assert.True(onSmsPage);
            Assert.Equal("1", Fixture.Scalar(Fixture.CompanyDb, "SELECT sms_check_tax FROM Admin"));
            Assert.Equal("02-123-4567", Fixture.Scalar(Fixture.CompanyDb, "SELECT sms_send_tax FROM Admin"));
            Assert.Equal("셀바상사에서 세금계산서가 발송되었습니다.\r\n확인바랍니다.", Fixture.Scalar(Fixture.CompanyDb, "SELECT sms_contents1 FROM Admin"));
        }

        [Fact]
        public void TaxFreeItemIsAddedFromThePayrollPageWithTheNextCode()
        {
            MAIN main = Fixture.NewMain();
            main.Show();
            int listed = 0;
            Settings(main, "급여설정", cfg =>
            {
                // Registered inside the settings handler, before btn_taxfree_add is clicked,
                // because that button opens ADDTAXFREE as its own modal dialog.
                Fixture.OnDialog<ADDTAXFREE>(f =>
                {
                    Fixture.Field<TextEdit>(f, "txt_code_nm1").Text = "식대";
                    Fixture.Field<SimpleButton>(f, "Button_add").PerformClick();
                });
                Fixture.Field<SimpleButton>(cfg, "btn_taxfree_add").PerformClick();
                listed = ((System.Data.DataTable)Fixture.Field<DevExpress.XtraGrid.GridControl>(cfg, "gridSalary").DataSource).Rows.Count;
                cfg.Close();
            });

            // Worked through: with one tax-free item already there, the new one becomes the second
            // row, with code_id "002" and sort 2.
            Assert.Equal(2, listed);
            Assert.Equal("002", Fixture.Scalar(Fixture.CompanyDb, "SELECT code_id FROM com_code WHERE group_code_id = 'TaxFree' AND code_nm1 = '식대'"));
            Assert.Equal(2L, Convert.ToInt64(Fixture.Scalar(Fixture.CompanyDb, "SELECT sort FROM com_code WHERE group_code_id = 'TaxFree' AND code_nm1 = '식대'")));
        }

        [Fact]
        public void ListGridIsExportedToAWorkbookFromThePreview()
        {
            MAIN main = Fixture.NewMain();
            main.Show();
            main.Menu_click("자사은행계좌등록");
            // Lets the new MDI child finish showing before it is looked up as the last INPUTBASIC.
            Application.DoEvents();
            INPUTBASIC bank = main.MdiChildren.OfType<INPUTBASIC>().Last();
            Fixture.OnDialog<INPUTBANK>(f =>
            {
                Fixture.Field<TextEdit>(f, "Textbox_ba_num").Text = "B01";
                Fixture.Field<TextEdit>(f, "Textbox_baname").Text = "국민은행";
                Fixture.Field<TextEdit>(f, "Textbox_banumber").Text = "123-45-6789";
                Fixture.Call(f, "Button_input_Click", f, EventArgs.Empty);
            });
            // Opens INPUTBANK through the handler above, which saves the one account B01.
            Fixture.Call(bank, "Menuitem_insert_Click", bank, EventArgs.Empty);

            string path = Path.Combine(Path.GetTempPath(), "selvalin-" + Guid.NewGuid().ToString("N") + ".xlsx");
            Fixture.OnDialog<Print_diagram>(preview =>
            {
                // The save answerer is started first because btnExport opens a modal save dialog.
                SaveAs(path);
                Fixture.Field<ToolStripButton>(preview, "btnExport").PerformClick();
                preview.Close();
            });
            Fixture.Call(bank, "print_fill");

            var view = Fixture.Field<DevExpress.XtraGrid.GridControl>(bank, "gridMain").MainView as DevExpress.XtraGrid.Views.Grid.GridView;
            using (var book = new ClosedXML.Excel.XLWorkbook(path))
            {
                var sheet = book.Worksheet(1);
                Assert.Equal("이지판매재고관리-자사은행계좌등록", sheet.Name);
                // Row 1 must carry the visible columns' captions in order, and row 2 the display
                // text of grid row 0. One account therefore yields exactly one data row, and row 3
                // stays empty.
                for (int j = 0; j < view.VisibleColumns.Count; j++)
                {
                    Assert.Equal(view.VisibleColumns[j].Caption, sheet.Cell(1, j + 1).GetString());
                    Assert.Equal(view.GetRowCellDisplayText(0, view.VisibleColumns[j].FieldName), sheet.Cell(2, j + 1).GetFormattedString());
                }
                Assert.Contains(sheet.Row(2).CellsUsed(), c => c.GetString() == "국민은행");
                Assert.True(sheet.Row(3).IsEmpty());
            }
            File.Delete(path);
        }
    }
}
