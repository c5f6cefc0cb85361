/*
 * Runs a dialog for writing or editing a document whose kind comes from the type string: a type
 * starting with "발주" or "견적" sets the form's title, date caption and icon. The constructor
 * arranges grid columns from config.xml, builds the empty product table and the VAT choices in
 * defalut_setting, then reads number settings from probe.xml. To edit an existing record, the
 * caller then calls update_setting. It stores the key on both the form and Dbconn, fills the
 * header from Db_order_first, adds product rows from Db_order_products through List_add, and
 * finally calls fill_money. Most steps catch their own exceptions and pass the text to
 * Dbconn.exception, so a failure stops only the step it happens in.
 */
using DevExpress.XtraEditors;
using MySql.Data.MySqlClient;
using selvalin.UC;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Xml;
namespace selvalin
{
	public partial class INPUTORDER : DevExpress.XtraEditors.XtraForm
	{
		private ADDPRODUCT Addproduct;
		public string serial;
		public string type;

		private string type_sub;
		public bool chk_invoice;
		/// <summary>
		/// Set to -1 in the constructor and replaced by update_setting. update_setting_products
		/// reads it to query the product rows, and the same value is kept in Dbconn.keyindex.
		/// </summary>
		private long keyindex;
		private int[] quick_num;
		public bool updating;
		private bool preview;
		private MAIN Main;
		/// <summary>
		/// u_num, u_pro, p_num and p_pro are filled by xml_load from the dot_unit,
		/// dot_process_unit, dot_price and dot_process_price elements. An element that is absent or
		/// blank leaves its field at 0.
		/// </summary>
		public int u_num;
		public int u_pro;
		public int p_num;
		public int p_pro;
		/// <summary>
		/// Comes from the search_lang element of probe.xml and stays 0 when that value is blank.
		/// </summary>
		private int lang;
		private System.Data.DataTable dt;
		/// <summary>
		/// Built by defalut_setting with 14 columns that are all added by name only, so each holds
		/// strings.
		/// </summary>
		private System.Data.DataTable Dt_product;
		private System.Data.DataSet ds;
		private DBCONN Dbconn;
		private DevExpress.XtraEditors.LabelControl label2;
		private DevExpress.XtraEditors.LabelControl label3;
		private DevExpress.XtraEditors.LabelControl label4;
		private DevExpress.XtraEditors.LabelControl label5;
		private DevExpress.XtraEditors.ComboBoxEdit Combobox_bamount;
		private DevExpress.XtraEditors.SimpleButton Button_search_office;
		private DevExpress.XtraEditors.SimpleButton Button_search_user;
		private DevExpress.XtraEditors.TextEdit Textbox_user;
		private DevExpress.XtraEditors.TextEdit Textbox_office;
		private DevExpress.XtraEditors.SimpleButton Button_save;
		private DevExpress.XtraEditors.SimpleButton Button_cancel;
		private System.Windows.Forms.ContextMenu Contexmenu_product;
		private System.Windows.Forms.MenuItem Item_product_add;
		private System.Windows.Forms.MenuItem Item_product_fix;
		private System.Windows.Forms.MenuItem Item_product_del;


		private DevExpress.XtraEditors.DateEdit dateTimePicker1;

		/// <summary>
		/// The office and user numbers start as "0" in the constructor and are replaced with the
		/// stored ids by update_setting.
		/// </summary>
		private string username = "";
		private string user_num = "";
		private string officename = "";
		private string office_num = "";
		private bool block_double = true;

