/*
 * A dialog that picks one product and a quantity, then writes them as a row into the owner form's
 * DataTable `dt`. It appends a row when `dt_index` is -1 and overwrites row `dt_index` otherwise.
 * `type` 2 binds it to an INPUTBOM owner and any other value to INPUTPRODUCT_BOM; it also chooses
 * which quick search and MULTISEARCH flag are used. A product is chosen either from the drop-down
 * list that typing fills from `dtss`, or through the MULTISEARCH dialog; either way the choice
 * lands in `pnum` and `pname`, which `save_product` requires. Caught exceptions are appended to
 * err.log.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using System.Data;
using System.IO;
using System.Drawing;

namespace selvalin {
    public class ADDPRODUCT_BOM : XtraForm {
        private GroupBox groupBox1;
        private ListBox Listbox_product;
        private LabelControl label2;
        private SimpleButton Button_search;
        private TextEdit Textbox_p_num;
        private TextEdit Textbox_pstandard;
        private TextEdit Textbox_unit;
        private LabelControl label5;
        private LabelControl label3;
        private LabelControl Label_punit;
        private SimpleButton Button_addproduct;
        private SimpleButton Button_exit;
        private SimpleButton Button_addgo;
        private System.ComponentModel.Container components = null;

        private DBCONN Dbconn;

        /// <summary>
        /// Set by all_clear so that Textbox_p_num_KeyUp ignores one Return release after focus is
        /// moved back to the name box, instead of jumping straight on to the quantity box.
        /// </summary>
        private bool block_up = false;
        /// <summary>
        /// The chosen product; an empty `pnum` means nothing is chosen and saving is refused.
        /// </summary>
        private string pnum = "", pname = "";
        /// <summary>
        /// Last quick-search result. Listbox items are added in the same order as its rows, so a
        /// list index is also a row index: column 0 is the product number, 2 the name, 3 the
        /// standard and 5 the unit.
        /// </summary>
        private DataTable dtss;
        /// <summary>
        /// -1 means add mode; any other value is the row index in the owner's `dt` being edited.
        /// </summary>
        private int dt_index = -1;
        private int type = 1;
        /// <summary>
        /// Makes the first activation in edit mode load the row once only.
        /// </summary>
        private bool first = true;

        public ADDPRODUCT_BOM(DBCONN Dbconn,int dt_index,int type,int lang) {
            this.type = type;
            // Preset so that closing the dialog any way other than a successful save reports
            // Cancel.
            this.DialogResult = DialogResult.Cancel;
            InitializeComponent();
            this.Dbconn = Dbconn; Dbconn.dbConnectionCheck(false);
            this.dt_index = dt_index;
            // Runs after InitializeComponent so it overrides the Hangul input mode set there.
            if (lang == 1) {
                Textbox_p_num.ImeMode = ImeMode.Alpha;
            }

            if (dt_index != -1) {
                this.Text = "조립상품 수정";
                return;
            }
            this.Text = "조립상품 추가";
        }
        protected override void Dispose(bool disposing) {
            if (disposing) {
                if (components != null) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// The suggestion list is hidden at start and placed over the standard box, just under the
        /// name box.
        /// </summary>
        private void InitializeComponent() {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.Listbox_product = new System.Windows.Forms.ListBox();
            this.label2 = new DevExpress.XtraEditors.LabelControl();
            this.Button_search = new DevExpress.XtraEditors.SimpleButton();
            this.Textbox_p_num = new DevExpress.XtraEditors.TextEdit();
            this.Textbox_pstandard = new DevExpress.XtraEditors.TextEdit();
            this.Textbox_unit = new DevExpress.XtraEditors.TextEdit();
            this.label5 = new DevExpress.XtraEditors.LabelControl();
            this.label3 = new DevExpress.XtraEditors.LabelControl();
            this.Label_punit = new DevExpress.XtraEditors.LabelControl();
            this.Button_addproduct = new DevExpress.XtraEditors.SimpleButton();
            this.Button_exit = new DevExpress.XtraEditors.SimpleButton();
            this.Button_addgo = new DevExpress.XtraEditors.SimpleButton();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_p_num.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_pstandard.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_unit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.Listbox_product);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.Button_search);
            this.groupBox1.Controls.Add(this.Textbox_p_num);
            this.groupBox1.Controls.Add(this.Textbox_pstandard);
            this.groupBox1.Controls.Add(this.Textbox_unit);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.Label_punit);
            this.groupBox1.Font = new System.Drawing.Font("굴림", 9F);
            this.groupBox1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(67)))), ((int)(((byte)(209)))));
            this.groupBox1.Location = new System.Drawing.Point(8, 9);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(320, 107);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "상품입력";
            // 
            // Listbox_product
            // 
            this.Listbox_product.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Listbox_product.Font = new System.Drawing.Font("굴림", 9F);
            this.Listbox_product.ItemHeight = 12;
            this.Listbox_product.Location = new System.Drawing.Point(70, 39);
            this.Listbox_product.Name = "Listbox_product";
            this.Listbox_product.Size = new System.Drawing.Size(244, 38);
            this.Listbox_product.TabIndex = 134;
            this.Listbox_product.Visible = false;
            this.Listbox_product.SelectedValueChanged += new System.EventHandler(this.Listbox_product_SelectedValueChanged);
            this.Listbox_product.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Listbox_product_KeyUp);
            this.Listbox_product.Leave += new System.EventHandler(this.Listbox_product_Leave);
            this.Listbox_product.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Listbox_product_MouseUp);
            // 
            // label2
            // 
            this.label2.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.label2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label2.Location = new System.Drawing.Point(24, 24);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(40, 12);
            this.label2.TabIndex = 1;
            this.label2.Text = "상품명:";
            // 
            // Button_search
            // 
            this.Button_search.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Button_search.Appearance.Options.UseFont = true;
            this.Button_search.ImageIndex = 0;
            this.Button_search.Location = new System.Drawing.Point(238, 20);
            this.Button_search.Name = "Button_search";
            this.Button_search.Size = new System.Drawing.Size(76, 25);
            this.Button_search.TabIndex = 1;
            this.Button_search.Text = "상품선택(&F)";
            this.Button_search.Click += new System.EventHandler(this.Button_search_Click);

            this.Textbox_p_num.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.Textbox_p_num.Location = new System.Drawing.Point(70, 21);
            this.Textbox_p_num.Name = "Textbox_p_num";
            this.Textbox_p_num.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Textbox_p_num.Properties.Appearance.Options.UseFont = true;
            this.Textbox_p_num.Properties.MaxLength = 50;
            this.Textbox_p_num.Size = new System.Drawing.Size(160, 18);
            this.Textbox_p_num.TabIndex = 0;
            this.Textbox_p_num.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Textbox_p_num_KeyUp);
            this.Textbox_p_num.Leave += new EventHandler(Textbox_p_num_Leave);
            // 
            // Textbox_pstandard
            // 
            this.Textbox_pstandard.Location = new System.Drawing.Point(70, 47);
            this.Textbox_pstandard.Name = "Textbox_pstandard";
            this.Textbox_pstandard.Properties.Appearance.BackColor = System.Drawing.SystemColors.Menu;
            this.Textbox_pstandard.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Textbox_pstandard.Properties.Appearance.Options.UseBackColor = true;
            this.Textbox_pstandard.Properties.Appearance.Options.UseFont = true;
            this.Textbox_pstandard.Properties.ReadOnly = true;
            this.Textbox_pstandard.Size = new System.Drawing.Size(160, 18);
            this.Textbox_pstandard.TabIndex = 2;
            // 
            // Textbox_unit
            // 
            this.Textbox_unit.EditValue = "1";
            this.Textbox_unit.Location = new System.Drawing.Point(70, 73);
            this.Textbox_unit.Name = "Textbox_unit";
            this.Textbox_unit.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Textbox_unit.Properties.Appearance.Options.UseFont = true;
            this.Textbox_unit.Properties.MaxLength = 10;
            this.Textbox_unit.Size = new System.Drawing.Size(160, 18);
            this.Textbox_unit.TabIndex = 3;
            this.Textbox_unit.Enter += new EventHandler(Textbox_unit_Enter);
            this.Textbox_unit.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Textbox_unit_KeyUp);
            // 
            // label5
            // 
            this.label5.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.label5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label5.Location = new System.Drawing.Point(36, 76);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(28, 12);
            this.label5.TabIndex = 4;
            this.label5.Text = "수량:";
            // 
            // label3
            // 
            this.label3.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.label3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label3.Location = new System.Drawing.Point(36, 50);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(28, 12);
            this.label3.TabIndex = 2;
            this.label3.Text = "규격:";
            // 
            // Label_punit
            // 
            this.Label_punit.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Label_punit.Location = new System.Drawing.Point(234, 75);
            this.Label_punit.Name = "Label_punit";
            this.Label_punit.Size = new System.Drawing.Size(0, 12);
            this.Label_punit.TabIndex = 15;
            // 
            // Button_addproduct
            // 
            this.Button_addproduct.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Button_addproduct.Appearance.Options.UseFont = true;
            this.Button_addproduct.Location = new System.Drawing.Point(128, 120);
            this.Button_addproduct.Name = "Button_addproduct";
            this.Button_addproduct.Size = new System.Drawing.Size(96, 25);
            this.Button_addproduct.TabIndex = 2;
            this.Button_addproduct.Text = "저 장";
            this.Button_addproduct.Click += new System.EventHandler(this.Button_addproduct_Click);
            // 
            // Button_exit
            // 
            this.Button_exit.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Button_exit.Appearance.Options.UseFont = true;
            this.Button_exit.Location = new System.Drawing.Point(228, 120);
            this.Button_exit.Name = "Button_exit";
            this.Button_exit.Size = new System.Drawing.Size(96, 25);
            this.Button_exit.TabIndex = 3;
            this.Button_exit.Text = "취 소";
            this.Button_exit.Click += new System.EventHandler(this.Button_exit_Click);
            // 
            // Button_addgo
            // 
            this.Button_addgo.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Button_addgo.Appearance.Options.UseFont = true;
            this.Button_addgo.Location = new System.Drawing.Point(28, 120);
            this.Button_addgo.Name = "Button_addgo";
            this.Button_addgo.Size = new System.Drawing.Size(96, 25);
            this.Button_addgo.TabIndex = 1;
            this.Button_addgo.Text = "저장후추가";
            this.Button_addgo.Click += new System.EventHandler(this.Button_addgo_Click);
            this.Button_addgo.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Button_addgo_KeyUp);
            // 
            // ADDPRODUCT_BOM
            // 
            this.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(334, 154);
            this.Controls.Add(this.Button_addgo);
            this.Controls.Add(this.Button_addproduct);
            this.Controls.Add(this.Button_exit);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.LookAndFeel.SkinName = "VS2010";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ADDPRODUCT_BOM";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "조립상품";
            this.Activated += new System.EventHandler(this.ADDPRODUCT_BOM_Activated);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ADDPRODUCT_BOM_KeyUp);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_p_num.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_pstandard.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_unit.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Copies row `dt_index` of the owner's table into the fields and controls. It needs
        /// `Owner` already set to the form matching `type` and a valid index; otherwise the cast or
        /// row lookup throws and is only logged.
        /// </summary>
        public void update_fill() {
            try {
                DataRow TM;
                if (type == 2) {
                    TM = (this.Owner as INPUTBOM).dt.Rows[dt_index];
                } else {
                    TM = (this.Owner as INPUTPRODUCT_BOM).dt.Rows[dt_index];
                }
                this.pname = TM["pname"].ToString();
                this.pnum = TM["pnum"].ToString();
                
                Textbox_pstandard.Text = TM["pstandard"].ToString();
                Label_punit.Text = TM["punit"].ToString();
                // The stored quantity is passed through Dbconn.com before display.
                Textbox_unit.Text = Dbconn.com(TM["unit"].ToString(),false,"unit");
                Textbox_p_num.Text = this.pname;
            } catch (Exception ee) {
                exception(ee.ToString());
            }
        }

        /// <summary>
        /// Opens MULTISEARCH and reloads product details for `pnum`. "button" starts the search
        /// with no text; any other value, such as the "buttons" sent by F12, starts it with the
        /// typed name.
        /// </summary>
        private void Show_result(string choice) {
            try {
                string flag = "상품";
                string pm_num = "";
                if (choice != "button") {
                    pm_num = Textbox_p_num.Text;
                }
                if (type == 2) {
                    flag = "상품조립";
                }

                using (MULTISEARCH mul = new MULTISEARCH(flag, pm_num,Dbconn)) {
                    if (Listbox_product.Visible) {
                        Listbox_product.Visible = false;
                    }
                    mul.ShowDialog(this);
                    // An empty selection keeps the previous `pnum`, so the details below are
                    // reloaded for the earlier product when the dialog is cancelled.
                    if (mul.select_num != "") {
                        this.pname = mul.selectname;
                        this.pnum = mul.select_num;
                    }
                }
                Application.DoEvents();

                try {
                    if (this.pnum != "") {
                        // The lookup returns columns with Korean names; only the first row is used
                        // and nothing changes if none comes back.
                        DataTable SEARCH = Dbconn.Db_load_productinfo(this.pnum);
                        if (SEARCH.Rows.Count != 0) {
                            Textbox_p_num.Text = SEARCH.Rows[0]["제품명"].ToString();
                            Textbox_pstandard.Text = SEARCH.Rows[0]["규격"].ToString();
                            Label_punit.Text = SEARCH.Rows[0]["단위"].ToString();
                            Application.DoEvents();
                        }
                    }

                    Textbox_unit.Focus();
                } catch (Exception ee) {
                    exception(ee.ToString());
                }
            } catch (Exception ee) {
                exception(ee.ToString());
            }
        }

        /// <summary>
        /// Validates and writes the product into the owner's table, then makes the owner redraw via
        /// fill_item and sets its form_exit flag to false.
        /// </summary>
        private bool save_product() {
            try {
                // Only checks that the text parses: "2.5" passes while "", "abc" fail. The
                // original text, not the parsed number, is stored.
                Convert.ToDouble(Textbox_unit.Text);
            } catch {
                MessageBox.Show("수량이 잘못 입력되었습니다.");
                Textbox_unit.Focus();
                return false;
            }

            try {
                if (this.pnum == "") {
                    MessageBox.Show("상품을 선택해 주십시요");
                    return false;
                }

                Dbconn.dbConnectionCheck(false);
                // Add mode builds a new row on the owner's table; edit mode overwrites the same
                // five columns of the existing row in place.
                if (dt_index == -1) {
                    if (type == 2) {
                        try {
                            INPUTBOM iIN = this.Owner as INPUTBOM;
                            DataRow add = iIN.dt.NewRow();
                            add["pnum"] = this.pnum;
                            add["pname"] = this.pname;
                            add["pstandard"] = this.Textbox_pstandard.Text;
                            add["punit"] = this.Label_punit.Text;
                            add["unit"] = this.Textbox_unit.Text;
                            iIN.dt.Rows.Add(add);
                            iIN.form_exit = false;
                            iIN.fill_item();
                        } catch (Exception ee) {
                            exception(ee.ToString());
                        }
                    } else {
                        try {
                            INPUTPRODUCT_BOM iIN = this.Owner as INPUTPRODUCT_BOM;
                            DataRow add = iIN.dt.NewRow();
                            add["pnum"] = this.pnum;
                            add["pname"] = this.pname;
                            add["pstandard"] = this.Textbox_pstandard.Text;
                            add["punit"] = this.Label_punit.Text;
                            add["unit"] = this.Textbox_unit.Text;
                            iIN.dt.Rows.Add(add);
                            iIN.form_exit = false;
                            iIN.fill_item();
                        } catch (Exception ee) {
                            exception(ee.ToString());
                        }
                    }
                } else {
                    if (type == 2) {
                        try {
                            INPUTBOM iIN = this.Owner as INPUTBOM;
                            DataRow mod = iIN.dt.Rows[dt_index];
                            mod["pnum"] = this.pnum;
                            mod["pname"] = this.pname;
                            mod["pstandard"] = this.Textbox_pstandard.Text;
                            mod["punit"] = this.Label_punit.Text;
                            mod["unit"] = this.Textbox_unit.Text;
                            iIN.form_exit = false;
                            iIN.fill_item();
                        } catch (Exception ee) {
                            exception(ee.ToString());
                        }
                    } else {
                        try {
                            INPUTPRODUCT_BOM iIN = this.Owner as INPUTPRODUCT_BOM;
                            DataRow mod = iIN.dt.Rows[dt_index];
                            mod["pnum"] = this.pnum;
                            mod["pname"] = this.pname;
                            mod["pstandard"] = this.Textbox_pstandard.Text;
                            mod["punit"] = this.Label_punit.Text;
                            mod["unit"] = this.Textbox_unit.Text;
                            iIN.form_exit = false;
                            iIN.fill_item();
                        } catch (Exception ee) {
                            exception(ee.ToString());
                        }
                    }
                }
            } catch (Exception ee) {
                exception(ee.ToString());
            } 
            return true;
        }

        /// <summary>
        /// Returns the dialog to add mode after a save-and-add, so the next save appends instead of
        /// overwriting the row just edited.
        /// </summary>
        private void all_clear() {
            this.pnum = "";
            this.pname = "";
            this.Textbox_unit.Text = "1";
            this.Textbox_pstandard.Text = "";
            this.Textbox_p_num.Text = "";
            this.Text = "조립상품 추가";
            block_up = true;
            dt_index = -1;

            Textbox_p_num.Focus();
        }

        /// <summary>
        /// Drives the typed-name suggestion list. Navigation keys move into the list, F12 opens the
        /// full search, Return moves on to the quantity, and every other key re-queries the
        /// database with the current text.
        /// </summary>
        private void Textbox_p_num_KeyUp(object sender,KeyEventArgs e) {
            // Key events raised while the input method is still composing a character are ignored.
            if (e.KeyCode == Keys.ProcessKey) {
                return;
            }
            if (e.KeyCode == Keys.Up) {
                if (Listbox_product.Visible) {
                    Listbox_product.Focus();
                    if (Listbox_product.Items.Count != 0) {
                        Listbox_product.SelectedItem = Listbox_product.Items[0];
                    }
                }
                return;
            }
            // Unlike Up, Down focuses the list even while it is hidden.
            if (e.KeyCode == Keys.Down) {
                Listbox_product.Focus();
                if (Listbox_product.Items.Count != 0) {
                    Listbox_product.SelectedItem = Listbox_product.Items[0];
                }
                return;
            }
            if (e.KeyCode == Keys.F12) {
                Show_result("buttons");
                return;
            }
            // After all_clear the flag swallows this Return once, then resets so later Returns
            // move to the quantity.
            if (e.KeyCode == Keys.Return) {
                if (!block_up) {
                    Textbox_unit.Focus();
                }
                block_up = false;
                return;
            }
            try {
                // The list is shown whenever the text is not blank, even with zero matches; blank
                // text hides it.
                Listbox_product.Items.Clear();
                if (Textbox_p_num.Text.Trim() != "") {
                    if (type == 2) {
                        dtss = Dbconn.quick_search_bom(Textbox_p_num.Text);
                    } else {
                        dtss = Dbconn.quick_search_product(Textbox_p_num.Text);
                    }
                    if (dtss.Rows.Count != 0) {
                        for (int i = 0; i < dtss.Rows.Count; i++) {
                            Listbox_product.Items.Add(dtss.Rows[i][2]);
                        }
                    }
                    Listbox_product.Visible = true;
                } else {
                    if (Listbox_product.Visible) {
                        Listbox_product.Visible = false;
                    }
                }
            } catch(Exception ee) {
                exception(ee.ToString());
            }
        }

        /// <summary>
        /// Focus moving into the list must keep it visible so an item can be picked.
        /// </summary>
        private void Textbox_p_num_Leave(object sender, EventArgs e) {
            if (!Listbox_product.Focused && Listbox_product.Visible) {
                Listbox_product.Visible = false;
            }
        }

        /// <summary>
        /// Commits the clicked item by reading the row with the same index from `dtss`; the name
        /// text was already filled by SelectedValueChanged.
        /// </summary>
        private void Listbox_product_MouseUp(object sender,MouseEventArgs e) {
            try {
                if (Listbox_product.SelectedIndex != -1) {
                    this.pnum = dtss.Rows[Listbox_product.SelectedIndex][0].ToString();
                    this.pname = dtss.Rows[Listbox_product.SelectedIndex][2].ToString();
                    Textbox_pstandard.Text = dtss.Rows[Listbox_product.SelectedIndex][3].ToString();
                    Label_punit.Text = dtss.Rows[Listbox_product.SelectedIndex][5].ToString();
                    if (Listbox_product.Visible) {
                        Listbox_product.Visible = false;
                    }
                    Textbox_unit.Focus();
                } else {
                    Listbox_product.Visible = false;
                }
            } catch (Exception ee) {
                exception(ee.ToString());
            }
        }

        /// <summary>
        /// Mirrors the highlighted item into the name box while browsing; `pnum` is only set when
        /// the item is committed with Return or a click.
        /// </summary>
        private void Listbox_product_SelectedValueChanged(object sender,EventArgs e) {
            try {
                if (Listbox_product.SelectedIndex != -1) {
                    Textbox_p_num.Text = Listbox_product.SelectedItem.ToString();
                    Textbox_p_num.SelectAll();
                }
            } catch (Exception ee) {
                exception(ee.ToString());
            }
        }

        /// <summary>
        /// Return commits the highlighted item like a click; Up on the first item hands focus back
        /// to the name box with its text selected.
        /// </summary>
        private void Listbox_product_KeyUp(object sender,KeyEventArgs e) {
            try {
                if (Listbox_product.SelectedIndex != -1) {
                    if (e.KeyCode == Keys.Return) {
                        this.pnum = dtss.Rows[Listbox_product.SelectedIndex][0].ToString();
                        this.pname = dtss.Rows[Listbox_product.SelectedIndex][2].ToString();
                        Textbox_pstandard.Text = dtss.Rows[Listbox_product.SelectedIndex][3].ToString();
                        Label_punit.Text = dtss.Rows[Listbox_product.SelectedIndex][5].ToString();
                        Textbox_p_num.Text = Listbox_product.SelectedItem.ToString();
                        Listbox_product.Visible = false;
                        Textbox_unit.Focus();
                    } else if (e.KeyCode == Keys.Up) {
                        if (Listbox_product.SelectedItem == Listbox_product.Items[0]) {
                            Textbox_p_num.Focus();
                            Textbox_p_num.SelectAll();
                        }
                    }
                } else {
                    Textbox_p_num.Focus();
                }
            } catch (Exception ee) {
                exception(ee.ToString());
            }
        }

        /// <summary>
        /// The list stays open only when focus returns to the name box.
        /// </summary>
        private void Listbox_product_Leave(object sender, EventArgs e) {
            if (!Textbox_p_num.Focused) {
                Listbox_product.Visible = false;
            }
        }

        /// <summary>
        /// Edit-mode loading waits for activation because update_fill reads `Owner`. `first` stops
        /// it from reloading, and wiping edits, each time the form is reactivated, for example
        /// after MULTISEARCH closes.
        /// </summary>
        private void ADDPRODUCT_BOM_Activated(object sender, EventArgs e) {
            if (first && dt_index != -1) {
                first = false;
                this.Refresh();
                update_fill();
                Listbox_product.Visible = false;
            }
        }

        /// <summary>
        /// Return in the quantity box moves to save-and-add, so a whole entry can be made from the
        /// keyboard.
        /// </summary>
        private void Textbox_unit_KeyUp(object sender,KeyEventArgs e) {
            if (e.KeyCode == Keys.Return) {
                Button_addgo.Focus();
            }
        }

        /// <summary>
        /// KeyPreview lets the form see these keys whatever control has focus: Esc closes, Ctrl+S
        /// saves and closes, Ctrl+F searches, Ctrl+N saves and clears.
        /// </summary>
        private void ADDPRODUCT_BOM_KeyUp(object sender,KeyEventArgs e) {
            try {
                if (e.KeyCode == Keys.Escape) { this.Close(); }
                if (e.Control) {
                    if (e.KeyCode == Keys.S) { Button_addproduct_Click(sender, e); }
                    else if (e.KeyCode == Keys.F) { Button_search_Click(sender, e); }
                    else if (e.KeyCode == Keys.N) { Button_addgo_Click(sender, e); }
                }
            } catch (Exception ee) {
                exception(ee.ToString());
            }
        }

        /// <summary>
        /// Sends focus back to the name box for the next entry.
        /// </summary>
        private void Button_addgo_KeyUp(object sender,KeyEventArgs e) {
            if (e.KeyCode == Keys.Return) {
                Textbox_p_num.Focus();
            }
        }

        private void Button_exit_Click(object sender,EventArgs e) {
            this.Close();
        }

        private void Button_search_Click(object sender,EventArgs e) {
            Show_result("button");
        }

        /// <summary>
        /// OK is set only when saving succeeded, so the owner can tell a save from a cancel.
        /// </summary>
        private void Button_addproduct_Click(object sender,EventArgs e) {
            if (save_product()) {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        /// <summary>
        /// Saves, then keeps the dialog open and cleared for the next product.
        /// </summary>
        private void Button_addgo_Click(object sender,EventArgs e) {
            if (save_product()) {
                all_clear();
            }
        }

        /// <summary>
        /// Appends a timestamped entry to err.log in the startup folder. It reads the existing file
        /// as a DataSet, adds the table or column if missing, and rewrites the whole file. Any
        /// failure while logging is swallowed, so this never throws back into the calling handler.
        /// </summary>
        private void exception(string ee) {
            try {
                DataSet loging = new DataSet();
                if ((new FileInfo(Application.StartupPath + "\\err.log")).Exists) {
                    loging.ReadXml(Application.StartupPath + "\\err.log");
                }
                if (!loging.Tables.Contains("log")) loging.Tables.Add("log");
                if (!loging.Tables["log"].Columns.Contains("list")) loging.Tables["log"].Columns.Add("list");
                DataRow lrow = loging.Tables["log"].NewRow();
                lrow["list"] = DateTime.Now.ToString() + "\n" + ee;
                loging.Tables["log"].Rows.Add(lrow);
                loging.WriteXml(Application.StartupPath + "\\err.log");
            } catch {
            }
        }

        /// <summary>
        /// Selecting the text on entry lets typing replace the default quantity "1".
        /// </summary>
        private void Textbox_unit_Enter(object sender, EventArgs e) {
            Textbox_unit.SelectAll();
        }
    }
}
