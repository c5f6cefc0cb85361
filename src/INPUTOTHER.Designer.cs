namespace selvalin
{
    partial class INPUTOTHER
    {
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraEditors.LabelControl Label_date;
        private DevExpress.XtraEditors.DateEdit dateTimePicker1;
        private DevExpress.XtraEditors.LabelControl Label_office;
        private DevExpress.XtraEditors.TextEdit Textbox_office;
        private DevExpress.XtraEditors.SimpleButton Button_search_office;
        private DevExpress.XtraEditors.LabelControl Label_relation;
        private DevExpress.XtraEditors.TextEdit Textbox_relation;
        private DevExpress.XtraEditors.SimpleButton Button_search_relation;
        private DevExpress.XtraEditors.LabelControl Label_user;
        private DevExpress.XtraEditors.TextEdit Textbox_user;
        private DevExpress.XtraEditors.SimpleButton Button_search_user;
        private DevExpress.XtraEditors.LabelControl Label_balance;
        private System.Windows.Forms.ListView Listview_acount;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private DevExpress.XtraEditors.SimpleButton Button_cash;
        private DevExpress.XtraEditors.SimpleButton Button_bank;
        private DevExpress.XtraEditors.SimpleButton Button_bill;
        private DevExpress.XtraEditors.SimpleButton Button_card;
        private DevExpress.XtraEditors.SimpleButton Button_fix;
        private DevExpress.XtraEditors.SimpleButton Button_remove;
        private DevExpress.XtraEditors.LabelControl Label_sale;
        private DevExpress.XtraEditors.TextEdit Textbox_sale_price;
        private DevExpress.XtraEditors.LabelControl Label_total;
        private DevExpress.XtraEditors.TextEdit Textbox_total;
        private DevExpress.XtraEditors.LabelControl Label_memo;
        private DevExpress.XtraEditors.MemoEdit Textbox_memo;
        private DevExpress.XtraEditors.SimpleButton Button_save;
        private DevExpress.XtraEditors.SimpleButton Button_delete;
        private DevExpress.XtraEditors.SimpleButton Button_close;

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
            this.Label_date = new DevExpress.XtraEditors.LabelControl();
            this.dateTimePicker1 = new DevExpress.XtraEditors.DateEdit();
            this.Label_office = new DevExpress.XtraEditors.LabelControl();
            this.Textbox_office = new DevExpress.XtraEditors.TextEdit();
            this.Button_search_office = new DevExpress.XtraEditors.SimpleButton();
            this.Label_relation = new DevExpress.XtraEditors.LabelControl();
            this.Textbox_relation = new DevExpress.XtraEditors.TextEdit();
            this.Button_search_relation = new DevExpress.XtraEditors.SimpleButton();
            this.Label_user = new DevExpress.XtraEditors.LabelControl();
            this.Textbox_user = new DevExpress.XtraEditors.TextEdit();
            this.Button_search_user = new DevExpress.XtraEditors.SimpleButton();
            this.Label_balance = new DevExpress.XtraEditors.LabelControl();
            this.Listview_acount = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.Button_cash = new DevExpress.XtraEditors.SimpleButton();
            this.Button_bank = new DevExpress.XtraEditors.SimpleButton();
            this.Button_bill = new DevExpress.XtraEditors.SimpleButton();
            this.Button_card = new DevExpress.XtraEditors.SimpleButton();
            this.Button_fix = new DevExpress.XtraEditors.SimpleButton();
            this.Button_remove = new DevExpress.XtraEditors.SimpleButton();
            this.Label_sale = new DevExpress.XtraEditors.LabelControl();
            this.Textbox_sale_price = new DevExpress.XtraEditors.TextEdit();
            this.Label_total = new DevExpress.XtraEditors.LabelControl();
            this.Textbox_total = new DevExpress.XtraEditors.TextEdit();
            this.Label_memo = new DevExpress.XtraEditors.LabelControl();
            this.Textbox_memo = new DevExpress.XtraEditors.MemoEdit();
            this.Button_save = new DevExpress.XtraEditors.SimpleButton();
            this.Button_delete = new DevExpress.XtraEditors.SimpleButton();
            this.Button_close = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // Label_date
            // 
            this.Label_date.Location = new System.Drawing.Point(12, 15);
            this.Label_date.Name = "Label_date";
            this.Label_date.Text = "일자";
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Location = new System.Drawing.Point(80, 12);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(120, 20);
            this.dateTimePicker1.TabIndex = 0;
            // 
            // Label_office
            // 
            this.Label_office.Location = new System.Drawing.Point(12, 41);
            this.Label_office.Name = "Label_office";
            this.Label_office.Text = "거래처";
            // 
            // Textbox_office
            // 
            this.Textbox_office.Location = new System.Drawing.Point(80, 38);
            this.Textbox_office.Name = "Textbox_office";
            this.Textbox_office.Size = new System.Drawing.Size(200, 20);
            this.Textbox_office.TabIndex = 1;
            this.Textbox_office.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Textbox_office_KeyUp);
            // 
            // Button_search_office
            // 
            this.Button_search_office.Location = new System.Drawing.Point(284, 37);
            this.Button_search_office.Name = "Button_search_office";
            this.Button_search_office.Size = new System.Drawing.Size(50, 22);
            this.Button_search_office.TabIndex = 2;
            this.Button_search_office.Text = "검색";
            this.Button_search_office.Click += new System.EventHandler(this.Button_search_office_Click);
            // 
            // Label_relation
            // 
            this.Label_relation.Location = new System.Drawing.Point(12, 67);
            this.Label_relation.Name = "Label_relation";
            this.Label_relation.Text = "관련";
            // 
            // Textbox_relation
            // 
            this.Textbox_relation.Location = new System.Drawing.Point(80, 64);
            this.Textbox_relation.Name = "Textbox_relation";
            this.Textbox_relation.Size = new System.Drawing.Size(200, 20);
            this.Textbox_relation.TabIndex = 3;
            this.Textbox_relation.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Textbox_relation_KeyUp);
            // 
            // Button_search_relation
            // 
            this.Button_search_relation.Location = new System.Drawing.Point(284, 63);
            this.Button_search_relation.Name = "Button_search_relation";
            this.Button_search_relation.Size = new System.Drawing.Size(50, 22);
            this.Button_search_relation.TabIndex = 4;
            this.Button_search_relation.Text = "검색";
            this.Button_search_relation.Click += new System.EventHandler(this.Button_search_relation_Click);
            // 
            // Label_user
            // 
            this.Label_user.Location = new System.Drawing.Point(12, 93);
            this.Label_user.Name = "Label_user";
            this.Label_user.Text = "담당";
            // 
            // Textbox_user
            // 
            this.Textbox_user.Location = new System.Drawing.Point(80, 90);
            this.Textbox_user.Name = "Textbox_user";
            this.Textbox_user.Size = new System.Drawing.Size(200, 20);
            this.Textbox_user.TabIndex = 5;
            this.Textbox_user.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Textbox_user_KeyUp);
            // 
            // Button_search_user
            // 
            this.Button_search_user.Location = new System.Drawing.Point(284, 89);
            this.Button_search_user.Name = "Button_search_user";
            this.Button_search_user.Size = new System.Drawing.Size(50, 22);
            this.Button_search_user.TabIndex = 6;
            this.Button_search_user.Text = "검색";
            this.Button_search_user.Click += new System.EventHandler(this.Button_search_user_Click);
            // 
            // Label_balance
            // 
            this.Label_balance.Location = new System.Drawing.Point(80, 116);
            this.Label_balance.Name = "Label_balance";
            this.Label_balance.Text = "";
            // 
            // Listview_acount
            // 
            this.Listview_acount.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { this.columnHeader1, this.columnHeader2 });
            this.Listview_acount.FullRowSelect = true;
            this.Listview_acount.HideSelection = false;
            this.Listview_acount.Location = new System.Drawing.Point(12, 140);
            this.Listview_acount.MultiSelect = false;
            this.Listview_acount.Name = "Listview_acount";
            this.Listview_acount.Size = new System.Drawing.Size(322, 120);
            this.Listview_acount.TabIndex = 7;
            this.Listview_acount.View = System.Windows.Forms.View.Details;
            this.Listview_acount.DoubleClick += new System.EventHandler(this.Button_fix_Click);
            this.columnHeader1.Text = "결제방법";
            this.columnHeader1.Width = 200;
            this.columnHeader2.Text = "금액";
            this.columnHeader2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader2.Width = 100;
            // 
            // Button_cash / bank / bill / card / fix / remove
            // 
            this.Button_cash.Location = new System.Drawing.Point(340, 140);
            this.Button_cash.Name = "Button_cash";
            this.Button_cash.Size = new System.Drawing.Size(60, 22);
            this.Button_cash.TabIndex = 8;
            this.Button_cash.Text = "현금";
            this.Button_cash.Click += new System.EventHandler(this.Button_cash_Click);
            this.Button_bank.Location = new System.Drawing.Point(340, 164);
            this.Button_bank.Name = "Button_bank";
            this.Button_bank.Size = new System.Drawing.Size(60, 22);
            this.Button_bank.TabIndex = 9;
            this.Button_bank.Text = "계좌";
            this.Button_bank.Click += new System.EventHandler(this.Button_bank_Click);
            this.Button_bill.Location = new System.Drawing.Point(340, 188);
            this.Button_bill.Name = "Button_bill";
            this.Button_bill.Size = new System.Drawing.Size(60, 22);
            this.Button_bill.TabIndex = 10;
            this.Button_bill.Text = "어음";
            this.Button_bill.Click += new System.EventHandler(this.Button_bill_Click);
            this.Button_card.Location = new System.Drawing.Point(340, 212);
            this.Button_card.Name = "Button_card";
            this.Button_card.Size = new System.Drawing.Size(60, 22);
            this.Button_card.TabIndex = 11;
            this.Button_card.Text = "카드";
            this.Button_card.Click += new System.EventHandler(this.Button_card_Click);
            this.Button_fix.Location = new System.Drawing.Point(12, 264);
            this.Button_fix.Name = "Button_fix";
            this.Button_fix.Size = new System.Drawing.Size(60, 22);
            this.Button_fix.TabIndex = 12;
            this.Button_fix.Text = "수정";
            this.Button_fix.Click += new System.EventHandler(this.Button_fix_Click);
            this.Button_remove.Location = new System.Drawing.Point(76, 264);
            this.Button_remove.Name = "Button_remove";
            this.Button_remove.Size = new System.Drawing.Size(60, 22);
            this.Button_remove.TabIndex = 13;
            this.Button_remove.Text = "삭제";
            this.Button_remove.Click += new System.EventHandler(this.Button_remove_Click);
            // 
            // Label_sale / Textbox_sale_price
            // 
            this.Label_sale.Location = new System.Drawing.Point(12, 295);
            this.Label_sale.Name = "Label_sale";
            this.Label_sale.Text = "에누리";
            this.Textbox_sale_price.Location = new System.Drawing.Point(80, 292);
            this.Textbox_sale_price.Name = "Textbox_sale_price";
            this.Textbox_sale_price.Size = new System.Drawing.Size(120, 20);
            this.Textbox_sale_price.TabIndex = 14;
            this.Textbox_sale_price.Text = "0";
            this.Textbox_sale_price.Leave += new System.EventHandler(this.Textbox_sale_price_Leave);
            // 
            // Label_total / Textbox_total
            // 
            this.Label_total.Location = new System.Drawing.Point(12, 321);
            this.Label_total.Name = "Label_total";
            this.Label_total.Text = "합계";
            this.Textbox_total.Location = new System.Drawing.Point(80, 318);
            this.Textbox_total.Name = "Textbox_total";
            this.Textbox_total.Properties.ReadOnly = true;
            this.Textbox_total.Size = new System.Drawing.Size(120, 20);
            this.Textbox_total.TabStop = false;
            this.Textbox_total.Text = "0";
            // 
            // Label_memo / Textbox_memo
            // 
            this.Label_memo.Location = new System.Drawing.Point(12, 347);
            this.Label_memo.Name = "Label_memo";
            this.Label_memo.Text = "적요";
            this.Textbox_memo.Location = new System.Drawing.Point(80, 344);
            this.Textbox_memo.Name = "Textbox_memo";
            this.Textbox_memo.Size = new System.Drawing.Size(254, 50);
            this.Textbox_memo.TabIndex = 15;
            // 
            // Button_save / delete / close
            // 
            this.Button_save.Location = new System.Drawing.Point(140, 404);
            this.Button_save.Name = "Button_save";
            this.Button_save.Size = new System.Drawing.Size(60, 24);
            this.Button_save.TabIndex = 16;
            this.Button_save.Text = "저장";
            this.Button_save.Click += new System.EventHandler(this.Button_save_Click);
            this.Button_delete.Location = new System.Drawing.Point(206, 404);
            this.Button_delete.Name = "Button_delete";
            this.Button_delete.Size = new System.Drawing.Size(60, 24);
            this.Button_delete.TabIndex = 17;
            this.Button_delete.Text = "전표삭제";
            this.Button_delete.Click += new System.EventHandler(this.Button_delete_Click);
            this.Button_close.Location = new System.Drawing.Point(272, 404);
            this.Button_close.Name = "Button_close";
            this.Button_close.Size = new System.Drawing.Size(60, 24);
            this.Button_close.TabIndex = 18;
            this.Button_close.Text = "닫기";
            this.Button_close.Click += new System.EventHandler(this.Button_close_Click);
            // 
            // INPUTOTHER
            // 
            this.ClientSize = new System.Drawing.Size(412, 440);
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.Label_date, this.dateTimePicker1, this.Label_office, this.Textbox_office, this.Button_search_office,
                this.Label_relation, this.Textbox_relation, this.Button_search_relation, this.Label_user, this.Textbox_user,
                this.Button_search_user, this.Label_balance, this.Listview_acount, this.Button_cash, this.Button_bank,
                this.Button_bill, this.Button_card, this.Button_fix, this.Button_remove, this.Label_sale, this.Textbox_sale_price,
                this.Label_total, this.Textbox_total, this.Label_memo, this.Textbox_memo, this.Button_save, this.Button_delete,
                this.Button_close });
            this.KeyPreview = true;
            this.Name = "INPUTOTHER";
            this.Text = "수금전표";
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.INPUTOTHER_KeyUp);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.INPUTOTHER_FormClosing);
            this.ResumeLayout(false);
        }
    }
}
