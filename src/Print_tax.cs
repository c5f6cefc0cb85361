/*
 * Shows a print preview of a tax invoice and prints it through a WinForms PrintDocument. The
 * caller builds the form with a MAIN instance and then calls setting_basic with a document type
 * and a DataSet. That call sets the type and title, then reaches print_setting through
 * setting_basic22. print_setting reads offsets, flags and the font from probe.xml into fields and
 * into the single-row tables dt_config and dt_print, and it may rename type to a _spd or _money
 * variant. doc_PrintPage runs when the Viewer renders a preview or when Print_go prints, and it
 * chooses a drawing routine by type. setting_basic must run before any page is rendered, because
 * dt_config is first created there.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace selvalin
{
    public partial class Print_tax : DevExpress.XtraEditors.XtraForm
    {
        MAIN Main;
        string type;//거래명세서/세금서류/........
        string name;//회사명
        /// <summary>
        /// Offsets read from the "print" table of probe.xml by print_setting.
        /// </summary>
        int top, left, buttom, right;
        /// <summary>
        /// If probe.xml has no readable value, tax_margin_left falls back to 25. tax_margin_top has
        /// no fallback, so it keeps its last value, which is 0 on the first load.
        /// </summary>
        int tax_margin_left = 25, tax_margin_top, page_total = 1;
        int margin_top, margin_left;
        /// <summary>
        /// These starting values are replaced at the start of every page by doc_PrintPage, which
        /// copies tax_margin_top and tax_margin_left into them.
        /// </summary>
        int mar_t = 5, mar_l = 3;
        public bool pre;//프리뷰 유무
        bool is_printing;//출력여부 확인하기
        private System.ComponentModel.Container components = null;
        private DataSet printData, ds_statement, ds;
        /// <summary>
        /// setting_basic creates these tables, so they are null until it runs. After print_setting,
        /// dt_config and dt_print each hold exactly one row, which later code reads as Rows[0].
        /// </summary>
        private DataTable dt, dt_config, dt_print;
        DataRow dr;
        private DevExpress.XtraEditors.SimpleButton Button_print;
        private DevExpress.XtraEditors.PanelControl panel1;
        private DevExpress.XtraEditors.SimpleButton Button_end;
        private DevExpress.XtraEditors.SimpleButton Button_pre;
        private DevExpress.XtraEditors.SimpleButton Button_next;
        private DevExpress.XtraEditors.SimpleButton Button_last;
        private DevExpress.XtraEditors.SimpleButton Button_first;
        private DevExpress.XtraEditors.SimpleButton Button_zoom;
        private DevExpress.XtraEditors.SimpleButton Button_far;
        public string user;
        private System.Windows.Forms.PrintPreviewControl Viewer;
        private DevExpress.XtraEditors.SimpleButton Button_setting;
        private PrintDocument doc;
        //폰트 및 그룹 설정
        Graphics g;
        /// <summary>
        /// The constructor creates these with fixed families. For tax types, print_setting rebuilds
        /// all nine with the family taken from probe.xml.
        /// </summary>
        Font ft_large;
        Font ft_large_16;
        Font ft_9;
        Font ft_4;
        Font ft_9_n;
        Font ft_8;
        Font ft_7;
        Font ft_5;
        Font ft_11_b;
        //팬, 브러쉬
        Pen pn_blue, pn2_blue, pn_red, pn2_red;
        Brush br, br_blue, br_red;
        StringFormat sf, sf2, sf_right, sf_left, sf2_left;

        private DevExpress.XtraEditors.SimpleButton btnFaxSend;
        private DevExpress.XtraEditors.SimpleButton BtnEtax;

        public Print_tax(MAIN main)
        {
            Main = main;
            try
            {
                InitializeComponent();
                
                style(this);
                doc = new PrintDocument();

                // PrintDocument margins are in hundredths of an inch, so each side gets one inch.
                doc.DefaultPageSettings.Margins.Left = 100;
                doc.DefaultPageSettings.Margins.Right = 100;
                doc.DefaultPageSettings.Margins.Top = 100;
                doc.DefaultPageSettings.Margins.Bottom = 100;
                // One handler draws each page and the other clears is_printing once a print job
                // ends.
                doc.PrintPage += new PrintPageEventHandler(doc_PrintPage);
                doc.EndPrint += new PrintEventHandler(doc_EndPrint);
                doc.DocumentName = "세금계산서";
                //===========================
                Viewer.UseAntiAlias = true;
                Viewer.Zoom = 1;
                Viewer.Document = doc;
                Viewer.InvalidatePreview();
                //===========================
                sf = new StringFormat();
                sf.Alignment = StringAlignment.Center;
                sf2 = new StringFormat();
                sf2.Alignment = StringAlignment.Center;
                sf2.LineAlignment = StringAlignment.Center;
                sf2_left = new StringFormat();
                sf2_left.Alignment = StringAlignment.Near;
                sf2_left.LineAlignment = StringAlignment.Center;
                sf_right = new StringFormat();
                sf_right.Alignment = StringAlignment.Far;
                sf_left = new StringFormat();
                sf_left.Alignment = StringAlignment.Near;
               
                // Widths are in page units, and doc_PrintPage sets those to millimetres, so these
                // pens are 0.2 mm and 0.5 mm wide.
                pn_blue = new Pen(Color.Blue, (float).2);
                pn2_blue = new Pen(Color.Blue, (float).5);
                pn_red = new Pen(Color.Red, (float).2);
                pn2_red = new Pen(Color.Red, (float).5);
                br = Brushes.Black;
                br_red = Brushes.Red;
                br_blue = Brushes.Blue;
           
                ft_large = new Font("나눔명조", (float)18, FontStyle.Bold);
                ft_large_16 = new Font("명조", (float)16, FontStyle.Bold);
                ft_9 = new Font("굴림", (float)9);
                ft_11_b = new Font("굴림", (float)11, FontStyle.Bold);
                ft_4 = new Font("명조", (float)4);
                ft_9_n = new Font("명조", (float)9);//각 폰트들 설정
                ft_8 = new Font("명조", (float)8);
                ft_7 = new Font("명조", (float)7);
                ft_5 = new Font("명조", (float)5);
                //======기본출력설정 데이터
                printData = new DataSet("a");
            }
            catch (Exception k) { exception(k.ToString()); }
        }
        //출력 설정에 따라 개체를 구성
        public void setting_basic(string type, DataSet pdata)
        {
            try
            {
                ds_statement = new DataSet();
                dt_config = new DataTable("config");
                dt_config.Columns.Add("colors");
                dt_config.Columns.Add("tranuser");
                dt_config.Columns.Add("taxuser");
                dt_config.Columns.Add("tranpage");
                dt_config.Columns.Add("tranpreview");
                dt_config.Columns.Add("trantool");
                dt_config.Columns.Add("trannumber");
                dt_config.Columns.Add("taxpreview");
                dt_config.Columns.Add("taxtool2");
                dt_config.Columns.Add("taxtool");
                dt_config.Columns.Add("taxnumber");
                dt_config.Columns.Add("tranaccepter");//인수자 서명

                dt_print = new DataTable("printsetting");
                dt_print.Columns.Add("font");
                dt_print.Columns.Add("fontsize");
                dt_print.Columns.Add("p_code");
                dt_print.Columns.Add("p_name");
                dt_print.Columns.Add("p_stan");
                dt_print.Columns.Add("p_dstan");
                dt_print.Columns.Add("p_unit");
                dt_print.Columns.Add("p_count");
                dt_print.Columns.Add("p_price");
                dt_print.Columns.Add("p_gong");
                dt_print.Columns.Add("p_tax");
                dt_print.Columns.Add("p_memo");
                // The old table is removed before the new one is added, because DataSet.Tables.Add
                // throws on a duplicate table name when setting_basic is called again.
                if (printData.Tables.Contains("printsetting"))
                {
                    printData.Tables.Remove("printsetting");
                }
                printData.Tables.Add(dt_print);
                // For example, "세금계산서_매입" gives this.type = "세금계산서" and hides BtnEtax. Names with
                // no underscore, or with more than one, are kept whole.
                if (type.Split('_').Length == 2)
                {

                    this.type = type.Split('_')[0];
                    if (type.Split('_')[1] == "매입")
                    {
                        BtnEtax.Visible = false;//매입금액의 경우 매입세금계산서 경우 전자세금계산서 전송 기능 제외
                    }
                }
                else
                {
                    this.type = type;
                }
                this.Text = this.type;
                printData = null;
                printData = pdata;
                // The settings load runs last, so print_setting sees the this.type set above and
                // can still rename it.
                setting_basic22();
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
        }
        void style(Control parent)
        {
            try
            {
                // Recurses into every child, so controls inside panels are styled too.
                foreach (Control subC in parent.Controls)
                {
                    //컨트롤 스타일 적용
                    if (subC as Button != null)
                    {
                        ((Button)subC).FlatStyle = FlatStyle.System;
                    }
                    else if (subC as GroupBox != null)
                    {
                        ((GroupBox)subC).FlatStyle = FlatStyle.System;
                    }
                    else if (subC as Label != null)
                    {
                        ((Label)subC).FlatStyle = FlatStyle.System;
                    }
                    style(subC);
                }
            }
            catch (Exception err)
            {
                exception(err.ToString());
            }
        }
        private void doc_EndPrint(object sender, PrintEventArgs e)
        {
            is_printing = false;
        }
        private void print_setting()
        {
            //=======================프린트설정
            if (dt_config.Rows.Count == 0)
            {
                // Makes sure row 0 exists, filled with empty strings, so the Rows[0] assignments
                // below cannot fail. On later calls the existing row is reused.
                DataRow dr = dt_config.NewRow();
                for (int i = 0; i < dt_config.Columns.Count; i++)
                {
                    dr[i] = "";
                }
                dt_config.Rows.Add(dr);
            }
            if (dt_print.Rows.Count == 0)
            {
                DataRow dr = dt_print.NewRow();
                for (int i = 0; i < dt_print.Columns.Count; i++)
                {
                    dr[i] = "";
                }
                dt_print.Rows.Add(dr);
            }
            try
            {
                DataSet ds = new DataSet("aaa");
                // The file is read from the application folder. A missing file, table or required
                // column jumps to the outer catch, and the settings after that point keep their
                // earlier values.
                ds.ReadXml(Application.StartupPath.ToString() + "\\probe.xml");
                top = Convert.ToInt32(ds.Tables["print"].Rows[0]["top"].ToString());//상단위치
                buttom = Convert.ToInt32(ds.Tables["print"].Rows[0]["buttom"].ToString());
                left = Convert.ToInt32(ds.Tables["print"].Rows[0]["left"].ToString());
                right = Convert.ToInt32(ds.Tables["print"].Rows[0]["right"].ToString());
                margin_top = Convert.ToInt32(ds.Tables["print"].Rows[0]["margin_top"].ToString());//상단몇줄비우기
                margin_left = Convert.ToInt32(ds.Tables["print"].Rows[0]["margin_left"].ToString());
                try
                {
                    // This value is optional. On failure the error is swallowed and the previous
                    // value is kept.
                    tax_margin_top = Convert.ToInt32(ds.Tables["print"].Rows[0]["tax_margin_top"].ToString());//상단몇줄비우기
                }
                catch
                {

                }
                try
                {
                    tax_margin_left = Convert.ToInt32(ds.Tables["print"].Rows[0]["tax_margin_left"].ToString());
                }
                catch
                {
                    tax_margin_left = 25;
                }
                // The value must be text Convert.ToBoolean accepts, such as "True" or "False".
                // Otherwise everything after this line is skipped.
                pre = Convert.ToBoolean(ds.Tables["print"].Rows[0]["preview"].ToString());//미리보기 사용 유무
                try
                {
                    // The office whose num equals basic.select sets name, and if several match,
                    // the last one wins. Missing tables leave name unchanged.
                    for (int i = 0; i < ds.Tables["office"].Rows.Count; i++)
                    {
                        if (ds.Tables["basic"].Rows[0]["select"].ToString() == ds.Tables["office"].Rows[i]["num"].ToString())
                        {
                            name = ds.Tables["office"].Rows[i]["name"].ToString();
                        }
                    }
                }
                catch { }
                dt_config.Rows[0]["colors"] = ds.Tables["print"].Rows[0]["colors"].ToString();
                dt_config.Rows[0]["tranuser"] = ds.Tables["tran"].Rows[0]["tranuser"].ToString();//명세서 인감포함
                dt_config.Rows[0]["tranpage"] = ds.Tables["tran"].Rows[0]["tranpage"].ToString();
                dt_config.Rows[0]["tranpreview"] = ds.Tables["tran"].Rows[0]["tranpreview"].ToString();//명세서 미리보기
                dt_config.Rows[0]["trantool"] = ds.Tables["tran"].Rows[0]["trantool"].ToString();//명세서 툴바
                dt_config.Rows[0]["trannumber"] = ds.Tables["tran"].Rows[0]["trannumber"].ToString();//명세서 번호
                dt_config.Rows[0]["taxpreview"] = ds.Tables["tran"].Rows[0]["taxpreview"].ToString();//세금계산서 미리보기
                dt_config.Rows[0]["taxtool2"] = ds.Tables["tran"].Rows[0]["taxtool2"].ToString();//세금계산서 출력 개수 설정
                dt_config.Rows[0]["taxtool"] = ds.Tables["tran"].Rows[0]["taxtool"].ToString();//출력버튼 툴팁
                dt_config.Rows[0]["taxnumber"] = ds.Tables["tran"].Rows[0]["taxnumber"].ToString();
                if (!ds.Tables["tran"].Columns.Contains("tform"))
                {
                    // The column is added only to the in-memory copy, with "0", which matches
                    // neither branch below, so type stays as it is.
                    ds.Tables["tran"].Columns.Add("tform");
                    ds.Tables["tran"].Rows[0]["tform"] = "0";
                }
                // The Length > 4 check keeps Substring(0, 5) from throwing on short names. For
                // example, "세금계산서" with tform "2" becomes "세금계산서_money", which doc_PrintPage sends
                // to tax_money_print.
                if (type.Length > 4 && type.Substring(0, 5) == "세금계산서")
                {
                    if (ds.Tables["tran"].Rows[0]["tform"].ToString() == "1")
                    {
                        type = "세금계산서_spd";
                    }
                    else if (ds.Tables["tran"].Rows[0]["tform"].ToString() == "2")
                    {
                        type = "세금계산서_money";
                    }
                }
                else if (type.Length > 4 && type.Substring(0, 5) == "거래명세서")
                {
                    if (ds.Tables["tran"].Rows[0]["tform"].ToString() == "1")
                    {
                        type = "거래명세서_spd";
                    }
                    else if (ds.Tables["tran"].Rows[0]["tform"].ToString() == "2")
                    {
                        type = "거래명세서_money";
                    }
                }
                try
                {
                    // A missing tranaccepter column is reported through exception, but loading
                    // continues.
                    dt_config.Rows[0]["tranaccepter"] = ds.Tables["tran"].Rows[0]["tranaccepter"].ToString();
                }
                catch (Exception c)
                {
                    exception(c.ToString());
                }

                try
                {
                    // A missing taxuser column is not reported. The value defaults to "True", so
                    // the seal is included.
                    dt_config.Rows[0]["taxuser"] = ds.Tables["tran"].Rows[0]["taxuser"].ToString();//세금계산서 인감포함
                }
                catch { dt_config.Rows[0]["taxuser"] = "True"; }

                //===================print설정
                try
                {
                    if (type.Length > 4 && type.Substring(0, 5) == "세금계산서")
                    {
                        // Reading a missing taxfont column throws before any font is replaced,
                        // which leads to the fallback below.
                        dt_print.Rows[0]["font"] = ds.Tables["tran"].Rows[0]["taxfont"];
                        ft_large = new Font(dt_print.Rows[0]["font"].ToString(), 18, FontStyle.Bold);
                        ft_large_16 = new Font(dt_print.Rows[0]["font"].ToString(), 16, FontStyle.Bold);
                        ft_9 = new Font(dt_print.Rows[0]["font"].ToString(), 9);
                        ft_11_b = new Font(dt_print.Rows[0]["font"].ToString(), 11, FontStyle.Bold);
                        ft_4 = new Font(dt_print.Rows[0]["font"].ToString(), 4);
                        ft_9_n = new Font(dt_print.Rows[0]["font"].ToString(), 9);//각 폰트들 설정
                        ft_8 = new Font(dt_print.Rows[0]["font"].ToString(), 8);
                        ft_7 = new Font(dt_print.Rows[0]["font"].ToString(), 7);
                        ft_5 = new Font(dt_print.Rows[0]["font"].ToString(), 5);
                    }
                }
                catch
                {
                    // Fallback values are stored, but the fonts are not rebuilt, so the earlier
                    // families stay. Convert.ToInt32 rounds half to even, so the stored widths are
                    // 1, 4, 9, 50, 11, 10, 12, 16, 18 and 18.
                    dt_print.Rows[0]["font"] = "바탕";
                    dt_print.Rows[0]["fontsize"] = 9;
                    dt_print.Rows[0]["p_code"] = Convert.ToInt32(1.2);
                    dt_print.Rows[0]["p_name"] = Convert.ToInt32(4.2);
                    dt_print.Rows[0]["p_stan"] = Convert.ToInt32(9);
                    dt_print.Rows[0]["p_dstan"] = Convert.ToInt32(50);
                    dt_print.Rows[0]["p_unit"] = Convert.ToInt32(11);
                    dt_print.Rows[0]["p_count"] = Convert.ToInt32(9.5);
                    dt_print.Rows[0]["p_price"] = Convert.ToInt32(12);
                    dt_print.Rows[0]["p_gong"] = Convert.ToInt32(15.5);
                    dt_print.Rows[0]["p_tax"] = Convert.ToInt32(18.5);
                    dt_print.Rows[0]["p_memo"] = Convert.ToInt32(18.5);
                }
            }
            catch (Exception err)
            {
                exception(err.ToString());
            }
        }
        public void setting_basic22()
        {
            try
            {
                //=================프린트설정
                print_setting();
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
            // Assigned again after the settings load, so the viewer renders with the margins, type
            // and fonts just read.
            Viewer.Document = doc;
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows Form 디자이너에서 생성한 코드

        private void InitializeComponent()
        {
            this.Button_print = new DevExpress.XtraEditors.SimpleButton();
            this.panel1 = new DevExpress.XtraEditors.PanelControl();
            this.BtnEtax = new DevExpress.XtraEditors.SimpleButton();
            this.btnFaxSend = new DevExpress.XtraEditors.SimpleButton();
            this.Button_setting = new DevExpress.XtraEditors.SimpleButton();
            this.Button_far = new DevExpress.XtraEditors.SimpleButton();
            this.Button_zoom = new DevExpress.XtraEditors.SimpleButton();
            this.Button_first = new DevExpress.XtraEditors.SimpleButton();
            this.Button_last = new DevExpress.XtraEditors.SimpleButton();
            this.Button_next = new DevExpress.XtraEditors.SimpleButton();
            this.Button_pre = new DevExpress.XtraEditors.SimpleButton();
            this.Button_end = new DevExpress.XtraEditors.SimpleButton();
            this.Viewer = new System.Windows.Forms.PrintPreviewControl();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // Button_print
            // 
            this.Button_print.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Button_print.Appearance.Options.UseFont = true;
            this.Button_print.Location = new System.Drawing.Point(408, 9);
            this.Button_print.Name = "Button_print";
            this.Button_print.Size = new System.Drawing.Size(75, 24);
            this.Button_print.TabIndex = 0;
            this.Button_print.Text = "인쇄(&P)";
            this.Button_print.Click += new System.EventHandler(this.Button_print_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.BtnEtax);
            this.panel1.Controls.Add(this.btnFaxSend);
            this.panel1.Controls.Add(this.Button_setting);
            this.panel1.Controls.Add(this.Button_far);
            this.panel1.Controls.Add(this.Button_zoom);
            this.panel1.Controls.Add(this.Button_first);
            this.panel1.Controls.Add(this.Button_last);
            this.panel1.Controls.Add(this.Button_next);
            this.panel1.Controls.Add(this.Button_pre);
            this.panel1.Controls.Add(this.Button_end);
            this.panel1.Controls.Add(this.Button_print);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(946, 43);
            this.panel1.TabIndex = 2;
            // 
            // BtnEtax
            // 
            this.BtnEtax.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.BtnEtax.Appearance.Options.UseFont = true;
            this.BtnEtax.Location = new System.Drawing.Point(570, 9);
            this.BtnEtax.Name = "BtnEtax";
            this.BtnEtax.Size = new System.Drawing.Size(143, 24);
            this.BtnEtax.TabIndex = 10;
            this.BtnEtax.Text = "전자세금계산서 전송";
            this.BtnEtax.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // btnFaxSend
            // 
            this.btnFaxSend.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.btnFaxSend.Appearance.Options.UseFont = true;
            this.btnFaxSend.Location = new System.Drawing.Point(489, 9);
            this.btnFaxSend.Name = "btnFaxSend";
            this.btnFaxSend.Size = new System.Drawing.Size(75, 24);
            this.btnFaxSend.TabIndex = 9;
            this.btnFaxSend.Text = "Fax 전송";
            this.btnFaxSend.Click += new System.EventHandler(this.btnFaxSend_Click);
            // 
            // Button_setting
            // 
            this.Button_setting.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Button_setting.Appearance.Options.UseFont = true;
            this.Button_setting.Location = new System.Drawing.Point(8, 9);
            this.Button_setting.Name = "Button_setting";
            this.Button_setting.Size = new System.Drawing.Size(88, 24);
            this.Button_setting.TabIndex = 8;
            this.Button_setting.Text = "페이지설정";
            this.Button_setting.Click += new System.EventHandler(this.Button_setting_Click);
            // 
            // Button_far
            // 
            this.Button_far.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Button_far.Appearance.Options.UseFont = true;
            this.Button_far.Location = new System.Drawing.Point(344, 9);
            this.Button_far.Name = "Button_far";
            this.Button_far.Size = new System.Drawing.Size(40, 24);
            this.Button_far.TabIndex = 6;
            this.Button_far.Text = "축소";
            this.Button_far.Click += new System.EventHandler(this.Button_far_Click);
            // 
            // Button_zoom
            // 
            this.Button_zoom.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Button_zoom.Appearance.Options.UseFont = true;
            this.Button_zoom.Location = new System.Drawing.Point(304, 9);
            this.Button_zoom.Name = "Button_zoom";
            this.Button_zoom.Size = new System.Drawing.Size(40, 24);
            this.Button_zoom.TabIndex = 5;
            this.Button_zoom.Text = "확대";
            this.Button_zoom.Click += new System.EventHandler(this.Button_zoom_Click);
            // 
            // Button_first
            // 
            this.Button_first.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Button_first.Appearance.Options.UseFont = true;
            this.Button_first.Location = new System.Drawing.Point(120, 9);
            this.Button_first.Name = "Button_first";
            this.Button_first.Size = new System.Drawing.Size(40, 24);
            this.Button_first.TabIndex = 1;
            this.Button_first.Text = "|<<";
            this.Button_first.Visible = false;
            this.Button_first.Click += new System.EventHandler(this.Button_first_Click);
            // 
            // Button_last
            // 
            this.Button_last.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Button_last.Appearance.Options.UseFont = true;
            this.Button_last.Location = new System.Drawing.Point(240, 9);
            this.Button_last.Name = "Button_last";
            this.Button_last.Size = new System.Drawing.Size(40, 24);
            this.Button_last.TabIndex = 4;
            this.Button_last.Text = ">>|";
            this.Button_last.Visible = false;
            this.Button_last.Click += new System.EventHandler(this.Button_last_Click);
            // 
            // Button_next
            // 
            this.Button_next.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Button_next.Appearance.Options.UseFont = true;
            this.Button_next.Location = new System.Drawing.Point(200, 9);
            this.Button_next.Name = "Button_next";
            this.Button_next.Size = new System.Drawing.Size(40, 24);
            this.Button_next.TabIndex = 3;
            this.Button_next.Text = ">";
            this.Button_next.Visible = false;
            this.Button_next.Click += new System.EventHandler(this.Button_next_Click);
            // 
            // Button_pre
            // 
            this.Button_pre.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Button_pre.Appearance.Options.UseFont = true;
            this.Button_pre.Location = new System.Drawing.Point(160, 9);
            this.Button_pre.Name = "Button_pre";
            this.Button_pre.Size = new System.Drawing.Size(40, 24);
            this.Button_pre.TabIndex = 2;
            this.Button_pre.Text = "<";
            this.Button_pre.Visible = false;
            this.Button_pre.Click += new System.EventHandler(this.Button_pre_Click);
            // 
            // Button_end
            // 
            this.Button_end.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Button_end.Appearance.Options.UseFont = true;
            this.Button_end.Location = new System.Drawing.Point(759, 9);
            this.Button_end.Name = "Button_end";
            this.Button_end.Size = new System.Drawing.Size(75, 24);
            this.Button_end.TabIndex = 7;
            this.Button_end.Text = "종료(&Esc)";
            this.Button_end.Click += new System.EventHandler(this.Button_end_Click);
            // 
            // Viewer
            // 
            this.Viewer.AutoZoom = false;
            this.Viewer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Viewer.Font = new System.Drawing.Font("굴림", 9F);
            this.Viewer.Location = new System.Drawing.Point(0, 43);
            this.Viewer.Name = "Viewer";
            this.Viewer.Size = new System.Drawing.Size(946, 467);
            this.Viewer.TabIndex = 3;
            // 
            // Print_tax
            // 
            this.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(946, 510);
            this.Controls.Add(this.Viewer);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.LookAndFeel.SkinName = "VS2010";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.Name = "Print_tax";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "인쇄 미리보기";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.TRADEPRINT_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
        public Boolean Print_go()
        {
            using (PrintDialog dlg = new PrintDialog())
            {
                dlg.AllowSomePages = true;
                // Set before the dialog opens. It is cleared below if the user cancels, or by
                // doc_EndPrint after printing.
                is_printing = true;
                //print버튼 누르면 is_printing = true, 문서 끝나면 is_printing = false
                dlg.Document = doc;
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    // Copying the dialog's settings makes the chosen printer and page range take
                    // effect.
                    doc.PrinterSettings = dlg.PrinterSettings;
                    // Printing raises PrintPage for each page and then EndPrint, which resets
                    // is_printing.
                    doc.Print();
                    return true;
                }
            }
            is_printing = false;
            return false;
        }
        void doc_PrintPage(object sender, PrintPageEventArgs e)
        {
            g = e.Graphics;
            // All drawing coordinates in the routines below are in millimetres.
            g.PageUnit = GraphicsUnit.Millimeter;
            // The tax margins are applied per page, so a reload through print_setting takes effect
            // on the next render.
            mar_t = tax_margin_top;
            mar_l = tax_margin_left;


            // The colors value is "False" only when probe.xml says so. An empty value from a
            // failed load keeps the blue and red pens. When it applies, the colour pens and
            // brushes are replaced with black ones.
            if (dt_config.Rows[0]["colors"].ToString() == "False")
            {
                pn_blue = new Pen(Color.Black, (float).2);
                pn2_blue = new Pen(Color.Black, (float).5);
                pn_red = new Pen(Color.Black, (float).2);
                pn2_red = new Pen(Color.Black, (float).5);
                br = Brushes.Black;
                br_red = Brushes.Black;
                br_blue = Brushes.Black;
            }
            // Only these four type values draw anything. Any other type gives a blank page.
            // HasMorePages is never set, so every job has exactly one page.
            if (type == "세금계산서" || type == "세금계산서2")
            {
                tax_print(g);
            }
            else if (type == "세금계산서3")
            {
                tax_3_print(g);
            }
            else if (type == "세금계산서_spd")
            {
                tax_spd_print(g);
            }
            else if (type == "세금계산서_money")
            {
                tax_money_print(g);
            }
            // The Graphics belongs to this event, so the reference is dropped once drawing ends.
            g = null;
        }

    }
}
