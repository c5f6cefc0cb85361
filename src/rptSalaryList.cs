/*
 * Builds a monthly salary register report on DevExpress XtraReports from a DataSet with two
 * tables: "salary_personal" supplies one row per detail print, and "salary_sum" supplies the
 * summary rows. The constructor fills the header text from the search date and a remark read from
 * the database. Everything else is filled in BeforePrint handlers that reach the bound DataSet
 * through the two Binding helpers. The tax-free cost columns are not fixed in the layout: the
 * header and detail tables each read the active TaxFree codes in sort order and append one cell
 * per code after the first, so the i-th cell lines up with the i-th code and the COSTi field.
 * Summary rows are split across two tables by row index, and a grand total adds the personal
 * TOTAL_PAY sum to the summary SUM_TOTAL.
 */
namespace selvalin
{
    using DevExpress.XtraPrinting;
    using DevExpress.XtraReports.UI;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.Linq;

    public partial class rptSalaryList : XtraReport
    {
        /// <summary>
        /// Counts detail prints so far. xrTable16_BeforePrint uses it both as the index of the
        /// salary_personal row to show and as a first-print flag: at 0 the extra cost cells are
        /// appended, and after that they are only refilled. It is incremented once per call, so the
        /// third print reads row index 2.
        /// </summary>
        private int printCnt = 0;
        private IContainer components;
        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private XRTable xrTable3;
        private XRTableRow xrTableRow4;
        private XRTableCell xrTableCell2;
        private XRTableCell xrTableCell5;
        private XRTableCell xrTableCell4;
        private XRTableCell xrTableCell1;
        private XRTable xrTable4;
        private XRTableRow xrTableRow6;
        private XRTableCell xrTableCell15;
        private XRTableRow xrTableRow7;
        private XRTableCell xrTableCell16;
        private XRTable xrTable5;
        private XRTableRow xrTableRow8;
        private XRTableCell xrTableCell17;
        private XRTableCell xrTableCell18;
        private XRTableCell xrTableCell3;
        private XRTableCell xrTableCell19;
        private XRTable xrTable2;
        private XRTableRow xrTableRow2;
        private XRTableCell xrTableCell8;
        private XRTableRow xrTableRow3;
        private XRTableCell xrTableCell9;
        private XRTable xrTable6;
        private XRTableRow xrTableRow5;
        private XRTableCell xrTableCell10;
        private XRTableCell xrTableCell11;
        private XRTableCell xrTableCell12;
        private XRTableCell xrTableCell13;
        private XRTableCell xrTableCell14;
        private XRTableCell xrTableCell20;
        private ReportHeaderBand ReportHeader;
        private XRTable xrTable1;
        private XRTableRow xrTableRow1;
        private XRTableCell xrTableCell7;
        private XRTableCell cellSalaryDate;
        private XRTable xrTable11;
        private XRTableRow xrTableRow17;
        private XRTableCell cellCompanyNm;
        private XRTable xrTable9;
        private XRTableRow xrTableRow15;
        private XRTableCell cellTitle;
        private XRTable xrTable13;
        private XRTableRow xrTableRow21;
        private XRTableCell xrTableCell43;
        private XRTableCell xrTableCell47;
        private XRTableCell xrTableCell44;
        private XRTableRow xrTableRow22;
        private XRTableCell idx_ApprovalAproActivePartner;
        private XRTableCell idx_ApprovalActiveExec;
        private XRTableCell idx_ApprovalOfficer;
        private ReportFooterBand ReportFooter;
        private XRTable xrTable15;
        private XRTableRow xrTableRow18;
        private XRTableCell xrTableCell37;
        private XRTableCell xrTableCell38;
        private XRTable xrTable12;
        private XRTableRow xrTableRow13;
        private XRTableCell xrTableCell27;
        private XRTableRow xrTableRow14;
        private XRTableCell xrTableCell28;
        private XRTable xrTable14;
        private XRTableRow xrTableRow16;
        private XRTableCell xrTableCell29;
        private XRTableCell xrTableCell30;
        private XRTableCell xrTableCell31;
        private XRTableCell xrTableCell32;
        private XRTableCell xrTableCell33;
        private XRTableCell xrTableCell35;
        private XRTable xrTable10;
        private XRTableRow xrTableRow12;
        private XRTableCell xrTableCell26;
        private XRTable xrTable7;
        private XRTableRow xrTableRow9;
        private XRTableCell colCostTop;
        private XRTableRow xrTableRow10;
        private XRTableCell xrTableCell22;
        private XRTable xrTable16;
        /// <summary>
        /// xrTable16_BeforePrint finds this row by its Name string, so renaming it leaves the
        /// per-person cost values unfilled.
        /// </summary>
        private XRTableRow xrTableRow19;
        /// <summary>
        /// First cost value cell. Its weight is set again at print time, and cellCostValue2,
        /// cellCostValue3 and so on are appended after it, one per extra TaxFree code.
        /// </summary>
        private XRTableCell cellCostValue1;
        private XRTable xrTable20;
        private XRTableRow xrTableRow30;
        private XRTableCell cellSum1_total;
        private XRTableRow xrTableRow31;
        private XRTableCell xrTableCell170;
        private XRTable xrTableSum2;
        /// <summary>
        /// Summary rows 4 to 6, filled from salary_sum rows at index 3 onward. These cells run to
        /// _9, while rows 1 to 3 stop at _8.
        /// </summary>
        private XRTableRow xrTableRowSum4;
        private XRTableCell xrTableCell98;
        private XRTableCell cellSum4_1;
        private XRTableCell cellSum4_2;
        private XRTableCell cellSum4_3;
        private XRTableCell cellSum4_4;
        private XRTableCell cellSum4_5;
        private XRTableCell cellSum4_6;
        private XRTableCell cellSum4_7;
        private XRTableCell cellSum4_9;
        private XRTableRow xrTableRowSum5;
        private XRTableCell xrTableCell126;
        private XRTableCell cellSum5_1;
        private XRTableCell cellSum5_2;
        private XRTableCell cellSum5_3;
        private XRTableCell cellSum5_4;
        private XRTableCell cellSum5_5;
        private XRTableCell cellSum5_6;
        private XRTableCell cellSum5_7;
        private XRTableCell cellSum5_9;
        private XRTableRow xrTableRowSum6;
        private XRTableCell xrTableCell135;
        private XRTableCell cellSum6_1;
        private XRTableCell cellSum6_2;
        private XRTableCell cellSum6_3;
        private XRTableCell cellSum6_4;
        private XRTableCell cellSum6_5;
        private XRTableCell cellSum6_6;
        private XRTableCell cellSum6_7;
        private XRTableCell cellSum6_9;
        private XRTable xrTableSum1;
        /// <summary>
        /// xrTableSum1_BeforePrint matches rows and cells by building names from indexes, so the
        /// xrTableRowSumR and cellSumR_C naming must be kept for the values to land.
        /// </summary>
        private XRTableRow xrTableRowSum1;
        private XRTableCell xrTableCell103;
        private XRTableCell cellSum1_1;
        private XRTableCell cellSum1_2;
        private XRTableCell cellSum1_3;
        private XRTableCell cellSum1_4;
        private XRTableCell cellSum1_5;
        private XRTableCell cellSum1_6;
        private XRTableCell cellSum1_7;
        private XRTableRow xrTableRowSum2;
        private XRTableCell xrTableCell67;
        private XRTableCell cellSum2_1;
        private XRTableCell cellSum2_2;
        private XRTableCell cellSum2_3;
        private XRTableCell cellSum2_4;
        private XRTableCell cellSum2_5;
        private XRTableCell cellSum2_6;
        private XRTableCell cellSum2_7;
        private XRTableRow xrTableRowSum3;
        private XRTableCell xrTableCell100;
        private XRTableCell cellSum3_1;
        private XRTableCell cellSum3_2;
        private XRTableCell cellSum3_3;
        private XRTableCell cellSum3_4;
        private XRTableCell cellSum3_5;
        private XRTableCell cellSum3_6;
        private XRTableCell cellSum3_7;
        private XRTable xrTable17;
        private XRTableRow xrTableRow20;
        private XRTableCell cellCostSum1;
        private XRTable xrTable22;
        private XRTableRow xrTableRow35;
        private XRTableCell xrTableCell163;
        private XRTableCell xrTableCellTotal;
        private XRTable xrTableCost1;
        /// <summary>
        /// Found by Name in xrTableCost1_BeforePrint; renaming it stops the cost headers from being
        /// written.
        /// </summary>
        private XRTableRow xrTableRowCost1;
        private XRTableCell cellCost1;
        private XRTable xrTable18;
        private XRTableRow xrTableRow23;
        private XRTableCell xrTableCell138;
        private XRTableCell xrTableCell139;
        private XRTableCell xrTableCell140;
        private XRTableCell xrTableCell141;
        private XRTableCell xrTableCell142;
        private XRTableCell xrTableCell143;
        private XRTableCell xrTableCell144;
        private XRTableCell xrTableCell146;
        private XRTableCell xrTableCell147;
        private XRTable xrTable8;
        private XRTableRow xrTableRow11;
        private XRTableCell xrTableCell53;
        private XRTableCell xrTableCell54;
        private XRTableCell xrTableCell55;
        private XRTableCell xrTableCell56;
        private XRTableCell xrTableCell57;
        private XRTableCell xrTableCell58;
        private XRTableCell xrTableCell68;
        private XRTableCell xrTableCell69;
        private XRTableCell xrTableCell71;
        private XRTableCell xrTableCell72;
        private XRTableCell xrTableCell73;
        private XRTableCell xrTableCell96;
        private XRTableCell xrTableCell97;
        private XRTableCell xrTableCell99;
        private XRTable xrTable21;
        private XRTableRow xrTableRow25;
        private XRTableCell xrTableCell114;
        private XRTableCell xrTableCell115;
        private XRTableCell xrTableCell116;
        private XRTableCell xrTableCell117;
        private XRTableCell xrTableCell118;
        private XRTableCell xrTableCell119;
        private XRTableCell xrTableCell120;
        private XRTableCell xrTableCell122;
        private XRTableCell xrTableCell123;
        private XRTable xrTable19;
        private XRTableRow xrTableRow24;
        private XRTableCell xrTableCell21;
        private XRTableCell xrTableCell23;
        private XRTableCell xrTableCell24;
        private XRTableCell xrTableCell25;
        private XRTableCell xrTableCell36;
        private XRTableCell xrTableCell39;
        private XRTableCell xrTableCell40;
        private XRTableCell xrTableCell41;
        private XRTableCell xrTableCell42;
        private XRTableCell xrTableCell46;
        private XRTableCell xrTableCell45;
        private XRTableCell cellSum1_8;
        private XRTableCell cellSum2_8;
        private XRTableCell cellSum3_8;
        private XRTableCell cellSum4_8;
        private XRTableCell cellSum5_8;
        private XRTableCell cellSum6_8;
        private XRTableRow xrTableRow26;
        private XRTableCell xrTableCell48;
        /// <summary>
        /// Set once in the constructor from the "bigo" column, not from the bound DataSet.
        /// </summary>
        private XRTableCell cellBigo;
        public XRTable xrTableBigo;
        private XRTableRow xrTableRow27;
        private XRTableCell xrTableCell6;
        private XRTableCell xrTableCell34;
        private XRTableCell xrTableCell49;
        private XRTableCell xrTableCell50;
        private XRTableCell xrTableCell51;
        private XRTableCell xrTableCell52;
        private XRTableCell xrTableCell59;
        private XRTableCell xrTableCell60;
        private XRTableCell xrTableCell61;
        private XRTableRow xrTableRow28;
        private XRTableCell xrTableCell62;
        private XRTableCell xrTableCell64;
        private XRTableCell xrTableCell63;
        private XRTableCell xrTableCell65;

