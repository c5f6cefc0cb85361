/*
 * Builds two stock reports from the BuySell_products and Products tables over the ODBC objects
 * this class keeps in shared fields. The first method produces one summary row per product: units
 * held before the start day, plus units, sales and stock value within the range, and their sum,
 * followed by a grand-total row. The second produces a ledger with one row per transaction,
 * ordered by product, date and keyindex. It tracks running remaining units and a running value,
 * and calls diagram_inout_products_statement2 whenever the day, month or product changes. Both
 * methods reuse this.Odbccomm, this.Odbcreader and this.dt, so the table they return is the shared
 * this.dt field, which later calls replace. Numbers are passed through com for formatting only
 * after all arithmetic on them is done.
 */
using System;
namespace selvalin
{
	public partial class DBCONN5
	{
		/// <summary>
		/// Returns one row per product that passes the product filter, built from two aggregate
		/// queries whose rows are matched by position. choice is placed verbatim after WHERE in
		/// both subqueries, so it must be a complete SQL condition; the date bounds are appended to
		/// it, each starting with "and". Example: 10 units before the start and 5 within the range
		/// give p_unit 10, unit 5 and all_unit 15.
		/// </summary>
		public System.Data.DataTable Db_sum_outproruct(string date_start, string date_end, string product1, string product2, string choice)
		{
			try
			{
                this.xml_load();
				System.Windows.Forms.Application.DoEvents();
				string text = "";
				string[] array = new string[]
				{
					"",
					""
				};
				System.DateTime dateTime = System.Convert.ToDateTime(date_start);
				System.DateTime dateTime2 = System.Convert.ToDateTime(date_end);
				// If the start is later than the end, the two are swapped, so either order gives
				// the same range.
				if (System.Convert.ToDateTime(date_start) > System.Convert.ToDateTime(date_end))
				{
					dateTime = System.Convert.ToDateTime(date_end);
					dateTime2 = System.Convert.ToDateTime(date_start);
				}
				// The opening-balance bound keeps only rows strictly before the start day, using
				// the first 10 characters of the sortable "u" format, which is the yyyy-MM-dd
				// date.
				array[0] = " and (bsdate<('" + this.make_start(dateTime, "day").ToString("u").Substring(0, 10) + "'))";
				// The period bound runs from make_start of the first day to make_end of the last.
				// These DateTime values are concatenated through their default ToString, so the
				// literal follows the current culture's date format.
				array[1] = string.Concat(new object[]
				{
					" and (bsdate between ('",
					this.make_start(dateTime, "day"),
					"') and ('",
					this.make_end(dateTime2, "day"),
					"'))"
				});
				System.Data.DataRow dataRow;
				string text2 = "";
				string text3 = "";
				text2 = "WHERE " + choice;
				// The product range compares the comma-joined pcode,pname,pstandard,pdstandard
				// string, so both bounds must be given in that joined form. It filters the outer
				// Products rows, and these parameters stay on Odbccomm for the second query as
				// well.
				if (product1 != "")
				{
					this.Odbccomm.Parameters.Clear();
					this.Odbccomm.Parameters.AddWithValue("@pro1", product1);
					this.Odbccomm.Parameters.AddWithValue("@pro2", product2);
					text3 += " where concat(pcode,',',pname,',',pstandard,',',pdstandard) between @pro1 AND @pro2";
				}
				// The first query, run through the adapter into a local table, gives each
				// product's signed unit total before the start day.
				System.Data.DataTable dataTable = new System.Data.DataTable("before");
				// Because of the LEFT OUTER JOIN, products with no movement get a null sum, and
				// IF(IsNull) turns it into 0, so every product that passes the filter gets a row.
				// Rows with sub_type 8 count as negative: a unit of 3 contributes -3.
				text = "SELECT IF(IsNull(S.uni),0,S.uni) AS units ";
				text += "FROM    Products AS P LEFT OUTER JOIN ";
				text += "  (SELECT p_num, SUM(IF((sub_type=8),(unit*-1),unit)) AS uni ";
				text += " FROM    BuySell_products AS S ";
				text = text + text2 + array[0];
				// Both queries use the same join, product filter and ORDER BY, so row i of
				// "before" is the same product as the i-th reader row below; the position-based
				// lookup depends on this.
				text = text + " GROUP BY p_num) AS S ON(P.num = S.p_num) " + text3 + "  ORDER BY pcode,pname,pstandard";
				this.Odbccomm.CommandText = text;
				this.Odbcadapter.SelectCommand = this.Odbccomm;
				this.Odbcadapter.Fill(dataTable);
				text = "SELECT P.num,pcode,pname,pstandard,pdstandard,";
				text += "IF(IsNull(S.uni),0,S.uni) AS units, ";
				text += "IF(IsNull(S.price),0,S.price) AS prices, ";
				text += "IF(IsNull(S.stock),0,S.stock) AS stocks ";
				text += "FROM    Products AS P LEFT OUTER JOIN ";
				// price adds supply_price+tax_price for each row, negated for sub_type 8, and is
				// not multiplied by unit. stock adds stock_price times the signed unit, so a
				// sub_type 8 row with unit 2 and stock_price 100 subtracts 200.
				text += "  (SELECT p_num, SUM(IF((sub_type=8),(unit*-1),unit)) AS uni, sum((supply_price+tax_price)*IF((sub_type=8),(-1),1)) AS price, ";
				text += " SUM(stock_price*IF((sub_type=8),(unit*-1),unit)) AS stock";
				text += " FROM    BuySell_products AS S ";
				// This query uses the period bounds, where the first query used the before-start
				// bound.
				text = text + text2 + array[1];
				text = text + " GROUP BY p_num) AS S ON(P.num = S.p_num) " + text3 + " ORDER BY pcode,pname,pstandard";
				this.Odbccomm.CommandText = text;
				this.Odbcreader = this.Odbccomm.ExecuteReader();
				System.Windows.Forms.Application.DoEvents();
				// The result lives in the shared field this.dt. If an exception is thrown before
				// this line, the outer catch returns whatever table this.dt held from an earlier
				// call.
				this.dt = new System.Data.DataTable("out_product");
				this.dt.Columns.Add("pnum");
				this.dt.Columns.Add("pname");
				this.dt.Columns.Add("pstandard");
				this.dt.Columns.Add("pdstandard");
				this.dt.Columns.Add("p_unit");
				this.dt.Columns.Add("unit");
				this.dt.Columns.Add("sale");
				this.dt.Columns.Add("stock");
				this.dt.Columns.Add("all_unit");
				// i walks the "before" rows in step with the reader; num6, num3, num2 and num8
				// collect the grand totals for period units, sales, stock and all units.
				int i = 0;
				double num = 0.0;
				double num2 = 0.0;
				double num3 = 0.0;
				double num4 = 0.0;
				double num5 = 0.0;
				double num6 = 0.0;
				double num7 = 0.0;
				double num8 = 0.0;
				while (this.Odbcreader.Read())
				{
					try
					{
						dataRow = this.dt.NewRow();
						dataRow["pnum"] = this.Odbcreader["pcode"];
						dataRow["pname"] = this.Odbcreader["pname"];
						dataRow["pstandard"] = this.Odbcreader["pstandard"];
						dataRow["pdstandard"] = this.Odbcreader["pdstandard"];
						dataRow["p_unit"] = dataTable.Rows[i]["units"];
						num4 = System.Convert.ToDouble(this.Odbcreader["units"].ToString());
						num5 = System.Convert.ToDouble(this.Odbcreader["prices"].ToString());
						num = System.Convert.ToDouble(this.Odbcreader["stocks"].ToString());
						// all_unit is computed while p_unit still holds the raw query value,
						// before com replaces that cell with formatted text.
						num7 = System.Convert.ToDouble(dataRow["p_unit"].ToString()) + num4;
						dataRow["p_unit"] = this.com(dataRow["p_unit"].ToString(), true, "unit");
						dataRow["unit"] = this.com(num4.ToString(), true, "unit");
						dataRow["sale"] = this.com(num5.ToString(), true, "price");
						dataRow["stock"] = this.com(num.ToString(), true, "price");
						dataRow["all_unit"] = this.com(num7.ToString(), true, "unit");
						this.dt.Rows.Add(dataRow);
						// Opening units are not totalled, so the total row leaves p_unit empty.
						num6 += num4;
						num3 += num5;
						num2 += num;
						num8 += num7;
						i++;
					}
					catch (System.Exception ex)
					{
						// i still advances when a row fails, so later reader rows stay matched to
						// their own "before" rows.
						i++;
						this.exception(ex.ToString());
					}
				}
				this.Odbcreader.Close();
				// The total row is added only when at least one product row exists. It carries the
				// same label in RowError and in pstandard.
				if (this.dt.Rows.Count != 0)
				{
					dataRow = this.dt.NewRow();
					dataRow.RowError = "누계";
					dataRow["pstandard"] = "(누계)";
					dataRow["unit"] = this.com(num6.ToString(), true, "unit");
					dataRow["sale"] = this.com(num3.ToString(), true, "price");
					dataRow["stock"] = this.com(num2.ToString(), true, "price");
					dataRow["all_unit"] = this.com(num8.ToString(), true, "unit");
					this.dt.Rows.Add(dataRow);
				}
			}
			catch (System.Exception ex2)
			{
				// Failures are reported through this.exception and not rethrown, so the caller
				// receives this.dt as it stands, possibly only partly filled.
				this.exception(ex2.ToString());
			}
			return this.dt;
		}
		/// <summary>
		/// Returns a transaction ledger. Each BuySell_products row, joined with its product, user
		/// and office, becomes one row; rows are grouped by product and in date order, with in and
		/// out units, remaining units per product, the row value and a running value over the whole
		/// result. At every change of day, month or product, and once more at the end,
		/// diagram_inout_products_statement2 is called with a key, three sums and a label. choice
		/// selects one sub_type; "0" and unrecognised values add no filter.
		/// </summary>
		public System.Data.DataTable Db_product_inout_price_dt(string date_start, string date_end, string product1, string product2, string choice)
		{
            this.xml_load();
			// text is the current day key (first 10 characters of bsdate) and text2 the current
			// month key (first 7), with "0" meaning no group has started. num/num2/num3 hold the
			// day's in-units, out-units and value, num4-num6 the month's, and num7-num9 the sum of
			// the product's closed months. text3 holds the Products num of the previous row.
			string text = "0";
			string text2 = "0";
			double num = 0.0;
			double num2 = 0.0;
			double num3 = 0.0;
			double num4 = 0.0;
			double num5 = 0.0;
			double num6 = 0.0;
			double num7 = 0.0;
			double num8 = 0.0;
			double num9 = 0.0;
			string text3 = "";
			string text4 = "";
			// array holds the date column and the joined product key. array2 holds their bounds in
			// the same order: start and end date, then the two product keys.
			string[] array = new string[]
			{
				"bsdate",
				"concat(pcode,',',pname,',',pstandard,',',pdstandard)"
			};
			string[] array2 = new string[]
			{
				date_start,
				date_end,
				product1,
				product2
			};
			System.Data.DataRow dataRow;
			// num10 is the row's unit and num11 its stock_price, which is the price used for every
			// value. num12 is the running value over all rows, and num13 the running remaining
			// units of the current product.
			double num10 = 0.0;
			double num11 = 0.0;
			double num12 = 0.0;
			double num13 = 0.0;
			try
			{
				this.dt = new System.Data.DataTable("inout");
				this.dt.Columns.Add("date");
				this.dt.Columns.Add("product_num");
				this.dt.Columns.Add("product_name");
				this.dt.Columns.Add("product_standard");
				this.dt.Columns.Add("product_dstandard");
				this.dt.Columns.Add("product_unit");
				this.dt.Columns.Add("in_unit");
				this.dt.Columns.Add("out_unit");
				this.dt.Columns.Add("remain_unit");
				this.dt.Columns.Add("unit_price");
				this.dt.Columns.Add("remain_price");
				this.dt.Columns.Add("price1");
				this.dt.Columns.Add("office");
				this.dt.Columns.Add("keyindex");
				System.Windows.Forms.Application.DoEvents();
				text4 = "select bsdate,pcode,pname,pstandard,pdstandard,punit,atype,unit,unit_price,stock_price,onames,keyindex,sub_type,PT.num from BuySell_products AS BS ";
				text4 += "LEFT JOIN Products AS PT ON PT.num=BS.p_num LEFT JOIN Users AS UE ON UE.num=BS.u_num LEFT JOIN Office AS OT ON OT.num=BS.o_num ";
				text4 += "where ";
				// Zero-unit rows of atype 99 are left out. Each piece of the condition ends with
				// "and ", so the text appended by Diagram_where_pra must start with a condition.
				text4 += " NOT (atype=99 AND unit=0) and ";
				// The choice codes do not equal the sub_type values: 2→8, 7→20, 8→7, 9→2, 10→9,
				// 11→10, 12→11, 13→12, 14→21; 1 and 3–6 map to themselves.
				if (choice == "0")
				{
					text4 += " ";
				}
				else if (choice == "1")
				{
					text4 += "(sub_type=1) and ";
				}
				else if (choice == "2")
				{
					text4 += "(sub_type=8) and ";
				}
				else if (choice == "3")
				{
					text4 += "(sub_type=3) and ";
				}
				else if (choice == "4")
				{
					text4 += "(sub_type=4) and ";
				}
				else if (choice == "5")
				{
					text4 += "(sub_type=5) and ";
				}
				else if (choice == "6")
				{
					text4 += "(sub_type=6) and ";
				}
				else if (choice == "7")
				{
					text4 += "(sub_type=20) and ";
				}
				else if (choice == "8")
				{
					text4 += "(sub_type=7) and ";
				}
				else if (choice == "9")
				{
					text4 += "(sub_type=2) and ";
				}
				else if (choice == "10")
				{
					text4 += "(sub_type=9) and ";
				}
				else if (choice == "11")
				{
					text4 += "(sub_type=10) and ";
				}
				else if (choice == "12")
				{
					text4 += "(sub_type=11) and ";
				}
				else if (choice == "13")
				{
					text4 += "(sub_type=12) and ";
				}
				else if (choice == "14")
				{
					text4 += "(sub_type=21) and ";
				}
				text4 += this.Diagram_where_pra(array, array2, true);
				// Ordering by product first, then bsdate and keyindex, keeps each product's rows
				// together and in time order. The break checks below compare each row only with
				// the one before it, so they depend on this order.
				text4 += " order by pcode,pname,pstandard,bsdate,keyindex";
				this.Odbccomm.CommandText = text4;
				this.Odbcreader = this.Odbccomm.ExecuteReader();
				while (this.Odbcreader.Read())
				{
					try
					{
						num10 = System.Convert.ToDouble(this.Odbcreader["unit"].ToString());
						System.Convert.ToDouble(this.Odbcreader["unit_price"].ToString());
						num11 = System.Convert.ToDouble(this.Odbcreader["stock_price"].ToString());
						// A row of the same product as the previous one checks for day and month
						// breaks. Otherwise the branch further down closes the previous product
						// and starts a new one.
						if (text3 != "" && this.Odbcreader["num"].ToString() == text3)
						{
							// On a day change, the previous day's sums are passed on with their
							// key, reset, and restarted with this row.
							if (text != "0" && text != this.Odbcreader["bsdate"].ToString().Substring(0, 10))
							{
								this.diagram_inout_products_statement2(text, num, num2, num3, "일계");
								text = this.Odbcreader["bsdate"].ToString().Substring(0, 10);
								num = 0.0;
								num2 = 0.0;
								num3 = 0.0;
								// Sign rules, shared by every accumulation below. atype 1 counts
								// as in-units, adding value for sub_type 7/10, removing both units
								// and value for sub_type 2, and adding no value otherwise. atype 2
								// counts as out-units: sub_type 1/4 subtracts value, sub_type 8
								// reverses both, and others add no value. atype 6 is out with
								// value removed; atype 7, 93 and 99 are in with value added; any
								// other atype adds nothing. Example: atype 2, sub_type 1, unit 5,
								// price 200 gives out +5 and value -1000.
								if (this.Odbcreader["atype"].ToString() == "1")
								{
									if (this.Odbcreader["sub_type"].ToString() == "7" || this.Odbcreader["sub_type"].ToString() == "10")
									{
										num += num10;
										num2 += 0.0;
										num3 += num10 * num11;
									}
									else if (this.Odbcreader["sub_type"].ToString() == "2")
									{
										num -= num10;
										num2 -= 0.0;
										num3 -= num10 * num11;
									}
									else
									{
										num += num10;
										num2 += 0.0;
										num3 -= 0.0;
									}
								}
								else if (this.Odbcreader["atype"].ToString() == "2")
								{
									if (this.Odbcreader["sub_type"].ToString() == "1" || this.Odbcreader["sub_type"].ToString() == "4")
									{
										num += 0.0;
										num2 += num10;
										num3 -= num10 * num11;
									}
									else if (this.Odbcreader["sub_type"].ToString() == "8")
									{
										num -= 0.0;
										num2 -= num10;
										num3 += num10 * num11;
									}
									else
									{
										num += 0.0;
										num2 += num10;
										num3 -= 0.0;
									}
								}
								else if (this.Odbcreader["atype"].ToString() == "6")
								{
									num += 0.0;
									num2 += num10;
									num3 -= num10 * num11;
								}
								else if (this.Odbcreader["atype"].ToString() == "7")
								{
									num += num10;
									num2 += 0.0;
									num3 += num10 * num11;
								}
								else if (this.Odbcreader["atype"].ToString() == "99" || this.Odbcreader["atype"].ToString() == "93")
								{
									num += num10;
									num2 += 0.0;
									num3 += num10 * num11;
								}
							}
							else
							{
								// Same day: the row is added to the open day and the key is kept.
								if (this.Odbcreader["atype"].ToString() == "1")
								{
									if (this.Odbcreader["sub_type"].ToString() == "7" || this.Odbcreader["sub_type"].ToString() == "10")
									{
										num += num10;
										num2 += 0.0;
										num3 += num10 * num11;
									}
									else if (this.Odbcreader["sub_type"].ToString() == "2")
									{
										num -= num10;
										num2 -= 0.0;
										num3 -= num10 * num11;
									}
									else
									{
										num += num10;
										num2 += 0.0;
										num3 -= 0.0;
									}
								}
								else if (this.Odbcreader["atype"].ToString() == "2")
								{
									if (this.Odbcreader["sub_type"].ToString() == "1" || this.Odbcreader["sub_type"].ToString() == "4")
									{
										num += 0.0;
										num2 += num10;
										num3 -= num10 * num11;
									}
									else if (this.Odbcreader["sub_type"].ToString() == "8")
									{
										num -= 0.0;
										num2 -= num10;
										num3 += num10 * num11;
									}
									else
									{
										num += 0.0;
										num2 += num10;
										num3 -= 0.0;
									}
								}
								else if (this.Odbcreader["atype"].ToString() == "6")
								{
									num += 0.0;
									num2 += num10;
									num3 -= num10 * num11;
								}
								else if (this.Odbcreader["atype"].ToString() == "7")
								{
									num += num10;
									num2 += 0.0;
									num3 += num10 * num11;
								}
								else if (this.Odbcreader["atype"].ToString() == "99" || this.Odbcreader["atype"].ToString() == "93")
								{
									num += num10;
									num2 += 0.0;
									num3 += num10 * num11;
								}
								text = this.Odbcreader["bsdate"].ToString().Substring(0, 10);
							}
							// A month change works the same way, but the closed month is first
							// rolled into num7–num9. The product total is therefore its closed
							// months plus the open month, which is added when the product closes.
							if (text2 != "0" && text2 != this.Odbcreader["bsdate"].ToString().Substring(0, 7))
							{
								this.diagram_inout_products_statement2(text2, num4, num5, num6, "월계");
								text2 = this.Odbcreader["bsdate"].ToString().Substring(0, 7);
								num7 += num4;
								num8 += num5;
								num9 += num6;
								num4 = 0.0;
								num5 = 0.0;
								num6 = 0.0;
								if (this.Odbcreader["atype"].ToString() == "1")
								{
									if (this.Odbcreader["sub_type"].ToString() == "7" || this.Odbcreader["sub_type"].ToString() == "10")
									{
										num4 += num10;
										num5 += 0.0;
										num6 += num10 * num11;
									}
									else if (this.Odbcreader["sub_type"].ToString() == "2")
									{
										num4 -= num10;
										num5 -= 0.0;
										num6 -= num10 * num11;
									}
									else
									{
										num4 += num10;
										num5 += 0.0;
										num6 -= 0.0;
									}
								}
								else if (this.Odbcreader["atype"].ToString() == "2")
								{
									if (this.Odbcreader["sub_type"].ToString() == "1" || this.Odbcreader["sub_type"].ToString() == "4")
									{
										num4 += 0.0;
										num5 += num10;
										num6 -= num10 * num11;
									}
									else if (this.Odbcreader["sub_type"].ToString() == "8")
									{
										num4 -= 0.0;
										num5 -= num10;
										num6 += num10 * num11;
									}
									else
									{
										num4 += 0.0;
										num5 += num10;
										num6 -= 0.0;
									}
								}
								else if (this.Odbcreader["atype"].ToString() == "6")
								{
									num4 += 0.0;
									num5 += num10;
									num6 -= num10 * num11;
								}
								else if (this.Odbcreader["atype"].ToString() == "7")
								{
									num4 += num10;
									num5 += 0.0;
									num6 += num10 * num11;
								}
								else if (this.Odbcreader["atype"].ToString() == "99" || this.Odbcreader["atype"].ToString() == "93")
								{
									num4 += num10;
									num5 += 0.0;
									num6 += num10 * num11;
								}
							}
							else
							{
								if (this.Odbcreader["atype"].ToString() == "1")
								{
									if (this.Odbcreader["sub_type"].ToString() == "7" || this.Odbcreader["sub_type"].ToString() == "10")
									{
										num4 += num10;
										num5 += 0.0;
										num6 += num10 * num11;
									}
									else if (this.Odbcreader["sub_type"].ToString() == "2")
									{
										num4 -= num10;
										num5 -= 0.0;
										num6 -= num10 * num11;
									}
									else
									{
										num4 += num10;
										num5 += 0.0;
										num6 -= 0.0;
									}
								}
								else if (this.Odbcreader["atype"].ToString() == "2")
								{
									if (this.Odbcreader["sub_type"].ToString() == "1" || this.Odbcreader["sub_type"].ToString() == "4")
									{
										num4 += 0.0;
										num5 += num10;
										num6 -= num10 * num11;
									}
									else if (this.Odbcreader["sub_type"].ToString() == "8")
									{
										num4 -= 0.0;
										num5 -= num10;
										num6 += num10 * num11;
									}
									else
									{
										num4 += 0.0;
										num5 += num10;
										num6 -= 0.0;
									}
								}
								else if (this.Odbcreader["atype"].ToString() == "6")
								{
									num4 += 0.0;
									num5 += num10;
									num6 -= num10 * num11;
								}
								else if (this.Odbcreader["atype"].ToString() == "7")
								{
									num4 += num10;
									num5 += 0.0;
									num6 += num10 * num11;
								}
								else if (this.Odbcreader["atype"].ToString() == "99" || this.Odbcreader["atype"].ToString() == "93")
								{
									num4 += num10;
									num5 += 0.0;
									num6 += num10 * num11;
								}
								text2 = this.Odbcreader["bsdate"].ToString().Substring(0, 7);
							}
						}
						else
						{
							// A new product starts. If dt already has rows, the previous product's
							// open day, open month and cumulative total are flushed; the check
							// skips this on the very first row.
							if (this.dt.Rows.Count != 0)
							{
								this.diagram_inout_products_statement2(text, num, num2, num3, "일계");
								this.diagram_inout_products_statement2(text2, num4, num5, num6, "월계");
								num7 += num4;
								num8 += num5;
								num9 += num6;
								this.diagram_inout_products_statement2("", num7, num8, num9, "누계");
								num7 = 0.0;
								num8 = 0.0;
								num9 = 0.0;
							}
							// num13 is reset so remain_unit restarts for each product, while num12
							// is never reset, so price1 keeps running across products.
							num13 = 0.0;
							num = 0.0;
							num2 = 0.0;
							num3 = 0.0;
							num4 = 0.0;
							num5 = 0.0;
							num6 = 0.0;
							text = "0";
							text2 = "0";
							// The new day and month sums are seeded with this first row, using the
							// same sign rules.
							if (this.Odbcreader["atype"].ToString() == "1")
							{
								if (this.Odbcreader["sub_type"].ToString() == "7" || this.Odbcreader["sub_type"].ToString() == "10")
								{
									num += num10;
									num2 += 0.0;
									num3 += num10 * num11;
								}
								else if (this.Odbcreader["sub_type"].ToString() == "2")
								{
									num -= num10;
									num2 -= 0.0;
									num3 -= num10 * num11;
								}
								else
								{
									num += num10;
									num2 += 0.0;
									num3 -= 0.0;
								}
							}
							else if (this.Odbcreader["atype"].ToString() == "2")
							{
								if (this.Odbcreader["sub_type"].ToString() == "1" || this.Odbcreader["sub_type"].ToString() == "4")
								{
									num += 0.0;
									num2 += num10;
									num3 -= num10 * num11;
								}
								else if (this.Odbcreader["sub_type"].ToString() == "8")
								{
									num -= 0.0;
									num2 -= num10;
									num3 += num10 * num11;
								}
								else
								{
									num += 0.0;
									num2 += num10;
									num3 -= 0.0;
								}
							}
							else if (this.Odbcreader["atype"].ToString() == "6")
							{
								num += 0.0;
								num2 += num10;
								num3 -= num10 * num11;
							}
							else if (this.Odbcreader["atype"].ToString() == "7")
							{
								num += num10;
								num2 += 0.0;
								num3 += num10 * num11;
							}
							else if (this.Odbcreader["atype"].ToString() == "99" || this.Odbcreader["atype"].ToString() == "93")
							{
								num += num10;
								num2 += 0.0;
								num3 += num10 * num11;
							}
							text = this.Odbcreader["bsdate"].ToString().Substring(0, 10);
							if (this.Odbcreader["atype"].ToString() == "1")
							{
								if (this.Odbcreader["sub_type"].ToString() == "7" || this.Odbcreader["sub_type"].ToString() == "10")
								{
									num4 += num10;
									num5 += 0.0;
									num6 += num10 * num11;
								}
								else if (this.Odbcreader["sub_type"].ToString() == "2")
								{
									num4 -= num10;
									num5 -= 0.0;
									num6 -= num10 * num11;
								}
								else
								{
									num4 += num10;
									num5 += 0.0;
									num6 -= 0.0;
								}
							}
							else if (this.Odbcreader["atype"].ToString() == "2")
							{
								if (this.Odbcreader["sub_type"].ToString() == "1" || this.Odbcreader["sub_type"].ToString() == "4")
								{
									num4 += 0.0;
									num5 += num10;
									num6 -= num10 * num11;
								}
								else if (this.Odbcreader["sub_type"].ToString() == "8")
								{
									num4 -= 0.0;
									num5 -= num10;
									num6 += num10 * num11;
								}
								else
								{
									num4 += 0.0;
									num5 += num10;
									num6 -= 0.0;
								}
							}
							else if (this.Odbcreader["atype"].ToString() == "6")
							{
								num4 += 0.0;
								num5 += num10;
								num6 -= num10 * num11;
							}
							else if (this.Odbcreader["atype"].ToString() == "7")
							{
								num4 += num10;
								num5 += 0.0;
								num6 += num10 * num11;
							}
							else if (this.Odbcreader["atype"].ToString() == "99" || this.Odbcreader["atype"].ToString() == "93")
							{
								num4 += num10;
								num5 += 0.0;
								num6 += num10 * num11;
							}
							text2 = this.Odbcreader["bsdate"].ToString().Substring(0, 7);
						}
						// The date comes from column 0 (bsdate) formatted as yyyy-MM-dd. text3 is
						// updated below, after the break checks above have used the previous
						// product.
						dataRow = this.dt.NewRow();
						dataRow["date"] = this.Odbcreader.GetDateTime(0).ToString("u").Substring(0, 10);
						// The descriptive product columns are filled only on the first row of each
						// product; later rows leave them empty.
						if (text3 == "" || this.Odbcreader["num"].ToString() != text3)
						{
							text3 = this.Odbcreader["num"].ToString();
							dataRow["product_num"] = this.Odbcreader["pcode"];
							dataRow["product_name"] = this.Odbcreader["pname"];
							dataRow["product_standard"] = this.Odbcreader["pstandard"];
							dataRow["product_dstandard"] = this.Odbcreader["pdstandard"];
							dataRow["product_unit"] = this.Odbcreader["punit"];
						}
						if (this.Odbcreader["atype"].ToString() == "1")
						{
							if (this.Odbcreader["sub_type"].ToString() == "7" || this.Odbcreader["sub_type"].ToString() == "10")
							{
								dataRow["in_unit"] = num10;
								dataRow["out_unit"] = "0";
								dataRow["unit_price"] = num11;
								// remain_unit is the running in minus out for the product.
								// Example: in 10 then out 4 gives 10, then 6.
								num13 += System.Convert.ToDouble(dataRow["in_unit"].ToString()) - System.Convert.ToDouble(dataRow["out_unit"].ToString());
								dataRow["remain_unit"] = num13;
								dataRow["remain_price"] = num10 * num11;
							}
							else if (this.Odbcreader["sub_type"].ToString() == "2")
							{
								dataRow["in_unit"] = -num10;
								dataRow["out_unit"] = "0";
								num13 += System.Convert.ToDouble(dataRow["in_unit"].ToString()) - System.Convert.ToDouble(dataRow["out_unit"].ToString());
								dataRow["remain_unit"] = num13;
								dataRow["unit_price"] = num11;
								dataRow["remain_price"] = -(num10 * num11);
							}
							else
							{
								dataRow["in_unit"] = num10;
								dataRow["out_unit"] = "0";
								num13 += System.Convert.ToDouble(dataRow["in_unit"].ToString()) - System.Convert.ToDouble(dataRow["out_unit"].ToString());
								dataRow["remain_unit"] = num13;
								// Other atype 1 sub_types move units but carry no price or value.
								dataRow["unit_price"] = "0";
								dataRow["remain_price"] = "0";
							}
						}
						else if (this.Odbcreader["atype"].ToString() == "2")
						{
							if (this.Odbcreader["sub_type"].ToString() == "1" || this.Odbcreader["sub_type"].ToString() == "4")
							{
								dataRow["in_unit"] = "0";
								dataRow["out_unit"] = num10;
								num13 += System.Convert.ToDouble(dataRow["in_unit"].ToString()) - System.Convert.ToDouble(dataRow["out_unit"].ToString());
								dataRow["remain_unit"] = num13;
								dataRow["unit_price"] = num11;
								dataRow["remain_price"] = -(num10 * num11);
							}
							else if (this.Odbcreader["sub_type"].ToString() == "8")
							{
								dataRow["in_unit"] = "0";
								// For sub_type 8 the out column holds -unit, so subtracting it
								// raises the remaining units: out -3 adds 3.
								dataRow["out_unit"] = -num10;
								num13 += System.Convert.ToDouble(dataRow["in_unit"].ToString()) - System.Convert.ToDouble(dataRow["out_unit"].ToString());
								dataRow["remain_unit"] = num13;
								dataRow["unit_price"] = num11;
								dataRow["remain_price"] = num10 * num11;
							}
							else
							{
								dataRow["in_unit"] = "0";
								dataRow["out_unit"] = num10;
								num13 += System.Convert.ToDouble(dataRow["in_unit"].ToString()) - System.Convert.ToDouble(dataRow["out_unit"].ToString());
								dataRow["remain_unit"] = num13;
								// Other atype 2 sub_types move units out but carry no price or
								// value.
								dataRow["unit_price"] = 0;
								dataRow["remain_price"] = 0;
							}
						}
						else if (this.Odbcreader["atype"].ToString() == "6")
						{
							dataRow["in_unit"] = "0";
							dataRow["out_unit"] = num10;
							num13 += System.Convert.ToDouble(dataRow["in_unit"].ToString()) - System.Convert.ToDouble(dataRow["out_unit"].ToString());
							dataRow["remain_unit"] = num13;
							dataRow["unit_price"] = num11;
							dataRow["remain_price"] = -(num10 * num11);
						}
						else if (this.Odbcreader["atype"].ToString() == "7")
						{
							dataRow["in_unit"] = num10;
							dataRow["out_unit"] = "0";
							num13 += System.Convert.ToDouble(dataRow["in_unit"].ToString()) - System.Convert.ToDouble(dataRow["out_unit"].ToString());
							dataRow["remain_unit"] = num13;
							dataRow["unit_price"] = num11;
							dataRow["remain_price"] = num10 * num11;
						}
						else
						{
							// Every remaining atype shows as incoming with value unit×stock_price.
							// This includes 93 and 99 and values the subtotals ignore.
							dataRow["in_unit"] = num10;
							dataRow["out_unit"] = "0";
							num13 += System.Convert.ToDouble(dataRow["in_unit"].ToString()) - System.Convert.ToDouble(dataRow["out_unit"].ToString());
							dataRow["remain_unit"] = num13;
							dataRow["unit_price"] = num11;
							dataRow["remain_price"] = num10 * num11;
						}
						// For atype 99 and 93 a fixed bracketed label replaces the office name,
						// and keyindex is left blank.
						if (this.Odbcreader["atype"].ToString() == "99")
						{
							dataRow["office"] = "(이월처리)";
							dataRow["keyindex"] = "";
						}
						else if (this.Odbcreader["atype"].ToString() == "93")
						{
							dataRow["office"] = "(재고조정)";
							dataRow["keyindex"] = "";
						}
						else
						{
							dataRow["office"] = this.Odbcreader["onames"];
							dataRow["keyindex"] = this.Odbcreader["keyindex"];
						}
						// remain_price is read back while it still holds the raw number, before
						// the final formatting pass, and added to the running value.
						num12 += System.Convert.ToDouble(dataRow["remain_price"].ToString());
						dataRow["price1"] = num12;
						this.dt.Rows.Add(dataRow);
						System.Windows.Forms.Application.DoEvents();
					}
					catch (System.Exception ex)
					{
						this.exception(ex.ToString());
					}
				}
				// After the reader closes, the last open day, month and product total are flushed.
				this.Odbcreader.Close();
				if (this.dt.Rows.Count != 0)
				{
					this.diagram_inout_products_statement2(this.dt.Rows[this.dt.Rows.Count - 1]["date"].ToString(), num, num2, num3, "일계");
					// The month key is taken from the first 7 characters of the date on the
					// second-to-last row of dt.
					this.diagram_inout_products_statement2(this.dt.Rows[this.dt.Rows.Count - 2]["date"].ToString().Substring(0, 7), num4, num5, num6, "월계");
					num7 += num4;
					num8 += num5;
					num9 += num6;
					this.diagram_inout_products_statement2("", num7, num8, num9, "누계");
					// Every row now in dt is formatted with com: unit columns as "unit" and money
					// columns as "price". Empty remain_unit and unit_price cells are skipped.
					for (int i = 0; i < this.dt.Rows.Count; i++)
					{
						this.dt.Rows[i]["in_unit"] = this.com(this.dt.Rows[i]["in_unit"].ToString(), true, "unit");
						this.dt.Rows[i]["out_unit"] = this.com(this.dt.Rows[i]["out_unit"].ToString(), true, "unit");
						if (this.dt.Rows[i]["remain_unit"].ToString() != "")
						{
							this.dt.Rows[i]["remain_unit"] = this.com(this.dt.Rows[i]["remain_unit"].ToString(), true, "unit");
						}
						if (this.dt.Rows[i]["unit_price"].ToString() != "")
						{
							this.dt.Rows[i]["unit_price"] = this.com(this.dt.Rows[i]["unit_price"].ToString(), true, "price");
						}
						this.dt.Rows[i]["remain_price"] = this.com(this.dt.Rows[i]["remain_price"].ToString(), true, "price");
						this.dt.Rows[i]["price1"] = this.com(this.dt.Rows[i]["price1"].ToString(), true, "price");
					}
				}
			}
			catch (System.Exception ex2)
			{
				// Failures are reported through this.exception and not rethrown; the caller
				// receives this.dt as far as it was built.
				this.exception(ex2.ToString());
			}
			return this.dt;
		}
	}
}
