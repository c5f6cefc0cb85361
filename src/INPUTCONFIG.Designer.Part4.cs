using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraLayout;
using System.ComponentModel;
using System.Windows.Forms;

namespace selvalin
{
	public partial class INPUTCONFIG : DevExpress.XtraEditors.XtraForm
	{

    private void InitializeComponentPart4() {
      // Textbox_secu_id
      ((Control)Textbox_secu_id).KeyPress += new KeyPressEventHandler(Textbox_secu_id_KeyPress);
      // 
      // label10
      // 
      ((AppearanceObject)label10.Appearance).Font = new System.Drawing.Font("굴림", 9f);
      ((AppearanceObject)label10.Appearance).ForeColor = System.Drawing.Color.Black;
      ((AppearanceObject)label10.Appearance).TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      ((Control)label10).Location = new System.Drawing.Point(48, 52);
      ((Control)label10).Name = "label10";
      ((Control)label10).Size = new System.Drawing.Size(52, 12);
      ((Control)label10).TabIndex = 5;
      ((Control)label10).Text = "비밀번호:";
      // 
      // label11
      // 
      ((AppearanceObject)label11.Appearance).Font = new System.Drawing.Font("굴림", 9f);
      ((AppearanceObject)label11.Appearance).ForeColor = System.Drawing.Color.Black;
      ((AppearanceObject)label11.Appearance).TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      ((Control)label11).Location = new System.Drawing.Point(48, 24);
      ((Control)label11).Name = "label11";
      ((Control)label11).Size = new System.Drawing.Size(51, 12);
      ((Control)label11).TabIndex = 4;
      ((Control)label11).Text = "관리자ID:";
      // 
      // groupControl3
      // 
      ((XtraScrollableControl)groupControl3).Appearance.Font = new System.Drawing.Font("굴림", 9f);
      ((XtraScrollableControl)groupControl3).Appearance.ForeColor = System.Drawing.Color.FromArgb(0, 67, 209);
      ((XtraScrollableControl)groupControl3).Appearance.Options.UseFont = true;
      ((XtraScrollableControl)groupControl3).Appearance.Options.UseForeColor = true;
      this.groupControl3.AppearanceCaption.Font = new System.Drawing.Font("굴림", 9f);
      this.groupControl3.AppearanceCaption.Options.UseFont = true;
      ((Control)groupControl3).Controls.Add((Control)this.checkBox1);
      ((Control)groupControl3).Controls.Add((Control)this.txt_etc_memo);
      ((Control)groupControl3).Controls.Add((Control)this.labelControl6);
      ((Control)groupControl3).Location = new System.Drawing.Point(15, 83);
      ((Control)groupControl3).Name = "groupControl3";
      ((Control)groupControl3).Size = new System.Drawing.Size(564, 54);
      ((Control)groupControl3).TabIndex = 17;
      ((Control)groupControl3).Text = "메모명 변경(축산물 이력제, 원산지, 시리얼넘버, 송장번호, 호환잉크기종 등)";
      // 
      // checkBox1
      // 
      this.checkBox1.Location = new System.Drawing.Point(260, 85);
      this.checkBox1.Name = "checkBox1";
      this.checkBox1.Size = new System.Drawing.Size(304, 22);
      this.checkBox1.TabIndex = 10;
      this.checkBox1.Text = "가로방향으로 인쇄 (거래명세서, 세금계산서 제외)";
      this.checkBox1.Visible = false;
      // 
      // txt_etc_memo
      // 
      ((BaseEdit)txt_etc_memo).EditValue = (object)"메모";
      ((Control)txt_etc_memo).Location = new System.Drawing.Point(62, 24);
      ((Control)txt_etc_memo).Name = "txt_etc_memo";
      ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_etc_memo.Properties).Appearance.Font = new System.Drawing.Font("굴림", 9f);
      ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_etc_memo.Properties).Appearance.Options.UseFont = true;
      this.txt_etc_memo.Properties.MaxLength = 10;
      ((Control)txt_etc_memo).Size = new System.Drawing.Size(138, 18);
      ((Control)txt_etc_memo).TabIndex = 12;
      // 
      // labelControl6
      // 
      ((AppearanceObject)labelControl6.Appearance).Font = new System.Drawing.Font("굴림", 9f);
      ((Control)labelControl6).Location = new System.Drawing.Point(12, 27);
      ((Control)labelControl6).Name = "labelControl6";
      ((Control)labelControl6).Size = new System.Drawing.Size(44, 12);
      ((Control)labelControl6).TabIndex = 8;
      ((Control)labelControl6).Text = "컬럼명 :";
      // 
      // groupControl4
      // 
      ((XtraScrollableControl)groupControl4).Appearance.Font = new System.Drawing.Font("굴림", 9f);
      ((XtraScrollableControl)groupControl4).Appearance.ForeColor = System.Drawing.Color.FromArgb(0, 67, 209);
      ((XtraScrollableControl)groupControl4).Appearance.Options.UseFont = true;
      ((XtraScrollableControl)groupControl4).Appearance.Options.UseForeColor = true;
      this.groupControl4.AppearanceCaption.Font = new System.Drawing.Font("굴림", 9f);
      this.groupControl4.AppearanceCaption.Options.UseFont = true;
      ((Control)groupControl4).Controls.Add((Control)this.checkBox3);
      ((Control)groupControl4).Controls.Add((Control)this.Combobox_etc_lang);
      ((Control)groupControl4).Controls.Add((Control)this.label3);
      ((Control)groupControl4).Location = new System.Drawing.Point(15, 13);
      ((Control)groupControl4).Name = "groupControl4";
      ((Control)groupControl4).Size = new System.Drawing.Size(564, 54);
      ((Control)groupControl4).TabIndex = 16;
      ((Control)groupControl4).Text = "상품검색시 기본언어";
      // 
      // checkBox3
      // 
      this.checkBox3.Location = new System.Drawing.Point(260, 85);
      this.checkBox3.Name = "checkBox3";
      this.checkBox3.Size = new System.Drawing.Size(304, 22);
      this.checkBox3.TabIndex = 10;
      this.checkBox3.Text = "가로방향으로 인쇄 (거래명세서, 세금계산서 제외)";
      this.checkBox3.Visible = false;
      // 
      // Combobox_etc_lang
      // 
      ((Control)Combobox_etc_lang).Location = new System.Drawing.Point(62, 24);
      ((Control)Combobox_etc_lang).Name = "Combobox_etc_lang";
      ((DevExpress.XtraEditors.Repository.RepositoryItem)Combobox_etc_lang.Properties).Appearance.Font = new System.Drawing.Font("굴림", 9f);
      ((DevExpress.XtraEditors.Repository.RepositoryItem)Combobox_etc_lang.Properties).Appearance.ForeColor = System.Drawing.Color.FromArgb(27, 41, 62);
      ((DevExpress.XtraEditors.Repository.RepositoryItem)Combobox_etc_lang.Properties).Appearance.Options.UseFont = true;
      ((DevExpress.XtraEditors.Repository.RepositoryItem)Combobox_etc_lang.Properties).Appearance.Options.UseForeColor = true;
      ((RepositoryItemPopupBase)Combobox_etc_lang.Properties).AppearanceDropDown.Font = new System.Drawing.Font("굴림", 9f);
      ((RepositoryItemPopupBase)Combobox_etc_lang.Properties).AppearanceDropDown.ForeColor = System.Drawing.Color.FromArgb(27, 41, 62);
      ((RepositoryItemPopupBase)Combobox_etc_lang.Properties).AppearanceDropDown.Options.UseFont = true;
      ((RepositoryItemPopupBase)Combobox_etc_lang.Properties).AppearanceDropDown.Options.UseForeColor = true;
      ((DevExpress.XtraEditors.Repository.RepositoryItem)Combobox_etc_lang.Properties).AppearanceFocused.Font = new System.Drawing.Font("굴림", 9f);
      ((DevExpress.XtraEditors.Repository.RepositoryItem)Combobox_etc_lang.Properties).AppearanceFocused.ForeColor = System.Drawing.Color.FromArgb(27, 41, 62);
      ((DevExpress.XtraEditors.Repository.RepositoryItem)Combobox_etc_lang.Properties).AppearanceFocused.Options.UseFont = true;
      ((DevExpress.XtraEditors.Repository.RepositoryItem)Combobox_etc_lang.Properties).AppearanceFocused.Options.UseForeColor = true;
      ((RepositoryItemButtonEdit)Combobox_etc_lang.Properties).Buttons.AddRange(new[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
      this.Combobox_etc_lang.Properties.Items.AddRange(new object[] { "한글", "영어" });
      ((RepositoryItemButtonEdit)Combobox_etc_lang.Properties).TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
      ((Control)Combobox_etc_lang).Size = new System.Drawing.Size(138, 18);
      ((Control)Combobox_etc_lang).TabIndex = 0;
      // 
      // label3
      // 
      ((AppearanceObject)label3.Appearance).Font = new System.Drawing.Font("굴림", 9f);
      ((Control)label3).Location = new System.Drawing.Point(24, 27);
      ((Control)label3).Name = "label3";
      ((Control)label3).Size = new System.Drawing.Size(32, 12);
      ((Control)label3).TabIndex = 1;
      ((Control)label3).Text = "언어 :";
      // 
      // Page_Mobile
      // 
      ((Control)Page_Mobile).Name = "Page_Mobile";
      this.Page_Mobile.Size = new System.Drawing.Size(590, 474);
      ((Control)Page_Mobile).Text = "모바일";
      // 
      // Page_salary
      // 
      ((Control)Page_salary).Controls.Add((Control)this.groupControl8);
      ((Control)Page_salary).Controls.Add((Control)this.groupControl7);
      ((Control)Page_salary).Controls.Add((Control)this.groupControl5);
      ((Control)Page_salary).Controls.Add((Control)this.groupControl6);
      ((Control)Page_salary).Name = "Page_salary";
      this.Page_salary.Size = new System.Drawing.Size(590, 474);
      ((Control)Page_salary).Text = "급여";
      // 
      // groupControl8
      // 
      ((XtraScrollableControl)groupControl8).Appearance.Font = new System.Drawing.Font("굴림", 9f);
      ((XtraScrollableControl)groupControl8).Appearance.ForeColor = System.Drawing.Color.FromArgb(0, 67, 209);
      ((XtraScrollableControl)groupControl8).Appearance.Options.UseFont = true;
      ((XtraScrollableControl)groupControl8).Appearance.Options.UseForeColor = true;
      this.groupControl8.AppearanceCaption.Font = new System.Drawing.Font("굴림", 9f);
      this.groupControl8.AppearanceCaption.Options.UseFont = true;
      ((Control)groupControl8).Controls.Add((Control)this.labelControl28);
      ((Control)groupControl8).Controls.Add((Control)this.labelControl27);
      ((Control)groupControl8).Controls.Add((Control)this.txt_employ2_A);
      ((Control)groupControl8).Controls.Add((Control)this.labelControl22);
      ((Control)groupControl8).Controls.Add((Control)this.txt_accident_A);
      ((Control)groupControl8).Controls.Add((Control)this.labelControl15);
      ((Control)groupControl8).Location = new System.Drawing.Point(8, 159);
      ((Control)groupControl8).Name = "groupControl8";
      ((Control)groupControl8).Size = new System.Drawing.Size(569, 51);
      ((Control)groupControl8).TabIndex = 19;
      ((Control)groupControl8).Text = "기타 요율";
      // 
      // labelControl28
      // 
      ((AppearanceObject)labelControl28.Appearance).Font = new System.Drawing.Font("굴림", 9f);
      ((Control)labelControl28).Location = new System.Drawing.Point(420, 27);
      ((Control)labelControl28).Name = "labelControl28";
      ((Control)labelControl28).Size = new System.Drawing.Size(10, 12);
      ((Control)labelControl28).TabIndex = 20;
      ((Control)labelControl28).Text = "%";
      // 
      // labelControl27
      // 
      ((AppearanceObject)labelControl27.Appearance).Font = new System.Drawing.Font("굴림", 9f);
      ((Control)labelControl27).Location = new System.Drawing.Point(208, 27);
      ((Control)labelControl27).Name = "labelControl27";
      ((Control)labelControl27).Size = new System.Drawing.Size(10, 12);
      ((Control)labelControl27).TabIndex = 19;
      ((Control)labelControl27).Text = "%";
      // 
      // txt_employ2_A
      // 
      ((BaseEdit)txt_employ2_A).EditValue = (object)"";
      ((Control)txt_employ2_A).Location = new System.Drawing.Point(85, 24);
      ((Control)txt_employ2_A).Name = "txt_employ2_A";
      ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_employ2_A.Properties).Appearance.Font = new System.Drawing.Font("굴림", 9f);
      ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_employ2_A.Properties).Appearance.Options.UseFont = true;
      ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_employ2_A.Properties).Appearance.Options.UseTextOptions = true;
      ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_employ2_A.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.txt_employ2_A.Properties.MaxLength = 8;
      ((Control)txt_employ2_A).Size = new System.Drawing.Size(120, 18);
      ((Control)txt_employ2_A).TabIndex = 6;
      this.txt_employ2_A.KeyPress += new KeyPressEventHandler(this.txt_employ2_A_KeyPress);
      // 
      // labelControl22
      // 
      ((AppearanceObject)labelControl22.Appearance).Font = new System.Drawing.Font("굴림", 9f);
      ((Control)labelControl22).Location = new System.Drawing.Point(11, 27);
      ((Control)labelControl22).Name = "labelControl22";
      ((Control)labelControl22).Size = new System.Drawing.Size(68, 12);
      ((Control)labelControl22).TabIndex = 16;
      ((Control)labelControl22).Text = "고용안정화 :";
      // 
      // txt_accident_A
      // 
      ((BaseEdit)txt_accident_A).EditValue = (object)"";
      ((Control)txt_accident_A).Location = new System.Drawing.Point(297, 24);
      ((Control)txt_accident_A).Name = "txt_accident_A";
      ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_accident_A.Properties).Appearance.Font = new System.Drawing.Font("굴림", 9f);
      ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_accident_A.Properties).Appearance.Options.UseFont = true;
      ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_accident_A.Properties).Appearance.Options.UseTextOptions = true;
      ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_accident_A.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.txt_accident_A.Properties.MaxLength = 8;
      ((Control)txt_accident_A).Size = new System.Drawing.Size(120, 18);
      ((Control)txt_accident_A).TabIndex = 7;
      this.txt_accident_A.KeyPress += new KeyPressEventHandler(this.txt_accident_A_KeyPress);
      // 
      // labelControl15
      // 
      ((AppearanceObject)labelControl15.Appearance).Font = new System.Drawing.Font("굴림", 9f);
      ((Control)labelControl15).Location = new System.Drawing.Point(236, 27);
      ((Control)labelControl15).Name = "labelControl15";
      ((Control)labelControl15).Size = new System.Drawing.Size(56, 12);
      ((Control)labelControl15).TabIndex = 15;
      ((Control)labelControl15).Text = "산재보험 :";
      // 
      // groupControl7
      // 
      ((XtraScrollableControl)groupControl7).Appearance.Font = new System.Drawing.Font("굴림", 9f);
      ((XtraScrollableControl)groupControl7).Appearance.ForeColor = System.Drawing.Color.FromArgb(0, 67, 209);
      ((XtraScrollableControl)groupControl7).Appearance.Options.UseFont = true;
      ((XtraScrollableControl)groupControl7).Appearance.Options.UseForeColor = true;
      this.groupControl7.AppearanceCaption.Font = new System.Drawing.Font("굴림", 9f);
      this.groupControl7.AppearanceCaption.Options.UseFont = true;
      ((Control)groupControl7).Controls.Add((Control)this.btn_taxfree_del);
      ((Control)groupControl7).Controls.Add((Control)this.btn_taxfree_mod);
      ((Control)groupControl7).Controls.Add((Control)this.btn_taxfree_add);
      ((Control)groupControl7).Controls.Add((Control)this.gridSalary);
      ((Control)groupControl7).Location = new System.Drawing.Point(8, 216);
      ((Control)groupControl7).Name = "groupControl7";
      ((Control)groupControl7).Size = new System.Drawing.Size(569, 181);
      ((Control)groupControl7).TabIndex = 20;
      ((Control)groupControl7).Text = "비과세 항목";
      // 
      // btn_taxfree_del
      // 
      ((BaseStyleControl)btn_taxfree_del).Appearance.Font = new System.Drawing.Font("굴림", 9f);
      ((BaseStyleControl)btn_taxfree_del).Appearance.Options.UseFont = true;
      ((Control)btn_taxfree_del).Location = new System.Drawing.Point(496, 13);
      ((Control)btn_taxfree_del).Name = "btn_taxfree_del";
      ((Control)btn_taxfree_del).Size = new System.Drawing.Size(35, 20);
      ((Control)btn_taxfree_del).TabIndex = 170;
      ((Control)btn_taxfree_del).Text = "삭제";
      ((Control)btn_taxfree_del).Click += new System.EventHandler(this.btn_taxfree_del_Click);
      // 
      // btn_taxfree_mod
      // 
      ((BaseStyleControl)btn_taxfree_mod).Appearance.Font = new System.Drawing.Font("굴림", 9f);
      ((BaseStyleControl)btn_taxfree_mod).Appearance.Options.UseFont = true;
      ((Control)btn_taxfree_mod).Location = new System.Drawing.Point(455, 13);
      ((Control)btn_taxfree_mod).Name = "btn_taxfree_mod";
      ((Control)btn_taxfree_mod).Size = new System.Drawing.Size(35, 20);
      ((Control)btn_taxfree_mod).TabIndex = 169;
      ((Control)btn_taxfree_mod).Text = "수정";
      ((Control)btn_taxfree_mod).Click += new System.EventHandler(this.btn_taxfree_mod_Click);
      // 
      // btn_taxfree_add
      // 
      ((BaseStyleControl)btn_taxfree_add).Appearance.Font = new System.Drawing.Font("굴림", 9f);
      ((BaseStyleControl)btn_taxfree_add).Appearance.Options.UseFont = true;
      ((Control)btn_taxfree_add).Location = new System.Drawing.Point(414, 13);
      ((Control)btn_taxfree_add).Name = "btn_taxfree_add";
      ((Control)btn_taxfree_add).Size = new System.Drawing.Size(35, 20);
      ((Control)btn_taxfree_add).TabIndex = 8;
      ((Control)btn_taxfree_add).Text = "추가";
      ((Control)btn_taxfree_add).Click += new System.EventHandler(this.btn_taxfree_add_Click);
      // 
      // gridSalary
      // 
      ((Control)gridSalary).Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
      ((Control)gridSalary).Location = new System.Drawing.Point(31, 39);
      this.gridSalary.LookAndFeel.SkinName = "VS2010";
      this.gridSalary.LookAndFeel.UseDefaultLookAndFeel = false;
      this.gridSalary.MainView = this.gviewSalary;
      ((Control)gridSalary).Name = "gridSalary";
      ((Control)gridSalary).Size = new System.Drawing.Size(501, 137);
      ((Control)gridSalary).TabIndex = 0;
      ((Control)gridSalary).TabStop = false;
      this.gridSalary.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gviewSalary });
      this.gridSalary.DoubleClick += new System.EventHandler(this.btn_taxfree_mod_Click);
      // 
      // gviewSalary
      // 
      this.gviewSalary.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colNum, this.colCodeID, this.colCodeNM, this.colSort, this.colUseYN });
      this.gviewSalary.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
      this.gviewSalary.GridControl = this.gridSalary;
      ((BaseView)gviewSalary).Name = "gviewSalary";
      ((ColumnViewOptionsBehavior)gviewSalary.OptionsBehavior).Editable = false;
      ((ColumnViewOptionsBehavior)gviewSalary.OptionsBehavior).ReadOnly = true;
      this.gviewSalary.OptionsView.ShowGroupPanel = false;
      this.gviewSalary.OptionsView.ShowIndicator = false;
      // 
      // colNum
      // 
      ((AppearanceObject)colNum.AppearanceCell).Font = new System.Drawing.Font("굴림", 9f);
      ((AppearanceOptions)colNum.AppearanceCell.Options).UseFont = true;
      ((AppearanceOptions)colNum.AppearanceCell.Options).UseTextOptions = true;
      ((AppearanceObject)colNum.AppearanceCell).TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.colNum.AppearanceHeader.Font = new System.Drawing.Font("굴림", 9f);
      this.colNum.AppearanceHeader.Options.UseFont = true;
      this.colNum.AppearanceHeader.Options.UseTextOptions = true;
      this.colNum.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.colNum.Caption = "번호";
      this.colNum.FieldName = "num";
      this.colNum.Name = "colNum";
      this.colNum.Width = 50;
      // 
      // colCodeID
      // 
      ((AppearanceObject)colCodeID.AppearanceCell).Font = new System.Drawing.Font("굴림", 9f);
      ((AppearanceOptions)colCodeID.AppearanceCell.Options).UseFont = true;
      this.colCodeID.AppearanceHeader.Font = new System.Drawing.Font("굴림", 9f);
      this.colCodeID.AppearanceHeader.Options.UseFont = true;
      this.colCodeID.AppearanceHeader.Options.UseTextOptions = true;
      this.colCodeID.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.colCodeID.Caption = "코드ID";
      this.colCodeID.FieldName = "code_id";
      this.colCodeID.Name = "colCodeID";
      this.colCodeID.OptionsColumn.AllowEdit = false;
      this.colCodeID.OptionsColumn.AllowFocus = false;
      this.colCodeID.Visible = true;
      this.colCodeID.VisibleIndex = 0;
      this.colCodeID.Width = 89;
      // 
      // colCodeNM
      // 
      ((AppearanceObject)colCodeNM.AppearanceCell).Font = new System.Drawing.Font("굴림", 9f);
      ((AppearanceOptions)colCodeNM.AppearanceCell.Options).UseFont = true;
      this.colCodeNM.AppearanceHeader.Font = new System.Drawing.Font("굴림", 9f);
      this.colCodeNM.AppearanceHeader.Options.UseFont = true;
      this.colCodeNM.AppearanceHeader.Options.UseTextOptions = true;
      this.colCodeNM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.colCodeNM.Caption = "비과세항목";
      this.colCodeNM.FieldName = "code_nm1";
      this.colCodeNM.Name = "colCodeNM";
      this.colCodeNM.OptionsColumn.AllowEdit = false;
      this.colCodeNM.OptionsColumn.AllowFocus = false;
      this.colCodeNM.Visible = true;
      this.colCodeNM.VisibleIndex = 1;
      this.colCodeNM.Width = 125;
      // 
      // colSort
      // 
      ((AppearanceObject)colSort.AppearanceCell).Font = new System.Drawing.Font("굴림", 9f);
      ((AppearanceOptions)colSort.AppearanceCell.Options).UseFont = true;
      this.colSort.AppearanceHeader.Font = new System.Drawing.Font("굴림", 9f);
      this.colSort.AppearanceHeader.Options.UseFont = true;
      this.colSort.AppearanceHeader.Options.UseTextOptions = true;
      this.colSort.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.colSort.Caption = "정렬순서";
      this.colSort.FieldName = "sort";
      this.colSort.Name = "colSort";
      this.colSort.OptionsColumn.AllowEdit = false;
      this.colSort.OptionsColumn.AllowFocus = false;
      this.colSort.Visible = true;
      this.colSort.VisibleIndex = 2;
      this.colSort.Width = 70;
      // 
      // colUseYN
      // 
      ((AppearanceObject)colUseYN.AppearanceCell).Font = new System.Drawing.Font("굴림", 9f);
      ((AppearanceOptions)colUseYN.AppearanceCell.Options).UseFont = true;
      this.colUseYN.AppearanceHeader.Font = new System.Drawing.Font("굴림", 9f);
      this.colUseYN.AppearanceHeader.Options.UseFont = true;
      this.colUseYN.AppearanceHeader.Options.UseTextOptions = true;
      this.colUseYN.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.colUseYN.Caption = "사용유무";
      this.colUseYN.FieldName = "useyn";
      this.colUseYN.Name = "colUseYN";
      this.colUseYN.OptionsColumn.AllowEdit = false;
      this.colUseYN.OptionsColumn.AllowFocus = false;
      this.colUseYN.Visible = true;
      this.colUseYN.VisibleIndex = 3;
      this.colUseYN.Width = 73;
      // 
      // groupControl5
      // 
      ((XtraScrollableControl)groupControl5).Appearance.Font = new System.Drawing.Font("굴림", 9f);
      ((XtraScrollableControl)groupControl5).Appearance.ForeColor = System.Drawing.Color.FromArgb(0, 67, 209);
      ((XtraScrollableControl)groupControl5).Appearance.Options.UseFont = true;
      ((XtraScrollableControl)groupControl5).Appearance.Options.UseForeColor = true;
      this.groupControl5.AppearanceCaption.Font = new System.Drawing.Font("굴림", 9f);
      this.groupControl5.AppearanceCaption.Options.UseFont = true;
      ((Control)groupControl5).Controls.Add((Control)this.ucSalaryAccount);
      ((Control)groupControl5).Controls.Add((Control)this.labelControl13);
      ((Control)groupControl5).Controls.Add((Control)this.txt_salary_date);
      ((Control)groupControl5).Controls.Add((Control)this.labelControl14);
      ((Control)groupControl5).Location = new System.Drawing.Point(8, 15);
      ((Control)groupControl5).Name = "groupControl5";
      ((Control)groupControl5).Size = new System.Drawing.Size(569, 54);
      ((Control)groupControl5).TabIndex = 18;
      ((Control)groupControl5).Text = "급여정보 설정";
      // 
      // ucSalaryAccount
      // 
      this.ucSalaryAccount.Appearance.BackColor = System.Drawing.Color.FromArgb(188, 199, 216);
      this.ucSalaryAccount.Appearance.Options.UseBackColor = true;
      this.ucSalaryAccount.BTN_CLEAR_VISIBLE = UC.sSearchLookUpTxt.btn_clear_string.False;
      this.ucSalaryAccount.DATA_BIND_TEXT = UC.sSearchLookUpTxt.DataBindText.자사은행;
      this.ucSalaryAccount.EnterMoveNextControl = true;
      this.ucSalaryAccount.Form_Size = new System.Drawing.Size(880, 0);
      ((Control)ucSalaryAccount).Location = new System.Drawing.Point(241, 24);
      this.ucSalaryAccount.LookAndFeel.SkinName = "VS2010";
      ((Control)ucSalaryAccount).MaximumSize = new System.Drawing.Size(0, 20);
      ((Control)ucSalaryAccount).MinimumSize = new System.Drawing.Size(0, 20);
      ((Control)ucSalaryAccount).Name = "ucSalaryAccount";
      ((Control)ucSalaryAccount).Size = new System.Drawing.Size(188, 20);
      ((Control)ucSalaryAccount).TabIndex = 1;
      ((Control)ucSalaryAccount).Visible = false;
      this.ucSalaryAccount.EditValueChanged += new System.EventHandler(this.ucSalaryAccount_EditValueChanged);
      // 
      // labelControl13
      // 
      ((AppearanceObject)labelControl13.Appearance).Font = new System.Drawing.Font("굴림", 9f);
      ((Control)labelControl13).Location = new System.Drawing.Point(155, 27);
      ((Control)labelControl13).Name = "labelControl13";
      ((Control)labelControl13).Size = new System.Drawing.Size(80, 12);
      ((Control)labelControl13).TabIndex = 9;
      ((Control)labelControl13).Text = "급여출금계좌 :";
      ((Control)labelControl13).Visible = false;
      // 
      // txt_salary_date
      // 
      ((BaseEdit)txt_salary_date).EditValue = (object)"";
      ((Control)txt_salary_date).Location = new System.Drawing.Point(85, 24);
      ((Control)txt_salary_date).Name = "txt_salary_date";
      ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_salary_date.Properties).Appearance.Font = new System.Drawing.Font("굴림", 9f);
      ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_salary_date.Properties).Appearance.Options.UseFont = true;
      this.txt_salary_date.Properties.Mask.EditMask = "([12]?[1-9]|[123]0|31)";
      this.txt_salary_date.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
      this.txt_salary_date.Properties.Mask.ShowPlaceHolders = false;
      this.txt_salary_date.Properties.Mask.UseMaskAsDisplayFormat = true;
      this.txt_salary_date.Properties.MaxLength = 2;
      ((Control)txt_salary_date).Size = new System.Drawing.Size(50, 18);
      ((Control)txt_salary_date).TabIndex = 0;
      ((BaseControl)txt_salary_date).ToolTip = "1일 부터 해당월 말일 사이의 일자를 입력하세요.";
      this.txt_salary_date.KeyPress += new KeyPressEventHandler(this.txt_salary_date_KeyPress);
      // 
      // labelControl14
      // 
      ((AppearanceObject)labelControl14.Appearance).Font = new System.Drawing.Font("굴림", 9f);
      ((Control)labelControl14).Location = new System.Drawing.Point(35, 27);
      ((Control)labelControl14).Name = "labelControl14";
      ((Control)labelControl14).Size = new System.Drawing.Size(44, 12);
      ((Control)labelControl14).TabIndex = 8;
      ((Control)labelControl14).Text = "급여일 :";
      // 
      // groupControl6
      // 
      ((XtraScrollableControl)groupControl6).Appearance.Font = new System.Drawing.Font("굴림", 9f);
      ((XtraScrollableControl)groupControl6).Appearance.ForeColor = System.Drawing.Color.FromArgb(0, 67, 209);
      ((XtraScrollableControl)groupControl6).Appearance.Options.UseFont = true;
      ((XtraScrollableControl)groupControl6).Appearance.Options.UseForeColor = true;
      this.groupControl6.AppearanceCaption.Font = new System.Drawing.Font("굴림", 9f);
      this.groupControl6.AppearanceCaption.Options.UseFont = true;
      ((Control)groupControl6).Controls.Add((Control)this.labelControl26);
      ((Control)groupControl6).Controls.Add((Control)this.labelControl25);
      ((Control)groupControl6).Controls.Add((Control)this.labelControl24);
      ((Control)groupControl6).Controls.Add((Control)this.labelControl23);
      ((Control)groupControl6).Controls.Add((Control)this.txt_accident_B);
      ((Control)groupControl6).Controls.Add((Control)this.txt_long_B);
      ((Control)groupControl6).Controls.Add((Control)this.txt_employ_B);
      ((Control)groupControl6).Controls.Add((Control)this.txt_health_B);
      ((Control)groupControl6).Controls.Add((Control)this.txt_long_A);
      ((Control)groupControl6).Controls.Add((Control)this.labelControl16);
      ((Control)groupControl6).Controls.Add((Control)this.txt_employ_A);
      ((Control)groupControl6).Controls.Add((Control)this.labelControl17);
      ((Control)groupControl6).Controls.Add((Control)this.txt_health_A);
      ((Control)groupControl6).Controls.Add((Control)this.labelControl18);
      ((Control)groupControl6).Controls.Add((Control)this.labelControl19);
      ((Control)groupControl6).Controls.Add((Control)this.labelControl20);
      ((Control)groupControl6).Controls.Add((Control)this.txt_pension_B);
      ((Control)groupControl6).Controls.Add((Control)this.txt_pension_A);
      ((Control)groupControl6).Controls.Add((Control)this.labelControl21);
      ((Control)groupControl6).Location = new System.Drawing.Point(8, 75);
      ((Control)groupControl6).Name = "groupControl6";
      ((Control)groupControl6).Size = new System.Drawing.Size(569, 76);
      ((Control)groupControl6).TabIndex = 19;
      ((Control)groupControl6).Text = "4대보험 요율";
      // 
      // labelControl26
      // 
      ((AppearanceObject)labelControl26.Appearance).Font = new System.Drawing.Font("굴림", 9f);
      ((Control)labelControl26).Location = new System.Drawing.Point(208, 51);
      ((Control)labelControl26).Name = "labelControl26";
      ((Control)labelControl26).Size = new System.Drawing.Size(10, 12);
      ((Control)labelControl26).TabIndex = 19;
      ((Control)labelControl26).Text = "%";
      // 
      // labelControl25
      // 
      ((AppearanceObject)labelControl25.Appearance).Font = new System.Drawing.Font("굴림", 9f);
      ((Control)labelControl25).Location = new System.Drawing.Point(420, 51);
      ((Control)labelControl25).Name = "labelControl25";
      ((Control)labelControl25).Size = new System.Drawing.Size(10, 12);
      ((Control)labelControl25).TabIndex = 18;
      ((Control)labelControl25).Text = "%";
      // 
      // labelControl24
      // 
      ((AppearanceObject)labelControl24.Appearance).Font = new System.Drawing.Font("굴림", 9f);
      ((Control)labelControl24).Location = new System.Drawing.Point(420, 27);
      ((Control)labelControl24).Name = "labelControl24";
      ((Control)labelControl24).Size = new System.Drawing.Size(10, 12);
      ((Control)labelControl24).TabIndex = 17;
      ((Control)labelControl24).Text = "%";
      // 
      // labelControl23
      // 
      ((AppearanceObject)labelControl23.Appearance).Font = new System.Drawing.Font("굴림", 9f);
      ((Control)labelControl23).Location = new System.Drawing.Point(208, 27);
      ((Control)labelControl23).Name = "labelControl23";
      ((Control)labelControl23).Size = new System.Drawing.Size(10, 12);
      ((Control)labelControl23).TabIndex = 16;
      ((Control)labelControl23).Text = "%";
      // 
      // txt_accident_B
      // 
      ((BaseEdit)txt_accident_B).EditValue = (object)"";
      ((Control)txt_accident_B).Location = new System.Drawing.Point(443, 130);
      ((Control)txt_accident_B).Name = "txt_accident_B";
      ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_accident_B.Properties).Appearance.Font = new System.Drawing.Font("굴림", 9f);
      ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_accident_B.Properties).Appearance.Options.UseFont = true;
      this.txt_accident_B.Properties.MaxLength = 10;
      ((Control)txt_accident_B).Size = new System.Drawing.Size(136, 18);
      ((Control)txt_accident_B).TabIndex = 11;
      ((BaseEdit)txt_accident_B).TabStop = false;
      ((Control)txt_accident_B).Visible = false;
      // 
      // txt_long_B
      // 
      ((BaseEdit)txt_long_B).EditValue = (object)"";
      ((Control)txt_long_B).Location = new System.Drawing.Point(443, 106);
      ((Control)txt_long_B).Name = "txt_long_B";
      ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_long_B.Properties).Appearance.Font = new System.Drawing.Font("굴림", 9f);
      ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_long_B.Properties).Appearance.Options.UseFont = true;
      this.txt_long_B.Properties.MaxLength = 10;
      ((Control)txt_long_B).Size = new System.Drawing.Size(136, 18);
      ((Control)txt_long_B).TabIndex = 9;
      ((BaseEdit)txt_long_B).TabStop = false;
      ((Control)txt_long_B).Visible = false;
      // 
      // txt_employ_B
      // 
      ((BaseEdit)txt_employ_B).EditValue = (object)"";
      ((Control)txt_employ_B).Location = new System.Drawing.Point(443, 84);
      ((Control)txt_employ_B).Name = "txt_employ_B";
      ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_employ_B.Properties).Appearance.Font = new System.Drawing.Font("굴림", 9f);
      ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_employ_B.Properties).Appearance.Options.UseFont = true;
      this.txt_employ_B.Properties.MaxLength = 10;
      ((Control)txt_employ_B).Size = new System.Drawing.Size(136, 18);
      ((Control)txt_employ_B).TabIndex = 7;
      ((BaseEdit)txt_employ_B).TabStop = false;
      ((Control)txt_employ_B).Visible = false;
      // 
      // txt_health_B
      // 
      ((BaseEdit)txt_health_B).EditValue = (object)"";
      ((Control)txt_health_B).Location = new System.Drawing.Point(443, 60);
      ((Control)txt_health_B).Name = "txt_health_B";
      ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_health_B.Properties).Appearance.Font = new System.Drawing.Font("굴림", 9f);
      ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_health_B.Properties).Appearance.Options.UseFont = true;
      this.txt_health_B.Properties.MaxLength = 10;
      ((Control)txt_health_B).Size = new System.Drawing.Size(136, 18);
      ((Control)txt_health_B).TabIndex = 5;
      ((BaseEdit)txt_health_B).TabStop = false;
      ((Control)txt_health_B).Visible = false;
      // 
      // txt_long_A
      // 
      ((BaseEdit)txt_long_A).EditValue = (object)"";
      ((Control)txt_long_A).Location = new System.Drawing.Point(85, 48);
      ((Control)txt_long_A).Name = "txt_long_A";
      ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_long_A.Properties).Appearance.Font = new System.Drawing.Font("굴림", 9f);
      ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_long_A.Properties).Appearance.Options.UseFont = true;
      ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_long_A.Properties).Appearance.Options.UseTextOptions = true;
      ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_long_A.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.txt_long_A.Properties.MaxLength = 8;
      ((Control)txt_long_A).Size = new System.Drawing.Size(120, 18);
      ((Control)txt_long_A).TabIndex = 4;
      this.txt_long_A.KeyPress += new KeyPressEventHandler(this.txt_long_A_KeyPress);
      // 
      // labelControl16
      // 
      ((AppearanceObject)labelControl16.Appearance).Font = new System.Drawing.Font("굴림", 9f);
      ((Control)labelControl16).Location = new System.Drawing.Point(23, 51);
      ((Control)labelControl16).Name = "labelControl16";
      ((Control)labelControl16).Size = new System.Drawing.Size(56, 12);
      ((Control)labelControl16).TabIndex = 15;
      ((Control)labelControl16).Text = "장기요양 :";
      // 
      // txt_employ_A
      // 
      ((BaseEdit)txt_employ_A).EditValue = (object)"";
      ((Control)txt_employ_A).Location = new System.Drawing.Point(297, 48);
      ((Control)txt_employ_A).Name = "txt_employ_A";
      ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_employ_A.Properties).Appearance.Font = new System.Drawing.Font("굴림", 9f);
      ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_employ_A.Properties).Appearance.Options.UseFont = true;
      ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_employ_A.Properties).Appearance.Options.UseTextOptions = true;
      ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_employ_A.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.txt_employ_A.Properties.MaxLength = 8;
      ((Control)txt_employ_A).Size = new System.Drawing.Size(120, 18);
      ((Control)txt_employ_A).TabIndex = 5;
      this.txt_employ_A.KeyPress += new KeyPressEventHandler(this.txt_employ_A_KeyPress);
      // 
      // labelControl17
      // 
      ((AppearanceObject)labelControl17.Appearance).Font = new System.Drawing.Font("굴림", 9f);
      ((Control)labelControl17).Location = new System.Drawing.Point(236, 51);
      ((Control)labelControl17).Name = "labelControl17";
      ((Control)labelControl17).Size = new System.Drawing.Size(56, 12);
      ((Control)labelControl17).TabIndex = 15;
      ((Control)labelControl17).Text = "고용보험 :";
      // 
      // txt_health_A
      // 
      ((BaseEdit)txt_health_A).EditValue = (object)"";
      ((Control)txt_health_A).Location = new System.Drawing.Point(85, 24);
      ((Control)txt_health_A).Name = "txt_health_A";
      ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_health_A.Properties).Appearance.Font = new System.Drawing.Font("굴림", 9f);
      ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_health_A.Properties).Appearance.Options.UseFont = true;
      ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_health_A.Properties).Appearance.Options.UseTextOptions = true;
      ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_health_A.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.txt_health_A.Properties.MaxLength = 8;
      ((Control)txt_health_A).Size = new System.Drawing.Size(120, 18);
      ((Control)txt_health_A).TabIndex = 2;
      this.txt_health_A.KeyPress += new KeyPressEventHandler(this.txt_health_A_KeyPress);
      // 
      // labelControl18
      // 
      ((AppearanceObject)labelControl18.Appearance).Font = new System.Drawing.Font("굴림", 9f);
      ((Control)labelControl18).Location = new System.Drawing.Point(23, 27);
      ((Control)labelControl18).Name = "labelControl18";
      ((Control)labelControl18).Size = new System.Drawing.Size(56, 12);
      ((Control)labelControl18).TabIndex = 15;
      ((Control)labelControl18).Text = "건강보험 :";
      // 
      // labelControl19
      // 
      ((AppearanceObject)labelControl19.Appearance).Font = new System.Drawing.Font("굴림", 9f);
      ((Control)labelControl19).Location = new System.Drawing.Point(489, 18);
      ((Control)labelControl19).Name = "labelControl19";
      ((Control)labelControl19).Size = new System.Drawing.Size(36, 12);
      ((Control)labelControl19).TabIndex = 14;
      ((Control)labelControl19).Text = "사업자";
      ((Control)labelControl19).Visible = false;
      // 
      // labelControl20
      // 
      ((AppearanceObject)labelControl20.Appearance).Font = new System.Drawing.Font("굴림", 9f);
      ((Control)labelControl20).Location = new System.Drawing.Point(446, 18);
      ((Control)labelControl20).Name = "labelControl20";
      ((Control)labelControl20).Size = new System.Drawing.Size(36, 12);
      ((Control)labelControl20).TabIndex = 13;
      ((Control)labelControl20).Text = "근로자";
      ((Control)labelControl20).Visible = false;
      // 
      // txt_pension_B
      // 
      ((BaseEdit)txt_pension_B).EditValue = (object)"";
      ((Control)txt_pension_B).Location = new System.Drawing.Point(443, 36);
      ((Control)txt_pension_B).Name = "txt_pension_B";
      ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_pension_B.Properties).Appearance.Font = new System.Drawing.Font("굴림", 9f);
      ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_pension_B.Properties).Appearance.Options.UseFont = true;
      this.txt_pension_B.Properties.MaxLength = 10;
      ((Control)txt_pension_B).Size = new System.Drawing.Size(136, 18);
      ((Control)txt_pension_B).TabIndex = 3;
      ((BaseEdit)txt_pension_B).TabStop = false;
      ((Control)txt_pension_B).Visible = false;
      // 
      // txt_pension_A
      // 
      ((BaseEdit)txt_pension_A).EditValue = (object)"";
      ((Control)txt_pension_A).Location = new System.Drawing.Point(297, 24);
      ((Control)txt_pension_A).Name = "txt_pension_A";
      ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_pension_A.Properties).Appearance.Font = new System.Drawing.Font("굴림", 9f);
      ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_pension_A.Properties).Appearance.Options.UseFont = true;
      ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_pension_A.Properties).Appearance.Options.UseTextOptions = true;
      ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_pension_A.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.txt_pension_A.Properties.MaxLength = 8;
      ((Control)txt_pension_A).Size = new System.Drawing.Size(120, 18);
      ((Control)txt_pension_A).TabIndex = 3;
      this.txt_pension_A.KeyPress += new KeyPressEventHandler(this.txt_pension_A_KeyPress);
      // 
      // labelControl21
      // 
      ((AppearanceObject)labelControl21.Appearance).Font = new System.Drawing.Font("굴림", 9f);
      ((Control)labelControl21).Location = new System.Drawing.Point(236, 27);
      ((Control)labelControl21).Name = "labelControl21";
      ((Control)labelControl21).Size = new System.Drawing.Size(56, 12);
      ((Control)labelControl21).TabIndex = 8;
      ((Control)labelControl21).Text = "국민연금 :";
      // 
      // Page_sms
      // 
      ((Control)Page_sms).Controls.Add((Control)this.labelControl33);
      ((Control)Page_sms).Controls.Add((Control)this.labelControl34);
      ((Control)Page_sms).Controls.Add((Control)this.labelControl35);
      ((Control)Page_sms).Controls.Add((Control)this.labelControl36);
      ((Control)Page_sms).Controls.Add((Control)this.labelControl41);
      ((Control)Page_sms).Controls.Add((Control)this.popupContainer2);
      ((Control)Page_sms).Controls.Add((Control)this.popupContainer4);
      ((Control)Page_sms).Controls.Add((Control)this.popupContainer3);
      ((Control)Page_sms).Controls.Add((Control)this.popupContainer1);
      ((Control)Page_sms).Controls.Add((Control)this.popupContainerFAX);
      ((Control)Page_sms).Controls.Add((Control)this.labelControl40);
      ((Control)Page_sms).Controls.Add((Control)this.labelControl31);
      ((Control)Page_sms).Controls.Add((Control)this.popupFAX);
      ((Control)Page_sms).Controls.Add((Control)this.labelControl39);
      ((Control)Page_sms).Controls.Add((Control)this.labelControl38);
      ((Control)Page_sms).Controls.Add((Control)this.txt_SMS_FAX);
      ((Control)Page_sms).Controls.Add((Control)this.labelControl37);
      ((Control)Page_sms).Controls.Add((Control)this.chk_SMS_FAX);
      ((Control)Page_sms).Controls.Add((Control)this.popupSMS4);
      ((Control)Page_sms).Controls.Add((Control)this.popupSMS3);
      ((Control)Page_sms).Controls.Add((Control)this.popupSMS2);
      ((Control)Page_sms).Controls.Add((Control)this.popupSMS1);
      ((Control)Page_sms).Controls.Add((Control)this.btn_sms_regi);
      ((Control)Page_sms).Controls.Add((Control)this.tb_sms_sender);
      ((Control)Page_sms).Controls.Add((Control)this.labelControl32);
      ((Control)Page_sms).Controls.Add((Control)this.chk_SMS_TAX);
      ((Control)Page_sms).Name = "Page_sms";
      this.Page_sms.Size = new System.Drawing.Size(590, 474);
      ((Control)Page_sms).Text = "문자자동전송";
      // 
      // labelControl33
      // 
      ((AppearanceObject)labelControl33.Appearance).BackColor = System.Drawing.Color.Transparent;
      ((AppearanceObject)labelControl33.Appearance).Font = new System.Drawing.Font("굴림", 9f);
      ((Control)labelControl33).Location = new System.Drawing.Point(57, 198);
      ((Control)labelControl33).Name = "labelControl33";
      ((Control)labelControl33).Size = new System.Drawing.Size(68, 12);
      ((Control)labelControl33).TabIndex = 248;
      ((Control)labelControl33).Text = "수정계산서 :";
      // 
      // labelControl34
      // 
      ((AppearanceObject)labelControl34.Appearance).BackColor = System.Drawing.Color.Transparent;
      ((AppearanceObject)labelControl34.Appearance).Font = new System.Drawing.Font("굴림", 9f);
      ((Control)labelControl34).Location = new System.Drawing.Point(81, 174);
      ((Control)labelControl34).Name = "labelControl34";
      ((Control)labelControl34).Size = new System.Drawing.Size(44, 12);
      ((Control)labelControl34).TabIndex = 247;
      ((Control)labelControl34).Text = "계산서 :";
      // 
      // labelControl35
      // 
      ((AppearanceObject)labelControl35.Appearance).BackColor = System.Drawing.Color.Transparent;
      ((AppearanceObject)labelControl35.Appearance).Font = new System.Drawing.Font("굴림", 9f);
      ((Control)labelControl35).Location = new System.Drawing.Point(33, 150);
      ((Control)labelControl35).Name = "labelControl35";
      ((Control)labelControl35).Size = new System.Drawing.Size(92, 12);
      ((Control)labelControl35).TabIndex = 246;
      ((Control)labelControl35).Text = "수정세금계산서 :";
      // 
      // labelControl36
      // 
      ((AppearanceObject)labelControl36.Appearance).BackColor = System.Drawing.Color.Transparent;
      ((AppearanceObject)labelControl36.Appearance).Font = new System.Drawing.Font("굴림", 9f);
      ((Control)labelControl36).Location = new System.Drawing.Point(57, 126);
      ((Control)labelControl36).Name = "labelControl36";
      ((Control)labelControl36).Size = new System.Drawing.Size(68, 12);
      ((Control)labelControl36).TabIndex = 245;
      ((Control)labelControl36).Text = "세금계산서 :";
      // 
      // labelControl41
      // 
      ((AppearanceObject)labelControl41.Appearance).BackColor = System.Drawing.Color.Transparent;
      ((AppearanceObject)labelControl41.Appearance).Font = new System.Drawing.Font("굴림", 9f);
      ((AppearanceObject)labelControl41.Appearance).ForeColor = System.Drawing.Color.FromArgb(0, 67, 209);
      ((AppearanceObject)labelControl41.Appearance).TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
      this.labelControl41.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
      ((Control)labelControl41).Location = new System.Drawing.Point(70, 86);
      ((Control)labelControl41).Name = "labelControl41";
      ((Control)labelControl41).Size = new System.Drawing.Size(451, 21);
      ((Control)labelControl41).TabIndex = 244;
      ((Control)labelControl41).Text = "* 전자세금계산서 전송시 해당거래처에 핸드폰번호가 입력되어 있을 경우 자동으로";
      // 
      // popupContainer2
      // 
      ((XtraScrollableControl)popupContainer2).Appearance.BackColor = System.Drawing.Color.White;
      ((XtraScrollableControl)popupContainer2).Appearance.Options.UseBackColor = true;
      ((Control)popupContainer2).AutoSize = true;
      ((PanelControl)popupContainer2).BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
      ((Control)popupContainer2).Controls.Add((Control)this.btnApply2);
      ((Control)popupContainer2).Controls.Add((Control)this.btnClear2);
      ((Control)popupContainer2).Controls.Add((Control)this.Label_byte2);
      ((Control)popupContainer2).Controls.Add((Control)this.label19);
      ((Control)popupContainer2).Controls.Add((Control)this.tb_sms_content2);
      ((Control)popupContainer2).Controls.Add((Control)this.label20);
      ((Control)popupContainer2).Location = new System.Drawing.Point(3, 455);
      ((XtraScrollableControl)popupContainer2).LookAndFeel.SkinName = "VS2010";
      ((XtraScrollableControl)popupContainer2).LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
      ((XtraScrollableControl)popupContainer2).LookAndFeel.UseDefaultLookAndFeel = false;
      ((Control)popupContainer2).Name = "popupContainer2";
      ((Control)popupContainer2).Size = new System.Drawing.Size(230, 220);
      ((Control)popupContainer2).TabIndex = 242;
      ((PanelControl)popupContainer2).UseDisabledStatePainter = false;
      // 
      // btnApply2
      // 
      ((BaseStyleControl)btnApply2).Appearance.Font = new System.Drawing.Font("굴림", 9f);
      ((BaseStyleControl)btnApply2).Appearance.Options.UseFont = true;
      ((Control)btnApply2).Location = new System.Drawing.Point(138, 185);
      ((Control)btnApply2).Name = "btnApply2";
      ((Control)btnApply2).Size = new System.Drawing.Size(75, 23);
      ((Control)btnApply2).TabIndex = 73;
      ((Control)btnApply2).Text = "적용";
      ((Control)btnApply2).Click += new System.EventHandler(this.btnApply2_Click);
      // 
      // btnClear2
      // 
      ((BaseStyleControl)btnClear2).Appearance.Font = new System.Drawing.Font("굴림", 9f);
      ((BaseStyleControl)btnClear2).Appearance.Options.UseFont = true;
      ((Control)btnClear2).Location = new System.Drawing.Point(17, 185);
      ((Control)btnClear2).Name = "btnClear2";
      ((Control)btnClear2).Size = new System.Drawing.Size(75, 23);
      ((Control)btnClear2).TabIndex = 70;
      ((Control)btnClear2).Text = "초기화";
      ((Control)btnClear2).Click += new System.EventHandler(this.btnClear2_Click);
      // 
      // Label_byte2
      // 
      this.Label_byte2.BackColor = System.Drawing.Color.White;
      this.Label_byte2.Location = new System.Drawing.Point(96, 160);
      this.Label_byte2.Name = "Label_byte2";
      this.Label_byte2.Size = new System.Drawing.Size(40, 16);
      this.Label_byte2.TabIndex = 68;
      this.Label_byte2.Text = "0";
      this.Label_byte2.TextAlign = System.Drawing.ContentAlignment.TopRight;
      // 
      // label19
      // 
      this.label19.BackColor = System.Drawing.Color.White;
      this.label19.Location = new System.Drawing.Point(127, 160);
      this.label19.Name = "label19";
      this.label19.Size = new System.Drawing.Size(40, 16);
      this.label19.TabIndex = 69;
      this.label19.Text = "/ 90";
      this.label19.TextAlign = System.Drawing.ContentAlignment.TopRight;
      // 
      // tb_sms_content2
      // 
      ((Control)tb_sms_content2).Location = new System.Drawing.Point(17, 15);
      this.tb_sms_content2.MaxLength = 90;
    }
  }
}