        /// <summary>
        /// Runs InitializeComponent first, because the cells written below only exist after the
        /// designer code creates them.
        /// </summary>
        public rptSalaryList(DateTime search_date)
        {
            this.InitializeComponent();
            // Custom format pattern: a date in March 2024 gives the year and month digits with the
            // literal characters between them, followed by the fixed suffix text.
            this.cellTitle.Text = search_date.ToString("yyyy년 MM월") + " 급여대장";
            // Short date pattern of the current thread culture, so the printed form changes with
            // the machine's regional settings.
            this.cellSalaryDate.Text = search_date.ToShortDateString();
            // Reads only the first row of the result, so the query must return at least one row
            // for this search date.
            this.cellBigo.Text = DB_SALARY_LIST.Select_Oth(search_date).Rows[0]["bigo"].ToString();
        }

        /// <summary>
        /// Returns the "salary_personal" table when DataSource is a DataSet holding any tables,
        /// otherwise a new empty DataTable. If tables exist but none has that name, the
        /// DataTableCollection string indexer returns null instead.
        /// </summary>
        private DataTable BindingPersonalDT()
        {
            DataTable table = new DataTable();
            DataSet dataSource = this.DataSource as DataSet;
            // An empty DataSet gives an empty table, so callers that check Rows.Count simply print
            // nothing.
            if (dataSource.Tables.Count > 0)
            {
                table = dataSource.Tables["salary_personal"];
                return table;
            }
            return table;
        }

