/*
 * Opens single reports of MAIN on a company seeded by SQL, searches them and checks the rows they
 * build. Subtotal rows are picked out by the label the report stores in DataRow.RowError, such as
 * 합계 and 월계, and not by their position. Data goes in through Fixture.Scalar on Fixture.CompanyDb
 * rather than through MAIN's own connection. NewCompany shows MAIN and adds product 1 and user 1,
 * which the inserted rows refer to by num.
 */
using System;
using System.Data;
using System.Linq;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace selvalin.Tests
{
    /// <summary>
    /// Faults found by opening each report of MAIN's 장부/현황 menu on a company with slips and
    /// pressing its search.
    /// </summary>
    public class ReportSweepTests
    {
        /// <summary>
        /// The scalar result is thrown away; only the statement's effect on the company database
        /// matters.
        /// </summary>
        static void Sql(string sql) { Fixture.Scalar(Fixture.CompanyDb, sql); }

        static DIAGRAM Search(MAIN main, string name)
        {
            main.Menu_click(name);
            // Last takes the newest report, since a test may open two reports without closing the
            // first.
            DIAGRAM diagram = main.MdiChildren.OfType<DIAGRAM>().Last();
            Fixture.Call(diagram, "Button_1_search_Click", diagram, EventArgs.Empty);
            return diagram;
        }

        static DataTable Rows(DIAGRAM diagram)
        {
            return (DataTable)Fixture.Field<DevExpress.XtraGrid.GridControl>(diagram, "gridMain").DataSource;
        }

        static MAIN NewCompany()
        {
            MAIN main = Fixture.NewMain();
            main.Show();
            Sql("insert into Products(num,pcode,pname,pstandard,punit) values(1,'P1','Pen','black','ea')");
            Sql("insert into Users(num,ucode,uname) values(1,'U01','Park')");
            return main;
        }

        [Fact]
        public void BondDebtStatementRunsAndLabelsEachGroupTotal()
        {
            MAIN main = NewCompany();
            // The report reads call numbers on a second connection, made from the company's connection string.
            string today = DateTime.Today.ToString("yyyy-MM-dd");
            Sql("insert into Inouts(keyindex,atype,adate,itype,iuact,i_num,igname,ref_num,total_price,relation) values"
                + "(1,5,'" + today + "',2,2,21,'대여금','0',7000,0),(2,5,'" + today + "',2,2,22,'미수금','0',3000,0)");
            // Group totals are found by the 합계 label in RowError, so the check does not depend on
            // where the report places them.
            DataRow[] groups = Rows(Search(main, "채권채무명세서")).Rows.Cast<DataRow>().Where(r => r.RowError == "합계").ToArray();
            // Each group closes with its labelled total, the first as well as the last.
            Assert.Equal(new[] { "(합계)|7,000", "(합계)|3,000" }, groups.Select(r => r["ref_name"] + "|" + r["total"]).ToArray());
            main.Dispose();
        }

        [Fact]
        public void ProductSaleSummaryCountsProfitAsItsDetailDoes()
        {
            MAIN main = NewCompany();
            string today = DateTime.Today.ToString("yyyy-MM-dd");
            Sql("insert into BuySell_products(keyindex,p_num,unit,unit_price,stock_price,supply_price,tax_price,sub_type,bsdate,atype) values(1,1,2,1000,600,2000,200,1,'" + today + "',2)");
            // 2 pens sold for 2,000 + 200 tax at a cost of 2 x 600: the profit with the tax (the default) is 2,200 - 1,200.
            DataRow pen = Rows(Search(main, "상품별매출집계표")).Rows[0];
            Assert.Equal("2,200|1,200|1,000", pen["total_price"] + "|" + pen["cost_price"] + "|" + pen["profit_price"]);
            DataRow detail = Rows(Search(main, "상품별매출집계표_상세")).Rows[0];
            // The summary's margin must equal the detail report's; both read row 0, since only one
            // sale line exists.
            Assert.Equal(detail["margin_price"], pen["margin_price"]);
            main.Dispose();
        }

        [Fact]
        public void ExpenseStatementLabelsTheMonthTotalWithTheMonth()
        {
            MAIN main = NewCompany();
            string today = DateTime.Today.ToString("yyyy-MM-dd");
            // The item row uses num 12, which the expense row below refers to as i_num.
            Sql("insert into Item(num,icode,igname,iuname,itype,iuact,irelative) values(12,'I12','복리후생','식대',1,1,3)");
            Sql("insert into Inouts(keyindex,atype,adate,itype,iuact,i_num,igname,ref_num,total_price,relation) values(1,5,'" + today + "',1,1,12,'복리후생','1',12000,3)");
            DataRow[] month = Rows(Search(main, "비용수익명세서")).Rows.Cast<DataRow>().Where(r => r.RowError == "월계").ToArray();
            // The month label is built from today's yyyy-MM prefix, and the 12,000 expense shows
            // in the minus column.
            Assert.Equal("(월계:" + today.Substring(0, 7) + ")|12,000", month.Single()["iname"] + "|" + month.Single()["minus"]);
            main.Dispose();
        }

        [Fact]
        public void StockInSummaryShowsTheCarriedQuantityUnderItsName()
        {
            MAIN main = NewCompany();
            DateTime today = DateTime.Today;
            // before is the last day of the previous month, so its 10 units count as carried over
            // into the month.
            string before = new DateTime(today.Year, today.Month, 1).AddDays(-1).ToString("yyyy-MM-dd");
            Sql("insert into BuySell_products(keyindex,p_num,unit,stock_price,sub_type,bsdate,atype) values(1,1,10,600,1,'" + before + "',1),(2,1,5,600,1,'" + today.ToString("yyyy-MM-dd") + "',1)");
            DIAGRAM diagram = Search(main, "입고현황");
            // 10 bought before the month, 5 in it: 15 in all.
            Assert.Equal("10|5|15", Rows(diagram).Rows[0]["p_unit"] + "|" + Rows(diagram).Rows[0]["unit"] + "|" + Rows(diagram).Rows[0]["all_unit"]);
            GridView view = Fixture.Field<GridView>(diagram, "gviewMain");
            // The column is looked up by field name, so it is the caption alone that is checked.
            Assert.Equal("이월수량", view.Columns.Cast<DevExpress.XtraGrid.Columns.GridColumn>().Single(c => c.FieldName == "p_unit").Caption);
            main.Dispose();
        }
    }
}
