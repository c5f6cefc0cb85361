/*
 * Writes one tax invoice, loaded through DBCONN, into a SQL Server billing database as a master
 * row, a detail row, up to four item rows and a status history row, all in one transaction.
 * connect must run first, because it creates the connection and the command that send_data reuses
 * for every statement. send_data checks the loaded row and inserts each stage in turn. It reads
 * the new master identity into SBILL_SEQ, commits, then stores that number back through DBCONN.
 * Every failure is logged to err.log by exception and undone through rollback, and the returned
 * string is empty only when everything succeeded.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using selvalin;
using System.Windows.Forms;
using System.IO;

namespace selvalin
{
    public class DBBILL
    {
        /// <summary>
        /// Created by connect and reused by send_data. The same command carries the parameters,
        /// text and transaction of each statement in turn, so its parameters must be cleared before
        /// the next statement's are added.
        /// </summary>
        SqlConnection conn;
        SqlCommand com;
        DBCONN dbconn;
        /// <summary>
        /// Transaction of the most recent send_data call; rollback reads it to undo unfinished work
        /// and skips it once it has finished.
        /// </summary>
        SqlTransaction tran;
        /// <summary>
        /// Reset to empty at the start of send_data and set from the new BILL_MASTER identity.
        /// After a later failure it still holds that value, even though the rows were rolled back.
        /// </summary>
        public String SBILL_SEQ;
    	/// <summary>
    	/// Keeps the DBCONN used to load the invoice row, convert item amounts and store the
    	/// resulting sequence.
    	/// </summary>
    	public DBBILL(DBCONN db)
        {
            dbconn = db;
        }

        /// <summary>
        /// Opens a new connection to the billing catalog and binds the shared command to it, with a
        /// three-second connect timeout and the host taken from the SqlServerHost app setting.
        /// Returns false and logs the exception when opening fails.
        /// </summary>
        public bool connect()
        {
            try
            {
                string Conn = "workstation id=bill_sollerex;packet size=4096;user id=bill_sollerex;data source=\"" + System.Configuration.ConfigurationManager.AppSettings["SqlServerHost"] + "\";persist security info=True;Connect Timeout=3;initial catalog=bill_sollerex;password=\"YOUR_PASSWORD\"";


                conn = new SqlConnection();
                com = new SqlCommand();
                conn.ConnectionString = Conn;
                conn.Open();
                com.Connection = conn;
                if (conn.State == ConnectionState.Open)
                {
                    return true;
                }
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
            return false;
        }


        /// <summary>
        /// Sends the invoice identified by tax_num and returns the row's error text; an empty
        /// string means every insert committed and the sequence was saved. Requires a successful
        /// connect, since com and conn are used without checks.
        /// </summary>
        public String send_data(String tax_num)
        {
            SBILL_SEQ = "";
            // Only the first returned row is used, so the lookup must yield at least one row. A
            // RowError set while loading is returned unchanged before anything is sent.
            DataRow dr = dbconn.tax_load_data(tax_num).Rows[0];

            //읽다가 에러 나면 세팅
            if (dr.RowError != "")
            {
                return dr.RowError;
            }

            // Hyphens are stripped before the emptiness test, so a number made only of hyphens
            // counts as missing; the same stripped form is what gets stored.
            if (dr["snumber"].ToString().Replace("-", "") == "")
            {
                dr.RowError = "공급자 사업자번호가 입력이 되어있지 않습니다. 다시 확인하여 주십시요.";
                return dr.RowError;
            }

            if (dr["oserial"].ToString().Replace("-", "") == "")
            {
                dr.RowError = "공급받는자 사업자번호가 입력이 되어있지 않습니다. 다시 확인하여 주십시요.";
                return dr.RowError;
            }

            com.Parameters.Clear();
            // 세금계산서 master DB에 INSERT
            com.Parameters.Add("@BILL_NO", dr["tax_number"].ToString());                                                        //계산서번호
            // pdate must be at least ten characters long. Its first ten with hyphens removed
            // become an eight-character date, so a value in yyyy-MM-dd form yields yyyyMMdd.
            com.Parameters.Add("@BILL_DT", dr["pdate"].ToString().Substring(0, 10).Replace("-", ""));                           //발행일자
            // tax_option "3" selects bill type "03"; every other value, including empty, selects
            // "01".
            if (dr["tax_option"].ToString() == "3")
            {
                com.Parameters.Add("@BILL_TYPE", "03");                                                                             //계산서종류
            }
            else
            {
                com.Parameters.Add("@BILL_TYPE", "01");                                                                             //계산서종류
            }
            // A one-character pay_type such as "1" is left-padded to "01"; longer values pass
            // through unchanged.
            com.Parameters.Add("@BILL_GUBUN", dr["pay_type"].ToString().PadLeft(2, '0'));                                       //영수/청구구분
            com.Parameters.Add("@SCOMP_VENDERNO", dr["snumber"].ToString().Replace("-", ""));                                   //공급자사업자번호
            com.Parameters.Add("@SCOMP_NAME", dr["snames"].ToString());                                                         //공급자상호
            com.Parameters.Add("@SCOMP_CEO", dr["sname"].ToString());                                                           //공급자대표자명
            com.Parameters.Add("@RCOMP_VENDERNO", dr["oserial"].ToString().Replace("-", ""));                                   //공급받는자사업자번호
            com.Parameters.Add("@RCOMP_NAME", dr["onames"].ToString());                                                         //공급받는자상호
            com.Parameters.Add("@RCOMP_CEO", dr["oname"].ToString());                                                           //공급받는자대표자명
            com.Parameters.Add("@PAY_SUM_AMOUNT", dr["supply_price"].ToString());                                               //총금액
            com.Parameters.Add("@PAY_SUM_TAX", dr["tax_price"].ToString());                                                     //총세액
            // tax_option "4" selects tax rate code "02" and all others "01"; this test is
            // independent of the bill type test above.
            if (dr["tax_option"].ToString() == "4")
            {
                com.Parameters.Add("@PAY_TAX_RATE", "02");                                                                          //세율구분
            }
            else
            {
                com.Parameters.Add("@PAY_TAX_RATE", "01");
            }
            // Only the first item slot's product name is stored on the master row.
            com.Parameters.Add("@ITEM_NAME", dr["product_0"].ToString());                                                       //품목명
            // ToShortDateString follows the current culture, so the stored text depends on the
            // machine's regional settings.
            com.Parameters.Add("@REG_DATE", DateTime.Now.ToShortDateString());                                      //등록일
            com.Parameters.Add("@SCOMP_EMP_ID", dr["sweb_id"].ToString());                                                      //공급자ID
            com.Parameters.Add("@RCOMP_EMP_ID", dr["oemail"].ToString());                                                       //공급받는자ID
            com.Parameters.Add("@COMP_VENDERNO", dr["snumber"].ToString().Replace("-", ""));                                    //업체코드(공급자사업자번호)

            try
            {
                // Undoes any transaction a previous call left open before starting a new one;
                // inside rollback, a transaction that already finished is skipped.
                rollback();
                tran = conn.BeginTransaction();
                com.Transaction = tran;
                // REVERSE_YN, DEL_YN and NOW_STAT are fixed literals in the statement text, not
                // parameters.
                com.CommandText = "insert into BILL_MASTER(BILL_NO,BILL_DT,BILL_TYPE,BILL_GUBUN,SCOMP_VENDERNO,SCOMP_NAME,SCOMP_CEO,RCOMP_VENDERNO,RCOMP_NAME,RCOMP_CEO,PAY_SUM_AMOUNT,PAY_SUM_TAX,PAY_TAX_RATE,REVERSE_YN,ITEM_NAME,REG_DATE,SCOMP_EMP_ID,RCOMP_EMP_ID,DEL_YN,NOW_STAT,COMP_VENDERNO) values(";
                com.CommandText += "@BILL_NO,@BILL_DT,@BILL_TYPE,@BILL_GUBUN,@SCOMP_VENDERNO,@SCOMP_NAME,@SCOMP_CEO,@RCOMP_VENDERNO,@RCOMP_NAME,@RCOMP_CEO,@PAY_SUM_AMOUNT,@PAY_SUM_TAX,@PAY_TAX_RATE,'F',@ITEM_NAME,@REG_DATE,@SCOMP_EMP_ID,@RCOMP_EMP_ID,'N','5',@COMP_VENDERNO)";
                com.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                exception("bill_master 전송 error\n" + e.ToString());
                rollback();
                dr.RowError = "세금계산서 전송에 실패하였습니다. 잠시후 다시 시도해 주십시요.";
                return dr.RowError;
            }

            
            //방금전 insert한 계산서번호 읽어오기
            com.CommandText = "select @@IDENTITY";
            // @@IDENTITY returns the last identity produced on this connection, so this read must
            // stay directly after the master insert. A DBNull result becomes an empty string and
            // is caught by the check below.
            SBILL_SEQ = com.ExecuteScalar().ToString();
            
            if(SBILL_SEQ == "")
            {
                rollback();
                dr.RowError = "세금계산서 전송에 실패하였습니다. 잠시후 다시 시도해 주십시요.";
                return dr.RowError;
            }

            // Each stage clears the previous stage's parameters because the command is shared;
            // leftover names would otherwise be sent with the next statement.
            com.Parameters.Clear();
            //세금계산서 상세자료 DB에 INSERT
            com.Parameters.Add("@SCOMP_ADDR", dr["saddress"].ToString());                                                       //공급자 사업장주소
            com.Parameters.Add("@SCOMP_COND", dr["soption1"].ToString());                                                       //공급자 사업장업태
            com.Parameters.Add("@SCOMP_CLASS", dr["soption2"].ToString());                                                      //공급자 사업장종목
            // The contact name, phone and mobile fields of both parties are always sent as empty
            // strings.
            com.Parameters.Add("@SCOMP_USER", "");                                                                              //공급자 담당자명(전화상담원)
            com.Parameters.Add("@SCOMP_TELNO", "");                                                                             //공급자 담당자연락처(전화상담원)
            com.Parameters.Add("@SCOMP_HP", "");                                                                                //공급자 담당자휴대폰번호(전화상담원)
            com.Parameters.Add("@SCOMP_EMAIL", dr["semail"].ToString());                                                        //공급자 담당자이메일
            // The two recipient address parts are joined with one space, so an empty part still
            // leaves that space in the stored text.
            com.Parameters.Add("@RCOMP_ADDR", dr["oaddress1"].ToString() + " " + dr["oaddress2"].ToString());                   //공급받는자 사업장주소
            com.Parameters.Add("@RCOMP_COND", dr["ooption1"].ToString());                                                       //공급받는자 사업장업태
            com.Parameters.Add("@RCOMP_CLASS", dr["ooption2"].ToString());                                                      //공급받는자 사업장종목
            com.Parameters.Add("@RCOMP_USER", "");                                                                              //공급받는자 담당자명(전화상담원)
            com.Parameters.Add("@RCOMP_TELNO", "");                                                                             //공급받는자 담당자연락처(전화상담원)
            com.Parameters.Add("@RCOMP_HP", "");                                                                                //공급받는자 담당자휴대폰번호(전화상담원)
            com.Parameters.Add("@RCOMP_EMAIL", dr["oemail"].ToString());                                                        //공급받는자 담당자이메일
            com.Parameters.Add("@BILL_BIGO", dr["memos"].ToString());                                                           //비고
            try
            {
                com.CommandText = "insert into BILL_DETAIL(SBILL_SEQ,SCOMP_ADDR,SCOMP_COND,SCOMP_CLASS,SCOMP_USER,SCOMP_TELNO,SCOMP_HP,SCOMP_EMAIL,RCOMP_ADDR,RCOMP_COND,RCOMP_CLASS,RCOMP_USER,RCOMP_TELNO,RCOMP_HP,RCOMP_EMAIL,BILL_BIGO) values(";
                // SBILL_SEQ is written into the SQL text as a bare number, which links the detail
                // row to the master row inserted above.
                com.CommandText += SBILL_SEQ + ",@SCOMP_ADDR,@SCOMP_COND,@SCOMP_CLASS,@SCOMP_USER,@SCOMP_TELNO,@SCOMP_HP,@SCOMP_EMAIL,@RCOMP_ADDR,@RCOMP_COND,@RCOMP_CLASS,@RCOMP_USER,@RCOMP_TELNO,@RCOMP_HP,@RCOMP_EMAIL,@BILL_BIGO)";
                com.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                exception("bill_DETAIL 전송 error\n" + e.ToString());
                rollback();
                dr.RowError = "세금계산서 전송에 실패하였습니다. 잠시후 다시 시도해 주십시요.";
                return dr.RowError;
            }

            //세금계산서 아이템자료 DB에 INSERT
            for (int i = 0; i < 4; i++)
            {
                // Checks item slots 0 to 3. A slot is inserted only when its month, day and
                // product are all non-empty, so partly filled slots are skipped without an error.
                if (dr["month_"+i].ToString() != "" && dr["day_" + i].ToString() != "" && dr["product_" + i].ToString() != "")
                {
                    com.Parameters.Clear();
                    com.Parameters.Add("@ITEM_NAME", dr["product_" + i].ToString());                               //계산서품목명
                    // An empty price, quantity, amount or tax is sent as "0"; otherwise the text
                    // goes through dbconn.decom before it is sent.
                    if (dr["price_" + i].ToString() == "")
                        com.Parameters.Add("@ITEM_PRICE", "0");                                                         //계산서품목단가
                    else
                        com.Parameters.Add("@ITEM_PRICE", dbconn.decom(dr["price_" + i].ToString()));                  //계산서품목단가
                    if (dr["unit_" + i].ToString() == "")
                        com.Parameters.Add("@ITEM_CNT", "0");                                                           //계산서품목수량
                    else
                        com.Parameters.Add("@ITEM_CNT", dbconn.decom(dr["unit_" + i].ToString()));                      //계산서품목수량
                    if (dr["supply_" + i].ToString() == "")
                        com.Parameters.Add("@ITEM_AMOUNT", "0");                                                        //계산서품목금액
                    else
                        com.Parameters.Add("@ITEM_AMOUNT", dbconn.decom(dr["supply_" + i].ToString()));                 //계산서품목금액
                    if (dr["tax_" + i].ToString() == "")
                        com.Parameters.Add("@ITEM_TAX", "0");                                                           //계산서품목세액
                    else
                        com.Parameters.Add("@ITEM_TAX", dbconn.decom(dr["tax_" + i].ToString()));                         //계산서품목세액
                    // The supply date takes the year from the first four characters of pdate and
                    // pads month and day to two digits. For example, month "3" and day "7" give
                    // the year followed by 0307.
                    com.Parameters.Add("@ITEM_DT", dr["pdate"].ToString().Substring(0, 4) + dr["month_" + i].ToString().PadLeft(2, '0') + dr["day_" + i].ToString().PadLeft(2, '0'));          //계산서품목 공급일자
                    try
                    {
                        com.CommandText = "insert into BILL_ITEM(ITEM_SEQ,SBILL_SEQ,ITEM_NAME,ITEM_PRICE,ITEM_CNT,ITEM_AMOUNT,ITEM_TAX,ITEM_DT) ";
                        // ITEM_SEQ is computed inside the insert as the highest existing ITEM_SEQ
                        // for this bill plus one, with ISNULL making the first item 1. Items are
                        // therefore numbered 1, 2, 3 in loop order.
                        com.CommandText += "select ISNULL(MAX(ITEM_SEQ),0)+1," + SBILL_SEQ + ",@ITEM_NAME,@ITEM_PRICE,@ITEM_CNT,@ITEM_AMOUNT,@ITEM_TAX,@ITEM_DT FROM BILL_ITEM WHERE SBILL_SEQ=" + SBILL_SEQ;
                        com.ExecuteNonQuery();
                    }
                    catch (Exception e)
                    {
                        // An item failure also rolls back the master, the detail and any earlier
                        // items, since all of them share the transaction.
                        exception("bill_ITEM" + i + " 전송 error\n" + e.ToString());
                        rollback();
                        dr.RowError = "세금계산서 전송에 실패하였습니다. 잠시후 다시 시도해 주십시요.";
                        return dr.RowError;
                    }
                }
            }

            //세금계산서 전송이력
            com.Parameters.Clear();
            com.Parameters.Add("@EDIT_DATE", DateTime.Now.ToShortDateString());    //수정일
            com.Parameters.Add("@SEND_STAT", "5");                                                                              //전송상태
            com.Parameters.Add("@EDITOR", dr["sweb_id"].ToString());                                                            //수정자ID
            com.Parameters.Add("@COMP_VENDERNO", dr["snumber"].ToString().Replace("-", ""));                                    //업체코드(공급자사업자번호)
            try
            {
                com.CommandText = "insert into BILL_STAT_HISTORY(STAT_SEQ,SBILL_SEQ,EDIT_DATE,SEND_STAT,EDITOR,COMP_VENDERNO) ";
                // STAT_SEQ is numbered per bill in the same way as ITEM_SEQ, starting at 1.
                com.CommandText += "select ISNULL(MAX(STAT_SEQ),0)+1," + SBILL_SEQ + ",@EDIT_DATE,@SEND_STAT,@EDITOR,@COMP_VENDERNO FROM BILL_STAT_HISTORY WHERE SBILL_SEQ=" + SBILL_SEQ;
                com.ExecuteNonQuery();
                // Commit happens only here, after the history insert, so nothing is kept unless
                // every stage succeeded.
                tran.Commit();
            }
            catch (Exception e)
            {
                exception("bill_STAT_HISTORY 전송 error\n" + e.ToString());
                rollback();
                dr.RowError = "세금계산서 전송에 실패하였습니다. 잠시후 다시 시도해 주십시요.";
                return dr.RowError;
            }
            
            // Runs after the commit and outside the transaction. A failure here leaves the bill
            // stored and only appends a note to the error text, which makes the result non-empty.
            if (!dbconn.save_sbill_seq(SBILL_SEQ, tax_num))
            {
                dr.RowError += "\nsave_sbill_seq중 에러";
            }

            return dr.RowError;
        }

        /// <summary>
        /// Rolls back the current transaction while it is still active; SqlTransaction.Connection
        /// becomes null after commit or rollback, and the check relies on that. Any rollback error
        /// is swallowed.
        /// </summary>
        private void rollback()
        {
            try
            {
                if (tran != null && tran.Connection != null)
                {
                    tran.Rollback();
                }
            }
            catch { }
        }

        /// <summary>
        /// Appends a timestamped entry to err.log in the application folder. It reads the whole XML
        /// file into a DataSet, adds a row to the list column of the log table and rewrites the
        /// file. Errors are swallowed, so logging never interrupts the caller.
        /// </summary>
        private void exception(String ee)
        {
            try
            {
                using (DataSet ds = new DataSet())
                {
                    if (new FileInfo(Application.StartupPath + "\\err.log").Exists)
                    {
                        ds.ReadXml(@Application.StartupPath + "\\err.log");
                    }
                    // The table and its column are created when the file is missing or lacks them,
                    // so the first entry also sets up the layout.
                    if (!ds.Tables.Contains("log"))
                    {
                        ds.Tables.Add("log");
                    }
                    if (!ds.Tables["log"].Columns.Contains("list"))
                    {
                        ds.Tables["log"].Columns.Add("list");
                    }
                    DataRow aa = ds.Tables["log"].NewRow();
                    aa["list"] = DateTime.Now.ToString() + "\n" + ee;
                    ds.Tables["log"].Rows.Add(aa);

                    ds.WriteXml(@Application.StartupPath + "\\err.log");
                }
            }
            catch { }
        }
    }
    
}
