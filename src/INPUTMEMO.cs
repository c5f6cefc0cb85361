/*
 * Collects a free-form memo and a one-line memo in a tabbed dialog and exposes both texts through
 * properties. The constructor decides which tabs stay. The save button and Ctrl+S set DialogResult
 * to OK before closing; every other close leaves it Cancel. When the close flag is set, closing
 * without OK asks for confirmation and can be called off. Exceptions from styling and key handling
 * are appended to err.log in the startup folder.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.IO;
using MySql.Data.MySqlClient;

namespace selvalin
{
	/// <summary>
	/// INPUTMEMO에 대한 요약 설명입니다.
	/// </summary>
	public partial class INPUTMEMO : DevExpress.XtraEditors.XtraForm
	{
        /// <summary>
        /// When true, a close without OK must be confirmed in INPUTMEMO_Closing.
        /// </summary>
        private bool closing = false;
        /// <summary>
        /// Limits the automatic memo focus to the first activation, not each time the dialog
        /// regains focus.
        /// </summary>
        private bool first = true;
		public INPUTMEMO( bool close,int type )
		{
            closing = close;
            // Starts as Cancel so every close path other than saving reports Cancel.
            DialogResult = DialogResult.Cancel;
			//
			// Windows Form 디자이너 지원에 필요합니다.
			//
			InitializeComponent();
            // type 0 keeps only the memo tab and type 2 keeps only the one-line memo tab; any
            // other value keeps both.
            if (type == 0)
            {
                tabControl1.TabPages.RemoveAt(1);
            }
            else if (type == 2)
            {
                tabControl1.TabPages.RemoveAt(0);
            }

            style(this);
            this.Text = "메모사항";
		}

        /// <summary>
        /// Walks the control tree depth-first. WinForms buttons and labels get system flat style,
        /// every control except group boxes gets black text, and child controls are handled by
        /// recursion.
        /// </summary>
        private void style(Control parent)
        {
            try
            {
                foreach (Control c in parent.Controls)
                {
                    Button b = c as Button;
                    GroupBox g = c as GroupBox;
                    Label l = c as Label;
                    if (b != null)
                    {
                        b.FlatStyle = FlatStyle.System;
                    }
                    else if (l != null)
                    {
                        l.FlatStyle = FlatStyle.System;
                    }

                    if (g == null)
                    {
                        c.ForeColor = Color.Black;
                    }

                    style(c);
                }
            }
            catch (Exception ee)
            {
                exception(ee.ToString());
            }
        }
        #region Public
        public string Memo_Text
        {
            get
            {
                return Textbox_memo.Text;
            }
            set
            {
                Textbox_memo.Text = value;
            }
        }

        public string One_Memo_Text
        {
            get
            {
                return Textbox_one_memo.Text;
            }
            set
            {
                Textbox_one_memo.Text = value;
            }
        }
        #endregion
        /// <summary>
        /// OK must be set before Close, because INPUTMEMO_Closing skips its confirmation only when
        /// the result is OK.
        /// </summary>
        private void Button_ok_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }

        private void Button_cancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void INPUTMEMO_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // KeyPreview is on, so these keys reach the form whichever editor has focus.
                if (e.KeyCode == Keys.Escape)
                {
                    Close();
                }
                if (e.Control && e.KeyCode == Keys.S)
                {
                    Button_ok_Click(sender, e);
                }
            }
            catch (Exception ee)
            {
                exception(ee.ToString());
            }
        }

        private void INPUTMEMO_Closing(object sender, FormClosingEventArgs e)
        {
            // Example: with close true and Esc pressed, DialogResult is still Cancel, so the
            // prompt appears; answering No sets e.Cancel and the dialog stays open.
            if (closing && DialogResult!=DialogResult.OK)
            {
                if (MessageBox.Show("입력/수정하신 정보는 저장되지 않습니다.\n\n 그래도 닫으시겠습니까?", "정보", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
                {
                    e.Cancel = true;
                }
            }
        }

        private void Textbox_memo_KeyPress(object sender, KeyPressEventArgs e)
        {
            closing = true;
        }
        /// <summary>
        /// Loads any existing log as an XML DataSet, adds a "log" table with a "list" column if
        /// missing, appends a timestamped row and rewrites the whole file. Any failure is ignored.
        /// </summary>
        private void exception(string ee)
        {
            try
            {
                DataSet ds = new DataSet();
                FileInfo fi_Inferior = new FileInfo(Application.StartupPath + "\\err.log");
                if (fi_Inferior.Exists)
                {
                    ds.ReadXml(Application.StartupPath + "\\err.log");
                }
                if (!ds.Tables.Contains("log"))
                {
                    ds.Tables.Add("log");
                }
                if (!ds.Tables["log"].Columns.Contains("list"))
                {
                    ds.Tables["log"].Columns.Add("list");
                }

                DataRow set = ds.Tables["log"].NewRow();

                set["list"] = DateTime.Now.ToString() + "\n" + ee;


                ds.Tables["log"].Rows.Add(set);

                ds.WriteXml(Application.StartupPath + "\\err.log");
            }
            catch
            {
            }
        }

        private void INPUTMEMO_Activated(object sender, EventArgs e)
        {
            if (first)
            {
                first = false;
                Textbox_memo.Focus();
            }
        }

        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabControl1.SelectedTabPageIndex == 0)
            {
                Textbox_memo.Focus();
            }
            else
            {
                Textbox_one_memo.Focus();
            }
        
        }
	}
}
