/*
 * A DevExpress Windows Forms dialog for entering or reopening a purchase or sales tax invoice with
 * up to four item lines and two parties, the Tx side and the Rx side. The constructor sets the
 * invoice type from the caller's label. For purchases it hides the Rx side's search buttons, for
 * sales the Tx side's, and it fills the amendment-reason lookup. NewTax_Load then hooks the two
 * postcode browsers and builds the ListComponents grid of line editors, and either binds an
 * existing record by key or prepares a blank form. Spin changes go through spCalc_ValueChanged
 * into CalculateTotalAmt, which works out a line's supply and VAT from quantity, unit price and
 * the tax-type radio, then re-sums the grand totals. Every save path runs eTaxValidateCheck before
 * Db_insert, then either closes the form or resets it for the next invoice.
 */
using System;
using System.Windows.Forms;
using System.Data;
using DevExpress.XtraReports.UI;
using DevExpress.Utils.Menu;
using DevExpress.XtraPrinting;
using MySql.Data.MySqlClient;

namespace selvalin
{
    public partial class NewTax2 : DevExpress.XtraEditors.XtraForm
    {
        DataTable dt;
        /// <summary>
        /// Created in the constructor with a single untyped keyindex column.
        /// </summary>
        DataTable dt_buySell;
        DataRow taxDr;
        /// <summary>
        /// Key of an existing invoice; a value above zero makes NewTax_Load read that record
        /// instead of starting a blank form. It is narrowed to int for Db_tax_load, so a key above
        /// Int32.MaxValue throws OverflowException.
        /// </summary>
        Int64 keys;
        bool boolinRemodify;
        SelectSell sell;
        DBCONN Dbconn;
        REGISTER_TAX register;
        object[][] ListComponents;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator2;
        private System.Windows.Forms.TableLayoutPanel tlp2;
        private DevExpress.XtraEditors.LabelControl lbTx_B;
        private DevExpress.XtraEditors.LabelControl lbTxRegNum;
        private DevExpress.XtraEditors.LabelControl lbTxAddress;
        private DevExpress.XtraEditors.LabelControl lbTxCustName;
        private DevExpress.XtraEditors.LabelControl lbTxBizType;
        private DevExpress.XtraEditors.LabelControl lbTxEmail_B;
        private DevExpress.XtraEditors.PanelControl pcTxBizItem;
        private DevExpress.XtraEditors.PanelControl pcTxRepName;
        private DevExpress.XtraEditors.PanelControl pcTxRegNum;
        private DevExpress.XtraEditors.PanelControl pcTxCustName;
        private DevExpress.XtraEditors.PanelControl pcTxEmail_B;
        private DevExpress.XtraEditors.PanelControl pcTxAddress;
        private DevExpress.XtraEditors.LabelControl lbTxBizItem;
        private DevExpress.XtraEditors.PanelControl pcTxBizType;
        private DevExpress.XtraEditors.LabelControl lbTxRepName;
        private DevExpress.XtraEditors.TextEdit txtTxBizItem;
        private DevExpress.XtraEditors.TextEdit txtTxRepName;
        private DevExpress.XtraEditors.TextEdit txtTxRegNum;
        private DevExpress.XtraEditors.TextEdit txtTxCustName;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.TextEdit txtTxEmail2;
        private DevExpress.XtraEditors.TextEdit txtTxEmail1;
        private DevExpress.XtraEditors.TextEdit txtTxAddress;
        private DevExpress.XtraEditors.TextEdit txtTxBizType;
        private DevExpress.XtraEditors.TextEdit txtItem1;
        private DevExpress.XtraEditors.SpinEdit spItemSupplyAmt1;
        private DevExpress.XtraEditors.SpinEdit spItemVatAmt1;
        private DevExpress.XtraEditors.SpinEdit spQty1;
        private DevExpress.XtraEditors.SpinEdit spMonth1;
        private DevExpress.XtraEditors.SpinEdit spUnitPrice1;
        private DevExpress.XtraEditors.SpinEdit spMonth2;
        private DevExpress.XtraEditors.TextEdit txtItem2;
        private DevExpress.XtraEditors.SpinEdit spQty2;
        private DevExpress.XtraEditors.SpinEdit spUnitPrice2;
        private DevExpress.XtraEditors.SpinEdit spItemSupplyAmt2;
        private DevExpress.XtraEditors.SpinEdit spItemVatAmt2;
        private DevExpress.XtraEditors.SpinEdit spMonth3;
        private DevExpress.XtraEditors.TextEdit txtItem3;
        private DevExpress.XtraEditors.SpinEdit spQty3;
        private DevExpress.XtraEditors.SpinEdit spUnitPrice3;
        private DevExpress.XtraEditors.SpinEdit spItemSupplyAmt3;
        private DevExpress.XtraEditors.SpinEdit spItemVatAmt3;
        private DevExpress.XtraEditors.SpinEdit spMonth4;
        private DevExpress.XtraEditors.TextEdit txtItem4;
        private DevExpress.XtraEditors.SpinEdit spQty4;
        private DevExpress.XtraEditors.SpinEdit spUnitPrice4;
        private DevExpress.XtraEditors.SpinEdit spItemSupplyAmt4;
        private DevExpress.XtraEditors.SpinEdit spItemVatAmt4;
        private System.Windows.Forms.TableLayoutPanel tlp3;
        private DevExpress.XtraEditors.PanelControl pcRxBizItem_R;
        private DevExpress.XtraEditors.TextEdit txtRxBizItem;
        private DevExpress.XtraEditors.PanelControl pcRxRepName_R;
        private DevExpress.XtraEditors.TextEdit txtRxRepName;
        private DevExpress.XtraEditors.PanelControl pcRxCustName;
        private DevExpress.XtraEditors.TextEdit txtRxCustName;
        private DevExpress.XtraEditors.PanelControl pcRxEmail_BR;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit txtRxEmail2;
        private DevExpress.XtraEditors.TextEdit txtRxEmail1;
        private DevExpress.XtraEditors.PanelControl pcRxAddress_R;
        private DevExpress.XtraEditors.SimpleButton btnRxAddressSearch;
        private DevExpress.XtraEditors.TextEdit txtRxAddress;
        private DevExpress.XtraEditors.PanelControl pcRxBizType;
        private DevExpress.XtraEditors.TextEdit txtRxBizType;
        private DevExpress.XtraEditors.LabelControl lbRxEmail_B;
        private DevExpress.XtraEditors.LabelControl lbRxBizType;
        private DevExpress.XtraEditors.LabelControl lbRxAddress;
        private DevExpress.XtraEditors.LabelControl lbRxCustName;
        private System.Windows.Forms.TableLayoutPanel tlp4;
        private DevExpress.XtraEditors.LabelControl lbGrWriteDate;
        private DevExpress.XtraEditors.LabelControl lbGrWarnning_B;
        private DevExpress.XtraEditors.LabelControl lbGrTotalAmt;
        private DevExpress.XtraEditors.LabelControl lbGrSupplyAmt;
        private DevExpress.XtraEditors.LabelControl lbGrVatAmt;
        private DevExpress.XtraEditors.LabelControl lbGrMemo_B;
        private DevExpress.XtraEditors.PanelControl pcGrWriteDate;
        private DevExpress.XtraEditors.PanelControl pcGrTotalAmt;
        private DevExpress.XtraEditors.PanelControl pcGrSupplyAmt;
        private DevExpress.XtraEditors.PanelControl pcGrVatAmt_R;
        private DevExpress.XtraEditors.PanelControl pcGrMemo_BR;
        private DevExpress.XtraEditors.DateEdit dtWriteDate;
        private DevExpress.XtraEditors.SpinEdit spTotalAmt;
        private DevExpress.XtraEditors.SpinEdit spSupplyAmt;
        private DevExpress.XtraEditors.SpinEdit spVatAmt;
        private DevExpress.XtraEditors.TextEdit txtMemo;
        private System.Windows.Forms.TableLayoutPanel tlp5;
        private DevExpress.XtraEditors.LabelControl lbGrMonth;
        private DevExpress.XtraEditors.LabelControl lbGrDay;
        private DevExpress.XtraEditors.LabelControl lbGrItem;
        private DevExpress.XtraEditors.LabelControl lbGrQty;
        private DevExpress.XtraEditors.LabelControl lbGrPrice;
        private DevExpress.XtraEditors.LabelControl lbGrDSupplyAmt;
        private DevExpress.XtraEditors.LabelControl lbGrDSupplyAmt_R;
        private DevExpress.XtraEditors.PanelControl pcGrMonth1;
        private DevExpress.XtraEditors.PanelControl pcGrDay1;
        private DevExpress.XtraEditors.PanelControl pcGrItem1;
        private DevExpress.XtraEditors.PanelControl pcGrQty1;
        private DevExpress.XtraEditors.PanelControl pcGrPrice1;
        private DevExpress.XtraEditors.PanelControl pcGrSupplyAmt1;
        private DevExpress.XtraEditors.PanelControl pcGrVatAmt1_R;
        private DevExpress.XtraEditors.PanelControl pcGrMonth2;
        private DevExpress.XtraEditors.PanelControl pcGrDay2;
        private DevExpress.XtraEditors.PanelControl pcGrItem2;
        private DevExpress.XtraEditors.PanelControl pcGrQty2;
        private DevExpress.XtraEditors.PanelControl pcGrPrice2;
        private DevExpress.XtraEditors.PanelControl pcGrSupplyAmt2;
        private DevExpress.XtraEditors.PanelControl pcGrVatAmt2_R;
        private DevExpress.XtraEditors.PanelControl pcGrMonth3;
        private DevExpress.XtraEditors.PanelControl pcGrMonth4_B;
        private DevExpress.XtraEditors.PanelControl pcGrDay3;
        private DevExpress.XtraEditors.PanelControl pcGrDay4_B;
        private DevExpress.XtraEditors.PanelControl pcGrItem3;
        private DevExpress.XtraEditors.PanelControl pcGrItem4_B;
        private DevExpress.XtraEditors.PanelControl pcGrQty3;
        private DevExpress.XtraEditors.PanelControl pcGrQty_B;
        private DevExpress.XtraEditors.PanelControl pcGrPrice3;
        private DevExpress.XtraEditors.PanelControl pcGrPrice4_B;
        private DevExpress.XtraEditors.PanelControl pcGrSupplyAmt3;
        private DevExpress.XtraEditors.PanelControl pcGrSupplyAmt4_B;
        private DevExpress.XtraEditors.PanelControl pcGrVatAmt3_R;
        private DevExpress.XtraEditors.PanelControl pcGrVatAmt4_BR;
        private DevExpress.XtraEditors.SimpleButton btnSearchProducts1;
        private DevExpress.XtraEditors.SimpleButton btnSearchProducts2;
        private DevExpress.XtraEditors.SimpleButton btnSearchProducts3;
        private DevExpress.XtraEditors.SimpleButton btnSearchProducts4;
        private System.Windows.Forms.TableLayoutPanel tlp6;
        private DevExpress.XtraEditors.LabelControl lbGrCash;
        private DevExpress.XtraEditors.LabelControl lbGrBill;
        private DevExpress.XtraEditors.PanelControl pcGrCash_B;
        private DevExpress.XtraEditors.PanelControl pcGrcheck_B;
        private DevExpress.XtraEditors.LabelControl lbGrCheck;
        private DevExpress.XtraEditors.PanelControl pcGrReceivable_B;
        private DevExpress.XtraEditors.LabelControl lbGrReceivable;
        private DevExpress.XtraEditors.PanelControl pcGrBill_B;
        private DevExpress.XtraEditors.PanelControl pcGrReceivableType;
        private DevExpress.XtraEditors.RadioGroup rgpay;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SimpleButton btnRxCustSearch;
        private DevExpress.XtraEditors.TextEdit spDay1;
        private DevExpress.XtraEditors.TextEdit spDay2;
        private DevExpress.XtraEditors.TextEdit spDay3;
        private DevExpress.XtraEditors.TextEdit spDay4;
        private System.Windows.Forms.WebBrowser webBrowserTx;
        private System.Windows.Forms.WebBrowser webBrowserRx;
        private System.Windows.Forms.TableLayoutPanel tlp1;
        private DevExpress.XtraEditors.LabelControl lbGrBillType_B;
        private DevExpress.XtraEditors.PanelControl pcGrTaxType_BR;
        private DevExpress.XtraEditors.RadioGroup rgOtype;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabTax1;
        private DevExpress.XtraEditors.SimpleButton Button_save;
        private DevExpress.XtraEditors.SimpleButton Button_cancel;
        private DevExpress.XtraEditors.SimpleButton Button_savego;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnClear;
        private System.Windows.Forms.TableLayoutPanel tlpFix;
        private DevExpress.XtraEditors.PanelControl plGrModify_BR;
        private DevExpress.XtraEditors.TextEdit txtPreTaxNumber;
        private DevExpress.XtraEditors.LabelControl lbGrModify_B;
        private DevExpress.XtraEditors.TextEdit spCash;
        private DevExpress.XtraEditors.TextEdit spCheck;
        private DevExpress.XtraEditors.TextEdit spReceivable;
        private DevExpress.XtraEditors.TextEdit spBill;
        private DevExpress.XtraEditors.SimpleButton btnSearchSell;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.CheckBox Check_automoney;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.PanelControl pcGrTaxType_B;
        private DevExpress.XtraEditors.RadioGroup rgTaxType;
        private DevExpress.XtraEditors.RadioGroup radioWriteType;
        private DevExpress.XtraEditors.LabelControl lbGrWriteType_B;
        private DevExpress.XtraEditors.SimpleButton btnTxAddressSearch;
        private DevExpress.XtraEditors.SimpleButton btnTxCustSearch;
        private DevExpress.XtraEditors.PanelControl pcRxRegNum_R;
        private DevExpress.XtraEditors.TextEdit txtRxRegNum;
        private DevExpress.XtraEditors.LabelControl lbRxBizItem;
        private DevExpress.XtraEditors.LabelControl lbRxRegNum;
        private DevExpress.XtraEditors.LabelControl lbRx_B;
        private DevExpress.XtraEditors.LabelControl lbRxRepName;
        private DevExpress.XtraEditors.LookUpEdit cbeModify;
        private DevExpress.XtraEditors.SimpleButton btnResendMail;
        /// <summary>
        /// Both halves of the Tx address read back from the postcode page; txtTxAddress shows them
        /// joined with no space between.
        /// </summary>
        private string txAddress1 = "";
        private string txAddress2 = "";
        private string rxAddress1 = "";
        private string rxAddress2 = "";
        /// <summary>
        /// Office number from the last customer search dialog; the Tx and Rx searches both read and
        /// replace this one field. It starts empty, which is not "0", so whether a search is
        /// preseeded depends only on the name box.
        /// </summary>
        private string office_num = "";
        private string tax_number = "";   //전자지금계산서 계산서번호 20자리
        private string tax_type = "2"; // 1 매입 2 매출
        private string type = "2"; // 1 매입 2 매출
        private string bfo_issu_seqno = "";
        private string bfo_issu_id = "";
        /// <summary>
        /// Edit mode; only "2" shows the tlpFix layout. The constructor always overwrites this
        /// initial value with its own argument, whose default is "0".
        /// </summary>
        private string eMode = "1";

