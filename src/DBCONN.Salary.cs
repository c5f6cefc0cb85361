/*
 * Reads and writes monthly payroll data in MySQL: a per-month summary table (EmpSalaryList),
 * per-employee monthly contracts (EmpSalary), a catalogue of pay and deduction items (EmpAttr),
 * and per-contract item rows (EmpRecv, EmpDeduct). Each method builds SQL text with string.Format
 * into the shared Odbccomm command and runs it directly or through Odbcadapter. Many methods also
 * store their result in the shared dt field before returning it, so each such call replaces
 * whatever dt held before. Errors are mostly caught and passed to exception, and the method then
 * returns a fallback such as 0, false, a partly built table or a status string.
 * Db_mtotalEmpSalaryList rewrites a summary row's counts from EmpSalary, so it has to run after
 * contracts are added or payments change for the summary to reflect them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using MySql.Data.MySqlClient;

namespace selvalin
{
    public partial class DBCONN
    {
        #region 연봉관리 리스트
        /// <summary>
        /// Creates the summary row for one month and records the headcount for it. For strMonth
        /// "12", firstDT is the 1st of December, AddMonths(1) moves to the 1st of January of the
        /// next year, and AddDays(-1) gives the 31st of December. This handles month lengths of 28
        /// to 31 days and the year rollover.
        /// </summary>
        public void AddSalaryLIst(string strYear, string strMonth)
        {
            try
            {

                // A month that is not a number from 1 to 12, or a year that cannot be parsed,
                // throws here; the catch below then reports it and no row is inserted.
                System.DateTime firstDT = System.Convert.ToDateTime(strYear + "-" + strMonth + "-01");
                System.DateTime lastDT = firstDT.AddMonths(1).AddDays(-1);

                //직원수 가져오기
                Odbccomm.CommandText = string.Format("SELECT count(*) From Users " +
                    "WHERE  Users.udate <= '{1}' and ((Users.odate >= '{0}' and Users.odate <= '{1}') or (Users.odate >= '{1}'))",
                    firstDT.ToString("yyyy-MM-dd"), lastDT.ToString("yyyy-MM-dd"));
                Int64 user_count = 0;
                // The two odate branches together admit anyone whose odate is on or after the
                // first day. Combined with udate on or before the last day, this counts every
                // employee whose tenure overlaps the month at all, even for a single day.
                user_count = System.Convert.ToInt64(Odbccomm.ExecuteScalar());

                // yy and mm are stored exactly as passed. Later lookups such as Check_salary
                // compare the text, so callers must pass the month in the same form each time,
                // because "4" and "04" are different values.
                Odbccomm.CommandText = string.Format("INSERT into EmpSalaryList(yy, mm, edate, user_count) VALUES('{0}', '{1}', NOW(), {2})", MySqlHelper.EscapeString(strYear), MySqlHelper.EscapeString(strMonth), user_count);
                Odbccomm.ExecuteNonQuery();
            }
            catch (Exception te)
            {
                exception(te.ToString());
            }
        }

        // 연봉 리스트에 존재하는지 보기
        public bool Check_salary(string strYear, string strMonth)
        {
            // Returns true when no summary row exists for the year and month, meaning the month is
            // free. A failed query also returns false, so an error looks the same as "already
            // present".
            string before_y = strYear;
            string before_m = strMonth;
            try
            {
                Odbccomm.CommandText = "SELECT count(*) FROM EmpSalaryList WHERE yy='" + MySqlHelper.EscapeString(before_y) + "' and mm = '" + MySqlHelper.EscapeString(before_m) + "'";
                return Odbccomm.ExecuteScalar().ToString() == "0";
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// Lists summary rows whose edate falls between the two dates, where edate is the NOW()
        /// stamp set on insert. The end bound is the end date at midnight, so rows stamped later on
        /// that same day fall outside the range.
        /// </summary>
        public DataTable Db_EmpSalaryList(DateTime startdate, DateTime enddate)
        {
            try
            {
                dt = new DataTable("user");
                // Fill loads into existing columns by name, so adding price_total first makes that
                // column Int64 whatever type the provider reports.
                dt.Columns.Add("price_total",  typeof(long));
                // The mm column in the result is the "yy-mm" text built by concat, not the stored
                // month value.
                Odbccomm.CommandText = string.Format("SELECT num, concat(yy,'-',mm) AS mm, price_total, user_count, user_nrecv, user_plan, user_nplan, user_recv,notice FROM EmpSalaryList WHERE edate >= '{0}' and edate <= '{1}' Order by MM DESC",
                    startdate.ToString("yyyy-MM-dd"), enddate.ToString("yyyy-MM-dd"));
                
                Odbcadapter.SelectCommand = Odbccomm;
                Odbcadapter.Fill(dt);
            }
            catch (Exception te)
            {
                exception(te.ToString());
            }
            // After an error the caller still gets the new table, which is empty or partly filled.
            return dt;

        }

        /// <summary>
        /// Removes a summary row together with its contracts, and the EmpRecv and EmpDeduct rows of
        /// those contracts. Returns 1 when every statement ran and 0 once any of them throws.
        /// Deletes already run before the throw are not undone here.
        /// </summary>
        public Int64 Db_deleteEmpSalaryList(Int64 num)
        {
            try
            {
                Odbccomm.CommandText = string.Format("DELETE FROM EmpSalaryList where num={0}", num);
                Odbccomm.ExecuteNonQuery();

                // EmpRecv and EmpDeduct store the EmpSalary num in their list_num column, not the
                // summary num. The contract numbers are therefore read here first, so their child
                // rows can be found in the loop.
                Odbccomm.CommandText = string.Format("SELECT num FROM EmpSalary where list_num={0}", num);
                // This replaces the shared dt field. The rows it now holds were read before any
                // contract is deleted, so the loop still visits every contract.
                dt = new DataTable();
                Odbcadapter.SelectCommand = Odbccomm;
                Odbcadapter.Fill(dt);
                foreach (DataRow arow in dt.Rows)
                {
                    Int64 emp_salary_num = 0;
                    try
                    {
                        // If the conversion fails, emp_salary_num stays 0 for the two deletes
                        // below.
                        emp_salary_num = Convert.ToInt64(arow["num"]);
                    }
                    catch (Exception te)
                    {
                        exception(te.ToString());
                    }

                    // This removes every contract of the list at once. On the first pass it
                    // deletes them all; on later passes it matches nothing, and only the
                    // per-contract child deletes still do work.
                    Odbccomm.CommandText = string.Format("DELETE FROM EmpSalary where list_num={0}", num);
                    Odbccomm.ExecuteNonQuery();

                    Odbccomm.CommandText = string.Format("DELETE FROM EmpRecv where list_num={0}", emp_salary_num);
                    Odbccomm.ExecuteNonQuery();
                    Odbccomm.CommandText = string.Format("DELETE FROM EmpDeduct where list_num={0}", emp_salary_num);
                    Odbccomm.ExecuteNonQuery();
                }
                return 1;
            }
            catch (Exception te)
            {
                exception(te.ToString());
            }
            return 0;
        }

        /// <summary>
        /// Saves the free-text notice of one summary row. A null content is stored as an empty
        /// notice. Returns true when the statement reports at least one affected row, and false
        /// when it reports none or throws.
        /// </summary>
        public bool Db_updateEmpSalaryNotice(Int64 num, string content)
        {
            Odbccomm.CommandText = string.Format("UPDATE `EmpSalaryList` SET  `notice` =  '{1}' WHERE  `EmpSalaryList`.`num` ={0}",
                num, MySqlHelper.EscapeString(content ?? ""));
            try
            {
                // The command text is built before the try, so only the execution itself is
                // guarded.
                return (Odbccomm.ExecuteNonQuery() == 0) ? false : true;
            }
            catch (Exception te)
            {
                exception(te.ToString());
            }
            return false;
        }


        #endregion

        #region 연봉항목 설정
        /// <summary>
        /// Lists employees with their department name. An empty str lists everyone ordered by num.
        /// Any other value filters by a name substring and sets no explicit order. A null str takes
        /// the else branch, where ?? "" gives like '%%', which matches every non-null name.
        /// </summary>
        public DataTable Db_salary_user(string str)
        {
            dt = new DataTable("user");
            try
            {
                if (str == "") { Odbccomm.CommandText = "select Users.num,ucode,uname,uresno,zipcode,uaddress1,uaddress2,uphone,ucellphone, cast(udate as char) as u_date ,part_name, ustatus,umemo from Users LEFT OUTER JOIN Part ON Part.num=Users.part_num order by Users.num"; }
                else { Odbccomm.CommandText = "select Users.num,ucode,uname,uresno,zipcode,uaddress1,uaddress2,uphone,ucellphone, cast(udate as char) as u_date ,part_name, ustatus,umemo from Users LEFT OUTER JOIN Part ON Part.num=Users.part_num where uname like '%" + MySqlHelper.EscapeString(str ?? "") + "%'"; }
                Odbcadapter.SelectCommand = Odbccomm;
                Odbcadapter.Fill(dt);
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // u_date is cast to char in SQL, so the column holds text. It is parsed back
                    // into a date and formatted with "u", which gives "yyyy-MM-dd HH:mm:ssZ", and
                    // the first 10 characters keep only the date. A null udate makes
                    // Convert.ToDateTime throw; the catch then returns the table with the
                    // remaining rows left unconverted.
                    dt.Rows[i]["u_date"] = Convert.ToDateTime(dt.Rows[i]["u_date"]).ToString("u").Substring(0, 10);
                    // Line breaks in the memo are turned into spaces so each memo stays on one
                    // line. A null memo becomes an empty string through ToString.
                    dt.Rows[i]["umemo"] = dt.Rows[i]["umemo"].ToString().ToString().Replace('\n', ' ').Replace('\r', ' ');
                }
            }
            catch (Exception te)
            {
                exception(te.ToString());
            }
            return dt;
        }

        /// <summary>
        /// Fetches one summary row by its num, with price_total typed Int64. The table is empty
        /// when no row has that num.
        /// </summary>
        public DataTable Db_salary(Int64 num)
        {
            dt = new DataTable("EmpSalaryList");
            try
            {
                dt.Columns.Add("price_total", typeof(Int64));

                // num, yy, mm, edate, user_count, user_plan, user_recv, price_total
                string strSQLstr = string.Format("SELECT num, yy, mm, edate, notice, price_total, user_count, user_nplan, user_plan, user_nrecv, user_recv FROM EmpSalaryList WHERE num ={0} limit 1", num);
                Odbccomm.CommandText = strSQLstr;
                Odbcadapter.SelectCommand = Odbccomm;
                Odbcadapter.Fill(dt);
            }
            catch (Exception te)
            {
                exception(te.ToString());
            }
            return dt;
        }

        /// <summary>
        /// EmpSalaryList List의 자료들을 취합하는 모듈 
        /// </summary>
        /// <param name="salary_list_num"></param>
        public string Db_mtotalEmpSalaryList(Int64 salary_list_num, DateTime firstdate)
        {
            // Recomputes one summary row's counts and total from Users and EmpSalary, using the
            // month of firstdate. Returns "Success", "failed" or "DontGatherData". The headcount
            // here counts people employed on firstdate itself, while AddSalaryLIst counts anyone
            // whose tenure overlaps the month, so the two counts can differ.
            dt = new DataTable("EmpSalaryList");
            try
            {
                dt.Columns.Add("price_total", typeof(Int64));
                // Aggregate with no GROUP BY, so this returns one row even with no employees.
                // Headcount is everyone employed on firstdate. Count(*) counts all of them;
                // Count(EmpSalary.user_num) skips the NULLs from the left join, so it counts only
                // employees with a contract for that month. A row counts as paid when it has a
                // complete_recv date, whatever day it was paid.
                Odbccomm.CommandText = string.Format(
                @"SELECT Count(*) as user_count,  Count(EmpSalary.user_num) as planned, ifnull(sum(EmpSalary.recv), 0) as user_recv, 
if(sum(EmpSalary.price_basic + EmpSalary.price_benefit) is null, 0, sum(EmpSalary.price_basic + EmpSalary.price_benefit)) as price_total 
  FROM Users left join 
(SELECT user_num, yy, mm, IF(complete_recv <> '', 1, 0) as recv ,  price_basic, price_benefit FROM EmpSalary where yy='{0}' and mm='{1}' ) as EmpSalary ON (Users.num = EmpSalary.user_num)
WHERE Users.udate <= '{2}' and Users.odate >= '{2}' LIMIT 1",
firstdate.ToString("yyyy"), firstdate.ToString("MM"), firstdate.ToString("yyyy-MM-dd"));

                Odbcadapter.SelectCommand = Odbccomm;
                Odbcadapter.Fill(dt);
            }
            catch (Exception te)
            {
                exception(te.ToString());
                return "DontGatherData";
            }
            if (dt.Rows.Count >= 1)
            {
                DataRow arow = dt.Rows[0];
                Int64 price_total = Convert.ToInt64(arow["price_total"]);
                Int64 user_count = Convert.ToInt64(arow["user_count"]);
                // Worked example: user_count 10, planned 7, user_recv 4 gives user_nplan 3 (no
                // contract), user_plan 3 (contract but unpaid) and user_nrecv 6 (not paid, with or
                // without a contract).
                Int64 user_nplan = user_count - Convert.ToInt64(arow["planned"]);
                Int64 user_recv = Convert.ToInt64(arow["user_recv"]);
                Int64 user_plan = Convert.ToInt64(arow["planned"]) - Convert.ToInt64(arow["user_recv"]);
                Int64 user_nrecv = user_count - user_recv;

                try
                {
                    // All six counts and price_total are overwritten together. "Success" is
                    // returned whenever the statement runs, even if no row has salary_list_num.
                    Odbccomm.CommandText = string.Format("UPDATE  EmpSalaryList SET  `price_total` =  '{1}',`user_count` =  '{2}',`user_nplan` =  '{3}',`user_plan` =  '{4}',`user_nrecv` =  '{5}',`user_recv` =  '{6}' WHERE  `EmpSalaryList`.`num` ={0} LIMIT 1",
salary_list_num, price_total, user_count, user_nplan, user_plan, user_nrecv, user_recv);
                    Odbccomm.ExecuteNonQuery();

                    return "Success";
                }
                catch
                {
                    // This catch does not call exception, so a failed update is reported only
                    // through the returned "failed".
                    return "failed";
                }
            }
            else
            {
                return "DontGatherData";
            }
        }
        #endregion

        #region 연봉관리 설정
        // 이전 연봉계약서 가져오기
        public DataTable Db_getBeforeEmpSalary(Int64 user_num, string before_yyyy, string before_mm, string current_yyyy, string current_mm)
        {
            // Loads a user's contract from an earlier month as a template for the current month.
            // yy and mm are replaced by the current values, complete_recv and both memos are
            // blanked, and edate becomes NOW(). num and list_num still belong to the old contract.
            dt = new DataTable("EmpSalary");
            try
            {
                dt.Columns.Add("uname", typeof(string));
                dt.Columns.Add("ucode", typeof(string));
                dt.Columns.Add("part_name", typeof(string));
                dt.Columns.Add("ustatus", typeof(string));
                // uname, ucode, part_name and ustatus are added as typed columns but are not
                // selected, so they stay null in every returned row. The price columns are typed
                // Int64 before Fill.
                dt.Columns.Add("price_ref", typeof(long));
                dt.Columns.Add("price_basic", typeof(long));
                dt.Columns.Add("price_benefit", typeof(long));
                dt.Columns.Add("price_deduct", typeof(long));

                // before_yyyy and before_mm are parsed as numbers and written unquoted, so MySQL
                // compares yy and mm numerically, and a stored mm of "3" or "03" both match month
                // 3. A non-numeric value throws a FormatException, which the catch reports.
                Odbccomm.CommandText = string.Format(
@"SELECT num, list_num, user_num, '' as  complete_recv, NOW() as edate, '{3}' as yy, '{4}' as mm, '' as memo, '' as memo_admin, stype, price_ref, amount, amount_max, price_basic, price_recv, price_deduct, price_benefit 
FROM EmpSalary WHERE yy={1:d4} and mm = {2:d2} and user_num={0}", user_num, Convert.ToInt64(before_yyyy), Convert.ToInt64(before_mm), MySqlHelper.EscapeString(current_yyyy ?? ""), MySqlHelper.EscapeString(current_mm ?? ""));
                Odbcadapter.SelectCommand = Odbccomm;
                Odbcadapter.Fill(dt);
            }
            catch (Exception te)
            {
                exception(te.ToString());
            }
            return dt;
        }
        // 특정 년/월에 연봉계약서 작성 목록 가져오기
        public DataTable Db_EmpSalaryUserList(String yy, String mm)
        {
            // Lists every employee employed on the last day of the given month, joined to that
            // month's contract if one exists. Each ifnull falls back to the Users or Part values
            // when there is no contract. In that case salary_num is -1, planned holds the
            // no-contract label and the price columns are 0.
            dt = new DataTable("EmpSalary");
            dt.Columns.Add("price_ref", typeof(Int64));
            dt.Columns.Add("price_basic", typeof(Int64));
            dt.Columns.Add("price_recv", typeof(Int64));
            dt.Columns.Add("price_deduct", typeof(Int64));
            dt.Columns.Add("price_benefit", typeof(Int64));

            try
            {
                Odbccomm.CommandText = @"
             SELECT 
if(EmpSalary.num is null, '미입력', '입력') as planned, 
ifnull(EmpSalary.num, -1) as salary_num ,
Users.num as user_num, 
ifnull(EmpSalary.part_name, Part.part_name) as part_name, 
ifnull(EmpSalary.ucode, Users.ucode) as ucode, 
Users.udate as udate, 
ifnull(EmpSalary.uname,Users.uname) as uname, 
if(EmpSalary.stype is null, Users.stype, 
EmpSalary.stype) as stype_str, 
if(EmpSalary.sType is null, Users.stype, EmpSalary.stype) as stype, 
ifnull(EmpSalary.price_ref, Users.price) as price_ref,
ifnull(EmpSalary.amount, Users.amount) as amount,
Users.oDate as oDate, 
ifnull(Users.sDate, '미기재') as SalaryDate, 
ifnull(Users.`account`, '미기재') as Account,
ifnull(Users.`email`, '미기재') as Email, 
Users.sStep as sStep, 
ifnull(EmpSalary.ustatus, Users.ustatus) as ustatus ,
ifnull(EmpSalary.price_basic, 0) as price_basic,
ifnull(EmpSalary.price_recv, 0) as price_recv,
ifnull(EmpSalary.price_deduct, 0) as price_deduct,
ifnull(EmpSalary.price_benefit, 0) as price_benefit,
ifnull(EmpSalary.memo, '') as memo,
ifnull(EmpSalary.memo_admin, '') as memo_admin,
ifnull(EmpSalary.amount_max, 0) as amount_max
FROM
Users left outer join Part on(Users.part_num = Part.num)
left join (SELECT * FROM EmpSalary where yy='{1:d4}' and mm='{2:d2}') as EmpSalary On(EmpSalary.user_num = Users.num)
where Users.udate <= '{0}' and Users.odate >= '{0}'
order by ucode";
                // Gives the month's last day, which fills {0}. For mm "3", {2:d2} writes '03'. The
                // match is a quoted text comparison, so it finds contracts whose mm was stored
                // padded, as Db_insertNewEmpSalary stores it.
                System.DateTime lastDT = System.Convert.ToDateTime(yy + "-" + mm + "-01");
                lastDT = lastDT.AddMonths(1);
                lastDT = lastDT.AddDays(-1);

                // The query template is formatted in place, so it must contain no braces other
                // than the three placeholders.
                Odbccomm.CommandText = string.Format(Odbccomm.CommandText, lastDT.ToString("yyyy-MM-dd"), Convert.ToInt64(yy), Convert.ToInt64(mm));
                Odbcadapter.SelectCommand = Odbccomm;
                Odbcadapter.Fill(dt);
            }
            catch (Exception te)
            {
                exception(te.ToString());
            }
            return dt;
        }
        // 특정 User 연봉계약서 Check 검사
        public int Db_check_EmpSalary(Int64 salaryNum, Int64 user_num)
        {
            // Counts contracts for one summary and one user. Returns 0 both when there are none
            // and when the query fails.
            Int32 check = 0;
            try
            {
                Odbccomm.CommandText = string.Format("SELECT count(*) FROM EmpSalary WHERE list_num={0} and user_num={1}", salaryNum, user_num);
                check = Convert.ToInt32(Odbccomm.ExecuteScalar().ToString());
            }
            catch (System.Exception rr)
            {
                exception(rr.Message);
            }
            return check;
        }
        // user의 연봉계약서 한건 가져오기
        public DataTable Db_EmpSalaryItem(Int64 salaryNum, Int64 user_num)
        {
            // Fetches the contract rows of one user within one summary, with the price columns
            // typed Int64. A null complete_recv is returned as an empty string, which is the same
            // value Db_cancelRecv writes for unpaid.
            dt = new DataTable("EmpSalary");
            dt.Columns.Add("price_ref", typeof(Int64));
            dt.Columns.Add("price_basic", typeof(Int64));
            dt.Columns.Add("price_recv", typeof(Int64));
            dt.Columns.Add("price_deduct", typeof(Int64));
            dt.Columns.Add("price_benefit", typeof(Int64));

            try
            {
                Odbccomm.CommandText = string.Format(
@"SELECT num, list_num, user_num, part_name, ucode, uname, ustatus, 
 ifnull(complete_recv, '') as complete_recv, edate, yy, mm, memo, memo_admin, stype, price_ref, amount, amount_max,
 price_basic, price_recv, price_deduct, price_benefit FROM EmpSalary WHERE list_num={0} and user_num={1}", salaryNum, user_num);
                Odbcadapter.SelectCommand = Odbccomm;
                Odbcadapter.Fill(dt);
            }
            catch (Exception te)
            {
                exception(te.ToString());
            }
            return dt;
        }
        // 연봉계약서 출력용
        public DataTable Db_ReportEmpSalary(Int64 salary_num)
        {
            // Builds one contract's print data. Name, code, status, step, account and email come
            // from the current Users row, not from the copies stored on the contract. The notice
            // comes from the contract's summary row.
            dt = new DataTable();
            try
            {
                dt.Columns.Add("price_basic", typeof(Int64));
                Odbccomm.CommandText = string.Format(
@"SELECT Users.uname as uname, Users.ucode as ucode, EmpSalary.yy as yy, EmpSalary.mm as mm, 
EmpSalary.price_basic as price_basic, Part.part_name as part_name, Users.ustatus as ustatus, Users.sStep as sStep, Users.account as `account`, Users.email as `email`
, EmpSalary.amount_max as amount_max, EmpSalaryList.notice as notice, EmpSalary.memo as memo
from EmpSalary left outer join Users on(Users.num = EmpSalary.user_num)
left outer join Part on (Users.part_num = Part.num)
left outer join EmpSalaryList on(EmpSalaryList.num = EmpSalary.list_num)
where EmpSalary.num = {0}", salary_num);
                Odbcadapter.SelectCommand = Odbccomm;
                Odbcadapter.Fill(dt);
            }
            catch (Exception te)
            {
                exception(te.ToString());
            }
            return dt;
        }
        #endregion

        #region 연봉계약서 삽입 연봉계약서 수정, 연봉리스트 (지급여부) 
        public int Db_check_BeforeEmpSalaryItem(Int64 user_num, DateTime beforeMonthDT)
        {
            int nCheck = 0;
            try
            {
                // The arguments are strings, so the d4 and d2 specifiers have no effect. The
                // padding comes from the "yyyy" and "MM" date patterns, which for March give '03'.
                Odbccomm.CommandText = string.Format("SELECT count(*) FROM EmpSalary WHERE user_num={0} and yy='{1:d4}' and mm='{2:d2}'",
                    user_num, beforeMonthDT.ToString("yyyy"), beforeMonthDT.ToString("MM"));

                nCheck = Convert.ToInt32(Odbccomm.ExecuteScalar().ToString());
            }
            catch (Exception te)
            {
                exception(te.ToString());
            }
            return nCheck;
        }

        /// <summary>
        /// 유저의 연봉계약서 주키 가져오기
        /// </summary>
        /// <param name="user_num"></param>
        /// <param name="current_yy"></param>
        /// <param name="current_mm"></param>
        /// <returns></returns>
        public Int64 getEmpSalaryNum(Int64 user_num, Int64 current_yy, Int64 current_mm)
        {
            // Returns the num of the user's contract for the month, or 0. When there is no such
            // contract, ExecuteScalar yields null and ToString throws; the catch then leaves num
            // at 0, so 0 means either no contract or an error.
            Int64 num = 0;
            string q = string.Format("SELECT num FROM EmpSalary WHERE user_num = {0} and yy='{1:d4}' and mm='{2:d2}' limit 1",
                user_num, current_yy, current_mm);
            try
            {
                Odbccomm.CommandText = q;
                num = Convert.ToInt64(Odbccomm.ExecuteScalar().ToString());
            }
            catch (Exception te)
            {
                exception(te.ToString());
            }
            return num;
        }

        /// <summary>
        /// 급여 지급 관리 List 생성
        /// </summary>
        /// <returns></returns>
        public DataTable Db_EmpSalaryBatchList(DateTime startDT, DateTime endDT, string recv_mod= "")
        {
            // "recv" keeps unpaid contracts, meaning those whose complete_recv is blank after
            // trimming. "cancel" keeps contracts paid between the two dates. Any other value
            // applies no filter. A null complete_recv makes the trim comparison null, so "recv"
            // leaves that row out.
            string mod = "";
            switch (recv_mod)
            {
                case "recv":
                    mod = string.Format(@"and TRIM(both ' ' from EmpSalary.complete_recv) = ''");
                    break;
                case "cancel":
                    mod = string.Format(@" and TRIM(both ' ' from EmpSalary.complete_recv) >= '{0}' and TRIM(both ' ' from EmpSalary.complete_recv) <= '{1}'", startDT.ToString("yyyy-MM-dd"), endDT.ToString("yyyy-MM-dd")); 
                    break;
            }

            dt = new DataTable();
            try
            {
                dt.Columns.Add("price_basic", typeof(Int64));
                dt.Columns.Add("price_recv", typeof(Int64));
                dt.Columns.Add("price_deduct", typeof(Int64));
                dt.Columns.Add("price_benefit", typeof(Int64));
                dt.Columns.Add("price_total", typeof(Int64));

                // Months are compared as text built as yy-mm-01. A startDT on the 15th of March
                // gives '...-03-15', which is greater than March's '...-03-01', so March is left
                // out. The text comparison only orders correctly when mm is stored with two
                // digits.
                Odbccomm.CommandText = string.Format(
@"SELECT EmpSalary.yy as yy, EmpSalary.mm as mm, concat(EmpSalary.yy, '-' , EmpSalary.mm) as yymm, 
EmpSalary.list_num as list_num, EmpSalary.ucode as ucode ,EmpSalary.edate as edate, EmpSalary.ustatus as ustatus, Users.uname as uname,  Users.account as account, Users.email as email,
Part.part_name as part_name, EmpSalary.num as num, EmpSalary.complete_recv as complete_recv, concat('매월 ',Users.sDate, '일') as sDate, EmpSalary.price_basic as price_basic, EmpSalary.price_recv as price_recv, 
EmpSalary.price_deduct as price_deduct, EmpSalary.price_benefit as price_benefit
, (EmpSalary.price_basic + EmpSalary.price_benefit) as price_total
FROM EmpSalary 
	LEFT OUTER JOIN Users ON (Users.num = EmpSalary.user_num)
	LEFT OUTER JOIN Part ON (Users.part_num = Part.num)
WHERE CONCAT(EmpSalary.yy,'-',EmpSalary.mm,'-01') >= '{0}' and CONCAT(EmpSalary.yy,'-',EmpSalary.mm,'-01') <= '{1}'
  {2}
ORDER BY yymm DESC,  sDate asc, complete_recv DESC
",startDT.ToString("yyyy-MM-dd"), endDT.ToString("yyyy-MM-dd"), mod);
                    Odbcadapter.Fill(dt);
            }
            catch (Exception te)
            {
                exception(te.ToString());
            }
            return dt;
        }

        /// <summary>
        /// Marks a contract paid by storing the date as yyyy-MM-dd. Any non-empty value counts as
        /// paid in the totals and in the batch list filters. The parameter dt hides the shared dt
        /// field inside this method.
        /// </summary>
        public bool Db_completeRecv(Int64 salary_num, DateTime dt)
        {
            try
            {
                Odbccomm.CommandText = string.Format(@"UPDATE `EmpSalary` SET  `complete_recv` = '{1}' WHERE  `EmpSalary`.`num` ={0} LIMIT 1",
                    salary_num, dt.ToString("yyyy-MM-dd"));
                return (Odbccomm.ExecuteNonQuery() == 0) ? false : true;
            }
            catch (Exception te)
            {
                exception(te.ToString());
                return false;
            }
        }

        /// <summary>
        /// Resets complete_recv to an empty string. The totals query and the "recv" filter both
        /// treat that as unpaid.
        /// </summary>
        public bool Db_cancelRecv(Int64 salary_num)
        {
            try
            {
                Odbccomm.CommandText = string.Format(@"UPDATE `EmpSalary` SET  `complete_recv` = '' WHERE  `EmpSalary`.`num` ={0} LIMIT 1",
                    salary_num);
                return (Odbccomm.ExecuteNonQuery() == 0) ? false : true;
            }
            catch (Exception te)
            {
                exception(te.ToString());
                return false;
            }
        }


        /// <summary>
        /// Deletes only the contract row. Its EmpRecv and EmpDeduct rows stay in place; only
        /// Db_deleteEmpSalaryList removes those.
        /// </summary>
        public bool Db_deleteEmpSalary(Int64 salary_num)
        {
            try
            {
                Odbccomm.CommandText = string.Format(@"DELETE FROM `EmpSalary` WHERE `num`={0}",
                    salary_num);

                return (Odbccomm.ExecuteNonQuery() == 0) ? false : true;
            }
            catch (Exception te)
            {
                exception(te.ToString());
                return false;
            }
        }

        /// <summary>
        /// EmpSalary 테이블에 지정한 EmpSalaryItem 입력한다.
        /// </summary>
        /// <param name="user_num"></param>
        /// <param name="yy"></param>
        /// <param name="mm"></param>
        /// <param name="nEmpSalary"></param>
        /// <returns></returns>
        public Int64 Db_insertNewEmpSalary(Int64 list_num, Int64 user_num, Int64 yy, Int64 mm, DataTable nEmpSalary)
        {
            // Inserts a contract from the first row of nEmpSalary, which must have at least one
            // row, because Rows[0] is read outside the try. Returns the new contract's num, or 0
            // when the insert fails.
            Int64 num = 0;
            DataRow arow = nEmpSalary.Rows[0];
            if (arow == null) { return -1; }
            try
            {
                // Numeric columns are written unquoted from each value's text. A null price leaves
                // an empty slot in the VALUES list, the statement fails, and 0 is returned. yy and
                // mm are padded, so month 3 is stored as '03'.
                Odbccomm.CommandText = string.Format(
@"INSERT into EmpSalary 
(list_num, user_num, ucode, uname, part_name, ustatus, yy, mm, edate, memo, stype, price_ref, amount, price_basic, price_recv, price_deduct, price_benefit, amount_max, memo_admin) VALUES
({0}, '{1}', '{2}', '{3}', '{4}', '{5}','{6:d4}', '{7:d2}', NOW() ,'{8}','{9}',{10},{11}, {12}, {13}, {14}, {15}, {16}, '{17}')",
list_num, user_num, MySqlHelper.EscapeString(arow["ucode"].ToString()), MySqlHelper.EscapeString(arow["uname"].ToString()), MySqlHelper.EscapeString(arow["part_name"].ToString()), MySqlHelper.EscapeString(arow["ustatus"].ToString()), yy, mm, MySqlHelper.EscapeString(arow["memo"].ToString()), MySqlHelper.EscapeString(arow["stype"].ToString()), arow["price_ref"], arow["amount"], arow["price_basic"],
arow["price_recv"], arow["price_deduct"], arow["price_benefit"], arow["amount_max"], MySqlHelper.EscapeString(arow["memo_admin"].ToString()));

                num = Odbccomm.ExecuteNonQuery();
                if (num > 0)
                {
                    // The value in num changes meaning here: the affected-row count is replaced by
                    // the contract's key, looked up by list and user. If several contracts match,
                    // ExecuteScalar returns the num of the first row.
                    Odbccomm.CommandText = string.Format("SELECT num FROM EmpSalary WHERE list_num = {0} and user_num={1}", list_num, user_num);
                    num = Convert.ToInt64(Odbccomm.ExecuteScalar());
                }
            }
            catch (Exception te)
            {
                exception(te.ToString());
            }
            return num;
        }

        public int Db_deleteEmpRecv(Int64 num)
        {
            // A num of -1 is skipped and reported as 0 rows deleted, without running a query.
            if (num == -1)
            {
                return 0;
            }
            int nCheck = 0;
            try
            {
                Odbccomm.CommandText = string.Format("DELETE From EmpRecv WHERE num={0}", num);
                nCheck = Odbccomm.ExecuteNonQuery();
            }
            catch (Exception te)
            {
                exception(te.Message);
            }
            return nCheck;
        }

        public int Db_deleteEmpDeduct(Int64 num)
        {
            if (num == -1)
            {
                return 0;
            }

            try
            {
                Odbccomm.CommandText = string.Format("DELETE From EmpDeduct WHERE num={0}", num);
                return Odbccomm.ExecuteNonQuery();
            }
            catch (Exception te)
            {
                exception(te.ToString());
            }
            return 0;
        }

        /// <summary>
        /// Updates one EmpRecv row from a row shaped like EmpRecvList's output. apply is taken from
        /// apply_values, which holds the raw stored value, because EmpRecvList's apply column holds
        /// display text. Returns the affected-row count, or 0 on error.
        /// </summary>
        public int Db_updateEmpRecv(Int64 num, DataRow item)
        {
            int nCheck = 0;
            try
            {
                Odbccomm.CommandText = string.Format(@"UPDATE  `EmpRecv` SET  `price` =  '{1}',
`apply_amount` =  '{2}',
`apply` =  '{3}' WHERE  `EmpRecv`.`num` ={0} LIMIT 1 ;",
num, MySqlHelper.EscapeString(item["price"].ToString()), MySqlHelper.EscapeString(item["apply_amount"].ToString()), MySqlHelper.EscapeString(item["apply_values"].ToString()));
                nCheck = Odbccomm.ExecuteNonQuery();
            }
            catch (System.Exception rr)
            {
                exception(rr.Message);
                return 0;
            }
            return nCheck;
        }

        /// <summary>
        /// Same as Db_updateEmpRecv for EmpDeduct, but only price and apply_amount are written.
        /// </summary>
        public int Db_updateEmpDeduct(Int64 num, DataRow item)
        {
            try
            {
                Odbccomm.CommandText = string.Format(@"UPDATE `EmpDeduct` SET `price` = '{1}', `apply_amount`='{2}' WHERE `EmpDeduct`.`num`={0} LIMIT 1;",
                    num, MySqlHelper.EscapeString(item["price"].ToString()), MySqlHelper.EscapeString(item["apply_amount"].ToString()));

                return Odbccomm.ExecuteNonQuery();
            }
            catch (Exception te)
            {
                exception(te.ToString());
            }
            return 0;
        }

        /// <summary>
        /// Rewrites every editable field of one EmpAttr item and returns the affected-row count, or
        /// 0 on error.
        /// </summary>
        public Int64 Db_updateEmpAttr(Int64 num, char value_apply, Int64 value_price, decimal value_apply_amount, string attr_name)
        {
            try
            {
                Odbccomm.CommandText = string.Format(@"UPDATE `EmpAttr` SET `price` = '{1}', `apply_amount`='{2}', `apply`='{3}', `attr_name`='{4}' 
WHERE `EmpAttr`.`num`={0} LIMIT 1;",
num, value_price, value_apply_amount, MySqlHelper.EscapeString(value_apply.ToString()), MySqlHelper.EscapeString(attr_name ?? ""));

                return Odbccomm.ExecuteNonQuery();
            }
            catch (Exception te)
            {
                exception(te.ToString());
            }
            return 0;
        }
        #endregion

        #region EmpAttr
        public DataTable Db_EmpAttrList(string group="all", string strSearch="", bool boolEAddColumn = true )
        {
            dt = new DataTable("EmpAttr");
            string strWhere ="";

            // Any group other than "all" is cut to its first three characters, so "recv" filters
            // on 'rec'. A group shorter than three characters throws here, outside the try.
            if (group != "all")
            {
                strWhere = " WHERE `group` = '" + MySqlHelper.EscapeString(group.Substring(0,3)) + "'";
            }

            if (strSearch != "")
            {
                if (strWhere == "")
                {
                    // A null strSearch passes the != "" test and ?? "" turns it into like '%%', so
                    // only the null attr_name rows are dropped.
                    strWhere = " WHERE `attr_name` like '%" + MySqlHelper.EscapeString(strSearch ?? "") + "%'";
                }
                else
                {
                    strWhere += " AND `attr_name` like '%" + MySqlHelper.EscapeString(strSearch ?? "") + "%'";
                }
            }

            try
            {
                dt = new DataTable();

                if (boolEAddColumn)
                {
                    // price_total is not selected, so this column stays null; it only gives
                    // callers a typed Int64 column to fill.
                    dt.Columns.Add("price_total", typeof(Int64));
                }

                Odbccomm.CommandText = "SELECT num , attr_name, `apply`, apply_amount, price, edate FROM EmpAttr " + strWhere;
                Odbcadapter.SelectCommand = Odbccomm;
                Odbcadapter.Fill(dt);
            }
            catch (Exception te)
            {
                exception(te.ToString());
            }
            return dt;
        }

        /// <summary>
        /// Fetches one EmpAttr item by num, with price typed Int64. The table is empty when no item
        /// has that num.
        /// </summary>
        public DataTable Db_EmpAttrItem(Int64 num)
        {
            dt = new DataTable();
            try
            {
                dt.Columns.Add("price", typeof(Int64));

                Odbccomm.CommandText = "SELECT num , attr_name, `apply`, apply_amount, price, edate FROM EmpAttr WHERE num=" +num;
                Odbcadapter.SelectCommand = Odbccomm;
                Odbcadapter.Fill(dt);
            }
            catch (Exception te)
            {
                exception(te.ToString());
            }
            return dt;
        }

        /// <summary>
        /// Counts other items (num different from the given one) with the same name in the same
        /// group, so a result above 0 means the edit would duplicate a name. A failed query returns
        /// 1, so errors are treated as a duplicate.
        /// </summary>
        public int Db_EmpAttrDistinct(Int64 num, string group, string attr_name)
        {
            try
            {
                Odbccomm.CommandText = string.Format("SELECT count(*) FROM EmpAttr WHERE num != {0} and attr_name='{1}' and `group`='{2}'", num, MySqlHelper.EscapeString(attr_name ?? ""), MySqlHelper.EscapeString(group ?? ""));
                object check = Odbccomm.ExecuteScalar();
                return Convert.ToInt32(check);
            }
            catch (Exception te)
            {
                exception(te.ToString());
            }
            return 1;
        }

        /// <summary>
        /// Lists one group's items with a display column apply_s derived from apply. Unlike the
        /// other readers, this returns null rather than a table when the query fails.
        /// </summary>
        public DataTable Db_EmpAttrListinEmpAttr(string group = "rec")
        {
            DataTable datatable = new DataTable();
            try
            {
                datatable.Columns.Add("price", typeof(Int64));
                string q = string.Format(@"SELECT `num`, `group`, `edate`,`apply_amount`, `attr_name`, `apply`, (case `apply` when 1 then '적용' else '미적용' end) as `apply_s`, `price` FROM EmpAttr WHERE `group`='{0}'", MySqlHelper.EscapeString(group ?? ""));
                Odbccomm.CommandText = q;
                Odbcadapter.SelectCommand = Odbccomm;
                Odbcadapter.Fill(datatable);
                return datatable;
            }
            catch (Exception te)
            {
                exception(te.ToString());
            }
            return null;
        }

        /// <summary>
        /// EmpAttr 에 추가한다. 
        /// </summary>
        /// <param name="value_attr_name">attr명</param>
        /// <param name="group">rec/ded</param>
        /// <param name="value_apply_amount">적용값</param>
        /// <param name="value_apply">적용여부</param>
        /// <param name="value_price">값</param>
        /// <returns></returns>
        public Int64 Db_insertEmpAttr(string value_attr_name, string value_group, decimal value_apply_amount, char value_apply, Int64 value_price)
        {
            // Returns -1 when the name already exists in the group, the affected-row count (1)
            // after inserting, and 0 on error. The duplicate check and the insert are two separate
            // statements.
            string strSQLstr = string.Format("SELECT count(*) FROM EmpAttr WHERE `attr_name` ='{0}' and `group`='{1}'", MySqlHelper.EscapeString(value_attr_name ?? ""), MySqlHelper.EscapeString(value_group ?? ""));
            Odbccomm.CommandText = strSQLstr;
            try
            {
                if (Convert.ToInt64(Odbccomm.ExecuteScalar().ToString()) > 0)
                {
                    return -1;
                }
                else
                {
                    Odbccomm.CommandText = string.Format("INSERT into EmpAttr(`group`, `edate`, `apply_amount`, `attr_name`, `apply`, `price`) VALUES('{0}', NOW(), '{1}', '{2}', '{3}', '{4}')",
                        MySqlHelper.EscapeString(value_group ?? ""), value_apply_amount, MySqlHelper.EscapeString(value_attr_name ?? ""), MySqlHelper.EscapeString(value_apply.ToString()), value_price);
                    return Odbccomm.ExecuteNonQuery();
                }
            }
            catch (Exception te)
            {
                exception(te.Message);
            }
            return 0;
        }


        /// <summary>
        /// 급여계약서의 지급항목(EmpRecv) 목록 산출
        /// </summary>
        /// <param name="salary_num"></param>
        /// <returns></returns>
        public DataTable EmpRecvList(Int64 salary_num)
        {
            // The local dt hides the shared field, so this call leaves the shared table unchanged.
            // Rows are matched on list_num, which holds the contract num, and apply_values keeps
            // the raw flag while apply becomes display text.
            DataTable dt = new DataTable();
            try
            {
                dt.Columns.Add("price", typeof(Int64));
                Odbccomm.CommandText = string.Format(@"SELECT EmpRecv.num as num, EmpRecv.list_num as list_num, EmpRecv.yy as yy, EmpRecv.mm as mm, EmpRecv.attr_num as attr_num, 
EmpRecv.price as price, EmpRecv.apply_amount as apply_amount, EmpRecv.`apply` as apply_values, (case EmpRecv.`apply` when '1' then '적용' else '미적용' end) as `apply`, 
EmpAttr.attr_name as attr_name FROM EmpRecv
Left outer join EmpAttr On(EmpRecv.attr_num = EmpAttr.num)
WHERE EmpRecv.list_num = {0}", salary_num);
                Odbcadapter.SelectCommand = Odbccomm;
                Odbcadapter.Fill(dt);
                // Keying on attr_num lets callers look rows up with Rows.Find(attr_num). If two
                // rows share an attr_num, or one has a null attr_num, setting the key throws; the
                // catch then returns the filled table without a key.
                dt.PrimaryKey = new DataColumn[] { dt.Columns["attr_num"] };
            }
            catch (Exception te)
            {
                exception(te.Message);
            }
            return dt;
        }
        #endregion
    }
}
