namespace selvalin
{
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.IO;
    using System.Runtime.CompilerServices;
    using System.Text.RegularExpressions;
    using System.Windows.Forms;

    public class INPUTTRADE_SALE : XtraForm
    {
        private Container components = null;
        private SimpleButton Button_cancel;
        private SimpleButton Button_ok;
        private LabelControl label1;
        private LabelControl label2;
        private LabelControl label3;
        private LabelControl label4;
        /// <summary>
        /// When true, the discount applies to every row. It is set only by the apply-all button.
        /// </summary>
        public bool all;
        private SimpleButton button1;
        /// <summary>
        /// Percentage parsed from Textbox_sales, stored as entered with no range check.
        /// </summary>
        public double sales;
        private TextEdit Textbox_sales;
        /// <summary>
        /// Decimal places kept by com.
        /// </summary>
        private int u_num;
        /// <summary>
        /// Selects com's rounding mode: 0 Mathup, 1 Roundup, 2 truncate, 3 Roundup to four places.
        /// </summary>
        private int u_pro;

        public INPUTTRADE_SALE()
        {
            this.InitializeComponent();
            this.style(this);
        }

        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                // On a parse failure the form closes without setting DialogResult, so ShowDialog
                // does not return OK and sales keeps its previous value.
                this.sales = Convert.ToDouble(this.Textbox_sales.Text);
            }
            catch
            {
                base.Close();
                return;
            }
            base.DialogResult = DialogResult.OK;
            base.Close();
        }

        private void button1_Click_1(object sender, EventArgs e)
        {
            try
            {
                this.sales = Convert.ToDouble(this.Textbox_sales.Text);
            }
            catch
            {
                base.Close();
                return;
            }
            this.all = true;
            base.DialogResult = DialogResult.OK;
            base.Close();
        }

        public string com(string str, bool com, string type)
        {
            int u_num = this.u_num;
            int u_pro = this.u_pro;
            try
            {
                // Null, empty and "NaN" are all treated as zero before splitting.
                if (((str == null) || (str == "")) || (str == "NaN"))
                {
                    str = "0";
                }
                if (u_pro == 3)
                {
                    u_pro = 1;
                    u_num = 4;
                }
                // Works on the text, not a parsed number, so only the part after the first '.'
                // counts as the fraction.
                string[] strArray = str.Split(new char[] { '.' });
                if (strArray.Length == 1)
                {
                    if (com)
                    {
                        // Inserts a comma after any digit followed by a multiple of three digits
                        // up to the end, for example "1234567" becomes "1,234,567".
                        return Regex.Replace(strArray[0], @"(?<=\d)(?=(\d\d\d)+$)", ",");
                    }
                    return strArray[0];
                }
                // Fractions already within u_num places are returned without rounding.
                if (strArray[1].Length <= u_num)
                {
                    if (com)
                    {
                        return (Regex.Replace(strArray[0], @"(?<=\d)(?=(\d\d\d)+$)", ",") + "." + strArray[1].PadRight(u_num - strArray[1].Length, '0'));
                    }
                    return strArray[0] + "." + strArray[1];
                }
                if (u_pro == 0)
                {
                    str = this.Mathup(str, u_num);
                }
                else if (u_pro == 1)
                {
                    str = this.Roundup(str, u_num);
                }
                else if (u_pro == 2)
                {
                    if (u_num == 0)
                    {
                        str = strArray[0];
                    }
                    else
                    {
                        // Mode 2 cuts the fraction to u_num digits, for example "1.2399" with
                        // u_num 2 becomes "1.23".
                        str = strArray[0] + "." + strArray[1].Substring(0, u_num);
                    }
                }
                // The rounded string is split again because rounding can remove the fraction
                // entirely.
                if (com)
                {
                    if (str.Split(new char[] { '.' }).Length == 1)
                    {
                        return Regex.Replace(str, @"(?<=\d)(?=(\d\d\d)+$)", ",");
                    }
                    return (Regex.Replace(str.Split(new char[] { '.' })[0], @"(?<=\d)(?=(\d\d\d)+$)", ",") + "." + str.Split(new char[] { '.' })[1]);
                }
                if (str.Split(new char[] { '.' }).Length == 1)
                {
                    return str;
                }
                return (str.Split(new char[] { '.' })[0] + "." + str.Split(new char[] { '.' })[1]);
            }
            catch (Exception exception)
            {
                this.exception(exception.ToString());
            }
            // Reached only after a logged exception, returning the possibly normalized input.
            return str;
        }

        private string com_clong(string aa, bool com)
        {
            // Blank input comes back unchanged instead of being parsed.
            if (aa.Trim() == "")
            {
                return aa;
            }
            try
            {
                if (com)
                {
                    // With formatting, rounds half away from zero to an integer and groups digits,
                    // for example "1234.5" becomes "1,235". Without it, Mathup to an integer is
                    // used instead.
                    return Regex.Replace(this.Roundup(aa, 0), @"(?<=\d)(?=(\d\d\d)+$)", ",");
                }
                return this.Mathup(aa, 0);
            }
            catch (Exception exception)
            {
                this.exception(exception.ToString());
            }
            return aa;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        public string decom(string str)
        {
            return str.Replace(",", "");
        }

        /// <summary>
        /// Appends a timestamped entry to err.log in the startup folder. The file is read as an XML
        /// DataSet, the log table and list column are created if absent, and the whole set is
        /// written back. Any failure is swallowed, so logging never throws to its caller.
        /// </summary>
        private void exception(string ee)
        {
            try
            {
                DataSet set = new DataSet();
                if (new FileInfo(Application.StartupPath + @"\err.log").Exists)
                {
                    set.ReadXml(Application.StartupPath + @"\err.log");
                }
                if (!set.Tables.Contains("log"))
                {
                    set.Tables.Add("log");
                }
                if (!set.Tables["log"].Columns.Contains("list"))
                {
                    set.Tables["log"].Columns.Add("list");
                }
                DataRow row = set.Tables["log"].NewRow();
                row["list"] = DateTime.Now.ToString() + "\n" + ee;
                set.Tables["log"].Rows.Add(row);
                set.WriteXml(Application.StartupPath + @"\err.log");
            }
            catch
            {
            }
        }

        private void INPUTTRADE_SALE_Paint(object sender, PaintEventArgs e)
        {
            // Two one-pixel lines, dark above white, form an etched separator across the full
            // width.
            e.Graphics.DrawLine(new Pen(SystemColors.ControlDark), 0, 0x5e, (int) base.Size.Width, 0x5e);
            e.Graphics.DrawLine(new Pen(Color.White), 0, 0x5f, (int) base.Size.Width, 0x5f);
        }

        /// <summary>
        /// Builds the dialog's controls. Button_ok, the textbox's Enter key and the apply-all
        /// button route to the two parse-and-close handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new LabelControl();
            this.label2 = new LabelControl();
            this.label3 = new LabelControl();
            this.Textbox_sales = new TextEdit();
            this.label4 = new LabelControl();
            this.Button_ok = new SimpleButton();
            this.Button_cancel = new SimpleButton();
            this.button1 = new SimpleButton();
            this.Textbox_sales.Properties.BeginInit();
            base.SuspendLayout();
            this.label1.Appearance.Font = new Font("굴림", 9f);
            this.label1.Location = new Point(12, 13);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0xe8, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "선택된 매출상품의 단가를 할인조정합니다.";
            this.label2.Appearance.Font = new Font("굴림", 9f);
            this.label2.Location = new Point(12, 0x22);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0x74, 12);
            this.label2.TabIndex = 1;
            this.label2.Text = "할인율을 입력하세요.";
            this.label3.Appearance.Font = new Font("굴림", 9f);
            this.label3.Location = new Point(0x22, 0x43);
            this.label3.Name = "label3";
            this.label3.Size = new Size(40, 12);
            this.label3.TabIndex = 2;
            this.label3.Text = "할인율:";
            this.Textbox_sales.EditValue = "0";
            this.Textbox_sales.Location = new Point(80, 0x40);
            this.Textbox_sales.Name = "Textbox_sales";
            this.Textbox_sales.Properties.Appearance.Font = new Font("굴림", 9f);
            this.Textbox_sales.Properties.Appearance.Options.UseFont = true;
            this.Textbox_sales.Properties.Appearance.Options.UseTextOptions = true;
            this.Textbox_sales.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.Textbox_sales.Size = new Size(0x54, 0x12);
            this.Textbox_sales.TabIndex = 3;
            this.Textbox_sales.KeyPress += new KeyPressEventHandler(this.Textbox_sales_KeyPress);
            this.label4.Appearance.Font = new Font("굴림", 9f);
            this.label4.Location = new Point(0xa6, 0x43);
            this.label4.Name = "label4";
            this.label4.Size = new Size(0x2a, 12);
            this.label4.TabIndex = 4;
            this.label4.Text = " % 할인";
            this.Button_ok.Appearance.Font = new Font("굴림", 9f);
            this.Button_ok.Appearance.Options.UseFont = true;
            this.Button_ok.Location = new Point(0x6c, 0x6f);
            this.Button_ok.Name = "Button_ok";
            this.Button_ok.Size = new Size(0x48, 0x19);
            this.Button_ok.TabIndex = 5;
            this.Button_ok.Text = "적용";
            this.Button_ok.Click += new EventHandler(this.button1_Click);
            this.Button_cancel.Appearance.Font = new Font("굴림", 9f);
            this.Button_cancel.Appearance.Options.UseFont = true;
            this.Button_cancel.Location = new Point(0xb8, 0x6f);
            this.Button_cancel.Name = "Button_cancel";
            this.Button_cancel.Size = new Size(0x48, 0x19);
            this.Button_cancel.TabIndex = 6;
            this.Button_cancel.Text = "취소";
            this.Button_cancel.Click += new EventHandler(this.Button_cancel_Click);
            this.button1.Appearance.Font = new Font("굴림", 9f);
            this.button1.Appearance.Options.UseFont = true;
            this.button1.Location = new Point(4, 0x6f);
            this.button1.Name = "button1";
            this.button1.Size = new Size(0x48, 0x19);
            this.button1.TabIndex = 7;
            this.button1.Text = "전체적용";
            this.button1.Click += new EventHandler(this.button1_Click_1);
            base.Appearance.Font = new Font("굴림", 9f);
            base.Appearance.Options.UseFont = true;
            this.AutoScaleBaseSize = new Size(6, 14);
            base.ClientSize = new Size(0x108, 0x91);
            base.Controls.Add(this.button1);
            base.Controls.Add(this.Button_cancel);
            base.Controls.Add(this.Button_ok);
            base.Controls.Add(this.label4);
            base.Controls.Add(this.Textbox_sales);
            base.Controls.Add(this.label3);
            base.Controls.Add(this.label2);
            base.Controls.Add(this.label1);
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.LookAndFeel.SkinName = "VS2010";
            base.LookAndFeel.UseDefaultLookAndFeel = false;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "INPUTTRADE_SALE";
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "매출단가조정";
            this.Paint += new PaintEventHandler(this.INPUTTRADE_SALE_Paint);
            this.Textbox_sales.Properties.EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        private string Mathup(string value, int digits)
        {
            try
            {
                double num = Convert.ToDouble(value);
                int num2 = Math.Sign(num);
                double num3 = Math.Pow(10.0, (double) digits);
                // Adding 0.9 before Floor rounds up only when the dropped part is at least 0.1 of
                // the last kept unit. With digits 1: 1.21 gives floor(12.1 + 0.9) = 13, so 1.3;
                // 1.201 gives floor(12.91) = 12, so 1.2. Sign is reapplied afterwards, so
                // negatives mirror positives.
                double num4 = Math.Floor((Math.Abs(num) * num3) + 0.9);
                double num5 = (num2 * num4) / num3;
                return num5.ToString();
            }
            catch
            {
                // Unparsable input comes back unchanged.
                return value;
            }
        }

        private void Textbox_sales_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                this.button1_Click(sender, e);
            }
        }

        private void Button_cancel_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private string Roundup(string value, int digits)
        {
            try
            {
                double num = Convert.ToDouble(value);
                int num2 = Math.Sign(num);
                double num3 = Math.Pow(10.0, (double) digits);
                // Rounds half away from zero: with digits 0, -2.5 gives sign -1 and floor(2.5 +
                // 0.5) = 3, so -3.
                double num4 = Math.Floor((Math.Abs(num) * num3) + 0.5);
                double num5 = (num2 * num4) / num3;
                return num5.ToString();
            }
            catch
            {
                return value;
            }
        }

        private void style(Control parent)
        {
            try
            {
                // Recurses into every child control, so nested containers are styled too. An
                // exception stops the walk and is logged.
                foreach (Control control in parent.Controls)
                {
                    Button button = control as Button;
                    Label label = control as Label;
                    if (button != null)
                    {
                        button.FlatStyle = FlatStyle.System;
                    }
                    else if (label != null)
                    {
                        label.ForeColor = Color.Black;
                        label.FlatStyle = FlatStyle.System;
                    }
                    this.style(control);
                }
            }
            catch (Exception exception)
            {
                this.exception(exception.ToString());
            }
        }
    }
}
