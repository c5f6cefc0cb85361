namespace selvalin
{
    partial class Form_sms
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_sms));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.List_sms = new System.Windows.Forms.ListBox();
            this.simpleButton5 = new DevExpress.XtraEditors.SimpleButton();
            this.tb_sms_sender_count = new System.Windows.Forms.TextBox();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.List_sms_name = new System.Windows.Forms.ListBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.tb_sms_reciver = new System.Windows.Forms.TextBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.date_Schedule = new System.Windows.Forms.DateTimePicker();
            this.check_Schedule = new System.Windows.Forms.CheckBox();
            this.btn_sms_regi = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton4 = new DevExpress.XtraEditors.SimpleButton();
            this.tabSms = new System.Windows.Forms.TabControl();
            this.page_SMS = new System.Windows.Forms.TabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.Label_byte = new System.Windows.Forms.Label();
            this.Label_byte2 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.check_LMS = new System.Windows.Forms.CheckBox();
            this.label7 = new System.Windows.Forms.Label();
            this.tb_sms_contents2 = new System.Windows.Forms.TextBox();
            this.tb_sms_contents = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.page_LMS = new System.Windows.Forms.TabPage();
            this.panel2 = new System.Windows.Forms.Panel();
            this.Label_byte_lms = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.tb_lms_subject = new System.Windows.Forms.TextBox();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.label6 = new System.Windows.Forms.Label();
            this.tb_lms_contents = new System.Windows.Forms.TextBox();
            this.pictureEdit2 = new DevExpress.XtraEditors.PictureEdit();
            this.simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.label5 = new System.Windows.Forms.Label();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.Btn_search = new DevExpress.XtraEditors.SimpleButton();
            this.Btn_search_all = new DevExpress.XtraEditors.SimpleButton();
            this.Txt_search = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.Tab_main = new System.Windows.Forms.TabControl();
            this.Tab_customer = new System.Windows.Forms.TabPage();
            this.Listview_customer = new System.Windows.Forms.ListView();
            this.columnHeader12 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.Btn_select = new DevExpress.XtraEditors.SimpleButton();
            this.Btn_select_all = new DevExpress.XtraEditors.SimpleButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btn_sms_reflash = new DevExpress.XtraEditors.SimpleButton();
            this.tb_sms = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.Txt_c_name = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.btn_sms_rechange = new DevExpress.XtraEditors.SimpleButton();
            this.btn_sms_info = new DevExpress.XtraEditors.SimpleButton();
            this.Label_state = new System.Windows.Forms.Label();
            this.Btn_save = new DevExpress.XtraEditors.SimpleButton();
            this.webBrowser = new System.Windows.Forms.WebBrowser();
            this.tb_sms_sender = new System.Windows.Forms.ComboBox();
            this.groupBox1.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.tabSms.SuspendLayout();
            this.page_SMS.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            this.page_LMS.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.Tab_main.SuspendLayout();
            this.Tab_customer.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.groupBox6);
            this.groupBox1.Controls.Add(this.List_sms_name);
            this.groupBox1.Controls.Add(this.groupBox5);
            this.groupBox1.Controls.Add(this.groupBox4);
            this.groupBox1.Controls.Add(this.btn_sms_regi);
            this.groupBox1.Controls.Add(this.labelControl1);
            this.groupBox1.Controls.Add(this.simpleButton4);
            this.groupBox1.Controls.Add(this.tabSms);
            this.groupBox1.Controls.Add(this.simpleButton3);
            this.groupBox1.Controls.Add(this.simpleButton2);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.simpleButton1);
            this.groupBox1.Controls.Add(this.groupBox3);
            this.groupBox1.Controls.Add(this.groupBox2);
            this.groupBox1.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.groupBox1.Location = new System.Drawing.Point(12, 8);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(829, 630);
            this.groupBox1.TabIndex = 52;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "문자 발송";
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.List_sms);
            this.groupBox6.Controls.Add(this.simpleButton5);
            this.groupBox6.Controls.Add(this.tb_sms_sender_count);
            this.groupBox6.Controls.Add(this.labelControl2);
            this.groupBox6.Location = new System.Drawing.Point(501, 422);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(322, 64);
            this.groupBox6.TabIndex = 69;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "수신번호 리스트";
            // 
            // List_sms
            // 
            this.List_sms.Font = new System.Drawing.Font("굴림", 9F);
            this.List_sms.FormattingEnabled = true;
            this.List_sms.ItemHeight = 12;
            this.List_sms.Location = new System.Drawing.Point(6, 15);
            this.List_sms.Name = "List_sms";
            this.List_sms.Size = new System.Drawing.Size(125, 40);
            this.List_sms.TabIndex = 1;
            // 
            // simpleButton5
            // 
            this.simpleButton5.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.simpleButton5.Appearance.Options.UseFont = true;
            this.simpleButton5.Location = new System.Drawing.Point(247, 24);
            this.simpleButton5.Name = "simpleButton5";
            this.simpleButton5.Size = new System.Drawing.Size(63, 23);
            this.simpleButton5.TabIndex = 63;
            this.simpleButton5.Text = "모두삭제";
            this.simpleButton5.Click += new System.EventHandler(this.btn_sms_all_del_Click);
            // 
            // tb_sms_sender_count
            // 
            this.tb_sms_sender_count.BackColor = System.Drawing.Color.White;
            this.tb_sms_sender_count.Enabled = false;
            this.tb_sms_sender_count.Location = new System.Drawing.Point(181, 24);
            this.tb_sms_sender_count.Name = "tb_sms_sender_count";
            this.tb_sms_sender_count.Size = new System.Drawing.Size(36, 22);
            this.tb_sms_sender_count.TabIndex = 1;
            this.tb_sms_sender_count.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.Location = new System.Drawing.Point(220, 30);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(18, 12);
            this.labelControl2.TabIndex = 61;
            this.labelControl2.Text = "명";
            // 
            // List_sms_name
            // 
            this.List_sms_name.Font = new System.Drawing.Font("굴림", 9F);
            this.List_sms_name.FormattingEnabled = true;
            this.List_sms_name.ItemHeight = 12;
            this.List_sms_name.Location = new System.Drawing.Point(144, 2);
            this.List_sms_name.Name = "List_sms_name";
            this.List_sms_name.Size = new System.Drawing.Size(142, 40);
            this.List_sms_name.TabIndex = 7;
            this.List_sms_name.Visible = false;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.tb_sms_reciver);
            this.groupBox5.Location = new System.Drawing.Point(292, 425);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(151, 61);
            this.groupBox5.TabIndex = 68;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "수신번호 추가";
            // 
            // tb_sms_reciver
            // 
            this.tb_sms_reciver.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tb_sms_reciver.Location = new System.Drawing.Point(7, 21);
            this.tb_sms_reciver.MaxLength = 11;
            this.tb_sms_reciver.Name = "tb_sms_reciver";
            this.tb_sms_reciver.Size = new System.Drawing.Size(128, 21);
            this.tb_sms_reciver.TabIndex = 5;
            this.tb_sms_reciver.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tb_sms_reciver_KeyPress);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.date_Schedule);
            this.groupBox4.Controls.Add(this.check_Schedule);
            this.groupBox4.Location = new System.Drawing.Point(292, 500);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(534, 61);
            this.groupBox4.TabIndex = 67;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "예약전송";
            // 
            // date_Schedule
            // 
            this.date_Schedule.CustomFormat = "yyyy년 MM월 dd일 dddd  tt hh시 mm분";
            this.date_Schedule.Enabled = false;
            this.date_Schedule.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.date_Schedule.Location = new System.Drawing.Point(125, 24);
            this.date_Schedule.Name = "date_Schedule";
            this.date_Schedule.Size = new System.Drawing.Size(285, 22);
            this.date_Schedule.TabIndex = 68;
            // 
            // check_Schedule
            // 
            this.check_Schedule.AutoSize = true;
            this.check_Schedule.Location = new System.Drawing.Point(44, 27);
            this.check_Schedule.Name = "check_Schedule";
            this.check_Schedule.Size = new System.Drawing.Size(78, 17);
            this.check_Schedule.TabIndex = 67;
            this.check_Schedule.Text = "예약전송";
            this.check_Schedule.UseVisualStyleBackColor = true;
            this.check_Schedule.CheckedChanged += new System.EventHandler(this.check_Schedule_CheckedChanged);
            // 
            // btn_sms_regi
            // 
            this.btn_sms_regi.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.btn_sms_regi.Appearance.Options.UseFont = true;
            this.btn_sms_regi.Location = new System.Drawing.Point(108, 529);
            this.btn_sms_regi.Name = "btn_sms_regi";
            this.btn_sms_regi.Size = new System.Drawing.Size(128, 24);
            this.btn_sms_regi.TabIndex = 64;
            this.btn_sms_regi.Text = "발신번호 등록";
            this.btn_sms_regi.Click += new System.EventHandler(this.btn_sms_regi_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.BackColor = System.Drawing.Color.White;
            this.labelControl1.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.labelControl1.Location = new System.Drawing.Point(45, 509);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(56, 12);
            this.labelControl1.TabIndex = 57;
            this.labelControl1.Text = "발신번호 :";
            // 
            // simpleButton4
            // 
            this.simpleButton4.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.simpleButton4.Appearance.Options.UseFont = true;
            this.simpleButton4.Location = new System.Drawing.Point(454, 459);
            this.simpleButton4.Name = "simpleButton4";
            this.simpleButton4.Size = new System.Drawing.Size(35, 23);
            this.simpleButton4.TabIndex = 62;
            this.simpleButton4.Text = "<<";
            this.simpleButton4.Click += new System.EventHandler(this.btn_sms_del_Click);
            // 
            // tabSms
            // 
            this.tabSms.Controls.Add(this.page_SMS);
            this.tabSms.Controls.Add(this.page_LMS);
            this.tabSms.Location = new System.Drawing.Point(10, 19);
            this.tabSms.Name = "tabSms";
            this.tabSms.SelectedIndex = 0;
            this.tabSms.Size = new System.Drawing.Size(280, 563);
            this.tabSms.TabIndex = 64;
            // 
            // page_SMS
            // 
            this.page_SMS.Controls.Add(this.panel1);
            this.page_SMS.Location = new System.Drawing.Point(4, 23);
            this.page_SMS.Name = "page_SMS";
            this.page_SMS.Padding = new System.Windows.Forms.Padding(3);
            this.page_SMS.Size = new System.Drawing.Size(272, 536);
            this.page_SMS.TabIndex = 0;
            this.page_SMS.Text = "SMS";
            this.page_SMS.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.Label_byte);
            this.panel1.Controls.Add(this.Label_byte2);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.check_LMS);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.tb_sms_contents2);
            this.panel1.Controls.Add(this.tb_sms_contents);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.pictureEdit1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(266, 530);
            this.panel1.TabIndex = 0;
            // 
            // Label_byte
            // 
            this.Label_byte.BackColor = System.Drawing.Color.White;
            this.Label_byte.Location = new System.Drawing.Point(111, 225);
            this.Label_byte.Name = "Label_byte";
            this.Label_byte.Size = new System.Drawing.Size(40, 16);
            this.Label_byte.TabIndex = 6;
            this.Label_byte.Text = "0";
            this.Label_byte.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // Label_byte2
            // 
            this.Label_byte2.BackColor = System.Drawing.Color.White;
            this.Label_byte2.Location = new System.Drawing.Point(111, 400);
            this.Label_byte2.Name = "Label_byte2";
            this.Label_byte2.Size = new System.Drawing.Size(40, 16);
            this.Label_byte2.TabIndex = 6;
            this.Label_byte2.Text = "0";
            this.Label_byte2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.White;
            this.label8.Location = new System.Drawing.Point(142, 400);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(40, 16);
            this.label8.TabIndex = 66;
            this.label8.Text = "/ 90";
            this.label8.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // check_LMS
            // 
            this.check_LMS.AutoSize = true;
            this.check_LMS.BackColor = System.Drawing.Color.White;
            this.check_LMS.Checked = true;
            this.check_LMS.CheckState = System.Windows.Forms.CheckState.Checked;
            this.check_LMS.Location = new System.Drawing.Point(26, 426);
            this.check_LMS.Name = "check_LMS";
            this.check_LMS.Size = new System.Drawing.Size(209, 17);
            this.check_LMS.TabIndex = 66;
            this.check_LMS.Text = "90바이트 초과시 자동 LMS전환";
            this.check_LMS.UseVisualStyleBackColor = false;
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.White;
            this.label7.Location = new System.Drawing.Point(142, 225);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(40, 16);
            this.label7.TabIndex = 65;
            this.label7.Text = "/ 90";
            this.label7.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tb_sms_contents2
            // 
            this.tb_sms_contents2.Location = new System.Drawing.Point(32, 256);
            this.tb_sms_contents2.MaxLength = 90;
            this.tb_sms_contents2.Multiline = true;
            this.tb_sms_contents2.Name = "tb_sms_contents2";
            this.tb_sms_contents2.Size = new System.Drawing.Size(196, 139);
            this.tb_sms_contents2.TabIndex = 64;
            this.tb_sms_contents2.TextChanged += new System.EventHandler(this.tb_sms_contents2_TextChanged);
            // 
            // tb_sms_contents
            // 
            this.tb_sms_contents.Location = new System.Drawing.Point(32, 80);
            this.tb_sms_contents.MaxLength = 90;
            this.tb_sms_contents.Multiline = true;
            this.tb_sms_contents.Name = "tb_sms_contents";
            this.tb_sms_contents.Size = new System.Drawing.Size(196, 142);
            this.tb_sms_contents.TabIndex = 1;
            this.tb_sms_contents.TextChanged += new System.EventHandler(this.tb_sms_contents_TextChanged);
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.White;
            this.label9.Location = new System.Drawing.Point(173, 400);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(53, 16);
            this.label9.TabIndex = 1;
            this.label9.Text = "바이트";
            this.label9.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(173, 225);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 16);
            this.label1.TabIndex = 1;
            this.label1.Text = "바이트";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureEdit1.BackgroundImage")));
            this.pictureEdit1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureEdit1.Location = new System.Drawing.Point(2, 3);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Size = new System.Drawing.Size(256, 516);
            this.pictureEdit1.TabIndex = 57;
            // 
            // page_LMS
            // 
            this.page_LMS.Controls.Add(this.panel2);
            this.page_LMS.Location = new System.Drawing.Point(4, 23);
            this.page_LMS.Name = "page_LMS";
            this.page_LMS.Padding = new System.Windows.Forms.Padding(3);
            this.page_LMS.Size = new System.Drawing.Size(272, 536);
            this.page_LMS.TabIndex = 1;
            this.page_LMS.Text = "LMS";
            this.page_LMS.UseVisualStyleBackColor = true;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.Controls.Add(this.Label_byte_lms);
            this.panel2.Controls.Add(this.label10);
            this.panel2.Controls.Add(this.tb_lms_subject);
            this.panel2.Controls.Add(this.labelControl3);
            this.panel2.Controls.Add(this.label6);
            this.panel2.Controls.Add(this.tb_lms_contents);
            this.panel2.Controls.Add(this.pictureEdit2);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(3, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(266, 530);
            this.panel2.TabIndex = 0;
            // 
            // Label_byte_lms
            // 
            this.Label_byte_lms.BackColor = System.Drawing.Color.White;
            this.Label_byte_lms.Location = new System.Drawing.Point(79, 387);
            this.Label_byte_lms.Name = "Label_byte_lms";
            this.Label_byte_lms.Size = new System.Drawing.Size(60, 16);
            this.Label_byte_lms.TabIndex = 63;
            this.Label_byte_lms.Text = "0";
            this.Label_byte_lms.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.White;
            this.label10.Location = new System.Drawing.Point(121, 387);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(62, 16);
            this.label10.TabIndex = 66;
            this.label10.Text = "/ 2000";
            this.label10.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tb_lms_subject
            // 
            this.tb_lms_subject.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tb_lms_subject.Location = new System.Drawing.Point(91, 435);
            this.tb_lms_subject.MaxLength = 30;
            this.tb_lms_subject.Name = "tb_lms_subject";
            this.tb_lms_subject.Size = new System.Drawing.Size(128, 21);
            this.tb_lms_subject.TabIndex = 65;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.BackColor = System.Drawing.Color.White;
            this.labelControl3.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.labelControl3.Location = new System.Drawing.Point(45, 439);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(40, 12);
            this.labelControl3.TabIndex = 65;
            this.labelControl3.Text = "제  목 :";
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.White;
            this.label6.Location = new System.Drawing.Point(175, 387);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(53, 16);
            this.label6.TabIndex = 62;
            this.label6.Text = "바이트";
            this.label6.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tb_lms_contents
            // 
            this.tb_lms_contents.Location = new System.Drawing.Point(32, 80);
            this.tb_lms_contents.MaxLength = 2000;
            this.tb_lms_contents.Multiline = true;
            this.tb_lms_contents.Name = "tb_lms_contents";
            this.tb_lms_contents.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tb_lms_contents.Size = new System.Drawing.Size(196, 304);
            this.tb_lms_contents.TabIndex = 59;
            this.tb_lms_contents.TextChanged += new System.EventHandler(this.tb_lms_contents_TextChanged);
            // 
            // pictureEdit2
            // 
            this.pictureEdit2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureEdit2.BackgroundImage")));
            this.pictureEdit2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pictureEdit2.Location = new System.Drawing.Point(2, 3);
            this.pictureEdit2.Name = "pictureEdit2";
            this.pictureEdit2.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit2.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit2.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.pictureEdit2.Size = new System.Drawing.Size(256, 516);
            this.pictureEdit2.TabIndex = 58;
            // 
            // simpleButton3
            // 
            this.simpleButton3.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.simpleButton3.Appearance.Options.UseFont = true;
            this.simpleButton3.Location = new System.Drawing.Point(143, 585);
            this.simpleButton3.Name = "simpleButton3";
            this.simpleButton3.Size = new System.Drawing.Size(96, 29);
            this.simpleButton3.TabIndex = 60;
            this.simpleButton3.Text = "취소";
            this.simpleButton3.Click += new System.EventHandler(this.btn_sms_cancel_Click);
            // 
            // simpleButton2
            // 
            this.simpleButton2.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.simpleButton2.Appearance.Options.UseFont = true;
            this.simpleButton2.Location = new System.Drawing.Point(41, 585);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(96, 29);
            this.simpleButton2.TabIndex = 59;
            this.simpleButton2.Text = "전송";
            this.simpleButton2.Click += new System.EventHandler(this.btn_sms_send_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.Blue;
            this.label5.Location = new System.Drawing.Point(292, 569);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(431, 13);
            this.label5.TabIndex = 48;
            this.label5.Text = "* 문자작성시 #을 넣으시면 해당위치에 거래처명이 입력되어 전송됩니다.";
            // 
            // simpleButton1
            // 
            this.simpleButton1.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.simpleButton1.Appearance.Options.UseFont = true;
            this.simpleButton1.Location = new System.Drawing.Point(454, 430);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(35, 23);
            this.simpleButton1.TabIndex = 58;
            this.simpleButton1.Text = ">>";
            this.simpleButton1.Click += new System.EventHandler(this.btn_sms_add_reciver_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox3.Controls.Add(this.Btn_search);
            this.groupBox3.Controls.Add(this.Btn_search_all);
            this.groupBox3.Controls.Add(this.Txt_search);
            this.groupBox3.Controls.Add(this.label2);
            this.groupBox3.Controls.Add(this.Tab_main);
            this.groupBox3.Controls.Add(this.Btn_select);
            this.groupBox3.Controls.Add(this.Btn_select_all);
            this.groupBox3.Location = new System.Drawing.Point(292, 124);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(532, 284);
            this.groupBox3.TabIndex = 21;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "수신번호 추가";
            // 
            // Btn_search
            // 
            this.Btn_search.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Btn_search.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Btn_search.Appearance.Options.UseFont = true;
            this.Btn_search.Location = new System.Drawing.Point(362, 18);
            this.Btn_search.Name = "Btn_search";
            this.Btn_search.Size = new System.Drawing.Size(74, 23);
            this.Btn_search.TabIndex = 49;
            this.Btn_search.Text = "검 색(&F)";
            this.Btn_search.Click += new System.EventHandler(this.Btn_search_Click);
            // 
            // Btn_search_all
            // 
            this.Btn_search_all.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Btn_search_all.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Btn_search_all.Appearance.Options.UseFont = true;
            this.Btn_search_all.Location = new System.Drawing.Point(442, 18);
            this.Btn_search_all.Name = "Btn_search_all";
            this.Btn_search_all.Size = new System.Drawing.Size(80, 23);
            this.Btn_search_all.TabIndex = 50;
            this.Btn_search_all.Text = "전체보기";
            this.Btn_search_all.Click += new System.EventHandler(this.Btn_search_all_Click);
            // 
            // Txt_search
            // 
            this.Txt_search.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Txt_search.Font = new System.Drawing.Font("굴림", 9F);
            this.Txt_search.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.Txt_search.Location = new System.Drawing.Point(247, 20);
            this.Txt_search.Name = "Txt_search";
            this.Txt_search.Size = new System.Drawing.Size(109, 21);
            this.Txt_search.TabIndex = 29;
            this.Txt_search.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Txt_search_KeyPress);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("굴림", 9F);
            this.label2.Location = new System.Drawing.Point(199, 25);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(45, 12);
            this.label2.TabIndex = 28;
            this.label2.Text = "검색어:";
            // 
            // Tab_main
            // 
            this.Tab_main.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.Tab_main.Controls.Add(this.Tab_customer);
            this.Tab_main.Location = new System.Drawing.Point(9, 24);
            this.Tab_main.Name = "Tab_main";
            this.Tab_main.SelectedIndex = 0;
            this.Tab_main.Size = new System.Drawing.Size(517, 229);
            this.Tab_main.TabIndex = 48;
            // 
            // Tab_customer
            // 
            this.Tab_customer.Controls.Add(this.Listview_customer);
            this.Tab_customer.Location = new System.Drawing.Point(4, 23);
            this.Tab_customer.Name = "Tab_customer";
            this.Tab_customer.Padding = new System.Windows.Forms.Padding(3);
            this.Tab_customer.Size = new System.Drawing.Size(509, 202);
            this.Tab_customer.TabIndex = 0;
            this.Tab_customer.Text = "거래처 검색";
            this.Tab_customer.UseVisualStyleBackColor = true;
            // 
            // Listview_customer
            // 
            this.Listview_customer.CheckBoxes = true;
            this.Listview_customer.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader12,
            this.columnHeader4,
            this.columnHeader1,
            this.columnHeader2});
            this.Listview_customer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Listview_customer.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.Listview_customer.FullRowSelect = true;
            this.Listview_customer.GridLines = true;
            this.Listview_customer.HideSelection = false;
            this.Listview_customer.Location = new System.Drawing.Point(3, 3);
            this.Listview_customer.Margin = new System.Windows.Forms.Padding(7, 6, 3, 3);
            this.Listview_customer.MultiSelect = false;
            this.Listview_customer.Name = "Listview_customer";
            this.Listview_customer.Size = new System.Drawing.Size(503, 196);
            this.Listview_customer.TabIndex = 6;
            this.Listview_customer.UseCompatibleStateImageBehavior = false;
            this.Listview_customer.View = System.Windows.Forms.View.Details;
            this.Listview_customer.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.Listview_customer_ColumnClick);
            // 
            // columnHeader12
            // 
            this.columnHeader12.Text = "";
            this.columnHeader12.Width = 30;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "거래처코드";
            this.columnHeader4.Width = 100;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "거래처명";
            this.columnHeader1.Width = 250;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "핸드폰";
            this.columnHeader2.Width = 120;
            // 
            // Btn_select
            // 
            this.Btn_select.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Btn_select.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Btn_select.Appearance.Options.UseFont = true;
            this.Btn_select.Location = new System.Drawing.Point(111, 255);
            this.Btn_select.Name = "Btn_select";
            this.Btn_select.Size = new System.Drawing.Size(94, 23);
            this.Btn_select.TabIndex = 53;
            this.Btn_select.Text = "선택추가";
            this.Btn_select.Click += new System.EventHandler(this.Btn_select_Click);
            // 
            // Btn_select_all
            // 
            this.Btn_select_all.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Btn_select_all.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Btn_select_all.Appearance.Options.UseFont = true;
            this.Btn_select_all.Location = new System.Drawing.Point(9, 255);
            this.Btn_select_all.Name = "Btn_select_all";
            this.Btn_select_all.Size = new System.Drawing.Size(96, 23);
            this.Btn_select_all.TabIndex = 52;
            this.Btn_select_all.Text = "전체추가";
            this.Btn_select_all.Click += new System.EventHandler(this.Btn_select_all_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.btn_sms_reflash);
            this.groupBox2.Controls.Add(this.tb_sms);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.Txt_c_name);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.btn_sms_rechange);
            this.groupBox2.Controls.Add(this.btn_sms_info);
            this.groupBox2.Location = new System.Drawing.Point(291, 23);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(532, 88);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "문자 결제정보";
            // 
            // btn_sms_reflash
            // 
            this.btn_sms_reflash.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.btn_sms_reflash.Appearance.Options.UseFont = true;
            this.btn_sms_reflash.Location = new System.Drawing.Point(244, 51);
            this.btn_sms_reflash.Name = "btn_sms_reflash";
            this.btn_sms_reflash.Size = new System.Drawing.Size(120, 23);
            this.btn_sms_reflash.TabIndex = 50;
            this.btn_sms_reflash.Text = "새로고침";
            this.btn_sms_reflash.Click += new System.EventHandler(this.btn_sms_reflash_Click);
            // 
            // tb_sms
            // 
            this.tb_sms.BackColor = System.Drawing.Color.LightYellow;
            this.tb_sms.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_sms.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tb_sms.Location = new System.Drawing.Point(110, 49);
            this.tb_sms.Name = "tb_sms";
            this.tb_sms.Size = new System.Drawing.Size(126, 25);
            this.tb_sms.TabIndex = 17;
            this.tb_sms.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label4.Location = new System.Drawing.Point(4, 55);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(99, 19);
            this.label4.TabIndex = 16;
            this.label4.Text = "충전된 포인트:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // Txt_c_name
            // 
            this.Txt_c_name.BackColor = System.Drawing.Color.LightYellow;
            this.Txt_c_name.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Txt_c_name.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.Txt_c_name.Location = new System.Drawing.Point(109, 21);
            this.Txt_c_name.Name = "Txt_c_name";
            this.Txt_c_name.Size = new System.Drawing.Size(127, 25);
            this.Txt_c_name.TabIndex = 15;
            this.Txt_c_name.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label3.Location = new System.Drawing.Point(4, 27);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(99, 19);
            this.label3.TabIndex = 14;
            this.label3.Text = "사용자 아이디:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // btn_sms_rechange
            // 
            this.btn_sms_rechange.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_sms_rechange.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.btn_sms_rechange.Appearance.Options.UseFont = true;
            this.btn_sms_rechange.Location = new System.Drawing.Point(244, 23);
            this.btn_sms_rechange.Name = "btn_sms_rechange";
            this.btn_sms_rechange.Size = new System.Drawing.Size(120, 23);
            this.btn_sms_rechange.TabIndex = 50;
            this.btn_sms_rechange.Text = "포인트 충전";
            this.btn_sms_rechange.Click += new System.EventHandler(this.btn_sms_rechange_Click);
            // 
            // btn_sms_info
            // 
            this.btn_sms_info.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_sms_info.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.btn_sms_info.Appearance.Options.UseFont = true;
            this.btn_sms_info.Location = new System.Drawing.Point(370, 23);
            this.btn_sms_info.Name = "btn_sms_info";
            this.btn_sms_info.Size = new System.Drawing.Size(120, 23);
            this.btn_sms_info.TabIndex = 51;
            this.btn_sms_info.Text = "문자 사용내역 조회";
            this.btn_sms_info.Click += new System.EventHandler(this.btn_sms_info_Click);
            // 
            // Label_state
            // 
            this.Label_state.Location = new System.Drawing.Point(9, 640);
            this.Label_state.Name = "Label_state";
            this.Label_state.Size = new System.Drawing.Size(600, 43);
            this.Label_state.TabIndex = 48;
            // 
            // Btn_save
            // 
            this.Btn_save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Btn_save.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Btn_save.Appearance.Options.UseFont = true;
            this.Btn_save.Location = new System.Drawing.Point(745, 646);
            this.Btn_save.Name = "Btn_save";
            this.Btn_save.Size = new System.Drawing.Size(96, 23);
            this.Btn_save.TabIndex = 56;
            this.Btn_save.Text = "닫기";
            this.Btn_save.Click += new System.EventHandler(this.Btn_save_Click);
            // 
            // webBrowser
            // 
            this.webBrowser.Location = new System.Drawing.Point(-20, -20);
            this.webBrowser.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser.Name = "webBrowser";
            this.webBrowser.Size = new System.Drawing.Size(42, 20);
            this.webBrowser.TabIndex = 66;
            this.webBrowser.Visible = false;
            this.webBrowser.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.webBrowser_DocumentCompleted);
            // 
            // tb_sms_sender
            // 
            this.tb_sms_sender.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tb_sms_sender.FormattingEnabled = true;
            this.tb_sms_sender.Location = new System.Drawing.Point(120, 512);
            this.tb_sms_sender.Name = "tb_sms_sender";
            this.tb_sms_sender.Size = new System.Drawing.Size(128, 22);
            this.tb_sms_sender.TabIndex = 65;
            // 
            // Form_sms
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(853, 681);
            this.Controls.Add(this.tb_sms_sender);
            this.Controls.Add(this.webBrowser);
            this.Controls.Add(this.Btn_save);
            this.Controls.Add(this.Label_state);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_sms";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "문자 발송";
            this.Load += new System.EventHandler(this.Form_sms_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.tabSms.ResumeLayout(false);
            this.page_SMS.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            this.page_LMS.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.Tab_main.ResumeLayout(false);
            this.Tab_customer.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox tb_sms_contents;
        private System.Windows.Forms.TextBox tb_sms_sender_count;
        private System.Windows.Forms.ListBox List_sms;
        private System.Windows.Forms.TextBox tb_sms_reciver;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label Label_byte;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label tb_sms;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label Txt_c_name;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ListView Listview_customer;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.TextBox Txt_search;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TabControl Tab_main;
        private System.Windows.Forms.TabPage Tab_customer;
        private System.Windows.Forms.ColumnHeader columnHeader12;
        private System.Windows.Forms.Label Label_state;
        private System.Windows.Forms.ListBox List_sms_name;
        private System.Windows.Forms.Label label5;
        private DevExpress.XtraEditors.SimpleButton Btn_select;
        private DevExpress.XtraEditors.SimpleButton Btn_select_all;
        private DevExpress.XtraEditors.SimpleButton btn_sms_info;
        private DevExpress.XtraEditors.SimpleButton btn_sms_rechange;
        private DevExpress.XtraEditors.SimpleButton Btn_search;
        private DevExpress.XtraEditors.SimpleButton Btn_search_all;
        private DevExpress.XtraEditors.SimpleButton btn_sms_reflash;
        private DevExpress.XtraEditors.SimpleButton Btn_save;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.SimpleButton simpleButton5;
        private DevExpress.XtraEditors.SimpleButton simpleButton4;
        private System.Windows.Forms.TabControl tabSms;
        private System.Windows.Forms.TabPage page_SMS;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TabPage page_LMS;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TextBox tb_sms_contents2;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label Label_byte_lms;
        private System.Windows.Forms.TextBox tb_lms_contents;
        private DevExpress.XtraEditors.PictureEdit pictureEdit2;
        private DevExpress.XtraEditors.SimpleButton btn_sms_regi;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label Label_byte2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private System.Windows.Forms.WebBrowser webBrowser;
        private System.Windows.Forms.CheckBox check_LMS;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.DateTimePicker date_Schedule;
        private System.Windows.Forms.CheckBox check_Schedule;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.TextBox tb_lms_subject;
        private System.Windows.Forms.ComboBox tb_sms_sender;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label10;
    }
}
