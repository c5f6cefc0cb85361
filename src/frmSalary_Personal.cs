/*
 * Edits one salary ledger row in a fixed dialog. The constructor builds a two-column grid of spin
 * boxes from fields, Load copies the row's values into them and hides unused tax-free boxes, and
 * save writes every box back into the same row before storing it. _dr must be set before the form
 * is shown.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace selvalin
{
    /// <summary>
    /// 급여등록: one employee's month in the salary ledger (frmSalary). The caller hands the
    /// ledger row in _dr; 저장 writes the worked days and hours, the extra pay, the tax-free
    /// allowances (one per active TaxFree code), the other deduction and the note back with
    /// DB_SALARY_LIST.Update and closes with OK. Taxes and insurances are recomputed by the
    /// ledger's listing.
    /// </summary>
    public partial class frmSalary_Personal : XtraForm
    {
        public DataRow _dr;

        /// <summary>The ledger columns edited here, with their captions.</summary>
        private static readonly string[][] fields = new string[][]
        {
            new string[] { "WORK_DAY", "근무일수" }, new string[] { "WORK_EXTENDED", "연장근무(시간)" },
            new string[] { "WORK_NIGHT", "야간근무(시간)" }, new string[] { "WORK_HOLIDAY", "휴일근무(시간)" },
            new string[] { "EXTENDED_PAY", "연장수당" }, new string[] { "NIGHT_PAY", "야간수당" },
            new string[] { "HOLIDAY_PAY", "휴일수당" }, new string[] { "OTH_PAY", "기타지급" },
            new string[] { "COST1", "" }, new string[] { "COST2", "" }, new string[] { "COST3", "" },
            new string[] { "COST4", "" }, new string[] { "COST5", "" }, new string[] { "TAX_OTH", "기타공제" },
        };

        /// <summary>
        /// Parallel to fields: edits[i] holds column fields[i][0], so both arrays keep the same
        /// order.
        /// </summary>
        private SpinEdit[] edits = new SpinEdit[fields.Length];
        private LabelControl lbl_user;
        private MemoEdit memo_bigo;
        private SimpleButton btn_save;
        private SimpleButton btn_cancel;

        public frmSalary_Personal()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Box i goes in column i % 2 and row i / 2, so COST1 at index 8 sits in the left column of
        /// the fifth row, with its label at y = 40 + 4 * 26 = 144.
        /// </summary>
        private void InitializeComponent()
        {
            this.lbl_user = new LabelControl();
            this.memo_bigo = new MemoEdit();
            this.btn_save = new SimpleButton();
            this.btn_cancel = new SimpleButton();
            this.SuspendLayout();
            this.lbl_user.Location = new Point(12, 12);
            this.lbl_user.Name = "lbl_user";
            this.lbl_user.Size = new Size(300, 14);
            this.Controls.Add(this.lbl_user);
            for (int i = 0; i < fields.Length; i++)
            {
                LabelControl lbl = new LabelControl();
                lbl.Name = "lbl_" + fields[i][0];
                lbl.Text = fields[i][1];
                lbl.Location = new Point(12 + (i % 2) * 200, 40 + (i / 2) * 26);
                lbl.Size = new Size(90, 14);
                this.edits[i] = new SpinEdit();
                this.edits[i].Name = "spin_" + fields[i][0];
                this.edits[i].Location = new Point(104 + (i % 2) * 200, 37 + (i / 2) * 26);
                this.edits[i].Size = new Size(90, 20);
                this.edits[i].TabIndex = i;
                this.Controls.Add(lbl);
                this.Controls.Add(this.edits[i]);
            }
            this.memo_bigo.Location = new Point(12, 232);
            this.memo_bigo.Name = "memo_bigo";
            this.memo_bigo.Size = new Size(382, 50);
            this.memo_bigo.TabIndex = fields.Length;
            this.btn_save.Location = new Point(218, 292);
            this.btn_save.Name = "btn_save";
            this.btn_save.Size = new Size(85, 24);
            this.btn_save.Text = "저 장";
            this.btn_save.Click += new EventHandler(this.btn_save_Click);
            this.btn_cancel.DialogResult = DialogResult.Cancel;
            this.btn_cancel.Location = new Point(309, 292);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.Size = new Size(85, 24);
            this.btn_cancel.Text = "취 소";
            this.AcceptButton = this.btn_save;
            this.CancelButton = this.btn_cancel;
            this.ClientSize = new Size(408, 326);
            this.Controls.Add(this.memo_bigo);
            this.Controls.Add(this.btn_save);
            this.Controls.Add(this.btn_cancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSalary_Personal";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "급여등록";
            this.Load += new EventHandler(this.frmSalary_Personal_Load);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Fills the boxes from the row; a tax-free box shows only when its TaxFree code is in use,
        /// captioned with the code's name, in the order the ledger's columns use.
        /// </summary>
        private void frmSalary_Personal_Load(object sender, EventArgs e)
        {
            if (_dr == null) { return; }
            lbl_user.Text = string.Format("[{0}] {1}  {2:yyyy년 MM월}", _dr["UCODE"], _dr["UNAME"], _dr["SALARY_DATE"]);
            DataTable tax_free = DB_Comcode.Select("where group_code_id = 'TaxFree' and useyn = 'Y' order by sort");
            for (int i = 0; i < fields.Length; i++)
            {
                // Convert.ToInt64 throws on a DBNull cell, so every listed column must hold a
                // value.
                edits[i].EditValue = Convert.ToInt64(_dr[fields[i][0]]);
                if (fields[i][0].StartsWith("COST"))
                {
                    // COST3 gives n = 2, the third active TaxFree code; with only two codes in
                    // use, n equals Rows.Count and the box is hidden.
                    int n = Convert.ToInt32(fields[i][0].Substring(4)) - 1;
                    bool used = n < tax_free.Rows.Count;
                    Controls["lbl_" + fields[i][0]].Text = used ? tax_free.Rows[n]["code_nm1"].ToString() : "";
                    Controls["lbl_" + fields[i][0]].Visible = used;
                    edits[i].Visible = used;
                }
            }
            memo_bigo.EditValue = _dr["BIGO"].ToString();
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < fields.Length; i++)
            {
                // Hidden boxes are written back too, with the value loaded from the row;
                // Convert.ToInt64 rounds a decimal halfway value to even, so 2.5 becomes 2.
                _dr[fields[i][0]] = Convert.ToInt64(Convert.ToDecimal(edits[i].EditValue));
            }
            _dr["BIGO"] = Convert.ToString(memo_bigo.EditValue);
            // When this fails, the dialog stays open and the edits are already in _dr.
            if (DB_SALARY_LIST.Update(_dr))
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else
            {
                MessageBox.Show("급여내역을 저장하지 못하였습니다.", "확인");
            }
        }
    }
}
