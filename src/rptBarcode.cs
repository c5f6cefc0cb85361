/*
 * Draws a CODE128 barcode image for each of the five label slots on a detail row, taking the text
 * bound from barcodeDT.barcode1 to barcode5 and putting the image into the matching picture box
 * above it. All five barcode cells share one BeforePrint handler, and colum_count tells it which
 * slot is printing. The handler assumes the cells fire once each, in row order 1 to 5. A
 * report-level BeforePrint handler reads strVisibleOption first and chooses whether the option
 * labels show next to the names.
 */
using System;
using System.Drawing;
using System.Text.RegularExpressions;

using System.Windows.Forms;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;

namespace selvalin
{
    public partial class rptBarcode : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// One encoder instance is reused for every slot on every row.
        /// </summary>
        private BarcodeLib.Barcode cls_barcode = new BarcodeLib.Barcode();
        private BarcodeLib.TYPE type = new BarcodeLib.TYPE();
        public string strVisibleOption = "1";

        /// <summary>
        /// Holds the slot (1 to 5) that the next barcode-cell BeforePrint call belongs to. It is
        /// matched to a slot by counting calls, not by checking the sender.
        /// </summary>
        private int colum_count = 1;

        public rptBarcode()
        {
            InitializeComponent();

            type = BarcodeLib.TYPE.CODE128;
        }

        /// <summary>
        /// Runs once per report print. A value of "1" hides the option labels and widens each name
        /// label to 144, the same width as the picture box. A value of "2" shows the options at 84
        /// and narrows the names to 60 so the two don't overlap. Any other value leaves the
        /// designer layout as it is.
        /// </summary>
        private void rptBarcode_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            switch (strVisibleOption)
            {
                case "1":
                    xrLbl_option1.Visible = false;
                    xrLbl_option2.Visible = false;
                    xrLbl_option3.Visible = false;
                    xrLbl_option4.Visible = false;
                    xrLbl_option5.Visible = false;

                    xrLbl_name1.Width = 144;
                    xrLbl_name2.Width = 144;
                    xrLbl_name3.Width = 144;
                    xrLbl_name4.Width = 144;
                    xrLbl_name5.Width = 144;
                    break;
                case "2":
                    xrLbl_option1.Visible = true;
                    xrLbl_option2.Visible = true;
                    xrLbl_option3.Visible = true;
                    xrLbl_option4.Visible = true;
                    xrLbl_option5.Visible = true;

                    xrLbl_name1.Width = 60;
                    xrLbl_name2.Width = 60;
                    xrLbl_name3.Width = 60;
                    xrLbl_name4.Width = 60;
                    xrLbl_name5.Width = 60;
                    break;
            }
        }

        private void xrCell_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // After slot 5, the count wraps back to 1 so the next row starts again at slot 1.
            if (colum_count == 6)
            {
                colum_count = 1;
            }

            switch(colum_count)
            {
                case 1:
                    string strBarcode1 = xrcell_text1.Text.Trim();
                    // Keeps only ASCII letters and digits, so " AB-12 3" becomes "AB123". Text
                    // made only of symbols ends up empty.
                    strBarcode1 = Regex.Replace(strBarcode1, "[^0-9a-zA-Z]", "");

                    if (!string.IsNullOrEmpty(strBarcode1))
                    {
                        // Produces a 130×40 black-on-white image, which fits inside the 144×40
                        // picture box.
                        xrPictureBox1.Image = cls_barcode.Encode(type, strBarcode1, System.Drawing.Color.Black, System.Drawing.Color.White, 130, 40);
                    }
                    else
                    {
                        // The image is cleared explicitly. The picture box keeps its last image
                        // between rows, so without this an empty slot would show the previous
                        // row's barcode.
                        xrPictureBox1.Image = null;
                    }
                    break;
                case 2:
                    string strBarcode2 = xrcell_text2.Text.Trim();
                    strBarcode2 = Regex.Replace(strBarcode2, "[^0-9a-zA-Z]", "");

                    if (!string.IsNullOrEmpty(strBarcode2))
                    {
                        xrPictureBox2.Image = cls_barcode.Encode(type, strBarcode2, System.Drawing.Color.Black, System.Drawing.Color.White, 130, 40);
                    }
                    else
                    {
                        xrPictureBox2.Image = null;
                    }
                    break;
                case 3:
                    string strBarcode3 = xrcell_text3.Text.Trim();
                    strBarcode3 = Regex.Replace(strBarcode3, "[^0-9a-zA-Z]", "");

                    if (!string.IsNullOrEmpty(strBarcode3))
                    {
                        xrPictureBox3.Image = cls_barcode.Encode(type, strBarcode3, System.Drawing.Color.Black, System.Drawing.Color.White, 130, 40);
                    }
                    else
                    {
                        xrPictureBox3.Image = null;
                    }
                    break;
                case 4:
                    string strBarcode4 = xrcell_text4.Text.Trim();
                    strBarcode4 = Regex.Replace(strBarcode4, "[^0-9a-zA-Z]", "");

                    if (!string.IsNullOrEmpty(strBarcode4))
                    {
                        xrPictureBox4.Image = cls_barcode.Encode(type, strBarcode4, System.Drawing.Color.Black, System.Drawing.Color.White, 130, 40);
                    }
                    else
                    {
                        xrPictureBox4.Image = null;
                    }
                    break;
                case 5:
                    string strBarcode5 = xrcell_text5.Text.Trim();
                    strBarcode5 = Regex.Replace(strBarcode5, "[^0-9a-zA-Z]", "");

                    if (!string.IsNullOrEmpty(strBarcode5))
                    {
                        xrPictureBox5.Image = cls_barcode.Encode(type, strBarcode5, System.Drawing.Color.Black, System.Drawing.Color.White, 130, 40);
                    }
                    else
                    {
                        xrPictureBox5.Image = null;
                    }
                    break;
            }

            // Advances to the next slot. This only happens after the switch, so a value of 6 is
            // reset at the start of the next call.
            colum_count++;
        }
    }
}