        /// <summary>
        /// Same lookup as BindingPersonalDT, but for the "salary_sum" table. It is called again by
        /// each summary handler on every print, not cached.
        /// </summary>
        private DataTable BindingSumDT()
        {
            DataTable table = new DataTable();
            DataSet dataSource = this.DataSource as DataSet;
            if (dataSource.Tables.Count > 0)
            {
                table = dataSource.Tables["salary_sum"];
                return table;
            }
            return table;
        }


        /// <summary>
        /// Runs a database query each time this cell prints and shows the raw company_name value.
        /// </summary>
        private void cellCompanyNm_BeforePrint(object sender, PrintEventArgs e)
        {
            string str = DB_Admin.Value("select company_name from Admin");
            this.cellCompanyNm.Text = str;
        }

        

        /// <summary>
        /// Shows SUM_TOTAL from the first salary_sum row. With no rows the cell keeps its designer
        /// text.
        /// </summary>
        private void cellSum1_total_BeforePrint(object sender, PrintEventArgs e)
        {
            DataTable table = this.BindingSumDT();
            if (table.Rows.Count > 0)
            {
                // "#,###" groups thousands, so 1234567 prints as "1,234,567". Because every digit
                // is optional, a value of 0 prints as an empty string, just as DBNull does.
                this.cellSum1_total.Text = Convert.IsDBNull(table.Rows[0]["SUM_TOTAL"]) ? "" : Convert.ToDecimal(table.Rows[0]["SUM_TOTAL"]).ToString("#,###");
            }
        }

