/*
 * UI tests for jobs that rest on the controls' own behaviour: nested code dialogs, a BOM dialog
 * filled from saved rows, an unbilled list issuing an invoice, printed grids, and a grid editor
 * that recomputes a row as a cell changes. Forms are opened from MAIN's menu, and their private
 * handlers are called by name through Fixture.Call. Modal dialogs are answered by handlers set
 * before the call that opens them. Printed pages are read back as lines of text from the
 * PrintingSystem's items.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using Xunit;

namespace selvalin.Tests
{
    /// <summary>
    /// Jobs that rest on what the screens' controls do: the code-entry dialog, forms that fill
    /// themselves once activated, printed grids, and the date and grid editors' change events.
    /// </summary>
    public class StandInJobTests
    {
        static MAIN NewMain()
        {
            MAIN main = Fixture.NewMain();
            main.Show();
            return main;
        }

        static T Open<T>(MAIN main, string name) where T : Form
        {
            main.Menu_click(name);
            // Lets the menu's MDI child finish showing before the last child of type T is taken.
            Application.DoEvents();
            return main.MdiChildren.OfType<T>().Last();
        }

        static string Db(string sql)
        {
            return Convert.ToString(Fixture.Scalar(Fixture.CompanyDb, sql));
        }

        /// <summary>The lines of a printed page, top to bottom, each the texts drawn on it from left to right.</summary>
        static string[] Lines(PrintingSystem ps, int page)
        {
            // Reads the private Pages list and each page's Items through Fixture.Field; each item
            // gives its Bounds and Text.
            var items = Fixture.Field<IList>(Fixture.Field<IList>(ps, "Pages")[page], "Items").Cast<object>();
            // Items sharing exactly the same top edge form one line. Lines run top to bottom, and
            // texts within a line run left to right, joined by '|'; items only slightly offset in
            // height land on separate lines.
            return items.GroupBy(i => Fixture.Field<RectangleF>(i, "Bounds").Top).OrderBy(g => g.Key)
                .Select(g => string.Join("|", g.OrderBy(i => Fixture.Field<RectangleF>(i, "Bounds").Left).Select(i => Fixture.Field<string>(i, "Text")))).ToArray();
        }

        [Fact]
        public void CategoryAddedInTheCodeDialogIsPickedForAProduct()
        {
            MAIN main = NewMain();
            INPUTBASIC products = Open<INPUTBASIC>(main, "상품등록");
            Fixture.OnDialog<INPUTPRODUCT>(product =>
            {
                // Three dialogs nest: the product dialog opens the code list, which opens the
                // entry dialog. Each handler is set inside the one before it, ahead of the call
                // that opens its dialog.
                Fixture.OnDialog<frmComCode>(codes =>
                {
                    Fixture.OnDialog<frmInputComCode>(entry =>
                    {
                        Fixture.Field<TextEdit>(entry, "txt_code_id").Text = "A01";
                        Fixture.Field<TextEdit>(entry, "txt_code_nm1").Text = "문구";
                        Fixture.Call(entry, "btn_add_Click", entry, EventArgs.Empty);
                        // The entry dialog is closed here only if adding did not already close it.
                        if (entry.Visible) entry.Close();
                    });
                    Fixture.Call(codes, "btn_comcode_add_Click", codes, EventArgs.Empty);
                    Fixture.Call(codes, "btn_ok_Click", codes, EventArgs.Empty);
                });
                Fixture.Call(product, "Button_cate_Click", product, EventArgs.Empty);
                Fixture.Field<TextEdit>(product, "Textbox_pcode").Text = "P01";
                Fixture.Field<TextEdit>(product, "Textbox_pname").Text = "볼펜";
                Fixture.Call(product, "Button_input_Click", product, EventArgs.Empty);
            });
            Fixture.Call(products, "Menuitem_insert_Click", products, EventArgs.Empty);

            // The saved product must point through c_num at the new code, in the 상품분류 group.
            Assert.Equal("A01|문구|상품분류", Db("select concat_ws('|', c.code_id, c.code_nm1, c.group_code_nm) from Products p join com_code c on c.num = p.c_num where p.pcode = 'P01'"));
        }

        [Fact]
        public void SavedComponentsAreShownAndKeptWhenTheBomIsSavedAgain()
        {
            MAIN main = NewMain();
            main.Dbconn.ExcuteNonQuery("insert into Products(pcode,pname,punit) values('S01','세트','EA'),('M01','부품','EA')");
            string set = Db("select num from Products where pcode='S01'"), part = Db("select num from Products where pcode='M01'");
            // A set S01 with one component M01 of quantity 2, marked with box=1.
            main.Dbconn.ExcuteNonQuery("insert into Bom(p_num,sp_num,sp_unit) values(" + set + "," + part + ",2)");
            main.Dbconn.ExcuteNonQuery("update Products set box=1 where num=" + set);
            INPUTBASIC products = Open<INPUTBASIC>(main, "상품등록");
            DataTable list = Fixture.Field<DataTable>(products, "dt");
            // Focuses the set's row, found by its index in the form's DataTable, so the BOM button
            // opens this product.
            Fixture.Field<MyGridView>(products, "gviewMain").FocusedRowHandle = list.Rows.IndexOf(list.Select("pcode='S01'")[0]);

            string[] shown = null, line = null;
            Fixture.OnDialog<INPUTPRODUCT_BOM>(bom =>
            {
                var items = Fixture.Field<ListView>(bom, "Listview").Items;
                // Sub-items 1 and 4 give each component's name and quantity, expected as 부품:2.
                shown = items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text + ":" + i.SubItems[4].Text).ToArray();
                if (items.Count > 0)
                {
                    // Selecting the first component lets Link_fix open ADDPRODUCT_BOM on it. That
                    // dialog must show the component's name and quantity, and the component is
                    // added back unchanged.
                    items[0].Selected = true;
                    Fixture.OnDialog<ADDPRODUCT_BOM>(add =>
                    {
                        line = new[] { Fixture.Field<TextEdit>(add, "Textbox_p_num").Text, Fixture.Field<TextEdit>(add, "Textbox_unit").Text };
                        Fixture.Call(add, "Button_addproduct_Click", add, EventArgs.Empty);
                    });
                    Fixture.Call(bom, "Link_fix_Click", bom, EventArgs.Empty);
                }
                Fixture.Call(bom, "Button_save_Click", bom, EventArgs.Empty);
            });
            Fixture.Call(products, "BarButtonBox_ItemClick", products, null);

            Assert.Equal(new[] { "부품:2" }, shown);
            Assert.Equal(new[] { "부품", "2" }, line);
            // After the second save the Bom row must still hold the part with quantity 2, and the
            // set must keep box=1.
            Assert.Equal(part + ":2", Db("select concat(sp_num,':',round(sp_unit)) from Bom where p_num=" + set));
            Assert.Equal("1", Db("select box from Products where num=" + set));
        }

        [Fact]
        public void InvoiceIssuedFromTheUnbilledListAsItOpensBillsTheSlips()
        {
            MAIN main = NewMain();
            Fixture.Scalar(Fixture.CompanyDb, "UPDATE Admin SET serial='123-45-67891', company_name='Seller', president='Kim'");
            Fixture.Scalar(Fixture.CompanyDb, "INSERT INTO Office (onames, onamed, oname, oserial, ocode) VALUES ('Buyer', 'Buyer', 'Lee', '220-81-62517', 'C1')");
            // Two unbilled sales to customer 1, dated today, with tax_out 0.
            Fixture.Scalar(Fixture.CompanyDb, "INSERT INTO BuySell (keyindex, adate, o_num, atype, amount_option, supply_price, amount_price, total_price, tax_out) VALUES " +
                "(7, CURDATE(), 1, 2, 1, 100000, 10000, 110000, 0), (8, CURDATE(), 1, 2, 1, 50000, 5000, 55000, 0)");
            REGISTER_TAX list = Open<REGISTER_TAX>(main, "미발행 매출리스트");
            // The first row is focused right after the list opens; Menuitem_fix then opens FORMTAX
            // from it.
            Fixture.Field<GridView>(list, "gviewMain").FocusedRowHandle = 0;
            Fixture.OnDialog<FORMTAX>(tax => Fixture.Call(tax, "Button_save_Click", tax, EventArgs.Empty));
            Fixture.Call(list, "Menuitem_fix_Click", list, EventArgs.Empty);

            // Worked through: the invoice sums both slips, so supply 100,000 + 50,000, tax 10,000
            // + 5,000, and 165,000 in all, with the buyer's serial. Both slips then point at the
            // invoice through tax_out.
            Assert.Equal("150000|15000|165000|220-81-62517", Db("select concat_ws('|', round(supply_price), round(tax_price), round(total_price), oserial) from New_tax"));
            Assert.Equal("2", Db("select count(*) from BuySell b join New_tax t on b.tax_out = t.num"));
        }

        [Fact]
        public void PrintedListShowsTheGridsColumnsAndRows()
        {
            MAIN main = NewMain();
            main.Dbconn.ExcuteNonQuery("insert into Office(ocode,onames,oname,otype) values('C01','한빛상사','홍길동',1),('C02','가람상사','이몽룡',1)");
            INPUTBASIC offices = Open<INPUTBASIC>(main, "거래처등록");
            Fixture.Field<MyGridView>(offices, "gviewMain").FocusedRowHandle = 0;
            var view = Fixture.Field<MyGridView>(offices, "gviewMain");
            string[] page = null;
            Fixture.OnDialog<Print_diagram>(preview =>
            {
                page = Lines(Fixture.Field<PrintingSystem>(preview, "ps"), 0);
                preview.Close();
            });
            Fixture.Call(offices, "print_fill");

            // Builds the line expected for a grid row. Handle -1 stands for the caption row, and
            // any other handle gives that row's display text, in visible column order.
            Func<int, string> row = h => string.Join("|", view.VisibleColumns.Select(c => h < 0 ? c.Caption : view.GetRowCellDisplayText(h, c)));
            // The page's first line is skipped; the next three must be the captions and the two
            // rows, in grid order.
            Assert.Equal(new[] { row(-1), row(0), row(1) }, page.Skip(1).Take(3).ToArray());
            // Checks that the compared rows carry the seeded data rather than being empty.
            Assert.Contains("한빛상사", row(0) + row(1));
        }

        [Fact]
        public void ReportPreviewedTwiceShowsItsRowsOnOnePage()
        {
            MAIN main = NewMain();
            main.Dbconn.ExcuteNonQuery("insert into Products (pcode, pname) values ('P1', '펜')");
            main.Dbconn.ExcuteNonQuery("insert into BuySell_products (keyindex, p_num, unit, stock_price, sub_type, bsdate, atype) values (7010, 1, 5, 600, 1, CURDATE(), 1)");
            DIAGRAM diagram = Open<DIAGRAM>(main, "재고현황");
            Fixture.Call(diagram, "Button_1_search_Click", diagram, EventArgs.Empty);
            PrintingSystem ps = Fixture.Field<PrintingSystem>(diagram, "printProduct");
            foreach (int time in new[] { 1, 2 })
            {
                // The preview is modal, so a timer started before each click closes it once a
                // visible form holding a PrintPreviewControl appears.
                var timer = new Timer { Interval = 50 };
                timer.Tick += (s, e) =>
                {
                    Form preview = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.Controls.OfType<PrintPreviewControl>().Any());
                    if (preview == null) return;
                    timer.Stop();
                    preview.Close();
                };
                timer.Start();
                Fixture.Call(diagram, "BarButtonPreview_ItemClick", diagram, null);
            }

            // Previewing twice must still leave a single page holding the product's row.
            Assert.Equal(1, ps.PageCount);
            Assert.Contains(Lines(ps, 0), l => l.Contains("펜"));
        }

        [Fact]
        public void StockAdjustmentShowsTheQuantityAfterItAsItIsTyped()
        {
            MAIN main = NewMain();
            main.Dbconn.ExcuteNonQuery("insert into Products(pcode,pname) values('P01','볼펜')");
            // Seeds 10 units of the product in stock.
            main.Dbconn.ExcuteNonQuery("insert into BuySell_products(p_num,atype,bsdate,stock_price,remain_unit,unit,unit_price) values(1,99,'2024-01-01',500,10,10,0)");
            MOVECHANGELIST list = Open<MOVECHANGELIST>(main, "재고조정");
            string after = null;
            Fixture.OnDialog<MOVECHANGE3>(change =>
            {
                var grid = Fixture.Field<DataGridView>(Fixture.Field<DevExpress.XtraGrid.GridControl>(change, "gridMain"), "Grid");
                DataGridViewRow pen = grid.Rows.Cast<DataGridViewRow>().First(r => ((DataRowView)r.DataBoundItem)["pnum"].ToString() == "1");
                // Setting the cell value fires the grid's change handling, which must update the
                // row's 조정후수량 to 10 + (-3) = 7.
                pen.Cells["colChaUnit"].Value = "-3";
                after = ((DataRowView)pen.DataBoundItem)["조정후수량"].ToString();
                change.Close();
            });
            Fixture.Call(list, "BarButtonAdd_ItemClick", list, null);

            Assert.Equal("7", after);
        }
    }
}
