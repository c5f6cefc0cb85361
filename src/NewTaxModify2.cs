/*
 * A DevExpress dialog whose layout depends on the mode code passed to the constructor. The
 * constructor stores its arguments, clears every tab page, puts back the single page that matches
 * the code, sets the window size and title, and then calls TaxModifyDataBind. The Escape key
 * closes the dialog. The search button opens a modal MULTISEARCH lookup, pre-filled with the
 * current office number and name. If the user confirms a non-empty pick, office_num and txtOname
 * are updated before quick_fill_office_data is called, so that call sees the new office.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;

namespace selvalin
{
    public partial class NewTaxModify2 : DevExpress.XtraEditors.XtraForm
    {
        #region 변수宣告
        /// <summary>
        /// preKeys holds the key passed to the constructor. The other three longs start at zero
        /// until something assigns them.
        /// </summary>
        long keys, keys1, preKeys, taxRate;
        private Boolean boolinRemodify;
        /// <summary>
        /// The address and zip code strings start empty, not null, so they can be compared or
        /// joined without a null check.
        /// </summary>
        String txAddress1 = "", txAddress2 = "", rxZipCode1 = "", rxZipCode2 = "", rxAddress1 = "", rxAddress2 = "";
        /// <summary>
        /// Both arrays start null. Anything that indexes them must wait until they have been
        /// assigned.
        /// </summary>
        String[] o_data, email;
        /// <summary>
        /// office_num starts as "" rather than "0", so the search dialog can be pre-filled as soon
        /// as a name is typed. The default modifyMode "1" is always replaced in the constructor,
        /// and the switch only matches the two-digit codes "01" to "06".
        /// </summary>
        String office_num = "", tax_number = "", tax_type = "2",type="2",modifyMode="1",bfo_issu_seqno="",bfo_issu_id="";
        DataTable dt, taxDt;
        /// <summary>
        /// The connection handed in by the caller. The constructor checks it, the search dialog is
        /// given it, and exceptions in the search handler are reported through it.
        /// </summary>
        private DBCONN Dbconn;
        /// <summary>
        /// The form passed to the constructor, kept for later use.
        /// </summary>
        private REGISTER_TAX frmRegister;
        #endregion

        #region 컨트롤
        /// <summary>
        /// Designer container for components that need disposing along with the form.
        /// </summary>
        private IContainer components;
        private TableLayoutPanel tlp1;
        private LabelControl lbGrMemo1;
        private LabelControl lbGrMemo2;
        private LabelControl lbGrMemo3;
        /// <summary>
        /// The designer's pages are all removed from this control at startup. Exactly one page is
        /// then added back, chosen by modifyMode.
        /// </summary>
        private XtraTabControl xtcmodify1;
        private XtraTabPage page01;
        private PanelControl panelControl1;
        private LabelControl lbGrMemo4_R;
        private LabelControl lbGrMemoText4;
        private LabelControl lbGrMemoText3_B;
        private LabelControl lbGrMemoText2_B;
        private LabelControl lbGrMemoText1_B;
        private TableLayoutPanel tlpModify_01;
        private PanelControl pcGrRegNum_R;
        private PanelControl pcGrCustName_R;
        private TextEdit txtModifySupply1;
        private PanelControl pcGrAddress_R;
        private TextEdit txtModifyVat1;
        private PanelControl pcGrBizType_BR;
        private LabelControl lbGrmodify11;
        private LabelControl lbGrmodify14_B;
        private LabelControl lbGrmodify13;
        private LabelControl lbGrmodify12;
        private SimpleButton Button_save;
        private SimpleButton Button_cancel;
        private TableLayoutPanel tlpModify_02;
        private PanelControl pcGrModify31_R;
        private DateEdit dtModify31;
        private PanelControl pcGrModify32_R;
        private PanelControl pcGrModify33_R;
        private PanelControl pcGrModify34_BR;
        private LabelControl lbGrmodify31;
        private LabelControl lbGrmodify34_B;
        private LabelControl lbGrmodify33;
        private LabelControl lbGrmodify32;
        private DateEdit dtModify11;
        private DateEdit dtModify32;
        private TableLayoutPanel tlpModify_03;
        private PanelControl pcGrModify41_R;
        private DateEdit dtModify41;
        private PanelControl pcGrModify42_R;
        private DateEdit dtModify42;
        private PanelControl pcGrModify43_R;
        private PanelControl pcGrModify44_BR;
        private LabelControl lbGrmodify41;
        private LabelControl lbGrmodify44_B;
        private LabelControl lbGrmodify43;
        private LabelControl lbGrmodify42;
        private XtraTabPage page02;
        private PanelControl panelControl2;
        private TableLayoutPanel tableLayoutPanel2;
        private TableLayoutPanel tableLayoutPanel3;
        private LabelControl lcGrMemo211_R;
        private LabelControl lcGrMemo29_B;
        private LabelControl lcGrMemo28_B;
        private LabelControl lcGrMemo25_R;
        private LabelControl lcGrMemo22;
        private LabelControl lcGrMemo23;
        private LabelControl lcGrMemo24;
        private XtraTabPage page03;
        private PanelControl panelControl3;
        private TableLayoutPanel tableLayoutPanel5;
        private LabelControl lbGrMemo37_B;
        private LabelControl lbGrMemo36_B;
        private LabelControl lbGrMemo35_B;
        private LabelControl lbGrMemo31_R;
        private LabelControl lbGrMemo31;
        private LabelControl lbGrMemo32;
        private LabelControl lbGrMemo33;
        private TableLayoutPanel tableLayoutPanel6;
        private PanelControl pcGrModify21_R;
        private DateEdit dtModify22;
        private PanelControl pcGrModify22_R;
        /// <summary>
        /// Holds the customer name. Its text is offered to the lookup as the current choice, and it
        /// is overwritten by whatever the lookup returns.
        /// </summary>
        private TextEdit txtOname;
        private PanelControl pcGrModify23_R;
        private LabelControl lbGrmodify21;
        private LabelControl lbGrmodify23_B;
        private LabelControl lbGrmodify22;
        private XtraTabPage page04;
        private PanelControl panelControl8;
        private TableLayoutPanel tableLayoutPanel8;
        private LabelControl lbGrMemo47_B;
        private LabelControl lbGrMemo46_B;
        private LabelControl lbGrMemo45_B;
        private LabelControl lbGrMemo44_R;
        private LabelControl lbGrMemo41;
        private LabelControl lbGrMemo42;
        private LabelControl lbGrMemo43;
        private XtraTabPage page05;
        private XtraTabPage page06;
        private LabelControl lcGrMemo21;
        private LabelControl lcGrMemo26;
        private LabelControl lcGrMemo27_B;
        private PanelControl panelControl9;
        private TableLayoutPanel tableLayoutPanel9;
        private PanelControl pCGrModify51_R;
        private DateEdit dtModify51;
        private PanelControl pCGrModify52_R;
        private DateEdit dtModify52;
        private PanelControl pCGrModify53_R;
        private TextEdit txtModifySupply5;
        private PanelControl pCGrModify54_BR;
        private TextEdit txtModifyVat5;
        private LabelControl lbGrmodify51;
        private LabelControl lbGrmodify54_B;
        private LabelControl lbGrmodify53;
        private LabelControl lbGrmodify52;
        private TableLayoutPanel tableLayoutPanel11;
        private LabelControl lbGrMemo51_B;
        private LabelControl lbGrMemo50_B;
        private LabelControl lbGrMemo49_B;
        private LabelControl lbGrMemo57_R;
        private LabelControl lbGrMemo54;
        private LabelControl lbGrMemo55;
        private LabelControl lbGrMemo56;
        private PanelControl panelControl14;
        private TableLayoutPanel tableLayoutPanel12;
        private PanelControl pCGrModify61_R;
        private DateEdit dtModify61;
        private PanelControl pCGrModify62_R;
        private TextEdit txtModifySupply6;
        private PanelControl pCGrModify63_BR;
        private TextEdit txtModifyVat6;
        private LabelControl lbGrmodify61;
        private LabelControl lbGrmodify63_B;
        private LabelControl lbGrmodify62;
        private TableLayoutPanel tableLayoutPanel14;
        private LabelControl lbGrMemo65_BR;
        private LabelControl lbGrMemo63_B;
        private LabelControl lbGrMemo62_B;
        private LabelControl lbGrMemo61_R;
        private LabelControl lbGrMemo58;
        private LabelControl lbGrMemo59;
        private LabelControl lbGrMemo60;
        private TableLayoutPanel tableLayoutPanel15;
        private PanelControl pcGrModify25_R;
        private DateEdit dtModify21;
        private PanelControl pcGrModify26_R;
        private TextEdit txtModifySupply21;
        private PanelControl pcGrModify27_R;
        private TextEdit txtModifyVat21;
        private LabelControl lbGrmodify25;
        private LabelControl lbGrmodify27;
        private LabelControl lbGrmodify26;
        /// <summary>
        /// Opens the customer lookup through btnSearchOnames_Click.
        /// </summary>
        private SimpleButton btnSearchOnames;
        private TextEdit txtprevOname;
        private TableLayoutPanel tableLayoutPanel16;
        private PanelControl pCGrModify55_R;
        private TextEdit txtModifySupply52;
        private PanelControl pCGrModify56_BR;
        private DateEdit dtModify53;
        private LabelControl lbGrmodify55;
        private LabelControl lbGrmodify56_B;
        private DateEdit dtMonth12;
        private LabelControl labelControl4;
        private PanelControl pcGrTitle1_BR;
        private TableLayoutPanel tableLayoutPanel1;
        private LabelControl labelControl5;
        private LabelControl labelControl6;
        private LabelControl labelControl7;
        private PanelControl pcGrTitle2_BR;
        private LabelControl labelControl2;
        private LabelControl labelControl3;
        private PanelControl pcGrTitle3_BR;
        private TableLayoutPanel tableLayoutPanel4;
        private LabelControl labelControl8;
        private LabelControl labelControl9;
        private LabelControl labelControl10;
        private PanelControl pcGrTitle4_BR;
        private TableLayoutPanel tableLayoutPanel7;
        private LabelControl labelControl11;
        private LabelControl labelControl12;
        private LabelControl labelControl13;
        private PanelControl pcGrTitle5_BR;
        private TableLayoutPanel tableLayoutPanel10;
        private LabelControl labelControl14;
        private LabelControl labelControl15;
        private LabelControl labelControl16;
        private PanelControl pcGrTitle6_BR;
        private TableLayoutPanel tableLayoutPanel13;
        private LabelControl labelControl17;
        private LabelControl labelControl18;
        private LabelControl labelControl19;
        private PanelControl pcGrMemo1_BR;
        private TableLayoutPanel tableLayoutPanel17;
        private LabelControl labelControl20;
        private LabelControl labelControl21;
        private LabelControl labelControl22;
        private PanelControl pcGrMemo210_B;
        private TableLayoutPanel tableLayoutPanel18;
        private LabelControl labelControl23;
        private LabelControl labelControl24;
        private LabelControl labelControl25;
        private LabelControl labelControl26;
        private LabelControl lcGrMemo212_BR;
        private PanelControl pcGrMemo3_BR;
        private TableLayoutPanel tableLayoutPanel19;
        private LabelControl labelControl27;
        private LabelControl labelControl28;
        private LabelControl labelControl29;
        private LabelControl labelControl30;
        private PanelControl pcGrMemo4_BR;
        private TableLayoutPanel tableLayoutPanel20;
        private LabelControl labelControl31;
        private LabelControl labelControl32;
        private LabelControl labelControl33;
        private LabelControl labelControl34;
        private PanelControl pcGrMemo5_BR;
        private TableLayoutPanel tableLayoutPanel21;
        private LabelControl labelControl1;
        private LabelControl labelControl35;
        private LabelControl labelControl36;
        private LabelControl labelControl37;
        private PanelControl pcGrMemo6_B;
        private TableLayoutPanel tableLayoutPanel22;
        private LabelControl labelControl38;
        private LabelControl labelControl39;
        private LabelControl labelControl40;
        private LabelControl labelControl41;
        private LabelControl lbGrmodify70_B;
        private PanelControl pcGrModify70_BR;
        private LabelControl labelControl42_BR;
        /// <summary>
        /// These four amounts are SpinEdits, not TextEdits like the other supply and VAT boxes, so
        /// they hold numbers.
        /// </summary>
        private SpinEdit txtModifySupply3;
        private SpinEdit txtModifyVat3;
        private SpinEdit txtModifySupply4;
        private SpinEdit txtModifyVat4;
        #endregion

        /// <summary>
        /// modifyMode picks which tab page is shown. preKeys is kept in the field of the same name.
        /// Each parameter is copied to its field before TaxModifyDataBind runs, so that method can
        /// read them.
        /// </summary>
        public NewTaxModify2(DBCONN Dbconn, REGISTER_TAX frmRegister, long preKeys, string modifyMode)
        {
            // Must run first. The tab control and page fields stay null until it has created them.
            InitializeComponent();
            this.preKeys = preKeys;
            this.modifyMode = modifyMode;
            this.frmRegister = frmRegister;
            this.Dbconn = Dbconn;
            // The connection is checked here, passing false, before any data is bound.
            Dbconn.dbConnectionCheck(false);

            #region   컨트롤 숨기기

            // Clearing only detaches the pages, and the page fields still point to them, so one
            // can be added back. If the code matches no case, no page is shown and the designer's
            // size and title stay.
            xtcmodify1.TabPages.Clear();
            switch (modifyMode)
            {
                // The mode code and the page number differ: "01" shows page02, "02" shows page03,
                // "03" shows page04 and "04" shows page01.
                case "01":
                    xtcmodify1.TabPages.Add(page02);
                    // Only modes "01", "05" and "06" change the height (630, 555 and 450). The
                    // width is always 750, and modes "02" to "04" keep the designer size.
                    this.Size  = new System.Drawing.Size(750, 630);
                    this.Text = "수정세금계산서 발행";
                    break;
                // Modes "02", "03" and "04" only add their page and set the title.
                case "02":
                    xtcmodify1.TabPages.Add(page03);
                    this.Text = "수정세금계산서 발행";
                    break;
                case "03":
                    xtcmodify1.TabPages.Add(page04);
                    this.Text = "수정세금계산서 발행";
                    break;
                case "04":
                    xtcmodify1.TabPages.Add(page01);
                    this.Text = "수정세금계산서 발행";
                    break;
                // Modes "05" and "06" show the page with the same number, at a smaller height to
                // fit their shorter layout.
                case "05":
                    xtcmodify1.TabPages.Add(page05);
                    this.Size = new System.Drawing.Size(750, 555);
                    this.Text = "수정세금계산서 발행";
                    break;
                case "06":
                    xtcmodify1.TabPages.Add(page06);
                    this.Size = new System.Drawing.Size(750, 450);
                    this.Text = "수정세금계산서 발행";
                    break;
                }
            #endregion
            // Runs last, after the fields are set and the single page is in place.
            TaxModifyDataBind();

        }
        /// <summary>
        /// Escape closes the form. This handles the key only if the form receives it, which depends
        /// on wiring done outside this code, such as KeyPreview.
        /// </summary>
        private void NewTax_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }
        /// <summary>
        /// Customer lookup. Any exception here is passed to Dbconn.exception instead of being
        /// raised.
        /// </summary>
        private void btnSearchOnames_Click(object sender, EventArgs e)
        {
            
            try
            {
                // The lookup is created with a category string and the shared connection.
                MULTISEARCH f = new MULTISEARCH("거래처매출", "", Dbconn);
                // The current office is only pre-selected if office_num is not "0" and a name is
                // present. For example, office_num "" with the name "A" pre-selects, but
                // office_num "0" does not.
                if (office_num != "0")
                {
                    if (txtOname.Text != "")
                    {
                        f.select_num = office_num;
                        f.selectname = txtOname.Text;
                    }
                }
               
                // Shown as a modal dialog owned by this form, so the code below runs only after
                // the lookup closes.
                f.ShowDialog(this);
                if (f.DialogResult == System.Windows.Forms.DialogResult.OK)
                {
                    // If OK is returned with no selection, nothing changes and the previous office
                    // and name stay.
                    if (f.select_num != "")
                    {
                        // office_num has to be set before quick_fill_office_data, which is called
                        // with no arguments and runs right after.
                        office_num = f.select_num;
                        txtOname.Text = f.selectname;
                        quick_fill_office_data();
                        // The focus goes back to the name box after the fill.
                        this.txtOname.Focus();
                    }
                }
                // The lookup was shown with ShowDialog, and WinForms does not dispose such forms
                // when they close, so it is disposed here by hand.
                f.Dispose();
            }
            catch (Exception ex)
            {
                // The full exception text, including the stack trace, is passed on through the
                // connection object.
                Dbconn.exception(ex.ToString());
            }
        }
    }
}