        /// <summary>
        /// Fills the per-person tax-free cost cells for one detail row. For each active TaxFree
        /// code i (0-based), it writes field COST(i+1) of salary_personal row printCnt into cell i
        /// of xrTableRow19. With three codes, the first print fills cell 0 and appends cells 1 and
        /// 2, and later prints rewrite cells 0 to 2.
        /// </summary>
        private void xrTable16_BeforePrint(object sender, PrintEventArgs e)
        {
            XRTable table = (XRTable)sender;
            DataTable table2 = this.BindingPersonalDT();
            // The same code query and ordering as xrTableCost1_BeforePrint, which keeps value
            // columns under their matching header columns.
            DataTable table3 = DB_Comcode.Select("where group_code_id = 'TaxFree' and useyn = 'Y' order by sort");
            for (int i = 0; i < table3.Rows.Count; i++)
            {
                foreach (XRControl control in table.Controls)
                {
                    if (control.Name == "xrTableRow19")
                    {
                        XRTableRow xtr = control as XRTableRow;
                        // Cell 0 exists in the layout, so it is only resized to the shared 1.84
                        // weight and filled. The weight matches the header cells so the columns
                        // line up.
                        if (i == 0)
                        {
                            xtr.Cells[0].Weight = 1.8400000000000003;
                            xtr.Cells[0].Text = Convert.IsDBNull(table2.Rows[this.printCnt]["COST" + (i + 1)]) ? "" : Convert.ToDecimal(table2.Rows[this.printCnt]["COST" + (i + 1)]).ToString("#,###");
                            continue;
                        }
                        // Cells for codes after the first are created only on the first detail
                        // print. Since added cells stay in the row, later prints only change their
                        // text.
                        if (this.printCnt == 0)
                        {
                            XRTableCell cell = new XRTableCell
                            {
                                Borders = BorderSide.Right | BorderSide.Bottom,
                                Font = new Font("굴림", 5.5f),
                                Name = "cellCostValue" + (i + 1),
                                Padding = new PaddingInfo(0, 2, 0, 0, 100f),
                                StylePriority = { UseBorders = false, UseFont = false, UsePadding = false, UseTextAlignment = false },
                                TextAlignment = TextAlignment.MiddleRight,
                                Weight = 1.8400000000000003,
                                WordWrap = false
                            };
                            xtr.Cells.Add(cell);
                            // On the first print a DBNull shows as "0", while the other branches
                            // show it as an empty string.
                            cell.Text = Convert.IsDBNull(table2.Rows[this.printCnt]["COST" + (i + 1)]) ? "0" : Convert.ToDecimal(table2.Rows[this.printCnt]["COST" + (i + 1)]).ToString("#,###");
                            continue;
                        }
                        // Relies on the cells appended during the first print: index i is
                        // cellCostValue(i+1) here.
                        xtr.Cells[i].Text = Convert.IsDBNull(table2.Rows[this.printCnt]["COST" + (i + 1)]) ? "" : Convert.ToDecimal(table2.Rows[this.printCnt]["COST" + (i + 1)]).ToString("#,###");
                    }
                }
            }
            // Advances the row pointer once per call, after all codes are written, so the next
            // detail print reads the next salary_personal row.
            this.printCnt++;
        }

