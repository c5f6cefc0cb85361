namespace selvalin
{
    partial class NewTaxModify2
    {
        /// <summary>
        /// Builds the six correction-reason tab pages; setup continues in InitializeComponentPart2
        /// through InitializeComponentPart8.
        /// </summary>
        private void InitializeComponent()
        {
            this.tlp1 = new System.Windows.Forms.TableLayoutPanel();
            this.pcGrMemo1_BR = new DevExpress.XtraEditors.PanelControl();
            this.tableLayoutPanel17 = new System.Windows.Forms.TableLayoutPanel();
            this.lbGrMemoText4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.lbGrMemoText3_B = new DevExpress.XtraEditors.LabelControl();
            this.lbGrMemoText2_B = new DevExpress.XtraEditors.LabelControl();
            this.lbGrMemoText1_B = new DevExpress.XtraEditors.LabelControl();
            this.lbGrMemo4_R = new DevExpress.XtraEditors.LabelControl();
            this.lbGrMemo1 = new DevExpress.XtraEditors.LabelControl();
            this.lbGrMemo2 = new DevExpress.XtraEditors.LabelControl();
            this.lbGrMemo3 = new DevExpress.XtraEditors.LabelControl();
            this.xtcmodify1 = new DevExpress.XtraTab.XtraTabControl();
            this.page01 = new DevExpress.XtraTab.XtraTabPage();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.pcGrTitle1_BR = new DevExpress.XtraEditors.PanelControl();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.tlpModify_01 = new System.Windows.Forms.TableLayoutPanel();
            this.pcGrRegNum_R = new DevExpress.XtraEditors.PanelControl();
            this.dtModify11 = new DevExpress.XtraEditors.DateEdit();
            this.pcGrCustName_R = new DevExpress.XtraEditors.PanelControl();
            this.txtModifySupply1 = new DevExpress.XtraEditors.TextEdit();
            this.pcGrAddress_R = new DevExpress.XtraEditors.PanelControl();
            this.txtModifyVat1 = new DevExpress.XtraEditors.TextEdit();
            this.pcGrBizType_BR = new DevExpress.XtraEditors.PanelControl();
            this.dtMonth12 = new DevExpress.XtraEditors.DateEdit();
            this.lbGrmodify11 = new DevExpress.XtraEditors.LabelControl();
            this.lbGrmodify14_B = new DevExpress.XtraEditors.LabelControl();
            this.lbGrmodify13 = new DevExpress.XtraEditors.LabelControl();
            this.lbGrmodify12 = new DevExpress.XtraEditors.LabelControl();
            this.page02 = new DevExpress.XtraTab.XtraTabPage();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.pcGrTitle2_BR = new DevExpress.XtraEditors.PanelControl();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this.pcGrModify21_R = new DevExpress.XtraEditors.PanelControl();
            this.dtModify22 = new DevExpress.XtraEditors.DateEdit();
            this.pcGrModify22_R = new DevExpress.XtraEditors.PanelControl();
            this.btnSearchOnames = new DevExpress.XtraEditors.SimpleButton();
            this.txtOname = new DevExpress.XtraEditors.TextEdit();
            this.pcGrModify23_R = new DevExpress.XtraEditors.PanelControl();
            this.labelControl42_BR = new DevExpress.XtraEditors.LabelControl();
            this.lbGrmodify21 = new DevExpress.XtraEditors.LabelControl();
            this.lbGrmodify23_B = new DevExpress.XtraEditors.LabelControl();
            this.lbGrmodify22 = new DevExpress.XtraEditors.LabelControl();
            this.tableLayoutPanel15 = new System.Windows.Forms.TableLayoutPanel();
            this.lbGrmodify70_B = new DevExpress.XtraEditors.LabelControl();
            this.pcGrModify70_BR = new DevExpress.XtraEditors.PanelControl();
            this.txtModifyVat21 = new DevExpress.XtraEditors.TextEdit();
            this.pcGrModify25_R = new DevExpress.XtraEditors.PanelControl();
            this.dtModify21 = new DevExpress.XtraEditors.DateEdit();
            this.pcGrModify26_R = new DevExpress.XtraEditors.PanelControl();
            this.txtprevOname = new DevExpress.XtraEditors.TextEdit();
            this.pcGrModify27_R = new DevExpress.XtraEditors.PanelControl();
            this.txtModifySupply21 = new DevExpress.XtraEditors.TextEdit();
            this.lbGrmodify25 = new DevExpress.XtraEditors.LabelControl();
            this.lbGrmodify27 = new DevExpress.XtraEditors.LabelControl();
            this.lbGrmodify26 = new DevExpress.XtraEditors.LabelControl();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.pcGrMemo210_B = new DevExpress.XtraEditors.PanelControl();
            this.tableLayoutPanel18 = new System.Windows.Forms.TableLayoutPanel();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
            this.lcGrMemo25_R = new DevExpress.XtraEditors.LabelControl();
            this.lcGrMemo24 = new DevExpress.XtraEditors.LabelControl();
            this.lcGrMemo23 = new DevExpress.XtraEditors.LabelControl();
            this.lcGrMemo22 = new DevExpress.XtraEditors.LabelControl();
            this.lcGrMemo21 = new DevExpress.XtraEditors.LabelControl();
            this.lcGrMemo211_R = new DevExpress.XtraEditors.LabelControl();
            this.lcGrMemo29_B = new DevExpress.XtraEditors.LabelControl();
            this.lcGrMemo28_B = new DevExpress.XtraEditors.LabelControl();
            this.lcGrMemo26 = new DevExpress.XtraEditors.LabelControl();
            this.lcGrMemo27_B = new DevExpress.XtraEditors.LabelControl();
            this.lcGrMemo212_BR = new DevExpress.XtraEditors.LabelControl();
            this.page03 = new DevExpress.XtraTab.XtraTabPage();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.pcGrTitle3_BR = new DevExpress.XtraEditors.PanelControl();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.tlpModify_02 = new System.Windows.Forms.TableLayoutPanel();
            this.pcGrModify31_R = new DevExpress.XtraEditors.PanelControl();
            this.dtModify31 = new DevExpress.XtraEditors.DateEdit();
            this.pcGrModify32_R = new DevExpress.XtraEditors.PanelControl();
            this.dtModify32 = new DevExpress.XtraEditors.DateEdit();
            this.pcGrModify33_R = new DevExpress.XtraEditors.PanelControl();
            this.txtModifySupply3 = new DevExpress.XtraEditors.SpinEdit();
            this.pcGrModify34_BR = new DevExpress.XtraEditors.PanelControl();
            this.txtModifyVat3 = new DevExpress.XtraEditors.SpinEdit();
            this.lbGrmodify31 = new DevExpress.XtraEditors.LabelControl();
            this.lbGrmodify34_B = new DevExpress.XtraEditors.LabelControl();
            this.lbGrmodify33 = new DevExpress.XtraEditors.LabelControl();
            this.lbGrmodify32 = new DevExpress.XtraEditors.LabelControl();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.pcGrMemo3_BR = new DevExpress.XtraEditors.PanelControl();
            this.tableLayoutPanel19 = new System.Windows.Forms.TableLayoutPanel();
            this.labelControl27 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl28 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl30 = new DevExpress.XtraEditors.LabelControl();
            this.lbGrMemo37_B = new DevExpress.XtraEditors.LabelControl();
            this.lbGrMemo36_B = new DevExpress.XtraEditors.LabelControl();
            this.lbGrMemo35_B = new DevExpress.XtraEditors.LabelControl();
            this.lbGrMemo31_R = new DevExpress.XtraEditors.LabelControl();
            this.lbGrMemo31 = new DevExpress.XtraEditors.LabelControl();
            this.lbGrMemo32 = new DevExpress.XtraEditors.LabelControl();
            this.lbGrMemo33 = new DevExpress.XtraEditors.LabelControl();
            this.page04 = new DevExpress.XtraTab.XtraTabPage();
            this.panelControl8 = new DevExpress.XtraEditors.PanelControl();
            this.pcGrTitle4_BR = new DevExpress.XtraEditors.PanelControl();
            this.tableLayoutPanel7 = new System.Windows.Forms.TableLayoutPanel();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.tlpModify_03 = new System.Windows.Forms.TableLayoutPanel();
            this.pcGrModify41_R = new DevExpress.XtraEditors.PanelControl();
            this.dtModify41 = new DevExpress.XtraEditors.DateEdit();
            this.pcGrModify42_R = new DevExpress.XtraEditors.PanelControl();
            this.dtModify42 = new DevExpress.XtraEditors.DateEdit();
            this.pcGrModify43_R = new DevExpress.XtraEditors.PanelControl();
            this.txtModifySupply4 = new DevExpress.XtraEditors.SpinEdit();
            this.pcGrModify44_BR = new DevExpress.XtraEditors.PanelControl();
            this.txtModifyVat4 = new DevExpress.XtraEditors.SpinEdit();
            this.lbGrmodify41 = new DevExpress.XtraEditors.LabelControl();
            this.lbGrmodify44_B = new DevExpress.XtraEditors.LabelControl();
            this.lbGrmodify43 = new DevExpress.XtraEditors.LabelControl();
            this.lbGrmodify42 = new DevExpress.XtraEditors.LabelControl();
            this.tableLayoutPanel8 = new System.Windows.Forms.TableLayoutPanel();
            this.pcGrMemo4_BR = new DevExpress.XtraEditors.PanelControl();
            this.tableLayoutPanel20 = new System.Windows.Forms.TableLayoutPanel();
            this.labelControl31 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl32 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl33 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl34 = new DevExpress.XtraEditors.LabelControl();
            this.lbGrMemo47_B = new DevExpress.XtraEditors.LabelControl();
            this.lbGrMemo46_B = new DevExpress.XtraEditors.LabelControl();
            this.lbGrMemo45_B = new DevExpress.XtraEditors.LabelControl();
            this.lbGrMemo44_R = new DevExpress.XtraEditors.LabelControl();
            this.lbGrMemo41 = new DevExpress.XtraEditors.LabelControl();
            this.lbGrMemo42 = new DevExpress.XtraEditors.LabelControl();
            this.lbGrMemo43 = new DevExpress.XtraEditors.LabelControl();
            this.page05 = new DevExpress.XtraTab.XtraTabPage();
            this.panelControl9 = new DevExpress.XtraEditors.PanelControl();
            this.pcGrTitle5_BR = new DevExpress.XtraEditors.PanelControl();
            this.tableLayoutPanel10 = new System.Windows.Forms.TableLayoutPanel();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.tableLayoutPanel16 = new System.Windows.Forms.TableLayoutPanel();
            this.pCGrModify55_R = new DevExpress.XtraEditors.PanelControl();
            this.txtModifySupply52 = new DevExpress.XtraEditors.TextEdit();
            this.pCGrModify56_BR = new DevExpress.XtraEditors.PanelControl();
            this.dtModify53 = new DevExpress.XtraEditors.DateEdit();
            this.lbGrmodify55 = new DevExpress.XtraEditors.LabelControl();
            this.lbGrmodify56_B = new DevExpress.XtraEditors.LabelControl();
            this.tableLayoutPanel9 = new System.Windows.Forms.TableLayoutPanel();
            this.pCGrModify51_R = new DevExpress.XtraEditors.PanelControl();
            this.dtModify51 = new DevExpress.XtraEditors.DateEdit();
            this.pCGrModify52_R = new DevExpress.XtraEditors.PanelControl();
            this.txtModifySupply5 = new DevExpress.XtraEditors.TextEdit();
            this.pCGrModify53_R = new DevExpress.XtraEditors.PanelControl();
            this.txtModifyVat5 = new DevExpress.XtraEditors.TextEdit();
            this.pCGrModify54_BR = new DevExpress.XtraEditors.PanelControl();
            this.dtModify52 = new DevExpress.XtraEditors.DateEdit();
            this.lbGrmodify51 = new DevExpress.XtraEditors.LabelControl();
            this.lbGrmodify54_B = new DevExpress.XtraEditors.LabelControl();
            this.lbGrmodify53 = new DevExpress.XtraEditors.LabelControl();
            this.lbGrmodify52 = new DevExpress.XtraEditors.LabelControl();
            this.tableLayoutPanel11 = new System.Windows.Forms.TableLayoutPanel();
            this.pcGrMemo5_BR = new DevExpress.XtraEditors.PanelControl();
            this.tableLayoutPanel21 = new System.Windows.Forms.TableLayoutPanel();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl35 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl36 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl37 = new DevExpress.XtraEditors.LabelControl();
            this.lbGrMemo51_B = new DevExpress.XtraEditors.LabelControl();
            this.lbGrMemo50_B = new DevExpress.XtraEditors.LabelControl();
            this.lbGrMemo49_B = new DevExpress.XtraEditors.LabelControl();
            this.lbGrMemo57_R = new DevExpress.XtraEditors.LabelControl();
            this.lbGrMemo54 = new DevExpress.XtraEditors.LabelControl();
            this.lbGrMemo55 = new DevExpress.XtraEditors.LabelControl();
            this.lbGrMemo56 = new DevExpress.XtraEditors.LabelControl();
            this.page06 = new DevExpress.XtraTab.XtraTabPage();
            this.panelControl14 = new DevExpress.XtraEditors.PanelControl();
            this.pcGrTitle6_BR = new DevExpress.XtraEditors.PanelControl();
            this.tableLayoutPanel13 = new System.Windows.Forms.TableLayoutPanel();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.tableLayoutPanel12 = new System.Windows.Forms.TableLayoutPanel();
            this.pCGrModify61_R = new DevExpress.XtraEditors.PanelControl();
            this.dtModify61 = new DevExpress.XtraEditors.DateEdit();
            this.pCGrModify62_R = new DevExpress.XtraEditors.PanelControl();
            this.txtModifySupply6 = new DevExpress.XtraEditors.TextEdit();
            this.pCGrModify63_BR = new DevExpress.XtraEditors.PanelControl();
            this.txtModifyVat6 = new DevExpress.XtraEditors.TextEdit();
            this.lbGrmodify61 = new DevExpress.XtraEditors.LabelControl();
            this.lbGrmodify63_B = new DevExpress.XtraEditors.LabelControl();
            this.lbGrmodify62 = new DevExpress.XtraEditors.LabelControl();
            this.tableLayoutPanel14 = new System.Windows.Forms.TableLayoutPanel();
            this.pcGrMemo6_B = new DevExpress.XtraEditors.PanelControl();
            this.tableLayoutPanel22 = new System.Windows.Forms.TableLayoutPanel();
            this.labelControl38 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl39 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl40 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl41 = new DevExpress.XtraEditors.LabelControl();
            this.lbGrMemo65_BR = new DevExpress.XtraEditors.LabelControl();
            this.lbGrMemo63_B = new DevExpress.XtraEditors.LabelControl();
            this.lbGrMemo62_B = new DevExpress.XtraEditors.LabelControl();
            this.lbGrMemo61_R = new DevExpress.XtraEditors.LabelControl();
            this.lbGrMemo58 = new DevExpress.XtraEditors.LabelControl();
            this.lbGrMemo59 = new DevExpress.XtraEditors.LabelControl();
            this.lbGrMemo60 = new DevExpress.XtraEditors.LabelControl();
            this.Button_save = new DevExpress.XtraEditors.SimpleButton();
            this.Button_cancel = new DevExpress.XtraEditors.SimpleButton();
            this.tlp1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcGrMemo1_BR)).BeginInit();
            this.pcGrMemo1_BR.SuspendLayout();
            this.tableLayoutPanel17.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtcmodify1)).BeginInit();
            this.xtcmodify1.SuspendLayout();
            this.page01.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcGrTitle1_BR)).BeginInit();
            this.pcGrTitle1_BR.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tlpModify_01.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcGrRegNum_R)).BeginInit();
            this.pcGrRegNum_R.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtModify11.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtModify11.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcGrCustName_R)).BeginInit();
            this.pcGrCustName_R.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtModifySupply1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcGrAddress_R)).BeginInit();
            this.pcGrAddress_R.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtModifyVat1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcGrBizType_BR)).BeginInit();
            this.pcGrBizType_BR.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtMonth12.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtMonth12.Properties)).BeginInit();
            this.page02.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcGrTitle2_BR)).BeginInit();
            this.pcGrTitle2_BR.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcGrModify21_R)).BeginInit();
            this.pcGrModify21_R.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtModify22.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtModify22.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcGrModify22_R)).BeginInit();
            this.pcGrModify22_R.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtOname.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcGrModify23_R)).BeginInit();
            this.pcGrModify23_R.SuspendLayout();
            this.tableLayoutPanel15.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcGrModify70_BR)).BeginInit();
            this.pcGrModify70_BR.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtModifyVat21.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcGrModify25_R)).BeginInit();
            this.pcGrModify25_R.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtModify21.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtModify21.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcGrModify26_R)).BeginInit();
            this.pcGrModify26_R.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtprevOname.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcGrModify27_R)).BeginInit();
            this.pcGrModify27_R.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtModifySupply21.Properties)).BeginInit();
            this.tableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcGrMemo210_B)).BeginInit();
            this.pcGrMemo210_B.SuspendLayout();
            this.tableLayoutPanel18.SuspendLayout();
            this.page03.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcGrTitle3_BR)).BeginInit();
            this.pcGrTitle3_BR.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.tlpModify_02.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcGrModify31_R)).BeginInit();
            this.pcGrModify31_R.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtModify31.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtModify31.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcGrModify32_R)).BeginInit();
            this.pcGrModify32_R.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtModify32.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtModify32.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcGrModify33_R)).BeginInit();
            this.pcGrModify33_R.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtModifySupply3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcGrModify34_BR)).BeginInit();
            this.pcGrModify34_BR.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtModifyVat3.Properties)).BeginInit();
            this.tableLayoutPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcGrMemo3_BR)).BeginInit();
            this.pcGrMemo3_BR.SuspendLayout();
            this.tableLayoutPanel19.SuspendLayout();
            this.page04.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl8)).BeginInit();
            this.panelControl8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcGrTitle4_BR)).BeginInit();
            this.pcGrTitle4_BR.SuspendLayout();
            this.tableLayoutPanel7.SuspendLayout();
            this.tlpModify_03.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcGrModify41_R)).BeginInit();
            this.pcGrModify41_R.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtModify41.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtModify41.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcGrModify42_R)).BeginInit();
            this.pcGrModify42_R.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtModify42.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtModify42.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcGrModify43_R)).BeginInit();
            this.pcGrModify43_R.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtModifySupply4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcGrModify44_BR)).BeginInit();
            this.pcGrModify44_BR.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtModifyVat4.Properties)).BeginInit();
            this.tableLayoutPanel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcGrMemo4_BR)).BeginInit();
            this.pcGrMemo4_BR.SuspendLayout();
            this.tableLayoutPanel20.SuspendLayout();
            this.page05.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl9)).BeginInit();
            this.panelControl9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcGrTitle5_BR)).BeginInit();
            this.pcGrTitle5_BR.SuspendLayout();
            this.tableLayoutPanel10.SuspendLayout();
            this.tableLayoutPanel16.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pCGrModify55_R)).BeginInit();
            this.pCGrModify55_R.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtModifySupply52.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pCGrModify56_BR)).BeginInit();
            this.pCGrModify56_BR.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtModify53.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtModify53.Properties)).BeginInit();
            this.tableLayoutPanel9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pCGrModify51_R)).BeginInit();
            this.pCGrModify51_R.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtModify51.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtModify51.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pCGrModify52_R)).BeginInit();
            this.pCGrModify52_R.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtModifySupply5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pCGrModify53_R)).BeginInit();
            this.pCGrModify53_R.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtModifyVat5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pCGrModify54_BR)).BeginInit();
            this.pCGrModify54_BR.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtModify52.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtModify52.Properties)).BeginInit();
            this.tableLayoutPanel11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcGrMemo5_BR)).BeginInit();
            this.pcGrMemo5_BR.SuspendLayout();
            this.tableLayoutPanel21.SuspendLayout();
            this.page06.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl14)).BeginInit();
            this.panelControl14.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcGrTitle6_BR)).BeginInit();
            this.pcGrTitle6_BR.SuspendLayout();
            this.tableLayoutPanel13.SuspendLayout();
            this.tableLayoutPanel12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pCGrModify61_R)).BeginInit();
            this.pCGrModify61_R.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtModify61.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtModify61.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pCGrModify62_R)).BeginInit();
            this.pCGrModify62_R.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtModifySupply6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pCGrModify63_BR)).BeginInit();
            this.pCGrModify63_BR.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtModifyVat6.Properties)).BeginInit();
            this.tableLayoutPanel14.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcGrMemo6_B)).BeginInit();
            this.pcGrMemo6_B.SuspendLayout();
            this.tableLayoutPanel22.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlp1
            // 
            this.tlp1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tlp1.ColumnCount = 4;
            this.tlp1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlp1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlp1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlp1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlp1.Controls.Add(this.pcGrMemo1_BR, 3, 1);
            this.tlp1.Controls.Add(this.lbGrMemoText3_B, 2, 1);
            this.tlp1.Controls.Add(this.lbGrMemoText2_B, 1, 1);
            this.tlp1.Controls.Add(this.lbGrMemoText1_B, 0, 1);
            this.tlp1.Controls.Add(this.lbGrMemo4_R, 3, 0);
            this.tlp1.Controls.Add(this.lbGrMemo1, 0, 0);
            this.tlp1.Controls.Add(this.lbGrMemo2, 1, 0);
            this.tlp1.Controls.Add(this.lbGrMemo3, 2, 0);
            this.tlp1.Location = new System.Drawing.Point(20, 93);
            this.tlp1.Margin = new System.Windows.Forms.Padding(0);
            this.tlp1.MaximumSize = new System.Drawing.Size(713, 300);
            this.tlp1.Name = "tlp1";
            this.tlp1.RowCount = 2;
            this.tlp1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tlp1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 72F));
            this.tlp1.Size = new System.Drawing.Size(663, 100);
            this.tlp1.TabIndex = 3;
            // 
            // pcGrMemo1_BR
            // 
            this.pcGrMemo1_BR.Appearance.BackColor = System.Drawing.Color.White;
            this.pcGrMemo1_BR.Appearance.Options.UseBackColor = true;
            this.pcGrMemo1_BR.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pcGrMemo1_BR.Controls.Add(this.tableLayoutPanel17);
            this.pcGrMemo1_BR.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pcGrMemo1_BR.Location = new System.Drawing.Point(495, 28);
            this.pcGrMemo1_BR.Margin = new System.Windows.Forms.Padding(0);
            this.pcGrMemo1_BR.Name = "pcGrMemo1_BR";
            this.pcGrMemo1_BR.Padding = new System.Windows.Forms.Padding(1);
            this.pcGrMemo1_BR.Size = new System.Drawing.Size(168, 72);
            this.pcGrMemo1_BR.TabIndex = 7;
            this.pcGrMemo1_BR.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // tableLayoutPanel17
            // 
            this.tableLayoutPanel17.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel17.ColumnCount = 1;
            this.tableLayoutPanel17.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel17.Controls.Add(this.lbGrMemoText4, 0, 0);
            this.tableLayoutPanel17.Controls.Add(this.labelControl20, 0, 1);
            this.tableLayoutPanel17.Controls.Add(this.labelControl21, 0, 2);
            this.tableLayoutPanel17.Controls.Add(this.labelControl22, 0, 3);
            this.tableLayoutPanel17.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel17.Location = new System.Drawing.Point(1, 1);
            this.tableLayoutPanel17.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel17.Name = "tableLayoutPanel17";
            this.tableLayoutPanel17.RowCount = 4;
            this.tableLayoutPanel17.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 17F));
            this.tableLayoutPanel17.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 18F));
            this.tableLayoutPanel17.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 18F));
            this.tableLayoutPanel17.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 17F));
            this.tableLayoutPanel17.Size = new System.Drawing.Size(166, 70);
            this.tableLayoutPanel17.TabIndex = 3;
            // 
            // lbGrMemoText4
            // 
            this.lbGrMemoText4.Appearance.BackColor = System.Drawing.Color.White;
            this.lbGrMemoText4.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.lbGrMemoText4.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lbGrMemoText4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lbGrMemoText4.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lbGrMemoText4.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lbGrMemoText4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbGrMemoText4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbGrMemoText4.Location = new System.Drawing.Point(0, 0);
            this.lbGrMemoText4.Margin = new System.Windows.Forms.Padding(0);
            this.lbGrMemoText4.Name = "lbGrMemoText4";
            this.lbGrMemoText4.Padding = new System.Windows.Forms.Padding(3);
            this.lbGrMemoText4.Size = new System.Drawing.Size(166, 17);
            this.lbGrMemoText4.TabIndex = 14;
            this.lbGrMemoText4.Text = " 계약해제 일 다음달\r\n";
            // 
            // labelControl20
            // 
            this.labelControl20.Appearance.BackColor = System.Drawing.Color.White;
            this.labelControl20.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.labelControl20.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl20.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl20.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl20.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl20.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl20.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl20.Location = new System.Drawing.Point(0, 17);
            this.labelControl20.Margin = new System.Windows.Forms.Padding(0);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Padding = new System.Windows.Forms.Padding(3);
            this.labelControl20.Size = new System.Drawing.Size(166, 18);
            this.labelControl20.TabIndex = 14;
            this.labelControl20.Text = " 10일 까지 발급";
            // 
            // labelControl21
            // 
            this.labelControl21.Appearance.BackColor = System.Drawing.Color.White;
            this.labelControl21.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.labelControl21.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl21.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl21.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl21.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl21.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl21.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl21.Location = new System.Drawing.Point(0, 35);
            this.labelControl21.Margin = new System.Windows.Forms.Padding(0);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Padding = new System.Windows.Forms.Padding(3);
            this.labelControl21.Size = new System.Drawing.Size(166, 18);
            this.labelControl21.TabIndex = 14;
            // 
            // labelControl22
            // 
            this.labelControl22.Appearance.BackColor = System.Drawing.Color.White;
            this.labelControl22.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.labelControl22.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl22.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl22.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl22.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl22.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl22.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl22.Location = new System.Drawing.Point(0, 53);
            this.labelControl22.Margin = new System.Windows.Forms.Padding(0);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Padding = new System.Windows.Forms.Padding(3);
            this.labelControl22.Size = new System.Drawing.Size(166, 17);
            this.labelControl22.TabIndex = 14;
            // 
            // lbGrMemoText3_B
            // 
            this.lbGrMemoText3_B.Appearance.BackColor = System.Drawing.Color.White;
            this.lbGrMemoText3_B.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.lbGrMemoText3_B.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lbGrMemoText3_B.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lbGrMemoText3_B.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lbGrMemoText3_B.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lbGrMemoText3_B.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbGrMemoText3_B.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbGrMemoText3_B.Location = new System.Drawing.Point(330, 28);
            this.lbGrMemoText3_B.Margin = new System.Windows.Forms.Padding(0);
            this.lbGrMemoText3_B.Name = "lbGrMemoText3_B";
            this.lbGrMemoText3_B.Padding = new System.Windows.Forms.Padding(3);
            this.lbGrMemoText3_B.Size = new System.Drawing.Size(165, 72);
            this.lbGrMemoText3_B.TabIndex = 13;
            this.lbGrMemoText3_B.Text = " 수정신고 불필요";
            this.lbGrMemoText3_B.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // lbGrMemoText2_B
            // 
            this.lbGrMemoText2_B.Appearance.BackColor = System.Drawing.Color.White;
            this.lbGrMemoText2_B.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.lbGrMemoText2_B.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lbGrMemoText2_B.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lbGrMemoText2_B.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lbGrMemoText2_B.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lbGrMemoText2_B.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbGrMemoText2_B.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbGrMemoText2_B.Location = new System.Drawing.Point(165, 28);
            this.lbGrMemoText2_B.Margin = new System.Windows.Forms.Padding(0);
            this.lbGrMemoText2_B.Name = "lbGrMemoText2_B";
            this.lbGrMemoText2_B.Padding = new System.Windows.Forms.Padding(3);
            this.lbGrMemoText2_B.Size = new System.Drawing.Size(165, 72);
            this.lbGrMemoText2_B.TabIndex = 12;
            this.lbGrMemoText2_B.Text = " 당초 세금계산서 작성일";
            this.lbGrMemoText2_B.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // lbGrMemoText1_B
            // 
            this.lbGrMemoText1_B.Appearance.BackColor = System.Drawing.Color.White;
            this.lbGrMemoText1_B.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.lbGrMemoText1_B.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lbGrMemoText1_B.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lbGrMemoText1_B.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lbGrMemoText1_B.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lbGrMemoText1_B.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbGrMemoText1_B.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbGrMemoText1_B.Location = new System.Drawing.Point(0, 28);
            this.lbGrMemoText1_B.Margin = new System.Windows.Forms.Padding(0);
            this.lbGrMemoText1_B.Name = "lbGrMemoText1_B";
            this.lbGrMemoText1_B.Padding = new System.Windows.Forms.Padding(3);
            this.lbGrMemoText1_B.Size = new System.Drawing.Size(165, 72);
            this.lbGrMemoText1_B.TabIndex = 11;
            this.lbGrMemoText1_B.Text = " 계약 해제 일";
            this.lbGrMemoText1_B.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // lbGrMemo4_R
            // 
            this.lbGrMemo4_R.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbGrMemo4_R.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.lbGrMemo4_R.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lbGrMemo4_R.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbGrMemo4_R.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbGrMemo4_R.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbGrMemo4_R.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbGrMemo4_R.Location = new System.Drawing.Point(495, 0);
            this.lbGrMemo4_R.Margin = new System.Windows.Forms.Padding(0);
            this.lbGrMemo4_R.Name = "lbGrMemo4_R";
            this.lbGrMemo4_R.Size = new System.Drawing.Size(168, 28);
            this.lbGrMemo4_R.TabIndex = 10;
            this.lbGrMemo4_R.Text = "발급 기한";
            this.lbGrMemo4_R.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // lbGrMemo1
            // 
            this.lbGrMemo1.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbGrMemo1.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.lbGrMemo1.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lbGrMemo1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbGrMemo1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbGrMemo1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbGrMemo1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbGrMemo1.Location = new System.Drawing.Point(0, 0);
            this.lbGrMemo1.Margin = new System.Windows.Forms.Padding(0);
            this.lbGrMemo1.Name = "lbGrMemo1";
            this.lbGrMemo1.Size = new System.Drawing.Size(165, 28);
            this.lbGrMemo1.TabIndex = 0;
            this.lbGrMemo1.Text = "작성월일";
            this.lbGrMemo1.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // lbGrMemo2
            // 
            this.lbGrMemo2.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbGrMemo2.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.lbGrMemo2.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lbGrMemo2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbGrMemo2.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbGrMemo2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbGrMemo2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbGrMemo2.Location = new System.Drawing.Point(165, 0);
            this.lbGrMemo2.Margin = new System.Windows.Forms.Padding(0);
            this.lbGrMemo2.Name = "lbGrMemo2";
            this.lbGrMemo2.Size = new System.Drawing.Size(165, 28);
            this.lbGrMemo2.TabIndex = 1;
            this.lbGrMemo2.Text = "비고 ";
            this.lbGrMemo2.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // lbGrMemo3
            // 
            this.lbGrMemo3.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbGrMemo3.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.lbGrMemo3.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lbGrMemo3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbGrMemo3.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbGrMemo3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbGrMemo3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbGrMemo3.Location = new System.Drawing.Point(330, 0);
            this.lbGrMemo3.Margin = new System.Windows.Forms.Padding(0);
            this.lbGrMemo3.Name = "lbGrMemo3";
            this.lbGrMemo3.Size = new System.Drawing.Size(165, 28);
            this.lbGrMemo3.TabIndex = 2;
            this.lbGrMemo3.Text = "수정신고 유무";
            this.lbGrMemo3.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // xtcmodify1
            // 
            this.xtcmodify1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xtcmodify1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.xtcmodify1.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.xtcmodify1.Appearance.Options.UseBackColor = true;
            this.xtcmodify1.Appearance.Options.UseFont = true;
            this.xtcmodify1.AppearancePage.Header.Font = new System.Drawing.Font("굴림", 9F);
            this.xtcmodify1.AppearancePage.Header.Options.UseFont = true;
            this.xtcmodify1.AppearancePage.HeaderActive.Font = new System.Drawing.Font("굴림", 9F);
            this.xtcmodify1.AppearancePage.HeaderActive.Options.UseFont = true;
            this.xtcmodify1.AppearancePage.HeaderDisabled.Font = new System.Drawing.Font("굴림", 9F);
            this.xtcmodify1.AppearancePage.HeaderDisabled.Options.UseFont = true;
            this.xtcmodify1.AppearancePage.HeaderHotTracked.Font = new System.Drawing.Font("굴림", 9F);
            this.xtcmodify1.AppearancePage.HeaderHotTracked.Options.UseFont = true;
            this.xtcmodify1.AppearancePage.PageClient.Font = new System.Drawing.Font("굴림", 9F);
            this.xtcmodify1.AppearancePage.PageClient.Options.UseFont = true;
            this.xtcmodify1.Location = new System.Drawing.Point(15, 15);
            this.xtcmodify1.LookAndFeel.SkinName = "VS2010";
            this.xtcmodify1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.xtcmodify1.Margin = new System.Windows.Forms.Padding(0);
            this.xtcmodify1.Name = "xtcmodify1";
            this.xtcmodify1.SelectedTabPage = this.page01;
            this.xtcmodify1.ShowTabHeader = DevExpress.Utils.DefaultBoolean.True;
            this.xtcmodify1.Size = new System.Drawing.Size(705, 494);
            this.xtcmodify1.TabIndex = 7;
            this.xtcmodify1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.page01,
            this.page02,
            this.page03,
            this.page04,
            this.page05,
            this.page06});
            // 
            // page01
            // 
            this.page01.Appearance.Header.Font = new System.Drawing.Font("굴림", 9F);
            this.page01.Appearance.Header.Options.UseFont = true;
            this.page01.Appearance.HeaderActive.Font = new System.Drawing.Font("굴림", 9F);
            this.page01.Appearance.HeaderActive.Options.UseFont = true;
            this.page01.Appearance.HeaderDisabled.Font = new System.Drawing.Font("굴림", 9F);
            this.page01.Appearance.HeaderDisabled.Options.UseFont = true;
            this.page01.Appearance.HeaderHotTracked.Font = new System.Drawing.Font("굴림", 9F);
            this.page01.Appearance.HeaderHotTracked.Options.UseFont = true;
            this.page01.Appearance.PageClient.BackColor = System.Drawing.Color.Gray;
            this.page01.Appearance.PageClient.Font = new System.Drawing.Font("굴림", 9F);
            this.page01.Appearance.PageClient.Options.UseBackColor = true;
            this.page01.Appearance.PageClient.Options.UseFont = true;
            this.page01.Controls.Add(this.panelControl1);
            this.page01.Margin = new System.Windows.Forms.Padding(0);
            this.page01.Name = "page01";
            this.page01.Size = new System.Drawing.Size(703, 462);
            this.page01.Text = "계약의 해제";
            // 
            // panelControl1
            // 
            this.panelControl1.Appearance.BackColor = System.Drawing.Color.White;
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.pcGrTitle1_BR);
            this.panelControl1.Controls.Add(this.tlp1);
            this.panelControl1.Controls.Add(this.tlpModify_01);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(703, 462);
            this.panelControl1.TabIndex = 5;
            // 
            // pcGrTitle1_BR
            // 
            this.pcGrTitle1_BR.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pcGrTitle1_BR.Appearance.BackColor = System.Drawing.Color.White;
            this.pcGrTitle1_BR.Appearance.Options.UseBackColor = true;
            this.pcGrTitle1_BR.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pcGrTitle1_BR.Controls.Add(this.tableLayoutPanel1);
            this.pcGrTitle1_BR.Location = new System.Drawing.Point(20, 20);
            this.pcGrTitle1_BR.Margin = new System.Windows.Forms.Padding(0);
            this.pcGrTitle1_BR.Name = "pcGrTitle1_BR";
            this.pcGrTitle1_BR.Padding = new System.Windows.Forms.Padding(1);
            this.pcGrTitle1_BR.Size = new System.Drawing.Size(663, 55);
            this.pcGrTitle1_BR.TabIndex = 6;
            this.pcGrTitle1_BR.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.labelControl6, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.labelControl7, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.labelControl5, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(1, 1);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.MaximumSize = new System.Drawing.Size(713, 300);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 18F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 18F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 18F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(661, 53);
            this.tableLayoutPanel1.TabIndex = 3;
            // 
            // labelControl6
            // 
            this.labelControl6.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl6.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
            this.InitializeComponentPart6();
            this.InitializeComponentPart7();
            this.InitializeComponentPart8();
        }
    }
}
