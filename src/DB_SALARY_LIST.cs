/*
 * Keeps one row per employed user per month in the Users_Salary_List table, and works out each
 * row's pay totals and deductions for display. Select is the entry point: for a month with no
 * per-user rows it inserts one row for every user employed that month, plus a month-level row with
 * users_num 0 and a non-empty up_date. It then hands off to Select_Users_salary_List, which adds
 * or removes rows, joins them with Users, and computes the totals using rates from
 * DB_Admin.Select_rate. That result is cached in the static mainDT and users_salary_list.
 * Select_Bottom builds its summary rows from mainDT, so it reflects the last such call that
 * produced rows. SQL text is assembled with string formatting: text values pass through SqlText,
 * numbers are inserted unquoted, and every statement runs through DBCONN_Helper.mdbconn.
 */
using selvalin;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace selvalin
{
    /// <summary>
    /// Static holder for the salary-row queries. Insert and Update exist both as extension methods
    /// on USERS_SALARY_LIST and as DataRow overloads; both forms write the same 32 columns in the
    /// same order.
    /// </summary>
    public static class DB_SALARY_LIST
    {
        /// <summary>
        /// One user's salary row for one month. Insert and Update persist only the table columns.
        /// TOTAL1, TOTAL_PAY, TOTAL2, TOTAL3, UCODE, UNAME, USTATUS, UBANK, PART_NAME, the CHK_
        /// flags and CHECK are filled from the Users join or computed in Select_Users_salary_List.
        /// </summary>
        public class USERS_SALARY_LIST
        {
            /// <summary>
            /// Table key, used only in Update's WHERE clause. Insert does not send it, so a freshly
            /// built object keeps 0 here.
            /// </summary>
            public Int64 NUM { get; set; }
            public int USERS_NUM { get; set; }
            /// <summary>
            /// Written as yyyy-MM-dd. Every month query matches rows on
            /// date_format(salary_date,'%Y%m'), so the day part plays no role in lookups.
            /// </summary>
            public DateTime SALARY_DATE { get; set; }
            public int WORK_DAY { get; set; }
            public int WORK_EXTENDED { get; set; }
            public int WORK_NIGHT { get; set; }
            public int WORK_HOLIDAY { get; set; }
            public Int64 BASE_PAY { get; set;  }
            public Int64 POSITION_PAY { get; set; }
            public Int64 EXTENDED_PAY { get; set; }
            public Int64 NIGHT_PAY { get; set; }
            public Int64 HOLIDAY_PAY { get; set; }
            /// <summary>
            /// Computed sum of base, position, extended, night, holiday and OTH_PAY. It is the base
            /// for the health, pension, employ and accident amounts.
            /// </summary>
            public Int64 TOTAL1 { get; set; }
            public Int64 COST1 { get; set; }
            public Int64 COST2 { get; set; }
            public Int64 COST3 { get; set; }
            public Int64 COST4 { get; set; }
            public Int64 COST5 { get; set; }
            /// <summary>
            /// Computed as TOTAL1 plus COST1 through COST5.
            /// </summary>
            public Int64 TOTAL_PAY { get; set; }
            public Int64 TAX_INCOME { get; set; }
            public Int64 TAX_LOCAL { get; set; }
            public Int64 TAX_HEALTH { get; set; }
            public Int64 TAX_LONG_TERM { get; set; }
            public Int64 TAX_PENSION { get; set; }
            public Int64 TAX_EMPLOY { get; set; }
            public Int64 TAX_ACCIDENT { get; set; }
            public Int64 TAX_OTH { get; set; }
            /// <summary>
            /// Computed deduction total; see Select_Users_salary_List for the fields it includes.
            /// </summary>
            public Int64 TOTAL2 { get; set; }
            /// <summary>
            /// Computed as TOTAL_PAY minus TOTAL2.
            /// </summary>
            public Int64 TOTAL3 { get; set; }
            public string BIGO { get; set; }
            /// <summary>
            /// When this equals "지급", Select_Users_salary_List keeps the stored base_pay,
            /// position_pay and tax_income. Any other value lets them be refreshed from Users.
            /// </summary>
            public string PAYMENT_YN { get; set; }
            public int INOUTS_NUM { get; set; }
            public string UCODE { get; set; }
            public string UNAME { get; set; }
            public string USTATUS { get; set; }
            /// <summary>
            /// Bank name and account number joined with a single space.
            /// </summary>
            public string UBANK { get; set; }
            public string PART_NAME { get; set; }
            /// <summary>
            /// "0" switches off both TAX_HEALTH and TAX_LONG_TERM. Any other value, including an
            /// empty string, turns them on.
            /// </summary>
            public string CHK_TAX_HEALTH { get; set; }
            public string CHK_TAX_PENSION { get; set; }
            public string CHK_TAX_EMPLOY { get; set; }
            public string CHK_TAX_ACCIDENT { get; set; }
            /// <summary>
            /// Set to true on rows seeded by Select and to false on rows built by
            /// Select_Users_salary_List. Nothing in this class reads it.
            /// </summary>
            public Boolean CHECK { get; set; }
            /// <summary>
            /// Null or empty on per-user rows. The month-level row carries yyyy-MM here:
            /// Select_salaryList filters that row out, and Select_Oth returns only rows like it.
            /// </summary>
            public string UP_DATE { get; set; }
            public string MAIL_SUBJECT { get; set; }
            public string MAIL_MESSAGE { get; set; }
            public string MAIL_SEND_YN { get; set; }
            public Int64 OTH_PAY { get; set; }
            
        }

        /// <summary>
        /// One line of the summary table that Select_Bottom builds from the cached salary rows.
        /// </summary>
        public class USERS_SALARY_LIST_BOTTOM
        {
            public string TITLE { get; set; }
            public Int64 SUM_TAX_INCOME { get; set; }
            public Int64 SUM_TAX_LOCAL { get; set; }
            public Int64 SUM_TAX_HEALTH { get; set; }
            public Int64 SUM_TAX_LONG_TERM { get; set; }
            public Int64 SUM_TAX_PENSION { get; set; }
            public Int64 SUM_TAX_EMPLOY { get; set; }
            public Int64 SUM_TAX_ACCIDENT { get; set; }
            public Int64 SUM_TAX_OTH { get; set; }
            /// <summary>
            /// Total for the line. Depending on the line, it is either the line's own tax fields or
            /// a combined figure set in Select_Bottom.
            /// </summary>
            public Int64 SUM_TOTAL { get; set; }
        }

        /// <summary>
        /// Replaced only when Select_Users_salary_List produces at least one row, so after a month
        /// with no rows it still holds the previous result.
        /// </summary>
        public static List<USERS_SALARY_LIST> users_salary_list = new List<USERS_SALARY_LIST>();
        /// <summary>
        /// Cached DataTable form of users_salary_list, updated under the same condition.
        /// Select_Bottom reads only this field, so it returns nothing until
        /// Select_Users_salary_List has stored rows.
        /// </summary>
        private static DataTable mainDT;

        /// <summary>
        /// Turns a value into text for a quoted SQL literal. Convert.ToString maps null and DBNull
        /// to an empty string, and MySqlHelper.EscapeString escapes quote characters so they stay
        /// inside the literal.
        /// </summary>
        static string SqlText(object value)
        {
            return MySqlHelper.EscapeString(Convert.ToString(value));
        }

        /// <summary>
        /// Builds and runs an INSERT of the 32 data columns; num is not sent. Placeholders {1},
        /// {24}, {25} and {27}–{30} sit inside quotes, and every other value is inserted as raw
        /// numeric text. The return value is whatever ExcuteNonQuery reports.
        /// </summary>
        public static bool Insert(this USERS_SALARY_LIST salary_list)
        {
            // Placeholder numbers follow the argument list below position by position. Adding or
            // moving a column means renumbering both the VALUES list and the arguments.
            string sqlstr = string.Format(@"
                INSERT INTO Users_Salary_List 
                (
                    users_num
                    , salary_date
                    , work_day
                    , work_extended
                    , work_night
                    , work_holiday
                    , base_pay
                    , position_pay
                    , extended_pay
                    , night_pay
                    , holiday_pay
                    , cost1
                    , cost2
                    , cost3
                    , cost4
                    , cost5
                    , tax_income
                    , tax_local
                    , tax_health
                    , tax_long_term
                    , tax_pension
                    , tax_employ
                    , tax_accident
                    , tax_oth
                    , bigo
                    , payment_yn
                    , inouts_num
                    , up_date
                    , mail_subject
                    , mail_message
                    , mail_send_yn
                    , oth_pay
                )
                VALUES
                (
                     {0}
                    , '{1}'
                    , {2}

                    , {3}
                    , {4}
                    , {5}

                    , {6}
                    , {7}
                    , {8}

                    , {9}
                    , {10}
                    , {11}

                    , {12}
                    , {13}
                    , {14}

                    , {15}
                    , {16}
                    , {17}

                    , {18}
                    , {19}
                    , {20}

                    , {21}
                    , {22}
                    , {23}

                    , '{24}'
                    , '{25}'
                    , {26}

                    , '{27}'
                    , '{28}'
                    , '{29}'

                    , '{30}'
                    , {31}
                )", salary_list.USERS_NUM, salary_list.SALARY_DATE.ToString("yyyy-MM-dd"), salary_list.WORK_DAY
                , salary_list.WORK_EXTENDED, salary_list.WORK_NIGHT, salary_list.WORK_HOLIDAY
                , salary_list.BASE_PAY, salary_list.POSITION_PAY, salary_list.EXTENDED_PAY, salary_list.NIGHT_PAY, salary_list.HOLIDAY_PAY
                , salary_list.COST1, salary_list.COST2, salary_list.COST3, salary_list.COST4, salary_list.COST5
                , salary_list.TAX_INCOME, salary_list.TAX_LOCAL, salary_list.TAX_HEALTH, salary_list.TAX_LONG_TERM, salary_list.TAX_PENSION, salary_list.TAX_EMPLOY, salary_list.TAX_ACCIDENT, salary_list.TAX_OTH
                , SqlText(salary_list.BIGO), SqlText(salary_list.PAYMENT_YN), salary_list.INOUTS_NUM
                , SqlText(salary_list.UP_DATE), SqlText(salary_list.MAIL_SUBJECT), SqlText(salary_list.MAIL_MESSAGE), SqlText(salary_list.MAIL_SEND_YN), salary_list.OTH_PAY);

            return DBCONN_Helper.mdbconn.ExcuteNonQuery(sqlstr);
        }

        /// <summary>
        /// Same INSERT as the extension overload, but values come from a DataRow, which must
        /// contain every lower-case column name used below. The numeric columns must be non-null,
        /// because they are formatted unquoted.
        /// </summary>
        public static bool Insert(DataRow dr)
        {
            // salary_date is cut to the first 10 characters of its string form, so that form must
            // begin with a 10-character date. A shorter string makes Substring throw
            // ArgumentOutOfRangeException.
            string sqlstr = string.Format(@"
                INSERT INTO Users_Salary_List 
                (
                    users_num
                    , salary_date
                    , work_day
                    , work_extended
                    , work_night
                    , work_holiday
                    , base_pay
                    , position_pay
                    , extended_pay
                    , night_pay
                    , holiday_pay
                    , cost1
                    , cost2
                    , cost3
                    , cost4
                    , cost5
                    , tax_income
                    , tax_local
                    , tax_health
                    , tax_long_term
                    , tax_pension
                    , tax_employ
                    , tax_accident
                    , tax_oth
                    , bigo
                    , payment_yn
                    , inouts_num
                    , up_date
                    , mail_subject
                    , mail_message
                    , mail_send_yn
                    , oth_pay
                )
                VALUES
                (
                     {0}
                    , '{1}'
                    , {2}

                    , {3}
                    , {4}
                    , {5}

                    , {6}
                    , {7}
                    , {8}

                    , {9}
                    , {10}
                    , {11}

                    , {12}
                    , {13}
                    , {14}

                    , {15}
                    , {16}
                    , {17}

                    , {18}
                    , {19}
                    , {20}

                    , {21}
                    , {22}
                    , {23}

                    , '{24}'
                    , '{25}'
                    , {26}

                    , '{27}'
                    , '{28}'
                    , '{29}'

                    , '{30}'
                    , {31}
                )", dr["users_num"], dr["salary_date"].ToString().Substring(0, 10), dr["work_day"]
                , dr["work_extended"], dr["work_night"], dr["work_holiday"]
                , dr["base_pay"], dr["position_pay"], dr["extended_pay"], dr["night_pay"], dr["holiday_pay"]
                , dr["cost1"], dr["cost2"], dr["cost3"], dr["cost4"], dr["cost5"]
                , dr["tax_income"], dr["tax_local"], dr["tax_health"], dr["tax_long_term"], dr["tax_pension"], dr["tax_employ"], dr["tax_accident"], dr["tax_oth"]
                , SqlText(dr["bigo"]), SqlText(dr["payment_yn"]), dr["inouts_num"]
                , SqlText(dr["up_date"]), SqlText(dr["mail_subject"]), SqlText(dr["mail_message"]), SqlText(dr["mail_send_yn"]), dr["oth_pay"]);

            return DBCONN_Helper.mdbconn.ExcuteNonQuery(sqlstr);
        }

        /// <summary>
        /// Overwrites all 32 data columns of the row whose num equals NUM. Placeholder {0} is used
        /// only in WHERE, so every SET index is one higher than the matching index in Insert. If no
        /// row matches, nothing changes.
        /// </summary>
        public static bool Update(this USERS_SALARY_LIST salary_list)
        {
            // Placeholder {0} in the WHERE clause maps to NUM, the first argument. Keep that
            // pairing if columns are added.
            string sqlstr = string.Format(@"
                UPDATE Users_Salary_List 
                SET
                      users_num = {1}
                    , salary_date = '{2}'
                    , work_day = {3}
                    , work_extended = {4}
                    , work_night = {5}
                    , work_holiday = {6}
                    , base_pay = {7}
                    , position_pay = {8}
                    , extended_pay = {9}
                    , night_pay = {10}
                    , holiday_pay = {11}
                    , cost1 = {12}
                    , cost2 = {13}
                    , cost3 = {14}
                    , cost4 = {15}
                    , cost5 = {16}
                    , tax_income = {17}
                    , tax_local = {18}
                    , tax_health = {19}
                    , tax_long_term = {20}
                    , tax_pension = {21}
                    , tax_employ = {22}
                    , tax_accident = {23}
                    , tax_oth = {24}
                    , bigo = '{25}'
                    , payment_yn = '{26}'
                    , inouts_num = {27}
                    , up_date = '{28}'
                    , mail_subject = '{29}'
                    , mail_message = '{30}'
                    , mail_send_yn = '{31}'
                    , oth_pay = {32}
                WHERE num = {0}
                ", salary_list.NUM, salary_list.USERS_NUM, salary_list.SALARY_DATE.ToString("yyyy-MM-dd"), salary_list.WORK_DAY
                , salary_list.WORK_EXTENDED, salary_list.WORK_NIGHT, salary_list.WORK_HOLIDAY
                , salary_list.BASE_PAY, salary_list.POSITION_PAY, salary_list.EXTENDED_PAY, salary_list.NIGHT_PAY, salary_list.HOLIDAY_PAY
                , salary_list.COST1, salary_list.COST2, salary_list.COST3, salary_list.COST4, salary_list.COST5
                , salary_list.TAX_INCOME, salary_list.TAX_LOCAL, salary_list.TAX_HEALTH, salary_list.TAX_LONG_TERM, salary_list.TAX_PENSION, salary_list.TAX_EMPLOY, salary_list.TAX_ACCIDENT, salary_list.TAX_OTH
                , SqlText(salary_list.BIGO), SqlText(salary_list.PAYMENT_YN), salary_list.INOUTS_NUM
                , SqlText(salary_list.UP_DATE), SqlText(salary_list.MAIL_SUBJECT), SqlText(salary_list.MAIL_MESSAGE), SqlText(salary_list.MAIL_SEND_YN), salary_list.OTH_PAY);

            return DBCONN_Helper.mdbconn.ExcuteNonQuery(sqlstr);
        }

        /// <summary>
        /// DataRow form of Update. The row needs a "num" column as well as the columns
        /// Insert(DataRow) reads.
        /// </summary>
        public static bool Update(DataRow dr)
        {
            // salary_date is cut to its first 10 characters here, exactly as in Insert(DataRow).
            string sqlstr = string.Format(@"
                UPDATE Users_Salary_List 
                SET
                      users_num = {1}
                    , salary_date = '{2}'
                    , work_day = {3}
                    , work_extended = {4}
                    , work_night = {5}
                    , work_holiday = {6}
                    , base_pay = {7}
                    , position_pay = {8}
                    , extended_pay = {9}
                    , night_pay = {10}
                    , holiday_pay = {11}
                    , cost1 = {12}
                    , cost2 = {13}
                    , cost3 = {14}
                    , cost4 = {15}
                    , cost5 = {16}
                    , tax_income = {17}
                    , tax_local = {18}
                    , tax_health = {19}
                    , tax_long_term = {20}
                    , tax_pension = {21}
                    , tax_employ = {22}
                    , tax_accident = {23}
                    , tax_oth = {24}
                    , bigo = '{25}'
                    , payment_yn = '{26}'
                    , inouts_num = {27}
                    , up_date = '{28}'
                    , mail_subject = '{29}'
                    , mail_message = '{30}'
                    , mail_send_yn = '{31}'
                    , oth_pay = {32}
                WHERE num = {0}
                ", dr["num"], dr["users_num"], dr["salary_date"].ToString().Substring(0, 10), dr["work_day"]
                , dr["work_extended"], dr["work_night"], dr["work_holiday"]
                , dr["base_pay"], dr["position_pay"], dr["extended_pay"], dr["night_pay"], dr["holiday_pay"]
                , dr["cost1"], dr["cost2"], dr["cost3"], dr["cost4"], dr["cost5"]
                , dr["tax_income"], dr["tax_local"], dr["tax_health"], dr["tax_long_term"], dr["tax_pension"], dr["tax_employ"], dr["tax_accident"], dr["tax_oth"]
                , SqlText(dr["bigo"]), SqlText(dr["payment_yn"]), dr["inouts_num"]
                , SqlText(dr["up_date"]), SqlText(dr["mail_subject"]), SqlText(dr["mail_message"]), SqlText(dr["mail_send_yn"]), dr["oth_pay"]);

            return DBCONN_Helper.mdbconn.ExcuteNonQuery(sqlstr);
        }

        /// <summary>
        /// Removes one row by key. num is a long, so it is concatenated without quotes.
        /// </summary>
        public static bool Delete(long num)
        {
            string sqlstr = "DELETE FROM Users_Salary_List WHERE num = " + num;

            return DBCONN_Helper.mdbconn.ExcuteNonQuery(sqlstr);
        }

        /// <summary>
        /// Returns the month's computed salary table, first seeding rows when the month has no
        /// per-user rows. If an exception is thrown inside the try, it is passed to
        /// mdbconn.exception and an empty DataTable is returned. The first query runs before the
        /// try, so its failures reach the caller.
        /// </summary>
        public static DataTable Select(DateTime salary_date)
        {
            // Per-user rows only; the month-level row is excluded by its non-empty up_date.
            DataTable dt1 = Select_salaryList(salary_date.ToString("yyyyMM"));
            DataTable dt2 = new DataTable();

            try
            {
                // Users employed in the target month, carrying the default pay and deduction flags
                // used for new rows.
                DataTable dt = DB_SALARY_LIST.Select_Users(salary_date.ToString("yyyyMM"));

                // Seeding happens only when dt1 exists and is empty. A null dt1 goes to the else
                // branch.
                if (dt1 != null && dt1.Rows.Count == 0)
                {
                    // Each employed user gets a row with base_pay, position_pay and tax_income
                    // copied from Users, PAYMENT_YN "미지급" and MAIL_SEND_YN "미전송". Unset numeric
                    // fields are inserted as 0, and unset text fields as empty strings through
                    // SqlText.
                    foreach(DataRow dr in dt.Rows)
                    {
                        USERS_SALARY_LIST salary_list = new USERS_SALARY_LIST()
                        {
                            USERS_NUM = Convert.ToInt32(dr["num"]), SALARY_DATE = salary_date
                            , UCODE = dr["ucode"].ToString(), UNAME = dr["uname"].ToString(), USTATUS = dr["ustatus"].ToString(), UBANK = dr["bank_nm"].ToString() + " " + dr["account"].ToString(), PART_NAME = dr["part_name"].ToString()
                            , BASE_PAY = Convert.ToInt64(dr["base_pay"]), POSITION_PAY = Convert.ToInt64(dr["position_pay"]), TAX_INCOME = Convert.ToInt64(dr["tax_income"])
                            , PAYMENT_YN = "미지급", CHK_TAX_HEALTH = dr["chk_tax_health"].ToString(), CHK_TAX_PENSION = dr["chk_tax_pension"].ToString(), CHK_TAX_EMPLOY = dr["chk_tax_employ"].ToString(), CHK_TAX_ACCIDENT = dr["chk_tax_accident"].ToString()
                            , CHECK = true
                            , MAIL_SEND_YN = "미전송"
                            , OTH_PAY = 0

                        };

                        DB_SALARY_LIST.Insert(salary_list);
                    }

                    // Month-level row: USERS_NUM stays 0. Select_Delete_Users excludes users_num 0
                    // from its orphan list, which keeps this row from being deleted as orphaned.
                    DB_SALARY_LIST.USERS_SALARY_LIST sList = new USERS_SALARY_LIST()
                    {
                        SALARY_DATE = salary_date
                        , BIGO = "", MAIL_SUBJECT = "", MAIL_MESSAGE = ""
                        , OTH_PAY = 0
                    };
                    // Assigned after the initializer because it reads SALARY_DATE from the object
                    // being built. The non-empty value keeps this row out of Select_salaryList and
                    // makes Select_Oth return it.
                    sList.UP_DATE = sList.SALARY_DATE.ToString("yyyy-MM");
                    DB_SALARY_LIST.Insert(sList);

                    // Both branches finish in Select_Users_salary_List, which can still add or
                    // remove rows before building the result.
                    dt2 = DB_SALARY_LIST.Select_Users_salary_List(salary_date);
                }
                else
                {
                    dt2 = DB_SALARY_LIST.Select_Users_salary_List(salary_date);
                }
                

            }
            catch (Exception ex)
            {
                DBCONN_Helper.mdbconn.exception(ex.ToString());
            }

            return dt2;
        }

        /// <summary>
        /// Lists users employed in the yyyyMM month with their pay defaults and part name. The
        /// query compares fixed-width yyyyMM strings, so text order matches month order. A user
        /// counts from the month of udate through the month after odate. If odate equals the
        /// literal in the if(), that month is used without adding one; a null odate becomes
        /// '999912'.
        /// </summary>
        static DataTable Select_Users(string salary_date)
        {
            DataTable dt = new DataTable();
            string sqlstr = string.Empty;

            // Example: with odate in month 03, the upper bound becomes month 04, so the user is
            // still listed for month 04 but not for month 05. A null udate makes the lower
            // comparison NULL, which drops the user. Missing CHK flags default to '0', which
            // switches that deduction off.
            sqlstr = @"
                select 
	               A.num
                    , ifnull(A.ucode, '') as ucode
                    , ifnull(A.uname, '') as uname
                    , ifnull(A.ustatus, '') as ustatus
                    , ifnull(A.bank_nm, '') as bank_nm
                    , ifnull(A.account, '') as account
                    , ifnull(A.base_pay,0) as base_pay
                    , ifnull(A.position_pay,0) as position_pay
                    , ifnull(A.tax_income,0) as tax_income
                    , ifnull(A.chk_tax_health,'0') as chk_tax_health
                    , ifnull(A.chk_tax_pension,'0') as chk_tax_pension
                    , ifnull(A.chk_tax_employ,'0') as chk_tax_employ
                    , ifnull(A.chk_tax_accident,'0') as chk_tax_accident
                    , ifnull(B.part_name, '') as part_name 
                from Users A
                left outer join (SELECT num, code_nm1 as part_name FROM com_code where group_code_id = 'Part') as B
                    on A.part_num = B.num
                where '" + salary_date + @"' >= date_format(A.udate,'%Y%m') and '" + salary_date + @"' <=  ifnull(date_format(if(A.odate = '9999-12-31', A.odate, date_add(A.odate, INTERVAL 1 MONTH)),'%Y%m'),'999912') ";

            dt = DBCONN_Helper.mdbconn.ExcuteQuery(sqlstr);

            return dt;
        }
        
        /// <summary>
        /// Returns active staff who have no row in Users_Salary_List for the "yyyyMM" month.
        /// </summary>
        static DataTable Select_Add_Users(string salary_date)
        {
            DataTable dt = new DataTable();
            string sqlstr = string.Empty;

            // The left join keeps only users with no salary row in that month (B.num is null). The
            // employment window is the same as in Select_Users, so this returns exactly the users
            // Select_Users lists but the month lacks.
            sqlstr = @"
                select 
                    A.num
                    , ifnull(A.ucode, '') as ucode
                    , ifnull(A.uname, '') as uname
                    , ifnull(A.ustatus, '') as ustatus
                    , ifnull(A.bank_nm, '') as bank_nm
                    , ifnull(A.account, '') as account
                    , ifnull(A.base_pay, 0) as base_pay
                    , ifnull(A.position_pay, 0) as position_pay
                    , ifnull(A.tax_income, 0) as tax_income
                    , ifnull(A.chk_tax_health, '0') as chk_tax_health
                    , ifnull(A.chk_tax_pension, '0') as chk_tax_pension
                    , ifnull(A.chk_tax_employ, '0') as chk_tax_employ
                    , ifnull(A.chk_tax_accident, '0') as chk_tax_accident
                    , ifnull(C.part_name, '') as part_name 
                from Users A 
                left outer join Users_Salary_List  B
                    on A.num = B.users_num and date_format(B.salary_date,'%Y%m') = '" + salary_date + @"'
                left outer join (SELECT num, code_nm1 as part_name FROM com_code where group_code_id = 'Part') as C
                    on A.part_num = C.num
                where B.num is null
                and '" + salary_date + @"' >= date_format(A.udate,'%Y%m') and '" + salary_date + @"' <=  ifnull(date_format(if(A.odate = '9999-12-31', A.odate, date_add(A.odate, INTERVAL 1 MONTH)),'%Y%m'),'999912') ";

            dt = DBCONN_Helper.mdbconn.ExcuteQuery(sqlstr);

            return dt;
        }

        /// <summary>
        /// Finds salary rows in any month whose users_num has no Users row. It is not limited to
        /// one month.
        /// </summary>
        static DataTable Select_Delete_Users()
        {
            DataTable dt = new DataTable();
            string sqlstr = string.Empty;

            // Rows with users_num 0 are left out so that month-level rows are never returned for
            // deletion.
            sqlstr = @"
                select 
                        B.num
                from Users A 
                right outer join Users_Salary_List  B
                    on A.num = B.users_num
                WHERE A.num is null AND B.users_num <> 0;";


            dt = DBCONN_Helper.mdbconn.ExcuteQuery(sqlstr);

            return dt;
        }

        /// <summary>
        /// Reads the month's per-user rows and adds empty placeholder columns for user data. Of the
        /// tax columns, only tax_income and tax_oth are selected; the rest are recomputed in
        /// Select_Users_salary_List.
        /// </summary>
        static DataTable Select_salaryList(string salary_date)
        {
            DataTable result = new DataTable();

            string sqlstr = string.Empty;

            // Rows count as per-user only when up_date is null or empty. A missing mail_send_yn is
            // shown as "미전송".
            sqlstr = @"
                select 
                   num
                    , users_num
                    , salary_date
                    , ifnull(work_day, 0) as work_day
                    , ifnull(work_extended, 0) as work_extended
                    , ifnull(work_night, 0) as work_night
                    , ifnull(work_holiday, 0) as work_holiday
                    , ifnull(base_pay, 0) as base_pay
                    , ifnull(position_pay, 0) as position_pay
                    , ifnull(extended_pay, 0) as extended_pay
                    , ifnull(night_pay, 0) as night_pay
                    , ifnull(holiday_pay, 0) as holiday_pay
                    , ifnull(cost1, 0) as cost1
                    , ifnull(cost2, 0) as cost2
                    , ifnull(cost3, 0) as cost3
                    , ifnull(cost4, 0) as cost4
                    , ifnull(cost5, 0) as cost5
                    , ifnull(tax_income, 0) as tax_income
                    , ifnull(tax_oth, 0) as tax_oth
                    , ifnull(bigo, '') as bigo
                    , ifnull(payment_yn, '') as payment_yn
                    , ifnull(inouts_num, 0) as inouts_num
                    , ifnull(mail_send_yn, '미전송') as mail_send_yn
                    , ifnull(oth_pay, 0) as oth_pay
                    , '' as ucode
                    , '' as uname
                    , '' as ustatus
                    , '' as uaccount
                    , '' as ubank_nm
                    , '' as part_name
                    , '0' as chk_tax_health
                    , '0' as chk_tax_pension
                    , '0' as chk_tax_employ
                    , '0' as chk_tax_accident
                from Users_Salary_List 
                where date_format(salary_date,'%Y%m') = '" + salary_date + @"' and (up_date is null OR up_date = '')";

            result = DBCONN_Helper.mdbconn.ExcuteQuery(sqlstr);

            return result;
        }

        /// <summary>
        /// Syncs the month's rows with the employed users, joins them to Users, computes totals and
        /// deductions, and caches the result. Rate lookups index Rows[0] of DB_Admin.Select_rate,
        /// so an empty rate table throws here.
        /// </summary>
        static DataTable Select_Users_salary_List(DateTime salary_date)
        {
            string salaryDate = salary_date.ToString("yyyyMM");
            DataTable dt = Select_salaryList(salaryDate);
            DataTable result = new DataTable();
            DataTable dtUsers = DB_SALARY_LIST.Select_Users(salaryDate);
            // The sync step runs only when the counts differ. Equal counts skip it, even if the
            // two sets contain different users.
            if (dt.Rows.Count != dtUsers.Rows.Count)
            {
                // Inserts a row for each employed user who lacks one, using the same defaults as
                // the seeding loop in Select.
                DataTable dtAddUsers = DB_SALARY_LIST.Select_Add_Users(salaryDate);

                foreach(DataRow dr in dtAddUsers.Rows)
                {
                    USERS_SALARY_LIST dBClass_Salary_List = new USERS_SALARY_LIST()
                    {
                        USERS_NUM = Convert.ToInt32(dr["num"]), SALARY_DATE = salary_date
                        ,UCODE = dr["ucode"].ToString(), UNAME = dr["uname"].ToString(), USTATUS = dr["ustatus"].ToString(), UBANK = dr["bank_nm"].ToString() + " " + dr["account"].ToString(), PART_NAME = dr["part_name"].ToString()
                        , BASE_PAY = Convert.ToInt64(dr["base_pay"]), POSITION_PAY = Convert.ToInt64(dr["position_pay"]), TAX_INCOME = Convert.ToInt64(dr["tax_income"])
                        , PAYMENT_YN = "미지급", CHK_TAX_HEALTH = Convert.ToString(dr["chk_tax_health"]), CHK_TAX_PENSION = Convert.ToString(dr["chk_tax_pension"]), CHK_TAX_EMPLOY = Convert.ToString(dr["chk_tax_employ"]), CHK_TAX_ACCIDENT = Convert.ToString(dr["chk_tax_accident"])
                        , CHECK = true, MAIL_SEND_YN = "미전송"
                    };

                    dBClass_Salary_List.Insert();
                }

                // Deletes orphaned rows in every month, not just this one.
                DataTable delUsers = DB_SALARY_LIST.Select_Delete_Users();
                foreach(DataRow dr in delUsers.Rows)
                {
                    DB_SALARY_LIST.Delete(Convert.ToInt64(dr["num"]));
                }

            }
            

            // Rows are re-read because the inserts and deletes above have changed the table since
            // the first read.
            dt.Clear();
            dt = DB_SALARY_LIST.Select_salaryList(salaryDate);

            // The inner join drops salary rows whose user falls outside this month's employment
            // window. Field<Int32> requires users_num and num to be Int32-typed; any other type
            // throws InvalidCastException.
            List<USERS_SALARY_LIST> salaryList = (from x in dt.AsEnumerable()
                                 join y in dtUsers.AsEnumerable()
                                 on x.Field<Int32>("users_num") equals y.Field<Int32>("num")
                                 select new DB_SALARY_LIST.USERS_SALARY_LIST()
                                 {
                                     // Rule for rows not marked "지급": base_pay and position_pay
                                     // keep the stored value unless it is 0, in which case they
                                     // fall back to Users, and tax_income is taken from Users.
                                     // Example: stored base_pay 0 with Users base_pay 2,000,000
                                     // gives 2,000,000. A null salary_date becomes
                                     // DateTime.MinValue.
                                     NUM = Convert.ToInt64(x["num"]), USERS_NUM = Convert.ToInt32(x["users_num"]), SALARY_DATE = Convert.IsDBNull(x["salary_date"]) ? DateTime.MinValue : Convert.ToDateTime(x["salary_date"])
                                      , WORK_DAY = Convert.ToInt32(x["work_day"]), WORK_EXTENDED = Convert.ToInt32(x["work_extended"]), WORK_NIGHT = Convert.ToInt32(x["work_night"]), WORK_HOLIDAY = Convert.ToInt32(x["work_holiday"])
                                      , BASE_PAY = x["payment_yn"].ToString() == "지급" ? Convert.ToInt64(x["base_pay"]) : Convert.ToInt64(x["base_pay"]) == 0 ? Convert.ToInt64(y["base_pay"]) : Convert.ToInt64(x["base_pay"])
                                      , POSITION_PAY = x["payment_yn"].ToString() == "지급" ? Convert.ToInt64(x["position_pay"]) : Convert.ToInt64(x["position_pay"]) == 0 ? Convert.ToInt64(y["position_pay"]) : Convert.ToInt64(x["position_pay"])
                                      , EXTENDED_PAY = Convert.ToInt64(x["extended_pay"]), NIGHT_PAY = Convert.ToInt64(x["night_pay"]), HOLIDAY_PAY = Convert.ToInt64(x["holiday_pay"])
                                      , COST1 = Convert.ToInt64(x["cost1"]), COST2 = Convert.ToInt64(x["cost2"]), COST3 = Convert.ToInt64(x["cost3"]), COST4 = Convert.ToInt64(x["cost4"]), COST5 = Convert.ToInt64(x["cost5"])
                                      , TAX_INCOME = x["payment_yn"].ToString() == "지급" ? Convert.ToInt64(x["tax_income"]) : Convert.ToInt64(y["tax_income"]), TAX_OTH = Convert.ToInt64(x["tax_oth"])
                                      , BIGO = Convert.ToString(x["bigo"]), PAYMENT_YN = Convert.ToString(x["payment_yn"])
                                      , CHK_TAX_HEALTH = Convert.ToString(y["chk_tax_health"]), CHK_TAX_PENSION = Convert.ToString(y["chk_tax_pension"]), CHK_TAX_EMPLOY = Convert.ToString(y["chk_tax_employ"]), CHK_TAX_ACCIDENT = Convert.ToString(y["chk_tax_accident"]), INOUTS_NUM = Convert.ToInt32(x["inouts_num"])
                                      , UCODE = Convert.ToString(y["ucode"]), UNAME = Convert.ToString(y["uname"]), USTATUS = Convert.ToString(y["ustatus"]), UBANK = Convert.ToString(y["bank_nm"]) + " " + Convert.ToString(y["account"]), PART_NAME = Convert.ToString(y["part_name"])
                                      , CHECK = false, MAIL_SEND_YN = Convert.ToString(x["mail_send_yn"]), OTH_PAY = Convert.ToInt64(x["oth_pay"])
                                 }).ToList();

            // Computes the derived fields in place on every joined row.
            foreach(USERS_SALARY_LIST Users_Salary_List_sum in salaryList)
            {
                // Example: base 2,000,000, position 300,000, extended 100,000, night and holiday
                // 0, OTH_PAY 50,000 gives TOTAL1 2,450,000.
                Users_Salary_List_sum.TOTAL1 = Users_Salary_List_sum.BASE_PAY + Users_Salary_List_sum.POSITION_PAY + Users_Salary_List_sum.EXTENDED_PAY + Users_Salary_List_sum.NIGHT_PAY + Users_Salary_List_sum.HOLIDAY_PAY + Users_Salary_List_sum.OTH_PAY;
                // TOTAL1 is added and then subtracted, so the two cancel. The net result is TOTAL1
                // plus COST1–COST5; for example, 2,450,000 + 200,000 = 2,650,000.
                Users_Salary_List_sum.TOTAL_PAY = Users_Salary_List_sum.BASE_PAY + Users_Salary_List_sum.POSITION_PAY + Users_Salary_List_sum.EXTENDED_PAY + Users_Salary_List_sum.NIGHT_PAY + Users_Salary_List_sum.HOLIDAY_PAY + Users_Salary_List_sum.OTH_PAY + Users_Salary_List_sum.TOTAL1
                                                    + Users_Salary_List_sum.COST1 + Users_Salary_List_sum.COST2 + Users_Salary_List_sum.COST3 + Users_Salary_List_sum.COST4 + Users_Salary_List_sum.COST5
                                                    - Users_Salary_List_sum.TOTAL1;


                // 10% of TAX_INCOME, truncated to tens. Example: 123,456 × 0.1 = 12,345.6, divided
                // by 10 and truncated to 1,234, then × 10 gives 12,340.
                Users_Salary_List_sum.TAX_LOCAL = Convert.ToInt64( Math.Truncate((Users_Salary_List_sum.TAX_INCOME * 0.1) / 10) * 10 );
                if(Users_Salary_List_sum.CHK_TAX_HEALTH == "0")
                {
                    Users_Salary_List_sum.TAX_HEALTH = 0;
                }
                else
                {
                    // TOTAL1 is truncated to thousands, multiplied by rate_health_A, and the
                    // product truncated to tens. Example with a rate of 0.05: 3,456,789 →
                    // 3,456,000 → 172,800.
                    Users_Salary_List_sum.TAX_HEALTH = Convert.ToInt64(Math.Truncate(Math.Truncate(Convert.ToDouble(Users_Salary_List_sum.TOTAL1) / 1000) * 1000 * Convert.ToDouble(DB_Admin.Select_rate().Rows[0]["rate_health_A"]) / 10) * 10);
                }

                if(Users_Salary_List_sum.CHK_TAX_HEALTH == "0")
                {
                    Users_Salary_List_sum.TAX_LONG_TERM = 0;
                }
                else
                {
                    // Based on the already rounded TAX_HEALTH, times rate_long_A, truncated to
                    // tens. It shares the CHK_TAX_HEALTH switch, so switching health off zeroes
                    // both.
                    Users_Salary_List_sum.TAX_LONG_TERM = Convert.ToInt64(Math.Truncate((Users_Salary_List_sum.TAX_HEALTH * Convert.ToDouble(DB_Admin.Select_rate().Rows[0]["rate_long_A"])) / 10) * 10);
                }

                if(Users_Salary_List_sum.CHK_TAX_PENSION == "0")
                {
                    Users_Salary_List_sum.TAX_PENSION = 0;
                }
                else
                {
                    // TOTAL1 is capped at 5530000 before being truncated to thousands and
                    // multiplied by rate_pension_A. Example: a TOTAL1 of 6,000,000 is treated as
                    // 5,530,000.
                    Users_Salary_List_sum.TAX_PENSION = Convert.ToInt64(Math.Truncate(Math.Truncate((Convert.ToDouble(Users_Salary_List_sum.TOTAL1) > 5530000 ? 5530000 : Convert.ToDouble(Users_Salary_List_sum.TOTAL1)) / 1000) * 1000 *
                                                     Convert.ToDouble(DB_Admin.Select_rate().Rows[0]["rate_pension_A"]) / 10) * 10);
                }

                if(Users_Salary_List_sum.CHK_TAX_EMPLOY == "0")
                {
                    Users_Salary_List_sum.TAX_EMPLOY = 0;
                }
                else
                {
                    // Same thousands-then-tens rounding as health, using rate_employ_A.
                    Users_Salary_List_sum.TAX_EMPLOY = Convert.ToInt64( Math.Truncate( Math.Truncate( Convert.ToDouble( Users_Salary_List_sum.TOTAL1) / 1000) * 1000.0 * Convert.ToDouble(DB_Admin.Select_rate().Rows[0]["rate_employ_A"])/10) *10); 
                }

                if(Users_Salary_List_sum.CHK_TAX_ACCIDENT == "0")
                {
                    Users_Salary_List_sum.TAX_ACCIDENT = 0;
                }
                else
                {
                    // Same rounding as health, using rate_accident_A.
                    Users_Salary_List_sum.TAX_ACCIDENT = Convert.ToInt64(Math.Truncate(Math.Truncate(Convert.ToDouble(Users_Salary_List_sum.TOTAL1) / 1000) * 1000 * Convert.ToDouble(DB_Admin.Select_rate().Rows[0]["rate_accident_A"]) / 10) * 10);
                }

                // Adds income, local, health, long-term, pension, employ and oth. TAX_ACCIDENT is
                // computed above but is not part of this sum.
                Users_Salary_List_sum.TOTAL2 = Users_Salary_List_sum.TAX_INCOME + Users_Salary_List_sum.TAX_LOCAL + Users_Salary_List_sum.TAX_HEALTH + Users_Salary_List_sum.TAX_LONG_TERM + Users_Salary_List_sum.TAX_PENSION
                                                   + Users_Salary_List_sum.TAX_EMPLOY + Users_Salary_List_sum.TAX_OTH;

                Users_Salary_List_sum.TOTAL3 = Users_Salary_List_sum.TOTAL_PAY - Users_Salary_List_sum.TOTAL2;
            }

            // With no rows, the cached list and mainDT keep their previous contents and an empty
            // DataTable is returned.
            if(salaryList.Count() > 0)
            {
                // Sorted by UCODE before caching, so the cached table's row order follows user
                // code.
                users_salary_list = salaryList.OrderBy(x => x.UCODE).ToList();
                // Select_Bottom reads this table's columns by the property names of
                // USERS_SALARY_LIST.
                result = SelvaLin_Common.ConvertToDataTable(users_salary_list);
                DB_SALARY_LIST.mainDT = result;
            }
            
            return result;
        }

        /// <summary>
        /// Returns the month's rows with a non-empty up_date, which is where Select puts the
        /// month-level row, with all stored columns.
        /// </summary>
        public static DataTable Select_Oth(DateTime salary_date)
        {
            DataTable dt = new DataTable();
            string sqlstr = string.Empty;

            // This filter is the exact complement of the up_date test in Select_salaryList for the
            // same month.
            sqlstr = @"SELECT * FROM Users_Salary_List 
                            WHERE date_format(salary_date,'%Y%m') = '" + salary_date.ToString("yyyyMM") + @"' and (up_date is not null and up_date <> '')";

            dt = DBCONN_Helper.mdbconn.ExcuteQuery(sqlstr);

            return dt;
        }

        /// <summary>
        /// Builds six summary lines from the cached mainDT, not from a new query. The result is
        /// empty when nothing is cached or when an exception is caught and passed to
        /// mdbconn.exception.
        /// </summary>
        public static DataTable Select_Bottom(DateTime salary_date)
        {
            DataTable dt = DB_SALARY_LIST.mainDT;
            List<USERS_SALARY_LIST_BOTTOM> users_salary_list_botom = new List<USERS_SALARY_LIST_BOTTOM>();
            DataTable result = new DataTable();

            try
            {
                if(dt != null && dt.Rows.Count > 0)
                {
                    // Every row maps to this one key, so the GroupBy below always forms a single
                    // group holding all cached rows.
                    string strSalaryDate = Convert.ToDateTime(dt.Rows[0]["salary_date"]).ToString("yyyyMM"); 
                    // Sums each tax column over all rows; SUM_TOTAL holds the sum of TOTAL1. These
                    // projections are lazy: each enumeration reruns them, builds new objects and
                    // calls DB_Admin.Select_rate again.
                    var result1 = dt.AsEnumerable().GroupBy(x => strSalaryDate).Select(grp => new DB_SALARY_LIST.USERS_SALARY_LIST_BOTTOM()
                                                            {
                                                                SUM_TAX_INCOME = grp.Sum(x => x.Field<Int64>("TAX_INCOME"))
                                                              , SUM_TAX_LOCAL = grp.Sum(x => x.Field<Int64>("TAX_LOCAL"))
                                                              , SUM_TAX_HEALTH = grp.Sum(x => x.Field<Int64>("TAX_HEALTH"))
                                                              , SUM_TAX_LONG_TERM = grp.Sum(x => x.Field<Int64>("TAX_LONG_TERM"))
                                                              , SUM_TAX_PENSION = grp.Sum(x => x.Field<Int64>("TAX_PENSION"))
                                                              , SUM_TAX_EMPLOY = grp.Sum(x => x.Field<Int64>("TAX_EMPLOY"))
                                                              , SUM_TAX_ACCIDENT = grp.Sum(x => x.Field<Int64>("TAX_ACCIDENT"))
                                                              , SUM_TAX_OTH = grp.Sum(x => x.Field<Int64>("TAX_OTH"))
                                                              , SUM_TOTAL  = grp.Sum(x => x.Field<Int64>("TOTAL1"))
                                                            });


                    // First "회 사 부 담 분" line: copies the health, long-term, pension, employ and
                    // accident sums, with income, local and oth set to 0.
                    var result1_row1 = result1.AsEnumerable().Select(x => new DB_SALARY_LIST.USERS_SALARY_LIST_BOTTOM()
                    {
                        TITLE = "회 사 부 담 분",
                        SUM_TAX_INCOME  = 0,
                        SUM_TAX_LOCAL   = 0,
                        SUM_TAX_HEALTH  = x.SUM_TAX_HEALTH,
                        SUM_TAX_LONG_TERM = x.SUM_TAX_LONG_TERM,
                        SUM_TAX_PENSION = x.SUM_TAX_PENSION,
                        SUM_TAX_EMPLOY  = x.SUM_TAX_EMPLOY,
                        SUM_TAX_ACCIDENT  = x.SUM_TAX_ACCIDENT,
                        SUM_TAX_OTH         = 0
                    });

                    // Second "회 사 부 담 분" line, holding only an employ figure: truncate(sum of
                    // TOTAL1 × rate_employ2_A). Example with a rate of 0.0025: 10,000,000 gives
                    // 25,000.
                    var result1_row2 = result1.AsEnumerable().Select(x => new DB_SALARY_LIST.USERS_SALARY_LIST_BOTTOM()
                    {
                        TITLE = "회 사 부 담 분",
                        SUM_TAX_INCOME = 0,
                        SUM_TAX_LOCAL = 0,
                        SUM_TAX_HEALTH = 0,
                        SUM_TAX_LONG_TERM = 0,
                        SUM_TAX_PENSION = 0,
                        SUM_TAX_EMPLOY = Convert.ToInt64( Math.Truncate( x.SUM_TOTAL * Convert.ToDouble(DB_Admin.Select_rate().Rows[0]["rate_employ2_A"]))),
                        SUM_TAX_ACCIDENT = 0,
                        SUM_TAX_OTH = 0
                    });
                    
                    // Adds every tax field of both lines above. FirstOrDefault gives 0 if a
                    // sequence were empty, but each has exactly one element here. The result is
                    // the sum of all five copied taxes plus the second line's employ figure.
                    Int64 SUM_TOTAL = result1_row1.Select(x => x.SUM_TAX_INCOME).FirstOrDefault() + result1_row1.Select(x => x.SUM_TAX_LOCAL).FirstOrDefault() + result1_row1.Select(x => x.SUM_TAX_HEALTH).FirstOrDefault() + 
                                                result1_row1.Select(x => x.SUM_TAX_LONG_TERM).FirstOrDefault() + result1_row1.Select(x => x.SUM_TAX_PENSION).FirstOrDefault() + result1_row1.Select(x => x.SUM_TAX_EMPLOY).FirstOrDefault() + 
                                                result1_row1.Select(x => x.SUM_TAX_ACCIDENT).FirstOrDefault() + result1_row1.Select(x => x.SUM_TAX_OTH).FirstOrDefault() + result1_row2.Select(x => x.SUM_TAX_INCOME).FirstOrDefault() + 
                                                result1_row2.Select(x => x.SUM_TAX_LOCAL).FirstOrDefault() + result1_row2.Select(x => x.SUM_TAX_HEALTH).FirstOrDefault() + result1_row2.Select(x => x.SUM_TAX_LONG_TERM).FirstOrDefault() + 
                                                result1_row2.Select(x => x.SUM_TAX_PENSION).FirstOrDefault() + result1_row2.Select(x => x.SUM_TAX_EMPLOY).FirstOrDefault() + result1_row2.Select(x => x.SUM_TAX_ACCIDENT).FirstOrDefault() + 
                                                result1_row2.Select(x => x.SUM_TAX_OTH).FirstOrDefault() ;

                    // SUM_TOTAL is set on the objects produced by this enumeration. Later
                    // enumerations of result1_row1 build fresh objects without it.
                    foreach(DB_SALARY_LIST.USERS_SALARY_LIST_BOTTOM x in result1_row1)
                    {
                        x.SUM_TOTAL = SUM_TOTAL;
                        users_salary_list_botom.Add(x);
                    }

                    foreach (DB_SALARY_LIST.USERS_SALARY_LIST_BOTTOM x in result1_row2)
                    {
                        x.SUM_TOTAL = SUM_TOTAL;
                        users_salary_list_botom.Add(x);
                    }

                    // "총  납  부  액" line from the single-element cross product of group, first line
                    // and second line. Health, long-term and pension are the group sum plus its
                    // copy, so twice the group sum. Employ adds all three sources, accident comes
                    // from the two company lines, and oth from group plus first line.
                    var result2_row1 = result1.AsEnumerable().SelectMany(x => result1_row1.AsEnumerable(), (x, y) => new { x, y })
                                              .SelectMany(a => result1_row2.AsEnumerable(), (a, z) => new DB_SALARY_LIST.USERS_SALARY_LIST_BOTTOM()
                    {
                        TITLE = "총  납  부  액",
                        SUM_TAX_INCOME = 0,
                        SUM_TAX_LOCAL = 0,
                        SUM_TAX_HEALTH = a.x.SUM_TAX_HEALTH + a.y.SUM_TAX_HEALTH,
                        SUM_TAX_LONG_TERM = a.x.SUM_TAX_LONG_TERM + a.y.SUM_TAX_LONG_TERM,
                        SUM_TAX_PENSION = a.x.SUM_TAX_PENSION + a.y.SUM_TAX_PENSION,
                        SUM_TAX_EMPLOY = a.x.SUM_TAX_EMPLOY + a.y.SUM_TAX_EMPLOY + z.SUM_TAX_EMPLOY,
                        SUM_TAX_ACCIDENT = a.y.SUM_TAX_ACCIDENT + z.SUM_TAX_ACCIDENT,
                        SUM_TAX_OTH = a.x.SUM_TAX_OTH + a.y.SUM_TAX_OTH
                    });
                    
                    // This line's SUM_TOTAL is the sum of its own tax fields.
                    foreach (DB_SALARY_LIST.USERS_SALARY_LIST_BOTTOM x in result2_row1)
                    {
                        x.SUM_TOTAL = x.SUM_TAX_INCOME + x.SUM_TAX_LOCAL + x.SUM_TAX_HEALTH + x.SUM_TAX_LONG_TERM + x.SUM_TAX_PENSION + x.SUM_TAX_EMPLOY + x.SUM_TAX_ACCIDENT + x.SUM_TAX_OTH;
                        users_salary_list_botom.Add(x);
                    }

                    // Second "총  납  부  액" line: carries only the group's income and local sums.
                    var result2_row2 = result1.AsEnumerable().SelectMany(x => result1_row1.AsEnumerable(), (x, y) => new { x, y })
                                              .SelectMany(a => result1_row2.AsEnumerable(), (a, z) => new DB_SALARY_LIST.USERS_SALARY_LIST_BOTTOM()
                    {
                        TITLE = "총  납  부  액",
                        SUM_TAX_INCOME = a.x.SUM_TAX_INCOME,
                        SUM_TAX_LOCAL = a.x.SUM_TAX_LOCAL,
                        SUM_TAX_HEALTH = 0,
                        SUM_TAX_LONG_TERM = 0,
                        SUM_TAX_PENSION = 0,
                        SUM_TAX_EMPLOY = 0,
                        SUM_TAX_ACCIDENT = 0,
                        SUM_TAX_OTH = 0
                    });

                    foreach (DB_SALARY_LIST.USERS_SALARY_LIST_BOTTOM x in result2_row2)
                    {
                        x.SUM_TOTAL = x.SUM_TAX_INCOME + x.SUM_TAX_LOCAL + x.SUM_TAX_HEALTH + x.SUM_TAX_LONG_TERM + x.SUM_TAX_PENSION + x.SUM_TAX_EMPLOY + x.SUM_TAX_ACCIDENT + x.SUM_TAX_OTH;
                        users_salary_list_botom.Add(x);
                    }

                    // Adds the two "총  납  부  액" lines field by field. Enumerating them here
                    // rebuilds both from scratch.
                    var result3_row2 = result2_row1.AsEnumerable().SelectMany(x => result2_row2.AsEnumerable(), (x, y) => new DB_SALARY_LIST.USERS_SALARY_LIST_BOTTOM()
                    {
                        TITLE = "총  납  부  액",
                        SUM_TAX_INCOME = x.SUM_TAX_INCOME + y.SUM_TAX_INCOME,
                        SUM_TAX_LOCAL = x.SUM_TAX_LOCAL + y.SUM_TAX_LOCAL,
                        SUM_TAX_HEALTH = x.SUM_TAX_HEALTH + y.SUM_TAX_HEALTH,
                        SUM_TAX_LONG_TERM = x.SUM_TAX_LONG_TERM + y.SUM_TAX_LONG_TERM,
                        SUM_TAX_PENSION = x.SUM_TAX_PENSION + y.SUM_TAX_PENSION,
                        SUM_TAX_EMPLOY = x.SUM_TAX_EMPLOY + y.SUM_TAX_EMPLOY,
                        SUM_TAX_ACCIDENT = x.SUM_TAX_ACCIDENT + y.SUM_TAX_ACCIDENT,
                        SUM_TAX_OTH = x.SUM_TAX_OTH + y.SUM_TAX_OTH
                    });

                    // This SUM_TOTAL is the sum of the combined line's tax fields.
                    foreach (DB_SALARY_LIST.USERS_SALARY_LIST_BOTTOM x in result3_row2)
                    {
                        x.SUM_TOTAL = x.SUM_TAX_INCOME + x.SUM_TAX_LOCAL + x.SUM_TAX_HEALTH + x.SUM_TAX_LONG_TERM + x.SUM_TAX_PENSION + x.SUM_TAX_EMPLOY + x.SUM_TAX_ACCIDENT + x.SUM_TAX_OTH;
                        users_salary_list_botom.Add(x);
                    }

                    // "급 여 성 총 계" line: every tax field is 0, and only SUM_TOTAL matters.
                    var rresult4_row2 = result1.Select(x => new DB_SALARY_LIST.USERS_SALARY_LIST_BOTTOM()
                    {
                        TITLE = "급 여 성 총 계",
                        SUM_TAX_INCOME = 0,
                        SUM_TAX_LOCAL = 0,
                        SUM_TAX_HEALTH = 0,
                        SUM_TAX_LONG_TERM = 0,
                        SUM_TAX_PENSION = 0,
                        SUM_TAX_EMPLOY = 0,
                        SUM_TAX_ACCIDENT = 0,
                        SUM_TAX_OTH = 0
                    });
                    foreach (DB_SALARY_LIST.USERS_SALARY_LIST_BOTTOM x in rresult4_row2)
                    {
                        // Sum of TOTAL_PAY over all cached rows plus the company-share SUM_TOTAL
                        // from above. Field<Int64> requires the TOTAL_PAY column to be
                        // Int64-typed.
                        x.SUM_TOTAL = dt.AsEnumerable().Sum(row => row.Field<Int64>("TOTAL_PAY")) + SUM_TOTAL; 
                        users_salary_list_botom.Add(x);
                    }

                    // Lines are added in this order: the two "회 사 부 담 분" lines, the two "총  납  부
                    // 액" lines, their combined line, then the "급 여 성 총 계" line.
                    if (users_salary_list_botom.Count() > 0)
                    {
                        result = SelvaLin_Common.ConvertToDataTable(users_salary_list_botom);
                    }
                }
            }
            catch (Exception ex)
            {
                DBCONN_Helper.mdbconn.exception(ex.ToString());
            }


            return result;
        }
        public static DataTable GetData(long num)
        {
            DataTable result = new DataTable(); 

            return result;
        }
    }
}