        /// <summary>
        /// Writes the grand total: the sum of TOTAL_PAY over all salary_personal rows plus
        /// SUM_TOTAL of the first salary_sum row. For example, 2,000,000 and 3,000,000 in personal
        /// rows plus a SUM_TOTAL of 500,000 prints "5,500,000".
        /// </summary>
        private void xrTableCellTotal_BeforePrint(object sender, PrintEventArgs e)
        {
            DataTable table = this.BindingSumDT();
            if (table.Rows.Count > 0)
            {
                DataSet dataSource = this.DataSource as DataSet;
                if (dataSource.Tables.Count > 0)
                {
                    // Field<long> expects TOTAL_PAY to be stored as Int64. The long sum is widened
                    // to decimal before SUM_TOTAL is added.
                    decimal num = (from x in dataSource.Tables["salary_personal"].AsEnumerable() select x.Field<long>("TOTAL_PAY")).Sum();
                    this.xrTableCellTotal.Text = (num + Convert.ToDecimal(table.Rows[0]["SUM_TOTAL"])).ToString("#,###");
                }
            }
        }

        /// <summary>
        /// Builds the cost column headings. Cell 0 of xrTableRowCost1 takes the first TaxFree
        /// code's code_nm1, and one cellCostN cell is appended per further code, each with the same
        /// 1.84 weight as the detail value cells.
        /// </summary>
        private void xrTableCost1_BeforePrint(object sender, PrintEventArgs e)
        {
            XRTable table = (XRTable)sender;
            DataTable table2 = DB_Comcode.Select("where group_code_id = 'TaxFree' and useyn = 'Y' order by sort");
            for (int i = 0; i < table2.Rows.Count; i++)
            {
                foreach (XRControl control in table.Controls)
                {
                    if (control.Name == "xrTableRowCost1")
                    {
                        XRTableRow row = control as XRTableRow;
                        if (i == 0)
                        {
                            // The first header reuses the designer cell instead of adding one,
                            // matching how the detail table treats its cell 0.
                            row.Cells[0].Text = table2.Rows[i]["code_nm1"].ToString();
                            row.Cells[0].Weight = 1.8400000000000003;
                            continue;
                        }
                        // A document made again keeps the cells appended the first time.
                        if (row.Cells.OfType<XRTableCell>().Any(c => c.Name == "cellCost" + (i + 1)))
                            continue;
                        XRTableCell cell = new XRTableCell
                        {
                            Borders = BorderSide.Top | BorderSide.Right | BorderSide.Bottom,
                            Font = new Font("굴림", 5.5f),
                            Name = "cellCost" + (i + 1),
                            StylePriority = { UseBorders = false, UseFont = false, UseTextAlignment = false },
                            Text = table2.Rows[i]["code_nm1"].ToString(),
                            TextAlignment = TextAlignment.MiddleCenter,
                            Weight = 1.8400000000000003,
                            WordWrap = false
                        };
                        row.Cells.Add(cell);
                    }
                }
            }
        }

