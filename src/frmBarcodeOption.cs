/*
 * Loads and stores three print-option checkboxes in probe.xml in the application's startup folder.
 * The constructor fills the boxes from the file by streaming through it, and Save rewrites the
 * values under a barcode_option element before closing the dialog with OK. Each box stores "1"
 * when checked and "0" when unchecked, and that same text is what is read and written.
 */
using System;
using System.Windows.Forms;
using System.Xml;

namespace selvalin
{
    public partial class frmBarcodeOption : DevExpress.XtraEditors.XtraForm
    {
        public frmBarcodeOption()
        {
            // Must run before xml_loading, because loading assigns EditValue on checkboxes that
            // only exist after this call.
            InitializeComponent();
            xml_loading();
        }

        private void xml_loading()
        {
            try
            {
                XmlTextReader reader = new XmlTextReader(Application.StartupPath.ToString() + "\\probe.xml");
                reader.XmlResolver = null;

                // Matches the three option names at any depth, not only under barcode_option, so a
                // same-named element elsewhere also sets a box.
                while (reader.Read())
                {
                    if (reader.NodeType == XmlNodeType.Element)
                    {
                        switch (reader.Name)
                        {
                            case "barcode_pstandard":

                                // Steps from the start tag to the next node, taken as the
                                // element's text; for <barcode_pstandard>1</barcode_pstandard> the
                                // Value read is "1".
                                reader.Read();
                                chk_pstandard.EditValue = System.Convert.ToString(reader.Value);
                                break;

                            case "barcode_pdstandard":

                                reader.Read();  // move to text
                                chk_pdstandard.EditValue = System.Convert.ToString(reader.Value);   // value
                                break;

                            case "barcode_won":

                                reader.Read();
                                chk_won.EditValue = System.Convert.ToString(reader.Value);
                                break;

                        }
                    }
                }

                reader.Close();
            }
            catch (Exception f)
            {
                // A missing or malformed file ends loading here, leaving boxes not yet read at
                // their designer defaults.
                DBCONN_Helper.mdbconn.exception(f.ToString());
            }
        }
        //////////////환경설정 xml save
        private void xml_save()
        {
            try
            {
                // Becomes true once any of the three option nodes is found and updated, which
                // decides below whether a new block is added.
                bool ximsi = false;
                //xml
                XmlDocument xmldoc = new XmlDocument();
                xmldoc.XmlResolver = null;
                xmldoc.Load(Application.StartupPath.ToString() + "\\probe.xml");

                XmlNode xRoot = xmldoc.DocumentElement;

                foreach (XmlNode xmlchild in xRoot.ChildNodes)
                {
                    // Only direct children of the root named barcode_option are searched; several
                    // such blocks are all updated.
                    if (xmlchild.LocalName.Equals("barcode_option"))
                    {
                        foreach (XmlNode xn in xmlchild.ChildNodes)
                        {
                            if (xn.LocalName.Equals("barcode_pstandard"))
                            {
                                xn.InnerXml = chk_pstandard.EditValue.ToString();
                                ximsi = true;
                            }
                            if (xn.LocalName.Equals("barcode_pdstandard"))
                            {
                                xn.InnerXml = chk_pdstandard.EditValue.ToString(); ;
                                ximsi = true;
                            }
                            if (xn.LocalName.Equals("barcode_won"))
                            {
                                xn.InnerXml = chk_won.EditValue.ToString();
                                ximsi = true;
                            }

                        }
                    }
                }

                //없으면 xml노드 추가
                if (ximsi == false)
                {
                    XmlNode newNode = xmldoc.CreateElement("barcode_option");
                    xRoot.AppendChild(newNode);

                    XmlNode newNode1 = xmldoc.CreateElement("barcode_pstandard");
                    newNode1.InnerXml = chk_pstandard.EditValue.ToString();
                    newNode.AppendChild(newNode1);

                    XmlNode newNode2 = xmldoc.CreateElement("barcode_pdstandard");
                    newNode2.InnerXml = chk_pdstandard.EditValue.ToString();
                    newNode.AppendChild(newNode2);

                    XmlNode newNode3 = xmldoc.CreateElement("barcode_won");
                    newNode3.InnerXml = chk_won.EditValue.ToString();
                    newNode.AppendChild(newNode3);
                }

                // Writes the whole document back, keeping every other setting in the file.
                xmldoc.Save(Application.StartupPath.ToString() + "\\probe.xml");
            }
            catch (Exception f)
            {
                DBCONN_Helper.mdbconn.exception(f.ToString());
            }
        }


        private void btn_save_Click(object sender, EventArgs e)
        {
            try
            {
                // xml_save handles its own exceptions, so OK is set even when the file could not
                // be written.
                xml_save();
                // Setting DialogResult on a modally shown form closes it and returns OK to the
                // caller.
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception d)
            {
                DBCONN_Helper.mdbconn.exception(d.ToString());
            }
        }

        private void btn_cancel_Click(object sender, EventArgs e)
        {
            // Closing a modal dialog without a DialogResult returns Cancel, and nothing is saved.
            this.Close();
        }
    }
}