        string modifyCode = "";
        /// <summary>
        /// One-based; NewTax_Load selects radioWriteType index writeType - 1, so the default 1
        /// picks the first option.
        /// </summary>
        int writeType = 1;
        private void NewTax_Load(object sender, EventArgs e)
        {
            // The search buttons open zipcode_new.html, but this handler reacts only once a page
            // whose last path segment is /zipcode_new.php finishes loading. Substring from the
            // last slash keeps the slash, e.g. .../zipcode_new.php gives /zipcode_new.php. Any
            // exception while reading the page is caught, and the address box keeps its old text.
            this.webBrowserTx.DocumentCompleted += delegate(object x, WebBrowserDocumentCompletedEventArgs y)
            {
                try
                {
                    if (webBrowserTx.Url.AbsoluteUri.Substring(webBrowserTx.Url.AbsoluteUri.LastIndexOf('/')) == "/zipcode_new.php")
                    {
                        // The two input values are kept in txAddress1 and txAddress2 as well as
                        // being shown joined.
                        txAddress1 = webBrowserTx.Document.GetElementById("sample6_address").GetAttribute("value");
                        txAddress2 = webBrowserTx.Document.GetElementById("sample6_address2").GetAttribute("value");
                        txtTxAddress.Text = txAddress1 + txAddress2;
                    }
                }
                catch (Exception)
                {
                }
            };
            // The Rx browser is matched on the same page name as the Tx one.
            this.webBrowserRx.DocumentCompleted += delegate(object x, WebBrowserDocumentCompletedEventArgs y)
            {
                try
                {
                    if (webBrowserRx.Url.AbsoluteUri.Substring(webBrowserRx.Url.AbsoluteUri.LastIndexOf('/')) == "/zipcode_new.php")
                    {
                        // Unlike the Tx side, the Rx address is joined with a space and not kept
                        // in fields; focus moves to the box so the detail part can be typed or
                        // corrected.
                        txtRxAddress.Text = webBrowserRx.Document.GetElementById("sample6_address").GetAttribute("value")
                            + " " + webBrowserRx.Document.GetElementById("sample6_address2").GetAttribute("value");
                        txtRxAddress.Focus();
                    }
                }
                catch (Exception)
                {
                }
            };

            // Built here rather than in the constructor, so value changes raised before Load find
            // ListComponents null and CalculateTotalAmt returns without touching any editor.
            ListComponents = new object[7][];
            for (int i = 0; i < ListComponents.Length; i++)
            {
                ListComponents[i] = new object[4];
            }
            ListComponents[0][0] = spMonth1;
            ListComponents[0][1] = spMonth2;
            ListComponents[0][2] = spMonth3;
            ListComponents[0][3] = spMonth4;
            
            ListComponents[1][0] = spDay1;
            ListComponents[1][1] = spDay2;
            ListComponents[1][2] = spDay3;
            ListComponents[1][3] = spDay4;

            ListComponents[2][0] = txtItem1;
            ListComponents[2][1] = txtItem2;
            ListComponents[2][2] = txtItem3;
            ListComponents[2][3] = txtItem4;

            ListComponents[3][0] = spQty1;
            ListComponents[3][1] = spQty2;
            ListComponents[3][2] = spQty3;
            ListComponents[3][3] = spQty4;

            ListComponents[4][0] = spUnitPrice1;
            ListComponents[4][1] = spUnitPrice2;
            ListComponents[4][2] = spUnitPrice3;
            ListComponents[4][3] = spUnitPrice4;

            ListComponents[5][0] = spItemSupplyAmt1;
            ListComponents[5][1] = spItemSupplyAmt2;
            ListComponents[5][2] = spItemSupplyAmt3;
            ListComponents[5][3] = spItemSupplyAmt4;

            ListComponents[6][0] = spItemVatAmt1;
            ListComponents[6][1] = spItemVatAmt2;
            ListComponents[6][2] = spItemVatAmt3;
            ListComponents[6][3] = spItemVatAmt4;

            // Only the exact string "2" shows the amendment layout; any other mode, including the
            // constructor default "0", leaves it as designed.
            if(eMode.Equals("2"))
            {
                // 수정코드 컬럼 TABLE LAYOUT 
                tlpFix.Visible = true;
            }

            // An existing invoice: the first row returned for the key is bound into the controls.
            // An empty result throws at Rows[0].
            if (keys > 0)
            {
                taxDr = Dbconn.Db_tax_load(Convert.ToInt32(keys)).Rows[0];
                newTaxDataBind(taxDr);
                btnResendMail.Visible = true;
                // Resend mail stays visible only when stat_code is exactly "00"; any other status
                // hides it again.
                if (taxDr["stat_code"].ToString() != "00")
                {
                    btnResendMail.Visible = false;
                }
            }
            else
            {
                // A new invoice: the setting for the side chosen by type runs first (Rx for "1",
                // Tx for "2"), then ClearComponents.
                if (type == "1")
                {
                    eTaxRxSetting();
                }
                else if (type == "2")
                {
                    eTaxTxSetting();
                }
                ClearComponents();
            }
            radioWriteType.SelectedIndex = writeType - 1;
        }