        /// <summary>
        /// Fills summary rows 1 to 3 from salary_sum. It loops i over the first Rows.Count - 3
        /// rows, so six rows in salary_sum give rows 0 to 2, shown in xrTableRowSum1 to
        /// xrTableRowSum3. Names that match no cell are skipped.
        /// </summary>
        private void xrTableSum1_BeforePrint(object sender, PrintEventArgs e)
        {
            XRTable table = (XRTable)sender;
            DataTable table2 = this.BindingSumDT();
            // The upper bound mirrors xrTableSum2_BeforePrint, which starts at index 3. With six
            // rows the two tables split them three and three.
            for (int i = 0; i < (table2.Rows.Count - 3); i++)
            {
                foreach (XRControl control in table.Controls)
                {
                    if (control.Name == ("xrTableRowSum" + (i + 1)))
                    {
                        for (int j = 0; j < table2.Columns.Count; j++)
                        {
                            foreach (XRControl control2 in control.Controls)
                            {
                                if (control2.Name == ("cellSum" + (i + 1) + "_" + (j + 1)))
                                {
                                    // Data column j+1 goes to cell _(j+1)'s position, so column 0
                                    // is never shown. For example, cellSum2_3 shows Rows[1][3].
                                    // DBNull and zero both print blank.
                                    control2.Text = Convert.IsDBNull(table2.Rows[i][j + 1]) ? "" : Convert.ToDecimal(table2.Rows[i][j + 1]).ToString("#,###");
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Fills xrTableRowSum4 onward from salary_sum rows at index 3 and above, using the same
        /// name matching and column offset as xrTableSum1_BeforePrint.
        /// </summary>
        private void xrTableSum2_BeforePrint(object sender, PrintEventArgs e)
        {
            XRTable table = (XRTable)sender;
            DataTable table2 = this.BindingSumDT();
            // Starts at row index 3, the row that xrTableRowSum4 displays. With three or fewer
            // rows the loop body never runs.
            int index = 3;
            while (index < table2.Rows.Count)
            {
                foreach (XRControl control in table.Controls)
                {
                    if (control.Name == ("xrTableRowSum" + (index + 1)))
                    {
                        for (int i = 0; i < table2.Columns.Count; i++)
                        {
                            foreach (XRControl control2 in control.Controls)
                            {
                                if (control2.Name == ("cellSum" + (index + 1) + "_" + (i + 1)))
                                {
                                    // Cell cellSum4_9 reads Rows[3][9], so the ninth cell needs at
                                    // least ten columns in salary_sum.
                                    control2.Text = Convert.IsDBNull(table2.Rows[index][i + 1]) ? "" : Convert.ToDecimal(table2.Rows[index][i + 1]).ToString("#,###");
                                }
                            }
                        }
                    }
                }
                index++;
            }
        }
    }
}
