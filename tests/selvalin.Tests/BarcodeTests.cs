/*
 * Drives the barcode label forms the way a user would and checks what lands in the report. Test
 * data goes into Products through main.Dbconn, and the frmSearchItem handler is registered before
 * btn_product_Click. The form's private handlers and Make_Report are reached through Fixture and
 * reflection. The labels are then checked in two ways: by decoding the drawn pictures with ZXing,
 * and by reading the report's barcodeDT rows.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using Xunit;
using ZXing;

namespace selvalin.Tests
{
    /// <summary>Barcode labels (바코드출력) and order mail: the jobs and the rules they rest on.</summary>
    public class BarcodeTests
    {
        /// <summary>
        /// Make_Report is non-public and takes no arguments, so it is found by reflection; if it is
        /// renamed, GetMethod returns null and the Invoke call throws NullReferenceException.
        /// </summary>
        static rptBarcode MakeReport(frmBarcode form)
        {
            return (rptBarcode)typeof(frmBarcode).GetMethod("Make_Report", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, null);
        }

        /// <summary>Reads the code drawn in a label's picture, on a white margin as a label has.</summary>
        static string Decode(Image image)
        {
            // The page is 40 px wider and 20 px taller than the picture, and the picture is drawn
            // at (20,10), which leaves 20 px of white at the left and right and 10 px at the top
            // and bottom.
            using (var page = new Bitmap(image.Width + 40, image.Height + 20))
            {
                using (var g = Graphics.FromImage(page))
                {
                    g.Clear(Color.White);
                    g.DrawImage(image, 20, 10, image.Width, image.Height);
                }
                var reader = new BarcodeReader();
                // Only Code 128 is tried, so a label drawn in any other symbology decodes to null
                // and fails the assertion.
                reader.Options.PossibleFormats = new[] { BarcodeFormat.CODE_128 };
                return reader.Decode(page)?.Text;
            }
        }

        [Fact]
        public void LabelsOfTwoPickedProductsDecodeBackToTheirCodes()
        {
            MAIN main = Fixture.NewMain();
            // The two codes differ in kind, 13 digits and a text code with letters, so both must
            // survive the encode and decode round trip.
            main.Dbconn.ExcuteNonQuery("insert into Products(pcode,pname,pstandard,pretail_price,pbacode) values('P001','볼펜','0.5mm',1200,'8801234567893'),('P002','공책','A5',3000,'ITEM2002')");
            var form = new frmBarcode("바코드출력");

            Fixture.OnDialog<frmSearchItem>(search =>
            {
                // Checking every result row and pressing OK picks both products, in list order.
                foreach (ListViewItem item in Fixture.Field<ListView>(search, "Listview_result").Items) item.Checked = true;
                Fixture.Call(search, "btn_ok_Click", search, EventArgs.Empty);
            });
            Fixture.Call(form, "btn_product_Click", form, EventArgs.Empty);

            rptBarcode report = MakeReport(form);
            // The pictures are read only after CreateDocument, so the checks see the report as it
            // is built for printing.
            report.CreateDocument();
            Assert.Equal("8801234567893", Decode(Fixture.Field<XRPictureBox>(report, "xrPictureBox1").Image));
            // Label 2 carries P002's code and name, which shows the labels follow the order of the
            // picked list.
            Assert.Equal("ITEM2002", Decode(Fixture.Field<XRPictureBox>(report, "xrPictureBox2").Image));
            Assert.Equal("공책", Fixture.Field<XRLabel>(report, "xrLbl_name2").Text);
        }

        [Fact]
        public void FirstSavedLabelOptionsKeepTheCheckedBoxes()
        {
            MAIN main = Fixture.NewMain();
            var option = new frmBarcodeOption();
            Fixture.Field<CheckEdit>(option, "chk_pstandard").Checked = true;
            Fixture.Field<CheckEdit>(option, "chk_won").Checked = true;
            // The options are saved before frmBarcode is created, so the new form starts with
            // these two boxes checked.
            Fixture.Call(option, "btn_save_Click", option, EventArgs.Empty);

            var form = new frmBarcode("바코드출력");
            var dt = new DataTable();
            foreach (string col in new[] { "num", "type", "barcode", "name", "option1", "option2", "option3" }) dt.Columns.Add(col);
            // The columns here hold price "1,200" in option1 and standard "A4" in option2; option3
            // "80g" must not appear in the checked fields.
            dt.Rows.Add("1", "상품", "8801234567893", "복사지", "1,200", "A4", "80g");
            form.Fill_Data(dt, null);
            Fixture.Field<CheckEdit>(form, "chk_price").Checked = true;

            DataTable labels = ((ds_barcode)MakeReport(form).DataSource).barcodeDT;
            // With chk_pstandard checked, the standard is added to the name after a space ("복사지" +
            // " " + "A4"); with chk_won, the price gets the suffix 원 ("1,200" becomes "1,200원").
            Assert.Equal("복사지 A4", labels.Rows[0]["name1"]);
            Assert.Equal("1,200원", labels.Rows[0]["option1"]);
        }
    }
}