        /// <summary>
        /// Only records the arguments and configures layout and the amendment lookup. Loading or
        /// clearing the invoice happens later in NewTax_Load, which reads the keys and eMode stored
        /// here.
        /// </summary>
        public NewTax2(DBCONN Dbconn, REGISTER_TAX register, string atype, string eMode = "0", Int64 keys = 0)
        {
            InitializeComponent();
            this.keys = keys;
            this.eMode = eMode;
            this.register = register;
            this.Dbconn = Dbconn;
            this.Dbconn.dbConnectionCheck(false);
            dt = new DataTable("admin");
            dt_buySell = new DataTable("buysell");
            dt_buySell.Columns.Add("keyindex");
            DoubleBuffered = true;

            // The first two characters of atype decide the type: the purchase prefix gives "1",
            // and anything else counts as sales, "2". An atype shorter than two characters makes
            // Substring throw ArgumentOutOfRangeException.
            if (atype.Substring(0, 2) == "매입")
            {
                type = "1";
            }
            else
            {
                type = "2";
            }
            // Called directly with placeholder sender and arguments once type is known, before
            // sell is created and before the form loads.
            radioWriteType_EditValueChanged(new Object(), new EventArgs());
            
            sell = new SelectSell(Dbconn);
            // Purchase hides the Rx side's customer and address search buttons and widens its name
            // and address boxes to 165 and 350 to use the freed space. Sales does the same to the
            // Tx side, so only the other party stays searchable.
            if (type == "1")
            {
                txtRxCustName.Width = 165;
                txtRxAddress.Width = 350;
                btnRxCustSearch.Visible = btnRxAddressSearch.Visible = false;
            }
            else
            {
                txtTxCustName.Width = 165;
                txtTxAddress.Width = 350;
                btnTxCustSearch.Visible = btnTxAddressSearch.Visible = false;
            }
            
            // Amendment reasons 01 to 06: editValue holds the two-digit code used as the lookup
            // value, and displayText holds the reason shown to the user.
            DataTable lookUpTable = new DataTable();
            lookUpTable.Columns.Add("editValue", typeof(string));
            lookUpTable.Columns.Add("displayText", typeof(string));

            lookUpTable.Rows.Add(new object[] {"01","기재사항 착오 정정" });
            lookUpTable.Rows.Add(new object[] { "02", "공급가액의 변동" });
            lookUpTable.Rows.Add(new object[] { "03", "재화의 환입" });
            lookUpTable.Rows.Add(new object[] { "04", "계약의 해제" });
            lookUpTable.Rows.Add(new object[] { "05", "내국신용장 등 사후 개설" });
            lookUpTable.Rows.Add(new object[] { "06", "착오에의한 이중발급" });

            // ValueMember makes EditValue the code, while DisplayMember shows the reason text in
            // the closed box.
            cbeModify.Properties.DataSource = lookUpTable;
            cbeModify.Properties.ValueMember = "editValue";
            cbeModify.Properties.DisplayMember = "displayText";

            // 규칙 8. DataSource에 테이블 형식을 연결하면 Columns가 자동으로 생성됩니다.  
            // 자동으로 생성된 Columns은 LookUpColumnInfoCollection 형식입니다. 
            // LookUpColumnInfoCollection 형식은 AddRange가 없으므로  
            // 아래코드처럼 Add 메소드로 추가할 수 있습니다.
            cbeModify.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("editValue", "선택값"));
            cbeModify.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("displayText", "수정사유"));

