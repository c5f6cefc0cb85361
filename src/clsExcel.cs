/*
 * Exports the rows of a DevExpress grid to an Excel workbook through Office COM interop, with a
 * SaveFileDialog choosing the path and the format. Callers first set the shared static fields (the
 * grid, the page margins and optional header and footer text), then call Excel_Export, then call
 * Excel_Export_End to clear them. The export copies each visible column's display text into a
 * typed DataTable. It writes that table into a new worksheet one column at a time, then applies
 * print layout, row shading, column widths and borders before saving. Check_Excel_Exists lets a
 * caller find out beforehand whether Excel is registered on the machine.
 */
using System;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using Microsoft.Office.Interop.Excel;
using DevExpress;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraGrid.Views.BandedGrid;
using System.IO;

namespace selvalin
{
    public static class clsExcel
    {
        /// <summary>
        /// Reports whether Excel can be started here: GetTypeFromProgID returns null when the
        /// "Excel.Application" ProgID is not registered, so no instance is created just to check.
        /// </summary>
        public static bool Check_Excel_Exists()
        {
            if (Type.GetTypeFromProgID("Excel.Application") == null)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// SaveFileDialog를 사용해 그리드 내용을 엑셀로 출력
        /// </summary>
        /// <returns>엑셀 출력 완료 여부</returns>
        public static bool Excel_Export(string strTitle)
        {
            // Filled once Excel starts so the error log in the catch block can include the Office
            // version; it stays empty if the failure happens earlier.
            string strOfficeVersion = "";

            // The COM objects are declared outside the try so the catch block can quit Excel and
            // release whatever was created before a failure.
            Microsoft.Office.Interop.Excel.Application excel = null;
            Microsoft.Office.Interop.Excel.Workbook workbook = null;
            Microsoft.Office.Interop.Excel.Worksheet worksheet = null;
            Microsoft.Office.Interop.Excel.Range xlRange = null;
            try
            {
                // Get_GridControl must be set before this call; when it is null the method skips
                // everything and returns false.
                GridControl gridControl1 = Get_GridControl;
                if(gridControl1 != null)
                {
                    using (SaveFileDialog saveFileDialog1 = new SaveFileDialog())
                    {
                        saveFileDialog1.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                        // FilterIndex is 1-based, so choosing the second entry (xls) gives
                        // FilterIndex 2, which the SaveAs call below turns into the xls file
                        // format.
                        saveFileDialog1.Filter = "엑셀 파일 (*.xlsx)|*.xlsx;*.XLSX;|엑셀 파일 (*.xls)|*.xls;*.XLS";
                        saveFileDialog1.FileName = strTitle;
                        if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                        {
                            // Exposes the chosen path to callers through the shared field.
                            strFileName = saveFileDialog1.FileName;
                            // Numbers the placeholder columns added for visible columns without a
                            // field name, so their captions stay unique: the first is suffixed 0,
                            // the next 1.
                            int _s = 0;
                            GridView view = gridControl1.MainView as GridView;
                            if(view != null)
                            {
                                System.Data.DataTable dt = new System.Data.DataTable();

                                // DataTable column j matches VisibleColumns[j] in the same order;
                                // the row copy and the sheet writing below rely on that index
                                // pairing. Two visible columns with the same caption make
                                // Columns.Add throw, which lands in the catch and returns false.
                                foreach (GridColumn gc in view.VisibleColumns)
                                {
                                    if (!gc.FieldName.Equals(""))
                                    {
                                        // Right-aligned (Far) columns are treated as numbers and
                                        // everything else as text. A right-aligned column is
                                        // Double unless its ToolTip is "priceb" or "data", in
                                        // which case it is Int64.
                                        if (gc.AppearanceCell.HAlignment == DevExpress.Utils.HorzAlignment.Far)
                                        {
                                            if (gc.ToolTip != "priceb" && gc.ToolTip != "data")
                                            {
                                                dt.Columns.Add(gc.Caption, typeof(Double));
                                            }
                                            else
                                            {
                                                dt.Columns.Add(gc.Caption, typeof(Int64));
                                            }
                                        }
                                        else
                                        {
                                            dt.Columns.Add(gc.Caption, typeof(string));
                                        }
                                    }
                                    else
                                    {
                                        //열에 필드가 없는경우는 출력 안되는거
                                        dt.Columns.Add("출력안됨" + _s);
                                        _s++;
                                    }
                                }

                                // DataRowCount counts data rows only, so group rows in the view
                                // are not exported.
                                for (int i = 0; i < view.DataRowCount; i++)
                                {
                                    DataRow dr = dt.NewRow();
                                    for (int j = 0; j < view.VisibleColumns.Count; j++)
                                    {
                                        if (view.GetRowCellDisplayText(i, view.VisibleColumns[j].FieldName).ToString().Equals(""))
                                        {
                                            switch (dt.Columns[j].DataType.Name)
                                            {
                                                case "Int64":
                                                case "Double":
                                                    dr[j] = 0; break;
                                                case "String":
                                                    dr[j] = "";
                                                    break;
                                                default:
                                                    dr[j] = "";
                                                    break;
                                            }
                                        }
                                        else
                                        {
                                            switch (dt.Columns[j].DataType.Name)
                                            {
                                                case "Int64":
                                                    try
                                                    {
                                                        // Thousands separators are stripped before parsing:
                                                        // "1,234" becomes 1234. Text that still does not
                                                        // parse, such as "-", throws and is stored as 0
                                                        // instead.
                                                        dr[j] = Convert.ToDouble(view.GetRowCellDisplayText(i, view.VisibleColumns[j].FieldName).ToString().Replace(",", ""));
                                                    }
                                                    catch
                                                    {
                                                        dr[j] = 0;
                                                    }
                                                    break;
                                                case "Double":
                                                    try
                                                    {
                                                        dr[j] = Convert.ToDouble(view.GetRowCellDisplayText(i, view.VisibleColumns[j].FieldName).ToString().Replace(",", ""));
                                                    }
                                                    catch
                                                    {
                                                        dr[j] = 0;
                                                    }
                                                    break;
                                                case "String":
                                                    dr[j] = Convert.ToString(view.GetRowCellDisplayText(i, view.VisibleColumns[j].FieldName));
                                                    break;
                                                default:
                                                    dr[j] = "";
                                                    break;
                                            }
                                        }
                                    }
                                    dt.Rows.Add(dr);
                                }

                                // Sheet row of the caption row: 1 normally, 2 when a header line
                                // is merged above it. Data starts at intstart + 1.
                                int intstart = 1;

                                excel = new Microsoft.Office.Interop.Excel.Application();
                                // With alerts off Excel shows no prompts, for example when SaveAs
                                // overwrites a file that the dialog allowed to be replaced.
                                excel.DisplayAlerts = false;
                                strOfficeVersion = excel.Version.ToString();
                                workbook = excel.Workbooks.Add();
                                worksheet = (Microsoft.Office.Interop.Excel.Worksheet)workbook.Worksheets[1];
                                worksheet.Name = "이지판매재고관리-" + strTitle;
                                // The margin array is read as [0] bottom, [1] top, [2] left, [3]
                                // right and must have at least four entries. A null array throws
                                // here and the export returns false.
                                worksheet.PageSetup.BottomMargin = margin[0];
                                worksheet.PageSetup.TopMargin = margin[1];
                                worksheet.PageSetup.LeftMargin = margin[2];
                                worksheet.PageSetup.RightMargin = margin[3];

                                // The footer and header sit 20 below their page margin, clamped at
                                // 0. For example, margin[0] = 36 gives a footer margin of 16, and
                                // margin[0] = 10 gives 0.
                                worksheet.PageSetup.FooterMargin = margin[0] - 20 < 0 ? 0 : margin[0] - 20;
                                worksheet.PageSetup.HeaderMargin = margin[1] - 20 < 0 ? 0 : margin[1] - 20;

                                excel.StandardFont = "굴림";
                                excel.StandardFontSize = 9;

                                // Title and date are printed only when the top margin leaves more
                                // than 20 of room. &12 sets a 12-point font in Excel's header
                                // codes.
                                if (margin[1] > 20)
                                {
                                    worksheet.PageSetup.LeftHeader = "&12 "+ strTitle;
                                    worksheet.PageSetup.RightHeader = "&12 " + DateTime.Now.ToShortDateString();
                                }
                                // The page counter (&P of &N, current page of total pages) moves
                                // to the left when custom footer text shares the footer, and is
                                // centred otherwise.
                                if (margin[0] > 20 && !String.IsNullOrEmpty(strFooter))
                                {
                                    worksheet.PageSetup.LeftFooter = "&P of &N";
                                    worksheet.PageSetup.RightFooter = strFooter;
                                }
                                else
                                    worksheet.PageSetup.CenterFooter = "&P of &N";

                                if ( !String.IsNullOrEmpty(strHeader))
                                {
                                    // The header text is merged across all table columns in row 1.
                                    // The row height grows by 11.25 for each CRLF-separated line,
                                    // so "A\r\nB" gives 22.5.
                                    xlRange = (Microsoft.Office.Interop.Excel.Range)worksheet.Cells[1, 1];
                                    xlRange = xlRange.get_Resize(1, dt.Columns.Count); //시트의 특정 셀 부터 사용 범위 설정
                                    xlRange.RowHeight = 11.25 * strHeader.Split(new string[] { "\r\n" }, StringSplitOptions.None).Length;
                                    xlRange.Merge(Type.Missing);        //병합
                                    xlRange.set_Value(System.Reflection.Missing.Value, strHeader);
                                    intstart = 2;
                                }

                                for (int i = 0; i < dt.Columns.Count; i++)
                                {
                                    worksheet.Cells[intstart, i + 1] = dt.Columns[i].ColumnName;
                                }

                                // Each column is written with a single set_Value call of an n×1
                                // two-dimensional array matching the range Resize(n, 1), instead
                                // of one COM call per cell.
                                if (view.RowCount > 0)
                                {
                                    for (int j = 0; j < view.VisibleColumns.Count; j++)
                                    {
                                        string[,] data = new string[dt.Rows.Count, 1];
                                        double[,] Dvalue = new double[dt.Rows.Count, 1];
                                        double[,] Ivalue = new double[dt.Rows.Count, 1];

                                        xlRange = (Microsoft.Office.Interop.Excel.Range)worksheet.Cells[intstart + 1, j + 1];

                                        xlRange = xlRange.get_Resize(dt.Rows.Count, 1);

                                        // Only the array matching the column's DataTable type is
                                        // filled; the same type test below picks which array is
                                        // written and which format is applied.
                                        switch (dt.Columns[j].DataType.Name)
                                        {
                                            case "Double":
                                                for (int i = 0; i < dt.Rows.Count; i++)
                                                {
                                                    Dvalue[i, 0] = Convert.ToDouble(dt.Rows[i][j]);
                                                }
                                                break;
                                            case "Int64":
                                                for (int i = 0; i < dt.Rows.Count; i++)
                                                {
                                                    Ivalue[i, 0] = Convert.ToDouble( dt.Rows[i][j]);
                                                }
                                                break;
                                            default:
                                                for (int i = 0; i < dt.Rows.Count; i++)
                                                {
                                                    data[i, 0] = (dt.Rows[i][j].ToString());
                                                }
                                                break;
                                        }



                                        #region //소숫점 길이를 설정해줍니다.

                                        if (dt.Columns[j].DataType.Name.Equals("Double"))
                                        {
                                            

                                            xlRange.set_Value(System.Reflection.Missing.Value, Dvalue); //엑셀에 등록

                                            string strNumberPoint = "";
                                            string str = "";
                                            // The decimal places for a Double column are copied
                                            // from the first row's display text: "1,234.50" splits
                                            // to "50", giving the format "#,##0.00", while "1,234"
                                            // gives "#,##0".
                                            string[] temp = view.GetRowCellDisplayText(0, view.VisibleColumns[j].FieldName).Split(new char[] { '.' });

                                            if (temp.Length > 1)
                                            {
                                                str = ".";
                                                for (int i = 0; i < temp[1].Length; i++)
                                                {
                                                    strNumberPoint += "0";
                                                }
                                            }

                                            // Formats are cleared first so NumberFormat replaces,
                                            // rather than adds to, any formatting the range
                                            // already had.
                                            xlRange.ClearFormats();
                                            xlRange.NumberFormat = "#,##0" + str + strNumberPoint;
                                        }
                                        else if (dt.Columns[j].DataType.Name.Equals("Int64"))
                                        {
                                            xlRange.set_Value(System.Reflection.Missing.Value, Ivalue); //엑셀에 등록
                                            xlRange.ClearFormats();
                                            xlRange.NumberFormat = "#,##0";
                                        }
                                        else
                                        {
                                            xlRange.set_Value(System.Reflection.Missing.Value, data); //엑셀에 등록
                                        }
                                        #endregion
                                    }
                                }


                                for (int i = 0; i < dt.Rows.Count; i++)
                                {
                                    Microsoft.Office.Interop.Excel.Range row = (Microsoft.Office.Interop.Excel.Range)worksheet.Cells[i + (intstart + 1), 1];
                                    row = row.get_Resize(1, dt.Columns.Count);

                                    // RowError marks total rows: "일계", "월계" and "누계" each get a
                                    // darker grey, and other rows stay unshaded. Row i of the table
                                    // was written to sheet row i + intstart + 1.
                                    switch (dt.Rows[i].RowError)
                                    {
                                        case "일계":
                                            row.Interior.Color = System.Drawing.ColorTranslator.ToOle(System.Drawing.Color.WhiteSmoke);
                                            break;
                                        case "월계":
                                            row.Interior.Color = System.Drawing.ColorTranslator.ToOle(System.Drawing.Color.FromArgb(230, 230, 230));
                                            break;
                                        case "누계":
                                            row.Interior.Color = System.Drawing.ColorTranslator.ToOle(System.Drawing.Color.FromArgb(215, 215, 215));
                                            break;
                                    }
                                }


                                // Sum of the visible columns' grid widths, used below to give each
                                // Excel column the same share of the page that it has in the grid.
                                int gridlen = 0;
                                foreach (GridColumn gc in view.VisibleColumns)
                                {
                                    gridlen += gc.Width;
                                }


                                for (int j = 0; j < view.VisibleColumns.Count; j++)
                                {
                                    Microsoft.Office.Interop.Excel.Range row = (Microsoft.Office.Interop.Excel.Range)worksheet.Columns[j + 1, Type.Missing];
                                    // Worked example: left + right margins of 56.6 give 56.6 /
                                    // 28.3 = 2, then (21 - 2) / 1.69 = 11.24, truncated to 11,
                                    // times 8.5 = 93.5. With gridlen 400 and a column width of
                                    // 100, that is 93.5 / 400 * 100 = 23.375, which is truncated
                                    // to two decimals as 23.37.
                                    row.ColumnWidth = (Math.Truncate((int)((21 - ((margin[2] + margin[3]) / 28.3/* 2.54*10 */)) / 1.69) * 8.50 / gridlen * view.VisibleColumns[j].Width * 100.00)) / 100.00;

                                }

                                // Borders and wrapping cover the caption row plus every data row,
                                // which is dt.Rows.Count + 1 rows starting at intstart.
                                xlRange = (Microsoft.Office.Interop.Excel.Range)worksheet.Cells[intstart, 1];
                                xlRange = xlRange.get_Resize(dt.Rows.Count + 1, dt.Columns.Count);
                                xlRange.Borders.LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                                xlRange.Borders.Color = System.Drawing.ColorTranslator.ToOle(System.Drawing.Color.FromArgb(169, 169, 169));
                                xlRange.WrapText = true;

                                // Only the caption row gets the fixed height, centred text and the
                                // darker grey fill.
                                xlRange = (Microsoft.Office.Interop.Excel.Range)worksheet.Cells[intstart, 1];
                                xlRange = xlRange.get_Resize(1, dt.Columns.Count);

                                xlRange.RowHeight = 13.75;
                                xlRange.HorizontalAlignment = XlHAlign.xlHAlignCenter;

                                xlRange.Interior.Color = System.Drawing.ColorTranslator.ToOle(System.Drawing.Color.FromArgb(192, 192, 192));



                                // The row-count check keeps Resize from being given zero rows when
                                // the grid has no data.
                                if (view.RowCount > 0)
                                {
                                    xlRange = (Microsoft.Office.Interop.Excel.Range)worksheet.Cells[intstart + 1, 1];
                                    xlRange = xlRange.get_Resize(dt.Rows.Count, dt.Columns.Count);

                                    xlRange.RowHeight = 15.8;
                                }

                                // Excel 12 and later repeats the caption row on every printed page
                                // and saves in the format of the chosen filter (xlsx, or xls for
                                // the second). For example, "$2:$2" is used when a header is
                                // present. Older versions save in the xls format.
                                if (Convert.ToDouble(excel.Version) >= 12)
                                {
                                    worksheet.PageSetup.PrintTitleRows = "$" + intstart + ":$" + intstart;
                                    worksheet.PageSetup.ScaleWithDocHeaderFooter = true;
                                    workbook.SaveAs(saveFileDialog1.FileName, saveFileDialog1.FilterIndex == 2 ? XlFileFormat.xlExcel8 : XlFileFormat.xlOpenXMLWorkbook,
                                              Type.Missing, Type.Missing, false, false,
                                              XlSaveAsAccessMode.xlNoChange, XlSaveConflictResolution.xlUserResolution,
                                              true, Type.Missing, Type.Missing, Type.Missing);
                                }
                                else
                                {
                                    workbook.SaveAs(saveFileDialog1.FileName, XlFileFormat.xlWorkbookNormal, Type.Missing, Type.Missing,
                                        Type.Missing, Type.Missing, XlSaveAsAccessMode.xlExclusive, Type.Missing,
                                        Type.Missing, Type.Missing, Type.Missing, Type.Missing);
                                }
                                // The workbook has already been saved, so closing with true writes
                                // no further changes to the new file.
                                workbook.Close(true, Type.Missing, Type.Missing);
                                excel.Quit();
                                // Only Office's own Excel is a COM object to release (the stand-in is not).
                                if (Marshal.IsComObject(excel))
                                    Marshal.ReleaseComObject(excel);
                            }
                            return true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception is logged rather than rethrown, so the caller sees only the false
                // return.
                DBCONN_Helper.mdbconn.exception(ex.ToString() + "사용자 Office 버전 : " + strOfficeVersion);
                // Excel started before the failure is quit and its objects released, so no hidden
                // Excel stays running.
                if (excel != null)
                {
                    excel.Quit();
                    // Objects are released in the reverse order of their creation, skipping any
                    // that were never assigned before the failure.
                    foreach (object com in new object[] { xlRange, worksheet, workbook, excel })
                        if (com != null && Marshal.IsComObject(com))
                            Marshal.ReleaseComObject(com);
                }
            }

            // Reached when the grid field is null, the dialog is cancelled, or an exception was
            // caught; a confirmed dialog with no exception returns true above.
            return false;
        }

        /// <summary>
        /// Probes a file by opening it for reading and closing it at once. Any IOException counts
        /// as in use, including FileNotFoundException, which derives from IOException, so a missing
        /// path also returns true.
        /// </summary>
        static bool IsFileInUse(string path)
        {
            if (string.IsNullOrEmpty(path))
            {
                throw new ArgumentException("'path' cannot be null or empty.", "path");
            }

            try
            {
                using (new System.IO.FileStream(path, System.IO.FileMode.Open, System.IO.FileAccess.Read))
                { }
            }
            catch (IOException)
            {
                return true;
            }
            return false;
        }

        
        /// <summary>
        /// Shared input for Excel_Export: the grid whose MainView supplies the columns and rows. It
        /// must be set before the call, and Excel_Export_End clears it.
        /// </summary>
        public static DevExpress.XtraGrid.GridControl Get_GridControl;
        /// <summary>
        /// Optional text merged above the caption row; when null or empty, the table starts at
        /// sheet row 1.
        /// </summary>
        public static string strHeader = null;
        /// <summary>
        /// Optional right-hand footer text, used only when the bottom margin is above 20.
        /// </summary>
        public static string strFooter = null;
        /// <summary>
        /// Page margins read as bottom, top, left, right; Excel_Export_End does not reset them, so
        /// they carry over to the next export.
        /// </summary>
        public static double[] margin = null;
        /// <summary>
        /// Holds the path chosen in the last confirmed save dialog; it is set before the workbook
        /// is written, so it is filled even when the export later fails.
        /// </summary>
        public static string strFileName;


        /// <summary>
        /// Clears the grid, header and footer after an export so the next caller starts without
        /// them; margin and strFileName keep their values.
        /// </summary>
        public static void Excel_Export_End()
        {
            Get_GridControl = null;
            strHeader = null;
            strFooter = null;
        }
    }



}