		/// <summary>
		/// Set back to true at the end of the constructor, update_setting and
		/// update_setting_products.
		/// </summary>
		public bool form_exit = true;
		/// <summary>
		/// Copied from Dbconn.dot in defalut_setting.
		/// </summary>
		private int dot;
		private double baamount;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.ToolTip toolTip1;
		private DevExpress.XtraEditors.LabelControl label12;
		private DevExpress.XtraEditors.LabelControl label15;
		private DevExpress.XtraEditors.LabelControl label25;
		private DevExpress.XtraEditors.DateEdit Datetime_enddate;
		private DevExpress.XtraEditors.DateEdit Datetime_validate;
		private DevExpress.XtraEditors.LabelControl Textbox_bproduct_price;
		private DevExpress.XtraEditors.TextEdit Textbox_sale_price;
		private DevExpress.XtraEditors.LabelControl Textbox_amount;
		private DevExpress.XtraEditors.LabelControl Textbox_bsupply_price;
		private DevExpress.XtraEditors.LabelControl label10;
		private DevExpress.XtraEditors.LabelControl label7;
		private DevExpress.XtraEditors.LabelControl label6;
		private DevExpress.XtraEditors.LabelControl label13;
		private DevExpress.XtraEditors.LabelControl Textbox_bprice;
		private DevExpress.XtraEditors.TextEdit Textbox_betc_price;
		private DevExpress.XtraEditors.LabelControl label8;
		private DevExpress.XtraEditors.LabelControl label11;
		private DevExpress.XtraEditors.LabelControl label30;
		private DevExpress.XtraEditors.TextEdit Textbox_title;
		private DevExpress.XtraEditors.TextEdit Textbox_baamount;
		private DevExpress.XtraEditors.LabelControl label31;
		private System.Windows.Forms.ImageList imageList1;
		private System.Windows.Forms.ImageList i2;
		private DevExpress.XtraEditors.SimpleButton Button_savego;
		private System.Windows.Forms.ListBox Listbox_user;
		private System.Windows.Forms.ListBox Listbox_office;
		private DevExpress.XtraEditors.PanelControl panel3;
		private DevExpress.XtraEditors.PanelControl panel9;
		private DevExpress.XtraEditors.PanelControl panel6;
		private DevExpress.XtraEditors.PanelControl panel11;
		private DevExpress.XtraEditors.LabelControl label16;
		private DevExpress.XtraEditors.LabelControl label18;
		private DevExpress.XtraEditors.PanelControl panel12;
		private DevExpress.XtraEditors.LabelControl label22;
		private DevExpress.XtraEditors.LabelControl label23;
		private DevExpress.XtraEditors.PanelControl panel13;
		private DevExpress.XtraEditors.LabelControl label34;
		private DevExpress.XtraEditors.LabelControl label38;
		private DevExpress.XtraEditors.PanelControl panel15;
		private DevExpress.XtraEditors.LabelControl Label_product;
		private DevExpress.XtraEditors.PanelControl Panel_wait;
		private DevExpress.XtraEditors.LabelControl label28;
		private DevExpress.XtraEditors.TextEdit Textbox_manager;
		private DevExpress.XtraEditors.MemoEdit Textbox_order_memo;
		private DevExpress.XtraEditors.SimpleButton Link_del;
		private DevExpress.XtraEditors.SimpleButton Link_fix;
		private DevExpress.XtraEditors.SimpleButton Link_add;
		private DevExpress.XtraEditors.SimpleButton Linklabel_print2;
		private DevExpress.XtraEditors.SimpleButton Linklabel_print;
		private DevExpress.XtraEditors.SimpleButton Linklabel_move;
		private DevExpress.XtraGrid.GridControl gridMain;
		private DevExpress.XtraGrid.Views.Grid.GridView gviewMain;
		private DevExpress.XtraGrid.Columns.GridColumn columnNumber;
		private DevExpress.XtraGrid.Columns.GridColumn columnVender;
		private DevExpress.XtraGrid.Columns.GridColumn columnUser;
		private DevExpress.XtraGrid.Columns.GridColumn columnTrade;
		private DevExpress.XtraGrid.Columns.GridColumn columnPrice;
		private DevExpress.XtraGrid.Columns.GridColumn columnMemo;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
		private DevExpress.XtraGrid.Columns.GridColumn columnPnum;
		private ucTitleLbl ucTitleLbl1;
		private ucTitleLbl ucTitleLbl2;
		private ucTitleLbl ucTitleLbl3;
		private ucTitleLbl ucTitleLbl4;
		private ucTitleLbl ucTitleLbl5;
		private ucTitleLbl ucTitleLbl6;
		private DevExpress.XtraEditors.CheckEdit check_enddate;
		private DevExpress.XtraEditors.CheckEdit check_validate;
		private DevExpress.XtraEditors.TextEdit Textbox_etcorder;

		/// <summary>
		/// Declares the user32 SendMessage entry point with an int wParam and int lParam and an int
		/// result.
		/// </summary>
		[DllImport("user32.dll", EntryPoint = "SendMessage")]
		private static extern int SendMessage(IntPtr handle, uint message, int wParam, int lParam);

