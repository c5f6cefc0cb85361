/*
 * Drives the forms behind MAIN's carry-over and closing menu against the company database, then
 * checks the rows they write with scalar queries. Open clicks a menu entry and takes the newest
 * MDI child of the wanted type. Insert, Product and Office seed rows and return their new num.
 * EditGridRow copies a row's current values into the grid's private held fields by reflection,
 * then writes the new cells and calls the grid's save method. AnswerBoxes keeps a timer answering
 * message boxes while its using block runs. Each test starts from NewMain and builds its own data.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static selvalin.Tests.Fixture;

namespace selvalin.Tests
{
    /// <summary>
    /// The 이월/마감 menu: opening balances, stock adjustment, cost recalculation, period closing
    /// and the export of a list to a file.
    /// </summary>
    public class MoveTests
    {
        static T Open<T>(MAIN main, string name) where T : Form
        {
            // Menu_click opens the form. Last picks the newest child of type T, so this relies on
            // the menu adding its form at the end of MdiChildren. If no T is open, Last throws.
            main.Menu_click(name);
            return main.MdiChildren.OfType<T>().Last();
        }

        static string Db(string sql)
        {
            // Convert.ToString turns whatever the scalar returns into text, so assertions compare
            // strings such as "150000" or "107.5000".
            return Convert.ToString(Scalar(CompanyDb, sql));
        }

        static long Insert(MAIN main, string sql)
        {
            main.Dbconn.ExcuteNonQuery(sql);
            // The table name is the third space-separated word, cut before any '('. For "insert
            // into Products(pcode,pname) values(...)" word 2 is "Products(pcode,pname)", which
            // gives "Products". The SQL must therefore start with exactly "insert into " and a
            // table name. The new row is taken to be the one with the highest num.
            return Convert.ToInt64(Db("select max(num) from " + sql.Split(' ')[2].Split('(')[0]));
        }

        /// <summary>A product as the product screen saves it: with its empty opening-stock row.</summary>
        static long Product(MAIN main, string code, string name)
        {
            long num = Insert(main, "insert into Products(pcode,pname) values('" + code + "','" + name + "')");
            // A second row with atype 99, all quantities and prices zero, dated 2024-01-01. Later
            // tests update this row's unit, remain_unit and stock_price rather than insert their
            // own.
            main.Dbconn.ExcuteNonQuery("insert into BuySell_products(p_num,atype,bsdate,stock_price,remain_unit,unit,unit_price) values(" + num + ",99,'2024-01-01',0,0,0,0)");
            return num;
        }

        static long Office(MAIN main, string name)
        {
            // The same text goes into ocode, onames and oname, with otype 1.
            return Insert(main, "insert into Office(ocode,onames,oname,otype) values('" + name + "','" + name + "','" + name + "',1)");
        }

        /// <summary>Answers every WinForms message box the code shows while it runs.</summary>
        internal static IDisposable AnswerBoxes()
        {
            // A WinForms timer ticks through the message loop, so it also fires while a modal box
            // runs its own loop, every 30 ms.
            var timer = new Timer { Interval = 30 };
            timer.Tick += (s, e) =>
            {
                // OpenForms is copied with ToList because setting DialogResult closes a form,
                // which changes the collection during the loop. Only visible forms whose type name
                // is MessageBoxForm are touched, and each one is answered Yes.
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    if (f.GetType().Name == "MessageBoxForm" && f.Visible)
                        f.DialogResult = DialogResult.Yes;
            };
            timer.Start();
            // The timer is handed back as the IDisposable. Disposing it at the end of the using
            // block stops the ticks.
            return timer;
        }

        /// <summary>
        /// Edits one row of the grid screen as a user does: the row becomes the held one (as the
        /// grid's cell change makes it, with the values it had), its cells change, and leaving it saves.
        /// </summary>
        static void EditGridRow(INPUTMOVEGRID grid, int row, string save, params (string column, string value)[] cells)
        {
            // The grid's private DataTable is the data source; its rows are edited directly here.
            DataTable dt = Field<DataTable>(grid, "dt");
            var flags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic;
            // save_num marks which row is held, so the save method knows the row index.
            grid.GetType().GetField("save_num", flags).SetValue(grid, row);
            // Each pair names a held field and the column whose current value it takes. save_price
            // serves three columns because a screen has only one of them, and Contains skips
            // columns this screen lacks. The values are copied before the new cells are written,
            // so the held fields keep the row's old values.
            foreach (var held in new[] { ("save_count", "이월수량"), ("save_price", "이월단가"), ("save_price", "미수금"), ("save_price2", "미지급금"), ("save_price", "이월계좌잔고"), ("save_date", "이월일자") })
                if (dt.Columns.Contains(held.Item2))
                    grid.GetType().GetField(held.Item1, flags).SetValue(grid, dt.Rows[row][held.Item2].ToString());
            foreach (var c in cells)
                dt.Rows[row][c.column] = c.value;
            // The save method is named by the caller, for example save_product, save_bank or
            // save_nright.
            Call(grid, save);
        }

        [Fact]
        public void OpeningBillIsSavedAndListed()
        {
            MAIN main = NewMain();
            long office = Office(main, "가나상사");
            INPUTMOVE move = Open<INPUTMOVE>(main, "어음이월");
            // The handler is registered before the menu item opens MOVEBILL. It fills the bill
            // number and price, puts the office num into data[7] and presses OK.
            OnDialog<MOVEBILL>(bill =>
            {
                Field<DevExpress.XtraEditors.TextEdit>(bill, "Textbox_number").Text = "자가12345";
                Field<DevExpress.XtraEditors.TextEdit>(bill, "Textbox_price").Text = "150000";
                Field<string[]>(bill, "data")[7] = office.ToString();
                Call(bill, "Button_ok_Click", bill, EventArgs.Empty);
            });
            Call(move, "Menuitem_insert_Click", move, EventArgs.Empty);

            // The Calls row with call_type 21 carries the bill's out_num and o_num. The cast to
            // signed turns the stored decimal into plain integer text.
            Assert.Equal("150000", Db("select cast(call_price as signed) from Calls where call_type=21 and out_num='자가12345' and o_num=" + office));
            // Exactly one list item must have a subitem that shows the bill number.
            Assert.Single(Field<ListView>(move, "Listview_main").Items.Cast<ListViewItem>(), i => i.SubItems.Cast<ListViewItem.ListViewSubItem>().Any(s => s.Text == "자가12345"));
        }

        [Fact]
        public void OpeningReceivableAndPayableOfACustomer()
        {
            MAIN main = NewMain();
            long office = Office(main, "다라상회");
            INPUTMOVEGRID grid = Open<INPUTMOVEGRID>(main, "미수미지급금이월");
            // Each grid row stores its office num in RowError, which is how the office's row is
            // found.
            int row = Field<DataTable>(grid, "dt").Rows.Cast<DataRow>().ToList().FindIndex(r => r.RowError == office.ToString());
            EditGridRow(grid, row, "save_nright", ("미수금", "70000"), ("미지급금", "20000"), ("이월일자", "2024-01-01"));

            Assert.Equal("70000", Db("select cast(nright_price as signed) from BuySell where atype=92 and keyindex=-1 and o_num=" + office));
            Assert.Equal("20000", Db("select cast(nright_price as signed) from BuySell where atype=91 and keyindex=-1 and o_num=" + office));
            // Element 0 of nright_ngive matches the atype 91 amount (20000) and element 1 the
            // atype 92 amount (70000).
            Assert.Equal(new[] { "20000", "70000" }, main.Dbconn.nright_ngive(office.ToString(), ""));
        }

        [Fact]
        public void OpeningStockOfTwoProducts()
        {
            MAIN main = NewMain();
            long pen = Product(main, "P01", "볼펜");
            long note = Product(main, "P02", "공책");
            INPUTMOVEGRID grid = Open<INPUTMOVEGRID>(main, "상품재고이월");
            // Rows 0 and 1 are taken to be the pen and the notebook, in the order they were
            // inserted.
            EditGridRow(grid, 0, "save_product", ("이월수량", "10"), ("이월단가", "500"), ("이월일자", "2024-01-01"));
            EditGridRow(grid, 1, "save_product", ("이월수량", "4"), ("이월단가", "1200"), ("이월일자", "2024-01-01"));

            // The entered quantity lands in unit and the price in stock_price, on the same atype
            // 99 row that Product created.
            Assert.Equal("10|500", Db("select concat(cast(unit as signed),'|',cast(stock_price as signed)) from BuySell_products where atype=99 and p_num=" + pen));
            Assert.Equal("4|1200", Db("select concat(cast(unit as signed),'|',cast(stock_price as signed)) from BuySell_products where atype=99 and p_num=" + note));
        }

        [Fact]
        public void OpeningBankAndCashBalances()
        {
            MAIN main = NewMain();
            long bank = Insert(main, "insert into Bank(bacode,baname,banumber,baurl,person,baact) values('B01','국민은행','123-45','','',1)");
            INPUTMOVEGRID grid = Open<INPUTMOVEGRID>(main, "은행잔고이월");
            EditGridRow(grid, 0, "save_bank", ("이월계좌잔고", "3000000"), ("이월일자", "2024-01-01"));
            // The opening balance is a Calls row with atype 99 and call_type 13. It is keyed by
            // the bank num stored as text in in_num.
            Assert.Equal("3000000", Db("select cast(call_price as signed) from Calls where atype=99 and call_type=13 and in_num='" + bank + "'"));

            MOVECASH cash = Open<MOVECASH>(main, "현금잔고이월");
            Field<DevExpress.XtraEditors.TextEdit>(cash, "Textbox_price").Text = "250000";
            Call(cash, "Button_ok_Click", cash, EventArgs.Empty);
            Assert.Equal("250000", Db("select cast(call_price as signed) from Calls where atype=99 and call_type=1"));

            // A second save replaces the opening amount instead of adding another one.
            cash = Open<MOVECASH>(main, "현금잔고이월");
            Field<DevExpress.XtraEditors.TextEdit>(cash, "Textbox_price").Text = "300000";
            Call(cash, "Button_ok_Click", cash, EventArgs.Empty);
            // The sum over all atype 99, call_type 1 rows is 300000 and not 550000, so the first
            // 250000 no longer counts.
            Assert.Equal("300000", Db("select cast(sum(call_price) as signed) from Calls where atype=99 and call_type=1"));
        }

        [Fact]
        public void StockAdjustmentIsSavedAndListed()
        {
            MAIN main = NewMain();
            long pen = Product(main, "P01", "볼펜");
            // The opening stock becomes 10 units at 500, which the adjustment below takes down to
            // 7.
            main.Dbconn.ExcuteNonQuery("update BuySell_products set unit=10,remain_unit=10,stock_price=500 where atype=99 and p_num=" + pen);
            MOVECHANGELIST list = Open<MOVECHANGELIST>(main, "재고조정");
            // The editor the list's add button opens, for today.
            MOVECHANGE3 change = new MOVECHANGE3(main, main.Dbconn, DateTime.Now.ToString());
            // Show and DoEvents let the form's load run, which fills dt_product before the test
            // reads it.
            change.Show();
            Application.DoEvents();
            DataTable products = Field<DataTable>(change, "dt_product");
            DataRow row = products.Rows.Cast<DataRow>().First(r => r["pnum"].ToString() == pen.ToString());
            // The adjustment and the after-count must agree: 10 - 3 = 7.
            row["조정수량"] = "-3";
            row["조정후수량"] = "7";
            Field<DevExpress.XtraEditors.TextEdit>(change, "Textbox_memo").Text = "파손";
            // Any message box the save shows is answered Yes while it runs.
            using (AnswerBoxes())
                Call(change, "Button_save_Click", change, EventArgs.Empty);
            // fill_data reloads the list screen, so the new adjustment appears in it.
            Call(list, "fill_data");

            // Stock is the sum of units in atypes 1, 7, 93 and 99 minus those in atypes 2 and 6.
            // Here that is 10 opening units less the 3 adjusted away, giving 7.
            Assert.Equal("7", Db("select cast(SUM(IF(atype in (1,7,93,99),unit,0))-SUM(IF(atype in (2,6),unit,0)) as signed) from BuySell_products where p_num=" + pen));
            Assert.Equal("파손", Db("select pc_memo from Products_change"));
            Assert.Single(Field<ListView>(list, "Listview_main").Items.Cast<ListViewItem>());
        }

        [Fact]
        public void StockAdjustmentPastAnEmptiedCellSavesTheRest()
        {
            MAIN main = NewMain();
            Product(main, "P01", "볼펜");
            Product(main, "P02", "공책");
            main.Dbconn.ExcuteNonQuery("update BuySell_products set unit=10,remain_unit=10,stock_price=500 where atype=99");
            MOVECHANGE3 change = new MOVECHANGE3(main, main.Dbconn, DateTime.Now.ToString());
            change.Show();
            Application.DoEvents();
            DataTable products = Field<DataTable>(change, "dt_product");
            // The first product's adjustment cell is emptied; the last one is adjusted.
            products.Rows[0]["조정수량"] = DBNull.Value;
            // The last row is adjusted after the first row's cell was set to DBNull.
            DataRow last = products.Rows[products.Rows.Count - 1];
            last["조정수량"] = "-3";
            last["조정후수량"] = "7";
            using (AnswerBoxes())
                Call(change, "Button_save_Click", change, EventArgs.Empty);

            // The last product still reaches 7, so the emptied cell before it did not stop the
            // save.
            Assert.Equal("7", Db("select cast(SUM(IF(atype in (1,7,93,99),unit,0))-SUM(IF(atype in (2,6),unit,0)) as signed) from BuySell_products where p_num=" + last["pnum"]));
        }

        /// <summary>
        /// Opening 5 at 100, bought 10 at 120, then sold 8: 5 x 100 + 3 x 120 = 860, or 107.5 a unit.
        /// Returns the sale's row.
        /// </summary>
        static long FirstInFirstOut(MAIN main, long product)
        {
            // The opening row holds 5 units at 100.
            main.Dbconn.ExcuteNonQuery("update BuySell_products set unit=5,remain_unit=5,stock_price=100 where atype=99 and p_num=" + product);
            // A purchase row (atype 1, sub_type 7) of 10 units at 120 on 2024-01-05.
            main.Dbconn.ExcuteNonQuery("insert into BuySell_products(keyindex,p_num,atype,sub_type,unit,remain_unit,unit_price,stock_price,bsdate) values(1,"
                + product + ",1,7,10,10,120,0,'2024-01-05')");
            // A sale row (atype 2, sub_type 1) of 8 units with stock_price 0, so a cost appears
            // only if recalculation writes it. Insert returns its num.
            return Insert(main, "insert into BuySell_products(keyindex,p_num,atype,sub_type,unit,remain_unit,unit_price,stock_price,bsdate) values(2,"
                + product + ",2,1,8,8,300,0,'2024-01-10')");
        }

        [Fact]
        public void CostRecalculationIsFirstInFirstOut()
        {
            MAIN main = NewMain();
            long pen = Product(main, "P01", "볼펜");
            long sale = FirstInFirstOut(main, pen);
            RECALCU recalcu = Open<RECALCU>(main, "원가재계산");
            // With both range boxes left as opened, the run covers the seeded product.
            Call(recalcu, "Button_go_Click", recalcu, EventArgs.Empty);

            // 5 x 100 + 3 x 120 = 860, and 860 / 8 = 107.5, shown with the column's four decimals.
            Assert.Equal("107.5000", Db("select stock_price from BuySell_products where num=" + sale));
            // The purchase row keeps its own price of 120 as its stock_price.
            Assert.Equal("120.0000", Db("select stock_price from BuySell_products where atype=1 and p_num=" + pen));
        }

        [Fact]
        public void CostRecalculationOfEveryProductAfterThePickedOneIsCleared()
        {
            MAIN main = NewMain();
            Product(main, "P01", "볼펜");
            // The second product's sale costs 107.5 a unit once it is recalculated.
            long sale = FirstInFirstOut(main, Product(main, "P02", "공책"));
            RECALCU recalcu = Open<RECALCU>(main, "원가재계산");
            // The first product is picked from the start box's quick list, which fills the end box too.
            DevExpress.XtraEditors.TextEdit start = Field<DevExpress.XtraEditors.TextEdit>(recalcu, "Textbox_start");
            DevExpress.XtraEditors.TextEdit end = Field<DevExpress.XtraEditors.TextEdit>(recalcu, "Textbox_end");
            start.Text = "볼펜";
            // A key-up in the start box with text fills the quick list that the next line picks
            // from.
            Call(recalcu, "Textbox_start_KeyUp", recalcu, new KeyEventArgs(Keys.A));
            Field<ListBox>(recalcu, "Listbox_product1").SelectedIndex = 0;
            Call(recalcu, "Listbox_product1_KeyUp", recalcu, new KeyEventArgs(Keys.Return));
            // Picking in the start box also filled the end box.
            Assert.Equal("볼펜", end.Text);
            // Both boxes are then emptied, for a run over every product.
            start.Text = "";
            Call(recalcu, "Textbox_start_KeyUp", recalcu, new KeyEventArgs(Keys.Back));
            end.Text = "";
            Call(recalcu, "Textbox_end_KeyUp", recalcu, new KeyEventArgs(Keys.Back));
            // The run happens only after both boxes were emptied and their key-up handlers ran.
            Call(recalcu, "Button_go_Click", recalcu, EventArgs.Empty);

            // The second product's sale gets its cost although the first product had been picked
            // before.
            Assert.Equal("107.5000", Db("select stock_price from BuySell_products where num=" + sale));
        }

        [Fact]
        public void PeriodCloseCarriesTheBalancesForward()
        {
            MAIN main = NewMain();
            long pen = Product(main, "P01", "볼펜");
            long office = Office(main, "가나상사");
            long bank = Insert(main, "insert into Bank(bacode,baname,banumber,baurl,person,baact) values('B01','국민은행','123-45','','',1)");
            // 10 units at 100 in stock at the start of January.
            main.Dbconn.ExcuteNonQuery("update BuySell_products set unit=10,remain_unit=10,stock_price=100 where atype=99 and p_num=" + pen);
            // A January sale of 3 units, so February opens with 10 - 3 = 7.
            main.Dbconn.ExcuteNonQuery("insert into BuySell_products(keyindex,p_num,atype,sub_type,unit,remain_unit,unit_price,stock_price,bsdate) values(2," + pen + ",2,1,3,3,300,100,'2024-01-20')");
            // A receivable of 7000 for the office, dated before the closed month.
            main.Dbconn.ExcuteNonQuery("insert into BuySell(keyindex,o_num,total_price,nright_price,adate,atype) values(-1," + office + ",7000,7000,'2024-01-01',92)");
            // Cash: opening 1000 plus 500 on 2024-01-15 (both call_type 1) makes 1500 by month
            // end. The 200 row is dated March, after the closed month.
            main.Dbconn.ExcuteNonQuery("insert into Calls(atype,call_type,call_price,cdate) values(99,1,1000,'2024-01-01'),(0,1,500,'2024-01-15'),(0,2,200,'2024-03-02')");
            // A deposit of 3000 into the bank in January, which becomes the bank's February
            // opening.
            main.Dbconn.ExcuteNonQuery("insert into Calls(atype,call_type,call_price,in_num,cdate,charge) values(0,13,3000,'" + bank + "','2024-01-10',0)");
            // Two bills, call_types 21 and 22, with later dates in call_option. Both must reappear
            // dated 2024-02-01.
            main.Dbconn.ExcuteNonQuery("insert into Calls(atype,call_type,call_price,out_num,call_option,o_num,cdate) values(99,21,1500,'R-1','2024-05-01'," + office + ",'2024-01-01'),(99,22,2000,'P-1','2024-06-01'," + office + ",'2024-01-01')");
            main.Dbconn.ExcuteNonQuery("insert into Cash(caremain) values(0)");

            // The backup database name expected for a close of year 2024, month 1.
            string backup = CompanyDb + "_마감_2024-1";
            using (var conn = new MySql.Data.MySqlClient.MySqlConnection(Root))
            {
                conn.Open();
                // Dropping it first means the final check reads the backup this close makes, not
                // one left on the server before.
                new MySql.Data.MySqlClient.MySqlCommand("DROP DATABASE IF EXISTS `" + backup + "`", conn).ExecuteNonQuery();
            }

            ENDING ending = Open<ENDING>(main, "사업장마감");
            // Year and month are set through the combo boxes' text. run_ending is then called
            // directly, with its boxes answered Yes.
            Field<DevExpress.XtraEditors.ComboBoxEdit>(ending, "Combobox_year").Text = "2024";
            Field<DevExpress.XtraEditors.ComboBoxEdit>(ending, "Combobox_month").Text = "1";
            using (AnswerBoxes())
                Call(ending, "run_ending");

            // The carried opening row for February holds 10 - 3 = 7.
            Assert.Equal("7", Db("select cast(unit as signed) from BuySell_products where atype=99 and bsdate='2024-02-01' and p_num=" + pen));
            // No atype 2 row remains in BuySell_products after the close.
            Assert.Equal("0", Db("select count(*) from BuySell_products where atype=2"));
            Assert.Equal("7000", Db("select cast(nright_price as signed) from BuySell where atype=92 and adate='2024-02-01' and o_num=" + office));
            Assert.Equal("1500", Db("select cast(call_price as signed) from Calls where atype=99 and call_type=1 and cdate='2024-02-01'"));
            // The bank opening equals the January deposit of 3000.
            Assert.Equal("3000", Db("select cast(call_price as signed) from Calls where atype=99 and call_type=13 and in_num='" + bank + "'"));
            Assert.Equal("1500", Db("select cast(call_price as signed) from Calls where call_type=21 and out_num='R-1' and cdate='2024-02-01'"));
            Assert.Equal("2000", Db("select cast(call_price as signed) from Calls where call_type=22 and out_num='P-1' and cdate='2024-02-01'"));
            // The backup taken before the close still holds the month's sale.
            Assert.Equal("1", Convert.ToString(Scalar(backup, "select count(*) from BuySell_products where atype=2")));
            // What lies after the closed month stays.
            Assert.Equal("1", Db("select count(*) from Calls where call_type=2 and cdate='2024-03-02'"));
        }

        [Fact]
        public void ListIsExportedToAnExcelFile()
        {
            MAIN main = NewMain();
            long office = Office(main, "가나상사");
            // Writes a type 21 bill of 42000 for the office straight through the database layer,
            // so the screen lists it.
            main.Dbconn.Db_move_bill_update("21", "자가777", "42000", "가나상사", "2024-05-01", "2024-01-01", office.ToString(), -1);
            INPUTMOVE move = Open<INPUTMOVE>(main, "어음이월");
            ListView list = Field<ListView>(move, "Listview_main");
            // A Guid in "N" form makes the temp file name unique for each run.
            string path = Path.Combine(Path.GetTempPath(), "move_" + Guid.NewGuid().ToString("N") + ".xls");

            // The screen's export: a column per list column, right-aligned ones as numbers.
            DBCONN_EXCEL excel = new DBCONN_EXCEL();
            // Connect and Make_column report success as booleans, so the test fails early if
            // either cannot write.
            Assert.True(excel.Connect(path));
            foreach (ColumnHeader column in list.Columns)
                excel.Add_column1(column.Text, column.TextAlign == HorizontalAlignment.Right ? "1" : "");
            Assert.True(excel.Make_column());
            foreach (ListViewItem item in list.Items)
                excel.Add_data(item);
            // The writer is closed before the file is read back.
            excel.Close();

            using (var stream = File.OpenRead(path))
            {
                // HSSFWorkbook reads the .xls workbook; sheet 0 is the exported list.
                var sheet = new NPOI.HSSF.UserModel.HSSFWorkbook(stream).GetSheetAt(0);
                // Row 0 holds the list's column headers.
                Assert.Equal(list.Columns[0].Text, sheet.GetRow(0).GetCell(0).StringCellValue);
                // Row 1 is the single bill. Its cells are gathered across every list column.
                var cells = Enumerable.Range(0, list.Columns.Count).Select(i => sheet.GetRow(1).GetCell(i)).ToList();
                Assert.Contains(cells, c => c.CellType == NPOI.SS.UserModel.CellType.String && c.StringCellValue == "자가777");
                // The bill number stays a string cell while the amount becomes a numeric cell.
                Assert.Contains(cells, c => c.CellType == NPOI.SS.UserModel.CellType.Numeric && c.NumericCellValue == 42000);
            }
            File.Delete(path);
        }
    }
}
