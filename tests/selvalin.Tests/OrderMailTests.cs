/*
 * Drives the estimate mail path through the real forms, from saving an order to checking what the
 * send produced. MailEstimate seeds a company, one customer and one product, then builds a
 * one-line estimate and saves it. It opens the print preview, presses the mail button from inside
 * a dialog hook, and returns the newest Orders key. The first fact checks the queue row in the
 * central database, the uploaded PDF, the order's mail columns and the estimate list. The second
 * fact checks that a non-address queues nothing. Each dialog handler is registered before the
 * click that opens its modal dialog.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Xunit;

namespace selvalin.Tests
{
    /// <summary>
    /// An estimate saved in INPUTORDER, previewed, and mailed from the preview's mail button
    /// (clsSendMail): the PDF goes to the FTP folder and a queue row to the central database.
    /// </summary>
    public class OrderMailTests
    {
        static object Scalar(string sql) { return Fixture.Scalar(Fixture.CompanyDb, sql); }
        /// <summary>
        /// Reads from the central database named "easypanme", where the queue rows land, not from
        /// the company database.
        /// </summary>
        static object Central(string sql) { return Fixture.Scalar("easypanme", sql); }
        static T F<T>(object o, string name) { return Fixture.Field<T>(o, name); }

        /// <summary>A saved estimate for a customer with the given e-mail, previewed and its mail button pressed.</summary>
        static long MailEstimate(string customerMail)
        {
            MAIN main = Fixture.NewMain();
            main.Show();
            // A static value shared by every form, so it is set before any mail button is pressed.
            clsEasyFax.WebID = Fixture.WebId;
            Scalar("update Admin set company_name='우리상사', email='office@example.com'");
            // Customer number 1 takes whatever address the caller passes; the second fact passes a
            // non-address here to take the no-queue path.
            Scalar("insert into Office(num,ocode,onames,oname,otype,oemail) values(1,'B01','Buyer Co','Lee','3','" + customerMail + "')");
            Scalar("insert into Products(num,pcode,pname,punit,psale_price) values(1,'P1','Pen','ea',1000)");

            var order = new INPUTORDER("견적서관리", main.Dbconn, main);
            order.Show();
            F<TextEdit>(order, "Textbox_office").Text = "Buyer";
            // Any key released in the box runs the customer search into Listbox_office. A Return
            // on that list then copies the first match into the order.
            Fixture.Call(order, "Textbox_office_KeyUp", order, new KeyEventArgs(Keys.A));
            F<ListBox>(order, "Listbox_office").SelectedIndex = 0;
            Fixture.Call(order, "Listbox_office_KeyUp", order, new KeyEventArgs(Keys.Return));
            // Adds 2 units of the product priced 1,000. The estimate list later shows this order's
            // total as 2,200.
            Fixture.OnDialog<ADDPRODUCT>(d =>
            {
                F<TextEdit>(d, "Textbox_pname").Text = "Pen";
                Fixture.Call(d, "Textbox_pname_KeyUp", d, new KeyEventArgs(Keys.Return));
                F<TextEdit>(d, "Textbox_unit").Text = "2";
                F<SimpleButton>(d, "Button_ok").PerformClick();
            });
            F<SimpleButton>(order, "Link_add").PerformClick();
            // Calling save_db directly writes the Orders row before the preview opens, so
            // max(keyindex) below finds it.
            Fixture.Call(order, "save_db");

            // Captured by the preview handler, because the mail button can be read only while the
            // modal preview is open.
            bool shown = false;
            Fixture.OnDialog<Print_diagram>(preview =>
            {
                var mail = F<ToolStripButton>(preview, "btnMail");
                shown = mail.Visible;
                mail.PerformClick();
                // Closing the preview lets the print click return to this method.
                preview.Close();
            });
            F<SimpleButton>(order, "Linklabel_print").PerformClick();
            Assert.True(shown);
            // Depends on this estimate being the newest row in Orders.
            return Convert.ToInt64(Scalar("select max(keyindex) from Orders"));
        }

        [Fact]
        public void EstimateMailedFromThePreviewIsUploadedQueuedAndMarkedSent()
        {
            long key = MailEstimate("buyer@example.com");

            string file = clsSendMail.SendMail_FileName;
            // Joins the queued row's columns with pipes so a single assertion covers the whole
            // row. The fixed values include SND_GB 4 and the file name the sender chose.
            Assert.Equal(key + "|demo|buyer@example.com|office@example.com|우리상사|Buyer Co|4|" + file,
                Central("select concat_ws('|',ORD_KEYINDEX,WEB_ID,RES_MAIL,SND_MAIL,SND_NM,RES_NM,SND_GB,FILE_NM) from INFO_SEND_MAIL order by NUM desc limit 1"));
            // The trigger had the mail sender take the queued row.
            Assert.Equal("buyer@example.com", Fixture.Scalar("easy_api", "select res_mail from email_send where file_nm='" + file + "'"));
            // Without the environment variable, the services folder defaults to
            // /tmp/selvalin-services, and the uploaded file is expected under ftp/mail.
            string run = Environment.GetEnvironmentVariable("SELVALIN_RUN_DIR") ?? "/tmp/selvalin-services";
            byte[] pdf = File.ReadAllBytes(Path.Combine(run, "ftp", "mail", file));
            Assert.Equal("%PDF-", Encoding.ASCII.GetString(pdf, 0, 5));
            // After the upload, no copy of the PDF is left in the temp folder.
            Assert.False(File.Exists(Path.Combine(Path.GetTempPath(), file)));
            // Send state 03, with the received flag still N.
            Assert.Equal("03|N", Scalar("select concat_ws('|',mail_snd_stat,mail_rcv_yn) from Orders where keyindex=" + key));

            // The estimate list shows the estimate with its customer's mail and the send state.
            MAIN main = Application.OpenForms.OfType<MAIN>().Last();
            main.Menu_click("견적서관리");
            REGISTER_TAX list = main.MdiChildren.OfType<REGISTER_TAX>().Single();
            list.fill_data();
            var grid = F<DevExpress.XtraGrid.Views.Grid.GridView>(list, "gviewMain");
            Assert.Equal(1, grid.RowCount);
            // Each column is found by its caption, written as band and caption joined by a pipe,
            // and each cell value is turned into a string. The total reads 2,200 for the 2 × 1,000
            // line.
            Assert.Equal("Buyer Co|buyer@example.com|2,200|03", string.Join("|", new[] { "거래처|명칭", "거래처|이메일", "|합계", "견적서|메일전송상태" }
                .Select(c => grid.GetRowCellValue(0, grid.Columns.Cast<DevExpress.XtraGrid.Columns.GridColumn>().Single(x => x.Caption == c)).ToString())));
        }

        [Fact]
        public void CustomerWithoutAValidMailGetsNothingQueued()
        {
            // Taken before mailing, so only a new row would change the count.
            object before = Central("select count(*) from INFO_SEND_MAIL");
            long key = MailEstimate("없음");

            Assert.Equal(before, Central("select count(*) from INFO_SEND_MAIL"));
            // With nothing queued, the order's send state stays NULL.
            Assert.Equal(DBNull.Value, Scalar("select mail_snd_stat from Orders where keyindex=" + key));
        }
    }
}