		public INPUTORDER(string type, DBCONN Dbconn, MAIN mainform)
		{
			// Must run first, because every later step reads controls that it creates.
			this.InitializeComponent();
			try
			{
				this.type = type;
				this.keyindex = -1L;
				this.Main = mainform;
				this.Dbconn = Dbconn;
				Dbconn.dbConnectionCheck(false);
				Dbconn.keyindex = -1L;
				this.style(this);
				this.ds = new System.Data.DataSet();
				try
				{
					// Reads config.xml from the executable's folder. If this fails, ds has no
					// table named after type, so the indexer in the next block returns null and
					// the loop throws; the catch there reports the error.
					this.ds.ReadXml("" + System.Windows.Forms.Application.StartupPath.ToString() + "\\config.xml");
				}
				catch (System.Exception exception)
				{
					DevExpress.XtraEditors.XtraMessageBox.Show(exception.ToString() + "환경설정 파일을 읽을수 없습니다.");
					base.Close();
				}
				try
				{
					// Each row of the table named after type is matched to a grid column by
					// Caption. For example, a row with item equal to a caption, width 120 and
					// visible 2 sets that column's Width to 120 and its VisibleIndex to 2. Rows
					// that match no caption are ignored. A width or visible value that is not a
					// number throws and skips all remaining rows.
					foreach (System.Data.DataRow dataRow in this.ds.Tables[type].Rows)
					{
						for (int i = 0; i < this.gviewMain.Columns.Count; i++)
						{
							if (this.gviewMain.Columns[i].Caption == dataRow["item"].ToString())
							{
								this.gviewMain.Columns[i].Width = System.Convert.ToInt32(dataRow["width"].ToString());
								this.gviewMain.Columns[i].VisibleIndex = System.Convert.ToInt32(dataRow["visible"].ToString());

								break;
							}
						}
					}
				}
				catch (System.Exception exception2)
				{
					Dbconn.exception(exception2.ToString());

				}
				// Runs before xml_load, so the combo box and the product table exist whatever
				// probe.xml holds.
				this.defalut_setting();
				// This is the default; a preview element in probe.xml overrides it.
				this.preview = true;


				this.office_num = "0";
				this.user_num = "0";
				this.xml_load();
				// Substring(0, 2) throws for a type shorter than two characters, and the outer
				// catch reports it. A type with neither prefix keeps the designer's title and
				// caption.
				if (this.type.Substring(0, 2) == "발주")
				{
					this.Text = "발주서 작성";
					this.label2.Text = "발주일자:";

					// The second print button is hidden only for the "발주" kind.
					this.Linklabel_print2.Visible = false;
					SelvaLin_Common.Set_Form_Icon(this, "발주서");
				}
				else if (this.type.Substring(0, 2) == "견적")
				{
					this.Text = "견적서 작성";
					this.label2.Text = "견적일자:";
					SelvaLin_Common.Set_Form_Icon(this, "견적서");
				}
				// The chained assignment gives the document date, end date and validity date the
				// same current time.
				this.dateTimePicker1.DateTime = (this.Datetime_enddate.DateTime = (this.Datetime_validate.DateTime = System.DateTime.Now));
				this.Listbox_office.Visible = false;
				this.Listbox_user.Visible = false;
				this.form_exit = true;
			}
			catch (System.Exception exception3)
			{
				Dbconn.exception(exception3.ToString());
			}
		}
		/// <summary>
		/// Walks the control tree recursively. Standard WinForms buttons, except the five names
		/// listed, get FlatStyle.System. Standard labels whose name does not start with "el" get it
		/// too. Every control that is not a GroupBox is turned black. A label name shorter than two
		/// characters makes Substring throw, and the catch ends styling for the rest of that
		/// parent.
		/// </summary>
		private void style(System.Windows.Forms.Control parent)
		{
			try
			{
				foreach (System.Windows.Forms.Control control in parent.Controls)
				{
					System.Windows.Forms.Button button = control as System.Windows.Forms.Button;
					System.Windows.Forms.GroupBox groupBox = control as System.Windows.Forms.GroupBox;
					System.Windows.Forms.Label label = control as System.Windows.Forms.Label;
					if (button != null)
					{
						if (button.Name != "Button_search_office" && button.Name != "Button_search_user")
						{
							if (button.Name != "button2" && button.Name != "button3" && button.Name != "button1")
							{
								button.FlatStyle = System.Windows.Forms.FlatStyle.System;
							}
						}
					}
					else if (label != null && label.Name.Substring(0, 2) != "el")
					{
						label.FlatStyle = System.Windows.Forms.FlatStyle.System;
					}
					if (groupBox == null)
					{
						control.ForeColor = System.Drawing.Color.Black;
					}
					this.style(control);
				}
			}
			catch (System.Exception exception)
			{
				Dbconn.exception(exception.ToString());
			}
		}
		/// <summary>
		/// Loads an embedded icon resource named relative to the form type's namespace. For
		/// example, icon_set("x") looks for selvalin.icons.x.ico.
		/// </summary>
		private void icon_set(string icon)
		{
			try
			{
				base.Icon = new System.Drawing.Icon(base.GetType(), "icons." + icon + ".ico");
			}
			catch (System.Exception exception)
			{
				Dbconn.exception(exception.ToString());
			}
		}
		/// <summary>
		/// Streams probe.xml element by element. For each recognised element name, Read() moves to
		/// the following node and its Value is parsed. A value that cannot be converted throws, and
		/// the rest of the file is skipped.
		/// </summary>
		private void xml_load()
		{
			try
			{
				System.Xml.XmlTextReader xmlTextReader = new System.Xml.XmlTextReader("" + System.Windows.Forms.Application.StartupPath.ToString() + "\\probe.xml");
				// With no resolver, the reader does not fetch any external resource the file
				// refers to.
				xmlTextReader.XmlResolver = null;
				while (xmlTextReader.Read())
				{
					if (xmlTextReader.NodeType == System.Xml.XmlNodeType.Element)
					{
						if (xmlTextReader.Name == "preview")
						{
							xmlTextReader.Read();
							this.preview = System.Convert.ToBoolean(xmlTextReader.Value);
						}
						else if (xmlTextReader.Name == "dot_unit")
						{
							xmlTextReader.Read();
							if (xmlTextReader.Value.ToString().Trim() != "")
							{
								this.u_num = System.Convert.ToInt32(xmlTextReader.Value.ToString());
							}
						}
						else if (xmlTextReader.Name == "dot_price")
						{
							xmlTextReader.Read();
							if (xmlTextReader.Value.ToString().Trim() != "")
							{
								this.p_num = System.Convert.ToInt32(xmlTextReader.Value.ToString());
							}
						}
						else if (xmlTextReader.Name == "dot_process_unit")
						{
							xmlTextReader.Read();
							if (xmlTextReader.Value.ToString().Trim() != "")
							{
								this.u_pro = System.Convert.ToInt32(xmlTextReader.Value.ToString());
							}
						}
						else if (xmlTextReader.Name == "dot_process_price")
						{
							xmlTextReader.Read();
							if (xmlTextReader.Value.ToString().Trim() != "")
							{
								this.p_pro = System.Convert.ToInt32(xmlTextReader.Value.ToString());
							}
						}
						else if (xmlTextReader.Name == "search_lang")
						{
							xmlTextReader.Read();
							if (xmlTextReader.Value.Trim() != "")
							{
								this.lang = System.Convert.ToInt32(xmlTextReader.Value);
							}
						}
					}
				}
				// Reached only when the whole file is read without an exception.
				xmlTextReader.Close();
			}
			catch (System.Exception exception)
			{
				Dbconn.exception(exception.ToString());
			}
		}
		/// <summary>
		/// Fills the three VAT choices and selects the first one. update_setting later converts the
		/// stored value into an index into this same list.
		/// </summary>
		private void defalut_setting()
		{
			try
			{
				this.dot = Dbconn.dot;
				this.Combobox_bamount.Properties.Items.Clear();
				this.Combobox_bamount.Properties.Items.Add("부가세별도");
				this.Combobox_bamount.Properties.Items.Add("부가세포함");
				this.Combobox_bamount.Properties.Items.Add("면세율적용");
				this.Combobox_bamount.SelectedIndex = 0;
				// The column order here is the schema that product rows are added into.
				this.Dt_product = new System.Data.DataTable("product");
				this.Dt_product.Columns.Add("num");
				this.Dt_product.Columns.Add("pnum");
				this.Dt_product.Columns.Add("sub_type");
				this.Dt_product.Columns.Add("pname");
				this.Dt_product.Columns.Add("pstandard");
				this.Dt_product.Columns.Add("pdstandard");
				this.Dt_product.Columns.Add("punit");
				this.Dt_product.Columns.Add("unit");
				this.Dt_product.Columns.Add("stock_price");
				this.Dt_product.Columns.Add("supply_price");
				this.Dt_product.Columns.Add("tax_price");
				this.Dt_product.Columns.Add("pcode");
				this.Dt_product.Columns.Add("price_type");
				this.Dt_product.Columns.Add("memo");
			}
			catch (System.Exception exception)
			{
				Dbconn.exception(exception.ToString());
			}
		}
		/// <summary>
		/// Loads an existing record into the form. Db_order_first returns at least 15 values, which
		/// go by position into the date, office id, user id, office name, user name, VAT choice,
		/// sale and extra prices, extra order text, validity and end dates, title, amount, memo and
		/// manager fields. The product rows are added next, and fill_money runs only after them.
		/// </summary>
		public void update_setting(int keyindex)
		{
			try
			{
				string[] array = new string[15];
				this.keyindex = (long)keyindex;
				this.Dbconn.keyindex = (long)keyindex;
				this.Linklabel_print.Enabled = true;
				if (this.type.Substring(0, 2) == "발주")
				{
					this.Text = "발주서 수정";
				}
				else if (this.type.Substring(0, 2) == "견적")
				{
					this.Text = "견적서 수정";
				}
				// This replaces the empty array created above.
				array = this.Dbconn.Db_order_first(keyindex);
				this.dateTimePicker1.EditValue = System.Convert.ToDateTime(array[0]);
				this.office_num = array[1];
				this.officename = array[3];
				this.Textbox_office.Text = array[3];
				this.user_num = array[2];
				this.username = array[4];
				this.Textbox_user.Text = array[4];
				// The stored value counts from 1: a value of 2 selects index 1, the second VAT
				// choice. A value of 0 or more than 3 makes the assignment fail, and the catch
				// reports it.
				this.Combobox_bamount.SelectedIndex = System.Convert.ToInt32(array[5]) - 1;
				// Each money field is passed through ConvertInt64 before it is shown.
				this.Textbox_sale_price.Text = Dbconn.ConvertInt64(array[6]).ToString();
				this.Textbox_betc_price.Text = Dbconn.ConvertInt64(array[7]).ToString();
				this.Textbox_etcorder.Text = array[8];
				this.Datetime_validate.EditValue = System.Convert.ToDateTime(array[9]);
				this.Datetime_enddate.EditValue = System.Convert.ToDateTime(array[10]);
				// A date of 1900-01-01 means no end date, so the box is left unchecked. The
				// validity date below uses the same rule.
				if (this.Datetime_enddate.DateTime.ToString("yyyy-MM-dd") == "1900-01-01")
				{
					this.check_enddate.Checked = false;
				}
				if (this.Datetime_validate.DateTime.ToString("yyyy-MM-dd") == "1900-01-01")
				{
					this.check_validate.Checked = false;
				}
				this.Textbox_title.Text = array[11];
				this.Textbox_baamount.Text = Dbconn.ConvertInt64(array[12]).ToString();
				this.Textbox_order_memo.Text = array[13];
				this.Textbox_manager.Text = array[14];
				this.update_setting_products();
				this.fill_money();
				this.form_exit = true;
			}
			catch (System.Exception exception)
			{
				Dbconn.exception(exception.ToString());
			}
		}
		/// <summary>
		/// Queries the products for the current keyindex and passes columns 0 to 10 of each row to
		/// List_add. Column 4 is first parsed as an int and mapped through Convert_type2. If a row
		/// fails to convert, the loop stops, but rows added before it stay in the list.
		/// </summary>
		private void update_setting_products()
		{
			try
			{
				this.dt = this.Dbconn.Db_order_products(this.keyindex);
				for (int i = 0; i < this.dt.Rows.Count; i++)
				{
					this.List_add(this.dt.Rows[i][0].ToString(), this.dt.Rows[i][1].ToString(), this.dt.Rows[i][2].ToString(), this.dt.Rows[i][3].ToString(), this.Convert_type2(System.Convert.ToInt32(this.dt.Rows[i][4].ToString())), this.dt.Rows[i][5].ToString(), this.dt.Rows[i][6].ToString(), this.dt.Rows[i][7].ToString(), this.dt.Rows[i][8].ToString(), this.dt.Rows[i][9].ToString(), this.dt.Rows[i][10].ToString());
				}
				this.form_exit = true;
			}
			catch (System.Exception exception)
			{
				Dbconn.exception(exception.ToString());
			}
		}
		/// <summary>
		/// Disposes the designer container only when called with disposing true, then lets the base
		/// form release its own resources.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
