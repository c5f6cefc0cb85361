using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace selvalin
{
    /// <summary>
    /// The main window: the company database, the menu of screens and the open child windows.
    /// </summary>
    public partial class MAIN : XtraForm
    {
        private static MAIN instance;
        public DBCONN Dbconn;
        public string id;
        /// <summary>A screen is busy; others wait for it.</summary>
        public bool running;
        /// <summary>Ask before a slip window closes.</summary>
        public bool close = true;
        /// <summary>Handles of the open screens.</summary>
        public ArrayList handl = new ArrayList();
        /// <summary>The default date of new slips.</summary>
        public DateEdit Datetimepicker;
        private MenuStrip menu;

        /// <summary>
        /// The reports and ledgers the report window (DIAGRAM) shows, by the names it takes.
        /// </summary>
        private static readonly string[] diagram_names = new string[]
        {
            "매출명세서", "거래처별매출현황", "상품별매출현황", "매출처원장_A", "매출처원장_B", "매입명세서", "거래처별매입현황", "상품별매입현황", "매입처원장",
            "매입매출명세서", "매입매출원장", "매입매출장_일별", "매입매출장_거래처별", "상품단가표", "입고명세서", "입고현황", "출고명세서", "출고현황",
            "입출고명세서", "품목별입출고명세서", "입출고현황", "수금명세서", "수금현황", "지급명세서", "지급현황", "거래처별미수미지급현황", "미수미지급집계표",
            "현금명세서", "은행계좌명세서", "은행계좌잔고현황", "어음발생명세서", "어음만기일명세서", "받을어음명세서", "지급어음명세서", "사원별영업현황",
            "사원별거래처영업현황", "재고현황", "거래처별마진표", "매출카드명세서", "비용수익명세서", "비용수익현황", "채권채무명세서", "채권채무현황", "종합전표현황",
            "운송비명세서", "세금계산서합계표", "세금계산서발행대장", "매입매출명세서_상세", "은행수수료명세서", "담당별업체매출수금현황", "상품별매출집계표",
            "상품별매출집계표_상세", "업체별매출집계표", "업체별매출집계표_상세", "업체별상품단가표", "상품별업체단가표", "거래처원장", "거래처원장_상세",
            "상품별매입집계표_상세", "상품별매입집계표", "업체별매입집계표_상세", "업체별매입집계표", "입장권판매현황"
        };

        /// <summary>
        /// The master lists (INPUTBASIC), by the config.xml table names they take.
        /// </summary>
        private static readonly string[] basic_names = new string[]
        {
            "상품등록", "거래처등록", "부서별사원등록", "부서등록", "자사은행계좌등록", "신용카드등록", "입출금항목등록", "분류등록", "테마등록",
            "마진율그룹정보", "상품분류별마진정보", "테마분류별마진정보", "수당항목등록", "공제항목등록"
        };

        /// <summary>
        /// The menu: each group and the screens it opens, by the names the screens take.
        /// </summary>
        private static readonly string[][] menu_groups = new string[][]
        {
            new string[] { "기초자료" }.Concat(basic_names).ToArray(),
            new string[] { "전표", "매출전표", "매입전표", "조립전표", "수금전표", "지급전표", "입출금전표", "견적서관리", "발주서관리" },
            new string[] { "장부/현황", "일계표", "일계표(상세포함)" }.Concat(diagram_names).ToArray(),
            new string[] { "세금계산서", "매출세금계산서", "매입세금계산서", "거래명세서관리", "미발행 매출리스트", "문자발송" },
            new string[] { "급여", "급여대장", "급여관리", "급여지급현황", "급여항목별지급현황" },
            new string[] { "환경설정", "환경설정", "자사정보등록", "자동문자설정", "급여설정", "사업장변경" },
            new string[] { "이월/마감", "어음이월", "채권채무이월", "상품재고이월", "미수미지급금이월", "은행잔고이월", "현금잔고이월", "재고조정", "원가재계산", "사업장마감" },
        };

        public static MAIN GetInstance()
        {
            return instance;
        }

        public MAIN(string id)
        {
            instance = this;
            this.id = id;
            InitializeComponent();
            Dbconn = new DBCONN(false, id);
            DBCONN_Helper.mdbconn = Dbconn;
            SelvaLin_Common.main = this;
            Text = "이지판매 - " + Dbconn.office_title;
            start_setting();
        }

        private void InitializeComponent()
        {
            menu = new MenuStrip();
            Datetimepicker = new DateEdit();
            foreach (string[] group in menu_groups)
            {
                ToolStripMenuItem top = new ToolStripMenuItem(group[0]);
                for (int i = 1; i < group.Length; i++)
                {
                    string name = group[i];
                    top.DropDownItems.Add(name, null, (s, e) => Menu_click(name));
                }
                menu.Items.Add(top);
            }
            Datetimepicker.DateTime = DateTime.Today;
            Datetimepicker.Dock = DockStyle.Top;
            IsMdiContainer = true;
            MainMenuStrip = menu;
            ClientSize = new Size(1024, 700);
            Controls.Add(Datetimepicker);
            Controls.Add(menu);
        }

        /// <summary>
        /// What the start leaves to the main window: settings and database versions, the user login and the web id.
        /// </summary>
        private void start_setting()
        {
            Dbconn.Check_config_version();
            Dbconn.ChecK_db_version();
            if (Dbconn.login)
            {
                int num = login_dialog();
                if (num < 0)
                    Environment.Exit(0);
                Dbconn.user_num = num;
            }
            DataTable admin = Dbconn.Db_load_admin();
            if (admin != null && admin.Rows.Count > 0 && admin.Columns.Contains("web_id"))
                clsEasyFax.WebID = admin.Rows[0]["web_id"].ToString();
            if (Dbconn.bill_show)
                bill_alert();
        }

        /// <summary>
        /// Shows the bills due today or earlier, when there are any.
        /// </summary>
        private void bill_alert()
        {
            BillAlert alert = new BillAlert(this, id, Dbconn);
            if (alert.count > 0)
                alert.Show();
            else
                alert.Dispose();
        }

        /// <summary>
        /// Asks for the user name and password until they are the administrator's login of the settings
        /// (Admin.aid/apass, user 0) or Dbconn.Login knows them; -1 when the user gives up.
        /// </summary>
        private int login_dialog()
        {
            using (Form form = new Form())
            {
                TextEdit user = new TextEdit { Left = 90, Top = 12, Width = 150 };
                TextEdit pass = new TextEdit { Left = 90, Top = 40, Width = 150, PasswordChar = '*' };
                SimpleButton ok = new SimpleButton { Text = "확인", Left = 90, Top = 70, DialogResult = DialogResult.OK };
                form.Text = "사용자 로그인";
                form.ClientSize = new Size(260, 105);
                form.FormBorderStyle = FormBorderStyle.FixedDialog;
                form.StartPosition = FormStartPosition.CenterScreen;
                form.AcceptButton = ok;
                form.Controls.AddRange(new Control[] { new Label { Text = "사용자", Left = 12, Top = 15 }, user, new Label { Text = "암호", Left = 12, Top = 43 }, pass, ok });
                while (form.ShowDialog() == DialogResult.OK)
                {
                    DataRow admin = Dbconn.Db_load_admin().Rows[0];
                    int num = user.Text == admin["aid"].ToString() && pass.Text == admin["apass"].ToString() ? 0 : Dbconn.Login(user.Text, pass.Text);
                    if (num >= 0)
                        return num;
                    XtraMessageBox.Show("사용자 또는 암호가 맞지 않습니다.", "로그인");
                }
            }
            return -1;
        }

        /// <summary>
        /// Opens the screen that the menu names.
        /// </summary>
        public void Menu_click(string name)
        {
            switch (name)
            {
                case "사업장변경":
                    office_change();
                    break;
                case "매출전표":
                case "매입전표":
                    trade_open(name, -1, true);
                    break;
                case "조립전표":
                    bom_open(-1);
                    break;
                case "수금전표":
                case "지급전표":
                case "입출금전표":
                    INPUTOTHER other = new INPUTOTHER(name, this, id, Dbconn);
                    if (other.can_open()) show_child(other, name);
                    break;
                case "일계표":
                    DAILY2 daily = new DAILY2(name, this, id, Dbconn);
                    if (daily.can_open()) show_child(daily, name); else daily.Dispose();
                    break;
                case "일계표(상세포함)":
                    DAILYDETAIL_NEW detail = new DAILYDETAIL_NEW(name, this, id, Dbconn);
                    if (detail.can_open()) show_child(detail, name); else detail.Dispose();
                    break;
                case "급여대장":
                    frmSalary salary = new frmSalary(name, this);
                    if (salary.can_open()) show_child(salary, name);
                    break;
                case "급여관리":
                    show_child(new INPUTEmpSALARY(this, id, Dbconn), name);
                    break;
                case "급여지급현황":
                    show_child(new Print_salary(this, id, Dbconn), name);
                    break;
                case "급여항목별지급현황":
                    show_child(new Print_salaryAttr(this, id, Dbconn), name);
                    break;
                case "매출세금계산서":
                case "매입세금계산서":
                case "거래명세서관리":
                case "미발행 매출리스트":
                case "견적서관리":
                case "발주서관리":
                    REGISTER_TAX register = new REGISTER_TAX(name, this, id, Dbconn);
                    if (register.can_open()) show_child(register, name);
                    break;
                case "문자발송":
                    show_child(new Form_sms(this, Dbconn), name);
                    break;
                case "환경설정":
                case "자사정보등록":
                case "자동문자설정":
                case "급여설정":
                    config_open(name);
                    break;
                case "어음이월":
                case "채권채무이월":
                    INPUTMOVE move = new INPUTMOVE(name, this, id, Dbconn);
                    if (move.can_open()) show_child(move, name);
                    break;
                case "상품재고이월":
                case "미수미지급금이월":
                case "은행잔고이월":
                    INPUTMOVEGRID grid = new INPUTMOVEGRID(name, this, id, Dbconn);
                    if (grid.can_open()) show_child(grid, name);
                    break;
                case "현금잔고이월":
                    MOVECASH cash = new MOVECASH(name, this, id, Dbconn);
                    if (cash.can_open()) show_child(cash, name);
                    break;
                case "재고조정":
                    MOVECHANGELIST change = new MOVECHANGELIST(this, id, Dbconn);
                    if (change.can_open()) show_child(change, name);
                    break;
                case "원가재계산":
                    RECALCU recalcu = new RECALCU(name, this, id, Dbconn);
                    if (recalcu.can_open()) show_child(recalcu, name);
                    break;
                case "사업장마감":
                    ENDING ending = new ENDING(name, this, id, Dbconn);
                    if (ending.can_open()) show_child(ending, name);
                    break;
                default:
                    if (Array.IndexOf(diagram_names, name) >= 0)
                    {
                        DIAGRAM diagram = new DIAGRAM(name, this, id, Dbconn, false);
                        if (diagram.can_open()) show_child(diagram, name);
                    }
                    else if (Array.IndexOf(basic_names, name) >= 0)
                    {
                        INPUTBASIC basic = new INPUTBASIC(name, this, id, Dbconn);
                        if (basic.can_open()) show_child(basic, name);
                    }
                    break;
            }
        }

        /// <summary>
        /// Shows a screen as a child window, titled with the company, and keeps its handle; a
        /// screen that closed itself while opening (REGISTER_TAX without a web login) is not shown.
        /// </summary>
        private void show_child(Form frm, string name)
        {
            if (frm.IsDisposed)
                return;
            frm.MdiParent = this;
            frm.Text = name + "-" + Dbconn.office_title;
            handl.Add(frm.Handle);
            frm.Show();
        }

        /// <summary>
        /// Opens the settings dialog (INPUTCONFIG) on the pages the name asks for: 환경설정 all settings (0),
        /// 자사정보등록 the company page (1), 자동문자설정 the text-message tab (5), 급여설정 the payroll rates (10).
        /// </summary>
        private void config_open(string name)
        {
            int types = name == "자사정보등록" ? 1 : name == "자동문자설정" ? 5 : name == "급여설정" ? 10 : 0;
            using (INPUTCONFIG config = new INPUTCONFIG(Dbconn, types, Dbconn.user_num, this))
            {
                config.Text = name + "-" + Dbconn.office_title;
                config.ShowDialog(this);
            }
        }

        /// <summary>
        /// A screen closes: its handle leaves the list.
        /// </summary>
        public void form_close(IntPtr handle)
        {
            handl.Remove(handle);
        }

        /// <summary>
        /// Checks that the certificate module (CrossCert) for signing tax invoices is there; tells the user when it is not.
        /// </summary>
        public bool CrossCertDllCheck(int mode)
        {
            try
            {
                new AXCROSSCERTLib.AxCrossCertClass();
                return true;
            }
            catch (Exception ex)
            {
                Dbconn.exception(ex.ToString());
                XtraMessageBox.Show("전자서명 모듈(CrossCert)이 설치되어 있지 않습니다.\n설치 후 다시 실행해 주십시오.", "전자서명");
                return false;
            }
        }

        /// <summary>
        /// Picks another company of the account in OFFICE and opens its database.
        /// </summary>
        private void office_change()
        {
            DataSet set = new DataSet("probe");
            string path = Application.StartupPath + "\\probe.xml";
            if (System.IO.File.Exists(path))
                set.ReadXml(path);
            if (!set.Tables.Contains("basic"))
                set.Tables.Add("basic");
            if (!set.Tables["basic"].Columns.Contains("select"))
                set.Tables["basic"].Columns.Add("select");
            if (set.Tables["basic"].Rows.Count == 0)
                set.Tables["basic"].Rows.Add(set.Tables["basic"].NewRow());
            set.Tables["basic"].Rows[0]["select"] = Dbconn.num;
            if (set.Tables.Contains("office"))
            {
                // Settings nest the office list in basic: its relation and key go first.
                set.Relations.Clear();
                set.Tables["office"].Constraints.Clear();
                set.Tables.Remove("office");
            }
            DataTable office = set.Tables.Add("office");
            office.Columns.Add("num").ColumnMapping = MappingType.Attribute;
            office.Columns.Add("name").ColumnMapping = MappingType.Attribute;
            office.Columns.Add("office_Text").ColumnMapping = MappingType.SimpleContent;
            for (int i = 0; i < Dbconn.nums.Count; i++)
                office.Rows.Add(Dbconn.nums[i], Dbconn.names[i], Dbconn.offices[i]);
            set.WriteXml(path);

            OFFICE form = new OFFICE(this);
            form.ShowDialog();
            if (form.change_db)
            {
                Dbconn.Disconnect();
                Dbconn = new DBCONN(false, id);
                DBCONN_Helper.mdbconn = Dbconn;
                Text = "이지판매 - " + Dbconn.office_title;
                start_setting();
            }
        }

        /// <summary>
        /// Opens a saved slip (jin) or an estimate/order (not jin) in the slip window: the order
        /// becomes a new slip of its side.
        /// </summary>
        public void update_trade(long keyindex, string type, bool jin)
        {
            trade_open(type, keyindex, jin);
        }

        /// <summary>
        /// Opens a saved assembly slip in the assembly window.
        /// </summary>
        public void update_bom(long keyindex)
        {
            bom_open(keyindex);
        }

        /// <summary>A slip was saved: the lists open beside it show it.</summary>
        public void update_list(long keyindex)
        {
            start_reflash();
        }

        /// <summary>Whether a slip window stays open for the next slip after a save.</summary>
        public bool asign = true;

        public bool asign_check()
        {
            return asign;
        }

        /// <summary>
        /// After a save: the open screens repaint with the new figures.
        /// </summary>
        public void start_reflash()
        {
            foreach (Form child in MdiChildren)
                child.Refresh();
        }

        /// <summary>
        /// Opens a saved receipt (수금), payment (지급) or income/expense slip (기타입) for editing.
        /// </summary>
        public void update_other(long keyindex, string type)
        {
            INPUTOTHER other = new INPUTOTHER(type, this, id, Dbconn);
            if (!other.can_open())
                return;
            show_child(other, other.type + "전표수정");
            other.update_setting(keyindex);
        }

        /// <summary>
        /// Opens a report for one entry: date is the period or "date,kind", text the entry as
        /// shown, data the entry as "code,name" for the report's first range.
        /// </summary>
        public void diagram_show_link(string name, string date, string text, string data)
        {
            DIAGRAM diagram = new DIAGRAM(name, this, id, Dbconn, true);
            diagram.date = date;
            diagram.text = text;
            diagram.data = data;
            if (diagram.can_open()) show_child(diagram, name.Split(',')[0]);
        }
    }
}