            //규칙 9. 생성된 LookUpColumnInfoCollection을 가져와서 수정하죠.
            // LookUpColumnInfoCollection을 수정하려면 LookUpColumnInfo형식으로 변환해야 합니다.
            cbeModify.Properties.Columns[0].Visible = false;
            
            // The purchase or sales prefix leads the caption; an amendment's title is set when it
            // loads (newTaxDataBind).
            if (type == "2")
            {
                // tax_type is kept equal to type, "2" here and "1" in the other branch.
                tax_type = "2";
                this.Text = "매출 "+ this.Text;
            }
            else
            {
                tax_type = "1";
                this.Text = "매입 " + this.Text;
            }
        }

        private void spCalc_ValueChanged(object sender, EventArgs e)
        {
            if (Check_automoney.Checked)
            {
                DevExpress.XtraEditors.SpinEdit spin = sender as DevExpress.XtraEditors.SpinEdit;
                String method = "CalcTotalAmt";
                if (spin.Name.IndexOf("1") > 0)
                {
                    // Quantity or unit price changes switch to CalcSupply, rebuilding the line's
                    // supply and VAT. A change to the line's own supply or VAT spin keeps
                    // CalcTotalAmt, so only the grand totals move.
                    if ((spin.Name.IndexOf("Qty") >= 0) || (spin.Name.IndexOf("Price")) >= 0)
                        method = "CalcSupply";
                    CalculateTotalAmt(0, method);
                }
                else if (spin.Name.IndexOf("2") > 0)
                {
                    if ((spin.Name.IndexOf("Qty") >= 0) || (spin.Name.IndexOf("Price")) >= 0)
                        method = "CalcSupply";
                    CalculateTotalAmt(1, method);
                }
                else if (spin.Name.IndexOf("3") > 0)
                {
                    if ((spin.Name.IndexOf("Qty") >= 0) || (spin.Name.IndexOf("Price")) >= 0)
                        method = "CalcSupply";
                    CalculateTotalAmt(2, method);
                }
                else if (spin.Name.IndexOf("4") > 0)
                {
                    if ((spin.Name.IndexOf("Qty") >= 0) || (spin.Name.IndexOf("Price")) >= 0)
                        method = "CalcSupply";
                    CalculateTotalAmt(3, method);
                }
            }
            else
            {
                // Automatic amounts off: index 4 lies outside the four lines, which works because
                // CalcTotalAmt never indexes ListComponents by it. Only the sums of the amounts
                // the user typed are refreshed.
                CalculateTotalAmt(4, "CalcTotalAmt");
            }
        }

        /// <summary>
        /// index picks a line from 0 to 3 for the CalcSupply and CalcVat branches; any other
        /// operation string runs only the summing at the end. Inside the branches, spSupplyAmt and
        /// spVatAmt are locals for that line and shadow the form fields of the same names. The
        /// summing loop after them uses the fields, which are the grand-total editors.
        /// </summary>
        private void CalculateTotalAmt(int index, String operation)
        {
            // Calls that arrive before NewTax_Load builds the grid do nothing.
            if (ListComponents == null)
                return;
            if (operation.Equals("CalcSupply")) // 공급가액계산
            {
                DevExpress.XtraEditors.SpinEdit spQty = ListComponents[3][index] as DevExpress.XtraEditors.SpinEdit;
                DevExpress.XtraEditors.SpinEdit spUnitPrice = ListComponents[4][index] as DevExpress.XtraEditors.SpinEdit;
                DevExpress.XtraEditors.SpinEdit spSupplyAmt = ListComponents[5][index] as DevExpress.XtraEditors.SpinEdit;
                DevExpress.XtraEditors.SpinEdit spVatAmt = ListComponents[6][index] as DevExpress.XtraEditors.SpinEdit;

                if (spQty != null && spUnitPrice != null && spSupplyAmt != null)
                {
                    // Supply starts as unit price × quantity for every tax type.
                    spSupplyAmt.Value = spUnitPrice.Value * spQty.Value;
                    if (rgTaxType.SelectedIndex == 1)
                    {
                        // Type index 1 treats unit price × quantity as VAT-inclusive and backs the
                        // supply out of it. The amount is converted to Int64, divided by 1.1 and
                        // rounded, with halves going to the even number, e.g. 2 × 5,500 = 11,000
                        // gives 10,000.
                        spSupplyAmt.Value = (spSupplyAmt.Value == 0) ? 0 : Convert.ToDecimal(Math.Round(Convert.ToInt64(spSupplyAmt.Value) / 1.1));
                    }
                }
                if (spVatAmt != null && spSupplyAmt != null)
                {
                    if (rgTaxType.SelectedIndex == 1)
                    {
                        // VAT is the inclusive amount minus supply, so the two always add back to
                        // unit price × quantity: 11,000 − 10,000 gives 1,000. For 10,500, supply
                        // rounds to 9,545 and VAT is 955.
                        spVatAmt.Value = spUnitPrice.Value * spQty.Value - spSupplyAmt.Value;
                    }
                    else if (rgTaxType.SelectedIndex == 0)
                    {
                        // Index 0: VAT is a tenth of supply with the fraction dropped, e.g. 12,345
                        // gives 1,234. Any other index, including -1 when nothing is selected,
                        // gives 0.
                        spVatAmt.Value = Math.Truncate((spSupplyAmt.Value == 0) ? 0 : spSupplyAmt.Value / 10);
                    }
                    else
                    {
                        spVatAmt.Value = 0;
                    }
                }
            }
            // Recomputes VAT from a supply amount already in the line: a truncated tenth for every
            // index except 1, where VAT is set to 0.
            if (operation.Equals("CalcVat")) // 부가세계산
            {

                DevExpress.XtraEditors.SpinEdit spSupplyAmt = ListComponents[5][index] as DevExpress.XtraEditors.SpinEdit;
                DevExpress.XtraEditors.SpinEdit spVatAmt = ListComponents[6][index] as DevExpress.XtraEditors.SpinEdit;
                if (spVatAmt != null && spSupplyAmt != null)
                {
                    if (rgTaxType.SelectedIndex != 1)
                    {
                        spVatAmt.Value = Math.Truncate((spSupplyAmt.Value == 0) ? 0 : spSupplyAmt.Value / 10);
                    }
                    else
                    {
                        spVatAmt.Value = 0;
                    }
                }
            }

            // 전체금액계산
            for (int i = 0; i < 4; i++)
            {
                // The first pass zeroes the grand totals so nothing from an earlier run carries
                // over. Supply always adds up. VAT adds up only while the type index is 1 or less,
                // otherwise the grand VAT stays 0. E.g. lines of 10,000/1,000 and 5,000/500 give
                // 15,000 and 1,500.
                if (i == 0)
                {
                    spSupplyAmt.Value = 0;
                    spVatAmt.Value = 0;
                }
                spSupplyAmt.Value += (ListComponents[5][i] as DevExpress.XtraEditors.SpinEdit).Value;
                if (rgTaxType.SelectedIndex <= 1)
                {
                    spVatAmt.Value += (ListComponents[6][i] as DevExpress.XtraEditors.SpinEdit).Value;
                }
            }

            // For index 1 or less, the total is supply plus VAT, 16,500 in that example; higher
            // indexes total the supply alone.
            if (rgTaxType.SelectedIndex <= 1)
            {
                spTotalAmt.Value = (spSupplyAmt.Value + spVatAmt.Value);
            }
            else
            {
                spTotalAmt.Value = spSupplyAmt.Value;
            }
            
        }
        //세금계산서 종류 구분 - 전자(과세), 전자(영세율)
        private void rgTaxType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Rebuilds every line from unit price × quantity under the new type, whatever the
            // automatic-amount box says, so supply or VAT typed by hand on a line is replaced.
            // Each call re-sums, so the grand totals match all four lines afterwards.
            CalculateTotalAmt(0, "CalcSupply");
            CalculateTotalAmt(1, "CalcSupply");
            CalculateTotalAmt(2, "CalcSupply");
            CalculateTotalAmt(3, "CalcSupply");
        }

        private void beSearch_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            int index = Convert.ToInt32((sender as DevExpress.XtraEditors.ButtonEdit).Tag);
            switch (index)
            {
                case 1:
                    break;
                case 2:
                    break;
                case 3:
                    break;
                case 4:
                    break;
            }
        }

        /// <summary>
        /// The current office_num and name are passed to the dialog only when the name box is
        /// filled and office_num is not "0". On OK with a non-empty selection, office_num is
        /// replaced before quick_fill_office_data_Rx runs, so that method sees the new number. Any
        /// exception goes to exception, and Dispose is then skipped.
        /// </summary>
        private void btnRxCustSearch_Click(object sender, EventArgs e)
        {
            try
            {
                MULTISEARCH A = new MULTISEARCH("거래처매출", "", Dbconn);
                if (office_num != "0" && txtRxCustName.Text != "")
                {
                    A.select_num = office_num;
                    A.selectname = txtRxCustName.Text;
                }
                A.ShowDialog(this);
                if (A.DialogResult == DialogResult.OK && A.select_num != "")
                {
                    office_num = A.select_num;
                    quick_fill_office_data_Rx();
                    txtRxRegNum.Focus();
                }
                A.Dispose();
            }
            catch (Exception E)
            {
                exception(E.ToString());
            }
        }

        /// <summary>
        /// The address comes back through the DocumentCompleted handler attached in NewTax_Load,
        /// once navigation reaches zipcode_new.php; this call itself changes no field.
        /// </summary>
        private void btnTxAddressSearch_Click(object sender, EventArgs e)
        {
            webBrowserTx.Navigate(CallApiService.strHomeUrl + @"zipcode_new.html");
        }
        private void btnRxAddressSearch_Click(object sender, EventArgs e)
        {
            webBrowserRx.Navigate(CallApiService.strHomeUrl + @"zipcode_new.html");
        }

        /// <summary>
        /// Works like the Rx search for the Tx side, with its own dialog label and the same shared
        /// office_num field.
        /// </summary>
        private void btnTxCustSearch_Click(object sender, EventArgs e)
        {
            try
            {
                MULTISEARCH A = new MULTISEARCH("거래처매입", "", Dbconn);
                if (office_num != "0" && txtTxCustName.Text != "")
                {
                    A.select_num = office_num;
                    A.selectname = txtTxCustName.Text;
                }
                A.ShowDialog(this);
                if (A.DialogResult == DialogResult.OK && A.select_num != "")
                {
                    office_num = A.select_num;
                    quick_fill_office_data_Tx();
                    txtTxRegNum.Focus();
                }
                A.Dispose();
            }
            catch (Exception E)
            {
                exception(E.ToString());
            }
        }

        /// <summary>
        /// eTaxValidateCheck returns an empty string when the input passes. Otherwise the message
        /// is shown and saving stops whichever button is pressed. The form closes only when
        /// Db_insert reports success, so a failed insert keeps the entered data on screen.
        /// </summary>
        private void Button_save_Click(object sender, EventArgs e)
        {
            String msg = "";
            if ((msg = eTaxValidateCheck()) != "")
            {
                MessageBox.Show(msg, "데이터 확인", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
                return;
            }
            if (Db_insert())
            {
                this.Close();
            }
        }

        /// <summary>
        /// Esc closes; Ctrl+S saves and closes. Ctrl+N runs save-and-new and then the clear button,
        /// so after a failed validation or insert the clear step can still ask to discard the data
        /// it finds.
        /// </summary>
        private void NewTax_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
                return;
            }
            else if (e.Control)
            {
                if (e.KeyCode == Keys.S)
                {
                    Button_save_Click(sender, e);
                }
                if (e.KeyCode == Keys.N)
                {
                    Button_savego_Click(sender, e);
                }
                if (e.KeyCode == Keys.N)
                {
                    btnClear.PerformClick();
                }
            }
        }

        /// <summary>
        /// Same validation and insert as Button_save_Click, but on success the form stays open.
        /// ClearComponents runs first, then the setting for the form's side, ready for the next
        /// invoice.
        /// </summary>
        private void Button_savego_Click(object sender, EventArgs e)
        {
            String msg = "";
            if ((msg = eTaxValidateCheck()) != "")
            {
                MessageBox.Show(msg, "데이터 확인", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
                return;
            }
            if (Db_insert())
            {
                ClearComponents();
                if (type == "1")
                {
                    eTaxRxSetting();
                }
                else
                {
                    eTaxTxSetting();
                }
            }
        }

        /// <summary>
        /// Asks before clearing only when the grand total is above 0 or the Rx name is filled.
        /// Anything else, such as Tx fields alone or lines totalling 0, is cleared without a
        /// prompt. After ClearComponents, the setting for the form's side is applied again.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            if (spTotalAmt.Value > 0 || txtRxCustName.Text != "")
            {
                if (MessageBox.Show("작성중인 계산서가 존재합니다. 초기화 하시겠습니까?", "초기화 확인", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.No)
                {
                    return;
                }
            }
            ClearComponents();
            if (type == "1")
            {
                eTaxRxSetting();
            }
            else
            {
                eTaxTxSetting();
            }
        }

        /// <summary>
        /// Closes without validating or saving anything.
        /// </summary>
        private void Button_cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
