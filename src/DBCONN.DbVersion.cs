/*
 * Brings a MySQL database up to the current table layout. It reads a stored version number from
 * the first row of Check_db and runs, in ascending order, every upgrade step whose number is above
 * that value. ChecK_db_version creates a new Odbccomm command on the existing Odbcconn and reuses
 * it for every statement by replacing its CommandText. Each step is guarded by a `version < N`
 * test and, once it runs, passes its number to version_up. The steps must keep their order because
 * later ones fill or copy columns that earlier ones add: 10011 reads the columns added in 10010,
 * and 10028 reads the sbill_seq column from 10025. Most failures are handed to exception as text
 * and the run continues; only the first three steps can end the method with false.
 */
using System;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

namespace selvalin
{
    public partial class DBCONN
    {
        /// <summary>
        /// Returns false only when one of the steps 10001 to 10003 throws. It returns true in every
        /// other case, even when later steps passed errors to exception.
        /// </summary>
        public bool ChecK_db_version()
        {
            // Nothing in this method opens Odbcconn, so the connection must already be open when
            // it is called; every statement below runs on it directly.
            Odbccomm = new MySqlCommand();
            this.Odbccomm.Connection = this.Odbcconn;
            Odbccomm.CommandText = "select ver from Check_db";
            version = 0;

            try
            {
                // ExecuteScalar returns the first column of the first row. If Check_db does not
                // exist the query throws. If the table exists but is empty, the call returns null
                // and ToString throws. Both cases land in the catch below and are treated as an
                // unversioned database.
                version = ConvertInt64(Odbccomm.ExecuteScalar().ToString());
            }
            catch
            {
                // The CREATE and the INSERT each have their own try. When the table exists but is
                // empty, the CREATE fails and is logged, and the baseline row is still inserted.
                try
                {
                    Odbccomm.CommandText = "CREATE TABLE Check_db ( ver long )";
                    Odbccomm.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    exception(ex.ToString());
                }
       
                try
                {
                  
                    Odbccomm.CommandText = "insert into Check_db(ver) values(10000)";
                    Odbccomm.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    exception(ex.ToString());
                }
                // The version is forced to the baseline even if both statements above failed. From
                // 10000, every step from 10001 to the end runs on this call.
                version = 10000;
            }

            // Worked example: a stored version of 10002 skips this step and 10002, runs 10003, and
            // then runs every later step. Each test compares against the value read at the start
            // of the method.
            if (version < 10001)
            {
                try
                {
                    Odbccomm.CommandText = "ALTER TABLE Office ADD zipcode varchar(8)";
                    Odbccomm.ExecuteNonQuery();
                    version_up(10001);
                }
                catch
                {
                    // Ends the whole upgrade. Later steps do not run, and version_up was not
                    // reached for this step, so the next call tries it again.
                    return false;
                }
            }
            if (version < 10002)
            {
                try
                {
                    Odbccomm.CommandText = "ALTER TABLE Admin ADD zipcode varchar(8)";
                    Odbccomm.ExecuteNonQuery();
                    version_up(10002);
                }
                catch
                {
                    return false;
                }
            }
            if (version < 10003)
            {
                try
                {
                    Odbccomm.CommandText = "ALTER TABLE Users ADD zipcode varchar(8)";
                    Odbccomm.ExecuteNonQuery();
                    version_up(10003);
                }
                catch
                {
                    return false;
                }
            }
            // From this step on, a failure goes to exception and the method moves on to the next
            // step. For the steps from here through 10029, version_up sits after the statements
            // inside the same try, so a step that throws is not recorded and will be tried again
            // on the next call.
            if (version < 10004)
            {
                try
                {
                    // The index is built only after the table exists. If CREATE TABLE throws, the
                    // CREATE INDEX is skipped together with version_up.
                    Odbccomm.CommandText = "CREATE TABLE Last_price (num autoincrement, p_num long ,o_num long,p_type string(10),unit long,l_price currency,keyindex long, list_num long,adate date)";
                    Odbccomm.ExecuteNonQuery();

                    Odbccomm.CommandText = "CREATE INDEX pp ON Last_price(p_num,o_num)";
                    Odbccomm.ExecuteNonQuery();

                    version_up(10004);
                }
                catch (Exception ex)
                {
                    exception(ex.ToString());
                }
            }
            if (version < 10005)
            {
                try
                {
                    //인출 7에서 인출4 로 변경됨.
                    Odbccomm.CommandText = "update Item set iuact=4 where num=5";
                    Odbccomm.ExecuteNonQuery();

                    version_up(10005);
                }
                catch (Exception ex)
                {
                    exception(ex.ToString());
                }
            }
            if (version < 10006)
            {
                try
                {
                    Odbccomm.CommandText = "ALTER TABLE Tran_office ADD zipcode varchar(8)";
                    Odbccomm.ExecuteNonQuery();

                    version_up(10006);
                }
                catch (Exception ex)
                {
                    exception(ex.ToString());
                }
            }
            if (version < 10007)
            {
                try
                {
                    Odbccomm.CommandText = "ALTER TABLE Tax_office ADD zipcode varchar(8)";
                    Odbccomm.ExecuteNonQuery();

                    version_up(10007);
                }
                catch (Exception ex)
                {
                    exception(ex.ToString());
                }
            }
            if (version < 10008)
            {
                try
                {
                    Odbccomm.CommandText = "ALTER TABLE BuySell_products ADD pmemo MEMO";
                    Odbccomm.ExecuteNonQuery();

                    version_up(10008);
                }
                catch (Exception ex)
                {
                    exception(ex.ToString());
                }
            }
         
            // No step is numbered 10009, so a stored value of 10008 or 10009 both lead to this
            // step first.
            if (version < 10010)
            {
                try
                {
                    // The text is built from two strings. The first ends with a comma, so the
                    // second continues the same ADD column list in one statement.
                    Odbccomm.CommandText = "ALTER TABLE New_tax ADD monames STRING(50), moname STRING(20), moserial STRING(15), ";
                    Odbccomm.CommandText = Odbccomm.CommandText + " mooption1 STRING(30), mooption2 STRING(40), mzipcode STRING(8), moaddress1 STRING(70), moaddress2 STRING(50)";
                    Odbccomm.ExecuteNonQuery();

                    // state is added and then set to 0 on every existing order, so old rows hold 0
                    // rather than NULL. The UPDATE must follow the ALTER because it needs the
                    // column.
                    Odbccomm.CommandText = "ALTER TABLE Orders ADD state int";
                    Odbccomm.ExecuteNonQuery();

                    Odbccomm.CommandText = "UPDATE Orders SET state=0";
                    Odbccomm.ExecuteNonQuery();

                    version_up(10010);
                }
                catch (Exception ex)
                {
                    exception(ex.ToString());
                }
            }
            if (version < 10011)
            {
                try
                {
                    // This is a multi-table UPDATE with no join condition, so every New_tax row is
                    // paired with the Admin rows. When Admin holds one row, each invoice copies
                    // that row's company details into the columns added in 10010, and zipcode
                    // comes from the Admin column added in 10002.
                    Odbccomm.CommandText = "UPDATE New_tax,Admin set monames=company_name, moname=president, moserial=serial,mooption1=cate1,mooption2=cate2,mzipcode=zipcode,moaddress1=address1,moaddress2=address2";
                    Odbccomm.ExecuteNonQuery();

                    version_up(10011);
                }
                catch (Exception ex)
                {
                    exception(ex.ToString());
                }
            }
            if (version < 10012)
            {
                // ----------------------------BuySell에  tran 필드 추가 ------------------------------------------------
                try
                {
                    Odbccomm.CommandText = "ALTER TABLE BuySell ADD tran int";
                    Odbccomm.ExecuteNonQuery();

                    // This uses the same add-then-fill pattern as 10010: existing BuySell rows get
                    // tran 0 in place of NULL.
                    Odbccomm.CommandText = "update BuySell SET tran=0";
                    Odbccomm.ExecuteNonQuery();

                    version_up(10012);
                }
                catch (Exception ex)
                {
                    exception(ex.ToString());
                }
            }
            if (version < 10013)
            {
                // ---------------inout에 relation 필드 추가----------------------------------------------------------------------
                try
                {
                    Odbccomm.CommandText = "ALTER TABLE inout ADD relation int";
                    Odbccomm.ExecuteNonQuery();

                    // Each inout row takes irelative from the Item row whose num equals its i_num.
                    // Because this is an inner join, rows with no matching Item keep relation as
                    // NULL.
                    Odbccomm.CommandText = "update inout inner join Item on inout.i_num=Item.num set inout.relation=Item.irelative";
                    Odbccomm.ExecuteNonQuery();

                    version_up(10013);
                }
                catch (Exception ex)
                {
                    exception(ex.ToString());
                }
            }
            if (version < 10014)
            {
                try
                {
                    // Step 10017 runs this same statement again. On an old database both run, and
                    // the second finds no NULL charges left.
                    Odbccomm.CommandText = "update Calls set charge=0 where charge is null";
                    Odbccomm.ExecuteNonQuery();

                    version_up(10014);
                }
                catch (Exception ex)
                {
                    exception(ex.ToString());
                }
            }
            if (version < 10015)
            {
                // ------------------재고조정/전일재고/?건수주/계산서 입고판매 stock_price 는 무조건 Zero ------------------
                try
                {
                    Odbccomm.CommandText = "update BuySell_products set stock_price=0 where sub_type in (9,11,12)";
                    Odbccomm.ExecuteNonQuery();

                    version_up(10015);
                }
                catch (Exception ex)
                {
                    exception(ex.ToString());
                }
            }
            if (version < 10016)
            {
                try
                {
                    // This step runs no SQL; it only records its number through version_up.
                    version_up(10016);
                }
                catch (Exception ex)
                {
                    exception(ex.ToString());
                }
            }
            if (version < 10017)
            {
                // -----------NULL오류 발생----------------
                try
                {
                    Odbccomm.CommandText = "update Calls set charge=0 where charge is null";
                    Odbccomm.ExecuteNonQuery();

                    version_up(10017);
                }
                catch (Exception ex)
                {
                    exception(ex.ToString());
                }
            }

            if (version < 10018)
            {
                // -----------NULL오류 발생----------------
                try
                {
                    // Both product text fields get an empty string in place of NULL, each in its
                    // own statement. If the first UPDATE throws, the second is skipped.
                    Odbccomm.CommandText = "update Products set pdstandard='' where pdstandard is null";
                    Odbccomm.ExecuteNonQuery();

                    Odbccomm.CommandText = "update Products set pstandard='' where pstandard is null";
                    Odbccomm.ExecuteNonQuery();

                    version_up(10018);
                }
                catch (Exception ex)
                {
                    exception(ex.ToString());
                }
            }
            if (version < 10019)
            {
                // ------------------잔량발주 NULL오류 발생시 삭제 ------------------
                try
                {
                    // Removes only the rows where atype is 93 and unit is 0; other rows are not
                    // touched.
                    Odbccomm.CommandText = "delete from BuySell_products where atype=93 and unit=0";
                    Odbccomm.ExecuteNonQuery();

                    version_up(10019);
                }
                catch (Exception ex)
                {
                    exception(ex.ToString());
                }
            }
            if (version < 10020)
            { // ------------------------업체수정/추가시 장부상부명 오류 발생----------------------
                try
                {
                    // Rows with no otype are given 2; rows that already have a value keep it.
                    Odbccomm.CommandText = "update Office set otype=2 where otype is null";
                    Odbccomm.ExecuteNonQuery();

                    version_up(10020);
                }
                catch (Exception ex)
                {
                    exception(ex.ToString());
                }
            }
            if (version < 10021)
            {
                try
                {
                    Odbccomm.CommandText = "ALTER TABLE Office ADD onamed varchar(50)";
                    Odbccomm.ExecuteNonQuery();

                    // The new onamed column starts as a copy of onames for every existing office.
                    Odbccomm.CommandText = "update Office set onamed=onames";
                    Odbccomm.ExecuteNonQuery();

                    version_up(10021);
                }
                catch (Exception ex)
                {
                    exception(ex.ToString());
                }
            }
            if (version < 10022)
            {
                // ------------------------담당자 컬럼 추가----------------------
                try
                {
                    Odbccomm.CommandText = "ALTER TABLE Orders ADD manager string(10)";
                    Odbccomm.ExecuteNonQuery();

                    version_up(10022);
                }
                catch (Exception ex)
                {
                    exception(ex.ToString());
                }
            }


            if (version < 10023)
            {
                // --프로그램 맨처음 실행시 Users가 로딩이 않되고 화면이 멈추는 현상으로 DoEvents 추가--------------
                try
                {
                    try
                    {
                        // No SQL runs here. Application.DoEvents processes the pending Windows
                        // messages of the calling thread before the step records 10023.
                        Application.DoEvents();
                    }
                    catch (Exception ex)
                    {
                        exception(ex.ToString());
                    }
                    version_up(10023);
                }
                catch (Exception ex)
                {
                    exception(ex.ToString());
                }
            }

            // No step is numbered 10024, so a database at 10023 or 10024 continues here.
            if (version < 10025)
            {
                //------------국세청전자계산서----------------
                try
                {
                    // After the column is added, every existing invoice gets sbill_seq 0. Step
                    // 10028 later relies on this value to decide which invoices count as sent.
                    Odbccomm.CommandText = "ALTER TABLE New_tax ADD sbill_seq long";
                    Odbccomm.ExecuteNonQuery();

                    Odbccomm.CommandText = "update New_tax set sbill_seq=0";
                    Odbccomm.ExecuteNonQuery();

                    Odbccomm.CommandText = "ALTER TABLE Admin ADD web_id string(20)";
                    Odbccomm.ExecuteNonQuery();

                    version_up(10025);
                }
                catch (Exception ex)
                {
                    exception(ex.ToString());
                }
            }
            if (version < 10026)
            {//6월 30일 1.0.2.6버젼 전자장부 규칙 변경으로 수정(홈텍스 전자장부 배포 -ST사양 변경 대응)
                try
                {
                    Odbccomm.CommandText = "ALTER TABLE New_tax ADD " +
                        " BILL_TYPE string(2), MOD_CODE STRING(2)";
                    Odbccomm.ExecuteNonQuery();

                    // Order matters. All rows first get BILL_TYPE '01', then rows with tax_option
                    // 3 are overwritten with '03'. For example, a row with tax_option 3 ends as
                    // '03' and any other row ends as '01'.
                    Odbccomm.CommandText = "update New_tax set BILL_TYPE='01', MOD_CODE='00'";
                    Odbccomm.ExecuteNonQuery();

                    Odbccomm.CommandText = "update New_tax set BILL_TYPE='03' where tax_option=3";
                    Odbccomm.ExecuteNonQuery();

                    version_up(10026);
                }
                catch (Exception ex)
                {
                    exception(ex.ToString());
                }
            }
            if (version < 10027)
            {//7월 14일 전자장부 정기버젼 관련 규칙 변경으로 수정(홈텍스 전자장부  ST사양 변경 대응)
                try
                {
                    // This repeats the statements of 10025, each in its own try, so one failing
                    // does not stop the others. version_up runs after all three whatever their
                    // outcome.
                    try
                    {
                        Odbccomm.CommandText = "ALTER TABLE New_tax ADD sbill_seq long";
                        Odbccomm.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        exception(ex.ToString());
                    }
                    try
                    {
                        Odbccomm.CommandText = "update New_tax set sbill_seq=0";
                        Odbccomm.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        exception(ex.ToString());
                    }
                    try
                    {
                        Odbccomm.CommandText = "ALTER TABLE Admin ADD web_id string(20)";
                        Odbccomm.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        exception(ex.ToString());
                    }
                    version_up(10027);
                }
                catch (Exception ex)
                {
                    exception(ex.ToString());
                }
            }
            if (version < 10028)
            {//7월 23일 전자장부 정기버젼 관련 규칙 변경으로 수정(홈택스 통계자료제공 사용을 위한 ST양식 변경 대응)
                try
                {
                    //----------컬럼 추가 -------------------------------------
                    try
                    {
                        // The column list is added in one ALTER. The two UPDATEs that follow sit
                        // in the same try, so they run only if the ALTER succeeded.
                        Odbccomm.CommandText = "ALTER TABLE New_tax ADD issu_id string(24), issu_seqno string(24), company_state long, bfo_issu_seqno string(24), bfo_issu_id string(24), stat_code string(2), tax_option_sub long;";
                        Odbccomm.ExecuteNonQuery();
                        //--------초기값---------------------------------
                        Odbccomm.CommandText = "update New_tax set tax_option_sub=0, company_state=0, stat_code='';";
                        Odbccomm.ExecuteNonQuery();
                        // Runs after the blanket reset. A row with sbill_seq 5 ends with
                        // company_state 1 and stat_code '00', while a row with sbill_seq 0 keeps 0
                        // and ''.
                        Odbccomm.CommandText = "update New_tax set company_state=1, stat_code='00' where sbill_seq>0;";
                        Odbccomm.ExecuteNonQuery();

                    }
                    catch (Exception ex)
                    {
                        exception(ex.ToString());
                    }
                    //----------현재 승인문서 관리번호 초기화---------
                    try
                    {
                        // This is in its own try, so issu_seqno is cleared even when the ALTER
                        // above failed because the columns already exist.
                        Odbccomm.CommandText = "update New_tax set issu_seqno=''";
                        Odbccomm.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        exception(ex.ToString());
                    }
                    try
                    {
                        Odbccomm.CommandText = "ALTER TABLE Admin ADD web_id string(20)";
                        Odbccomm.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        exception(ex.ToString());
                    }
                    version_up(10028);
                }
                catch (Exception ex)
                {
                    exception(ex.ToString());
                }
            }
            if (version < 10029)
            {//9월 15일 전자장부 정기버젼 관련 규칙 변경으로 수정(홈택스 값검증) 외부송신정정사유코드(MOD_CODE) + 국세청승인내버전정정수정코드(MODY_CODE) Error 남(MOD_CODE는 삭제하고 MODY_CODE 값 불일치 처리)
                try
                {
                    Odbccomm.CommandText = "ALTER TABLE New_tax DROP MOD_CODE";
                }
                catch { }
                try
                {
                    // The column is added and every row gets '00'. If the ALTER throws, the UPDATE
                    // and version_up are skipped, and the step runs again next time.
                    Odbccomm.CommandText = "ALTER TABLE New_tax ADD MODY_CODE varchar(2)";
                    Odbccomm.ExecuteNonQuery();
                    //--------초기값---------------------------------
                    Odbccomm.CommandText = "update New_tax set MODY_CODE='00'";
                    Odbccomm.ExecuteNonQuery();

                    version_up(10029);
                }
                catch (Exception ex)
                {
                    exception(ex.ToString());
                }
            }

            // Numbering jumps to 20030, so a database at 10029 runs every step from here on. From
            // here, version_up mostly sits after the try: the number is recorded even when the SQL
            // failed, and such a step is not tried again. The exceptions are 20039 and 20040.
            if (version < 20030)
            {
                try
                {
                    Odbccomm.CommandText = "ALTER TABLE Orders_products ADD amount decimal(19,4),ADD supply_price decimal(19,4),ADD tax_price decimal(19,4), ADD list_num int(11), ADD pmemo varchar(50);";
                    Odbccomm.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    exception(ex.ToString());
                }
                version_up(20030);
            }

            if (version < 20031)
            {
                try
                {
                    Odbccomm.CommandText = "CREATE TABLE `Diary_view` (  `UniqueID` bigint(20) NOT NULL auto_increment,  `Type` int(11) default NULL,  `StartDate` datetime default NULL,  `EndDate` datetime default NULL,  `AllDay` tinyint(4) default NULL,  `Subject` varchar(50) default NULL,  `Location` varchar(50) default NULL,  `Description` text,  `Status` tinyint(4) default NULL,  `Label` tinyint(4) default NULL,  `ResourceID` int(11) default NULL,  `ResourceIDs` text,  `ReminderInfo` text,  `RecurrenceInfo` text,  `Alarm` varchar(5) default NULL,  PRIMARY KEY  (`UniqueID`)) ENGINE=MyISAM";
                    Odbccomm.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    exception(ex.ToString());
                }
                version_up(10031);
            }
            if (version < 20032)
            {
                try
                {
                    // Both new Office columns are NOT NULL with default '0', so existing rows
                    // receive 0 without a separate UPDATE.
                    Odbccomm.CommandText = "ALTER TABLE  Office ADD  use_type CHAR(1) NOT NULL DEFAULT  '0',ADD  commision DECIMAL(4,2) NOT NULL DEFAULT  '0';";
                    Odbccomm.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    exception(ex.ToString());
                }
                version_up(20032);
            }


            if (version < 20033)
            {
                try
                {
                    Odbccomm.CommandText = "ALTER TABLE  Tran_office ADD  email varchar(20);";
                    Odbccomm.ExecuteNonQuery();
                    // This runs after the Tran_office ALTER in the same try. If that first
                    // statement throws, these Tran columns are not added, yet 20033 is still
                    // recorded.
                    Odbccomm.CommandText = "ALTER TABLE  Tran ADD issu_seqno varchar(24), ADD stat_code char(1), ADD issu_id varchar(24), ADD company_state int(11), ADD supply_price decimal(19,4), ADD tax_price decimal(19,4), ADD nright_price decimal(19,4), ADD right_price decimal(19,4), ADD total_nright_price decimal(19,4) ;";
                    Odbccomm.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    exception(ex.ToString());
                }
                version_up(20033);
            }

            if (version < 20034)
            {
                try
                {
                    // This lists the same columns as step 20030. On a database that already
                    // received them there, this ALTER throws and is logged, and 20034 is recorded
                    // anyway.
                    Odbccomm.CommandText = "ALTER TABLE Orders_products " +
                        "ADD amount decimal(19,4), " +
                        "ADD supply_price decimal(19,4), " +
                        "ADD tax_price decimal(19,4), " +
                        "ADD list_num int(11), " +
                        "ADD pmemo varchar(50)";
                    Odbccomm.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    exception(ex.ToString());
                }
                version_up(20034);
            }

            if (version < 20036)
            {
                try
                {
                    Odbccomm.CommandText = "ALTER TABLE  `Users` ADD  stype varchar(1) NOT NULL DEFAULT 'a',  ADD price int(10)  NOT NULL  DEFAULT 0,  ADD amount decimal(6,3) NOT NULL,  ADD sstep int(3)  NOT NULL  DEFAULT 0,  ADD odate varchar(10)  NOT NULL  DEFAULT '9999-12-31',  ADD sdate varchar(2)  NOT NULL  DEFAULT '01',  ADD family_count int(2)  NOT NULL  DEFAULT '1',  ADD account varchar(50)  NOT NULL  DEFAULT '미입력',  ADD email varchar(50)  NOT NULL  DEFAULT '미입력'";
                    // ExecuteScalar only runs the ALTER here; its result is discarded.
                    Odbccomm.ExecuteScalar();

                    // Only users whose sdate is an empty string are reset. A user with sdate '05'
                    // keeps every value, and one with sdate '' gets sstep 0, sdate '01' and
                    // family_count 0.
                    Odbccomm.CommandText = "UPDATE Users SET stype='a', price=0, amount=0, sstep=0,sdate='01',family_count=0 where sdate=''";
                    Odbccomm.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    exception(ex.ToString());
                }
                version_up(20036);

            }

            if (version < 20039)
            {
                try
                {
                    Odbccomm.CommandText = "ALTER TABLE Admin ADD memos varchar(10), ADD stamp_image longblob";
                    Odbccomm.ExecuteNonQuery();

                    Odbccomm.CommandText = "UPDATE Admin SET memos='메모'";
                    Odbccomm.ExecuteNonQuery();

                    // Unlike the steps around it, version_up here is inside the try. A failed
                    // ALTER or UPDATE leaves 20039 unrecorded, so the step is retried on the next
                    // call.
                    version_up(20039);

                }
                catch (Exception ex)
                {
                    exception(ex.ToString());
                }
            }

            if (version < 20040)
            {
                try
                {
                    Odbccomm.CommandText = "ALTER TABLE Tran_products ADD memos varchar(100)";
                    Odbccomm.ExecuteNonQuery();

                    // As in 20039, the step is recorded only when the ALTER succeeds.
                    version_up(20040);

                }
                catch (Exception ex)
                {
                    exception(ex.ToString());
                }
            }


            if (version < 20043)
            {
                try
                {
                    // This widens the email column that step 20033 added as varchar(20) to
                    // varchar(50).
                    Odbccomm.CommandText = "ALTER TABLE Tran_office MODIFY email varchar(50);";
                    Odbccomm.ExecuteNonQuery();

                    Odbccomm.CommandText = "ALTER TABLE Tran_products MODIFY p_standard varchar(60);";
                    Odbccomm.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    exception(ex.ToString());
                }
                version_up(20043);
            }

            if (version < 20044) //급여 체크 항목 추가.(20180131) 
            {
                try
                {
                    //Admin - 급여지급일 및 사대보험 회사 부담 비율
                    try
                    {
                        // The empty catch ignores any failure of this ALTER, for example columns
                        // that already exist, and the statements below still run.
                        Odbccomm.CommandText = "ALTER TABLE Admin ADD salary_date tinyint(3), ADD rate_pension_A decimal(10,4), ADD rate_pension_B decimal(10,4), ADD rate_health_A decimal(10,4), ADD rate_health_B decimal(10,4), ADD rate_employ_A decimal(10,4),ADD rate_employ_B decimal(10,4),ADD rate_long_A decimal(10,4),ADD rate_long_B decimal(10,4),ADD rate_accident_A decimal(10,4),ADD rate_accident_B decimal(10,4),ADD rate_employ2_A decimal(10,4), ADD salary_bank_num int(11);";
                        Odbccomm.ExecuteNonQuery();
                    }
                    catch { }
                    // Only the A rates are filled in. The B rates, salary_date and salary_bank_num
                    // keep whatever value the ALTER gave them.
                    Odbccomm.CommandText = @"
                    UPDATE Admin
                        set rate_pension_A = 4.500, 
                        rate_health_A = 3.060,
                        rate_employ_A =0.650, 
                        rate_long_A = 6.550, 
                        rate_accident_A = 0.600,
                        rate_employ2_A = 0;";
                    Odbccomm.ExecuteNonQuery();

                    //비과세 항목 table creat
                    Odbccomm.CommandText = @"
                        CREATE TABLE com_code (
                          `num` bigint(15) NOT NULL AUTO_INCREMENT COMMENT '순번',
                          `group_code_id` varchar(50) NOT NULL COMMENT '그룹코드ID',
                          `code_id` varchar(50) NOT NULL COMMENT '코드ID',
                          `group_code_nm` varchar(50) DEFAULT NULL COMMENT '그룹코드명',
                          `code_nm1` varchar(50) DEFAULT NULL COMMENT '코드한글명',
                          `code_nm2` varchar(50) DEFAULT NULL COMMENT '코드영문명',
                          `code_nm3` varchar(50) DEFAULT NULL COMMENT '코드명 약어',
                          `sort` bigint(50) DEFAULT NULL COMMENT '정렬',
                          `up_group_code_id` varchar(50) DEFAULT NULL COMMENT '상위그룹코드ID',
                          `up_code_id` varchar(50) DEFAULT NULL COMMENT '상위그룹코드ID',
                          `etc1` varchar(50) DEFAULT NULL COMMENT '기타',
                          `etc2` varchar(255) DEFAULT NULL COMMENT '기타2',
                          `etc3` varchar(255) DEFAULT NULL COMMENT '기타3',
                          `useyn` varchar(50) DEFAULT NULL COMMENT '사용여부',
                          `upt_time` timestamp NOT NULL DEFAULT CURRENT_TIMESTAMP ON UPDATE CURRENT_TIMESTAMP,
                          PRIMARY KEY (`num`),
                          FULLTEXT KEY `useYN` (`group_code_nm`,`useyn`)
                        )ENGINE=InnoDB AUTO_INCREMENT=13 DEFAULT CHARSET=utf8;
                    ";
                    // All statements of this step share the outer try. If one throws, for example
                    // because com_code already exists, the statements after it are skipped,
                    // including the Users_Salary_List creation, and 20044 is still recorded. The
                    // table option AUTO_INCREMENT=13 makes the first inserted row get num 13.
                    Odbccomm.ExecuteNonQuery();

                    Odbccomm.CommandText = @"
                        INSERT INTO com_code( group_code_id,code_id,group_code_nm,code_nm1,code_nm2,code_nm3,sort,up_group_code_id,up_code_id,etc1,etc2,etc3,useyn)
                        VALUES('TaxFree','001','비과세','항목1',null,null,1,null,null,null,null,null,'Y');                    ";
                    // Seeds one active TaxFree code, '001', under group TaxFree.
                    Odbccomm.ExecuteNonQuery();

                    Odbccomm.CommandText = @"
                    UPDATE Users
                        set base_pay = 0, 
                        position_pay = 0,
                        tax_income =0, 
                        chk_tax_health ='1', 
                        chk_tax_pension ='1', 
                        chk_tax_employ ='1', 
                        chk_tax_accident ='1'
                    where base_pay is null;";
                    // Defaults are written only to users whose base_pay is NULL; users with a pay
                    // already set keep their values.
                    Odbccomm.ExecuteNonQuery();

                    Odbccomm.CommandText = @"
                    CREATE TABLE Users_Salary_List (
                        `num` bigint(20) NOT NULL AUTO_INCREMENT COMMENT '일련번호',
                        `users_num` int(11) DEFAULT NULL COMMENT 'Users 외래키',
                        `salary_date` datetime DEFAULT NULL COMMENT '지급급여일',
                        `work_day` int(3) DEFAULT NULL COMMENT '근무내역 근무일',
                        `work_extended` int(3) DEFAULT NULL COMMENT '근무내역 연장',
                        `work_night` int(3) DEFAULT NULL COMMENT '근무내역 야간',
                        `work_holiday` int(3) DEFAULT NULL COMMENT '근무내역 휴일',
                        `base_pay` bigint(10) DEFAULT NULL COMMENT '기본급',
                        `position_pay` bigint(10) DEFAULT NULL COMMENT '직책수당',
                        `extended_pay` bigint(12) DEFAULT NULL COMMENT '연장근로수당(과세)',
                        `night_pay` bigint(12) DEFAULT NULL COMMENT '야간근로수당(과세)',
                        `holiday_pay` bigint(12) DEFAULT NULL COMMENT '휴일근로수당(과세)',
                        `cost1` bigint(12) DEFAULT NULL COMMENT '수당(비과세)1',
                        `cost2` bigint(12) DEFAULT NULL COMMENT '수당(비과세)2',
                        `cost3` bigint(12) DEFAULT NULL COMMENT '수당(비과세)3',
                        `cost4` bigint(12) DEFAULT NULL COMMENT '수당(비과세)4',
                        `cost5` bigint(12) DEFAULT NULL COMMENT '수당(비과세)5',
                        `tax_income` bigint(12) DEFAULT NULL COMMENT '소득세',
                        `tax_local` bigint(12) DEFAULT NULL COMMENT '지방소득세',
                        `tax_health` bigint(12) DEFAULT NULL COMMENT '건강보험',
                        `tax_long_term` bigint(12) DEFAULT NULL COMMENT '장기요양',
                        `tax_pension` bigint(12) DEFAULT NULL COMMENT '국민연금',
                        `tax_employ` bigint(12) DEFAULT NULL COMMENT '고용보험',
                        `tax_accident` bigint(12) DEFAULT NULL COMMENT '산재보험',
                        `bigo` mediumtext COMMENT '기타-레포트',
                        `payment_yn` varchar(3) DEFAULT NULL COMMENT '지급여부',
                        `inouts_num` int(11) DEFAULT NULL COMMENT 'Inouts 외래키',
                        `tax_oth` bigint(12) DEFAULT NULL COMMENT '기타공제',
                        `up_date` varchar(7) DEFAULT NULL COMMENT '월별 비고 찾기위한 날짜',
                        `mail_subject` VARCHAR(100)  COMMENT '메일제목',
                        `mail_message` VARCHAR(8000)  COMMENT '메일내용',
                         `mail_send_yn` VARCHAR(3)  COMMENT '메일전송여부',
                        `oth_pay` bigint(12) DEFAULT NULL COMMENT '기타지급',
                          PRIMARY KEY (`num`)
                    ) ENGINE=InnoDB DEFAULT CHARSET=utf8 COMMENT='사원별 급여정보';
                    ";
                    // This is the last statement of the step, so the salary table is created only
                    // if every statement above in the outer try succeeded.
                    Odbccomm.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    exception(ex.ToString());
                }
                version_up(20044);
            }

            if (version < 20045)
            {
                try
                {
                    Odbccomm.CommandText = "ALTER TABLE Admin ADD sms_check_tax varchar(2), ADD sms_check_fax varchar(2), ADD sms_contents1 varchar(200), ADD sms_contents2 varchar(200), ADD sms_contents3 varchar(200), ADD sms_contents4 varchar(200), ADD sms_contents_fax varchar(200), ADD sms_send_tax varchar(30), ADD sms_send_fax varchar(30)";
                    Odbccomm.ExecuteNonQuery();

                    // Only Admin rows whose sms_check_tax is an empty string are set to '0' for
                    // both flags.
                    Odbccomm.CommandText = "update Admin SET sms_check_tax='0', sms_check_fax='0' where sms_check_tax='';";
                    Odbccomm.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    exception(ex.ToString());
                }
                version_up(20045);
            }

            if (version < 20047)
            {
                try
                {
                    Odbccomm.CommandText = "ALTER TABLE New_tax MODIFY tax_number varchar(20);";
                    Odbccomm.ExecuteNonQuery();

                    Odbccomm.CommandText = "ALTER TABLE New_tax MODIFY oaddress1 varchar(200);";
                    Odbccomm.ExecuteNonQuery();

                    Odbccomm.CommandText = "ALTER TABLE New_tax MODIFY moaddress1 varchar(200);";
                    Odbccomm.ExecuteNonQuery();

                    Odbccomm.CommandText = "ALTER TABLE New_tax ADD oemail varchar(50);";
                    Odbccomm.ExecuteNonQuery();

                    Odbccomm.CommandText = "ALTER TABLE New_tax ADD moemail varchar(50);";
                    Odbccomm.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    exception(ex.ToString());
                }
                version_up(20047);
            }


            if (version < 20048)
            {//(표준 전자장부 보내기) 모듈 사용자 셋팅 수정
                try
                {
                    // The empty catch drops any error without passing it to exception, and 20048
                    // is recorded either way.
                    Odbccomm.CommandText = "ALTER TABLE Orders ADD mail_num bigint(20), ADD mail_snd_stat varchar(2), ADD mail_rcv_yn varchar(1), ADD mail_num_2 bigint(20), ADD mail_snd_stat_2 varchar(2), ADD mail_rcv_yn_2 varchar(1);";
                    Odbccomm.ExecuteNonQuery();
                }
                catch
                {
                }
                version_up(20048);
            }

            if (version < 20049)
            {
                try
                {
                    Odbccomm.CommandText = @"
                        INSERT INTO com_code
                        ( 
                            group_code_id
                            , code_id
                            , group_code_nm
                            , code_nm1
                            , sort
                            , useyn
                            , upt_time
                        )
                        SELECT 
                            'Part' AS group_code_id
                            , part_code AS code_id
                            , '부서' AS group_code_nm
                            , part_name as code_nm1
                            , 1 AS sort
                            , 'Y' AS useyn
                            , now() 
                        FROM Part
                        group by part_code, part_name;";
                    // Copies each distinct department into com_code under group 'Part'. Because of
                    // GROUP BY, two Part rows with the same code and name become one com_code row.
                    Odbccomm.ExecuteNonQuery();

                    Odbccomm.CommandText = "ALTER TABLE Part ADD temp_num int(11);";
                    // temp_num holds each Part row's new com_code num while the user links are
                    // rewritten; it is dropped again below.
                    Odbccomm.ExecuteNonQuery();

                    Odbccomm.CommandText = @"update Part as A 
                        left outer join com_code AS B
                            on A.part_code = B.code_id
                            and A.part_name = B.code_nm1
                        set A.temp_num = B.num;";
                    // Worked example: Part num 3 with code 'A1' and name 'Sales' matches the
                    // com_code row inserted for 'A1'/'Sales', say num 57, so temp_num becomes 57.
                    Odbccomm.ExecuteNonQuery();

                    Odbccomm.CommandText = @"update Users as A 
                        left outer join Part AS B
                            on A.part_num = B.num
                        set A.part_num = B.temp_num;";
                    // Continuing the example, users with part_num 3 now get part_num 57. With the
                    // left join, a user whose part_num matches no Part row gets NULL. This must
                    // run after temp_num is filled and before it is dropped.
                    Odbccomm.ExecuteNonQuery();

                    Odbccomm.CommandText = "ALTER TABLE Part DROP COLUMN temp_num;";
                    Odbccomm.ExecuteNonQuery();

                    Odbccomm.CommandText = @"
                        INSERT INTO com_code
                        ( 
                            group_code_id
                            , code_id
                            , group_code_nm
                            , code_nm1
                            , sort
                            , useyn
                            , upt_time
                        )
                        SELECT 
                            'Category' AS group_code_id
                            , ccode AS code_id
                            , '상품분류' AS group_code_nm
                            , cname as code_nm1
                            , 1 AS sort
                            , 'Y' AS useyn
                            , now() 
                        FROM Category 
                        group by ccode, cname;";
                    // Categories go through the same three stages as departments: copy into
                    // com_code under 'Category', record the new num in temp_num, then rewrite
                    // Products.c_num.
                    Odbccomm.ExecuteNonQuery();

                    Odbccomm.CommandText = "ALTER TABLE Category ADD temp_num int(11);";
                    Odbccomm.ExecuteNonQuery();

                    Odbccomm.CommandText = @"update Category as A 
                        left outer join com_code AS B
                            on A.ccode = B.code_id
                            and A.cname = B.code_nm1
                        set A.temp_num = B.num;";
                    Odbccomm.ExecuteNonQuery();

                    Odbccomm.CommandText = @"update Products as A 
                        left outer join Category AS B
                            on A.c_num = B.num
                        set A.c_num = B.temp_num;";
                    // Products now point at com_code rows. A product whose c_num matches no
                    // Category gets NULL through the left join.
                    Odbccomm.ExecuteNonQuery();

                    Odbccomm.CommandText = "ALTER TABLE Category DROP COLUMN temp_num;";
                    Odbccomm.ExecuteNonQuery();
                }
                catch
                {
                }
                // The empty catch hides a failure at any stage of this chain, and 20049 is
                // recorded whether or not every statement ran.
                version_up(20049);
            }

            if (version < 20051)
            {
                try
                {
                    Odbccomm.CommandText = @"
                        UPDATE com_code
                            SET upt_time = now()
                        where upt_time in ('','0000-00-00');";
                    // Only com_code rows whose upt_time is blank or the zero date '0000-00-00' get
                    // the current time.
                    Odbccomm.ExecuteNonQuery();
                }
                catch
                {
                }
                version_up(20051);
            }

            if (version < 20052)
            {
                try
                {
                    Odbccomm.CommandText = "ALTER TABLE Tran_office ADD fax varchar(20);";
                    Odbccomm.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    exception(ex.ToString());
                }
                version_up(20052);
            }

            if (version < 20053)
            {
                try
                {
                    Odbccomm.CommandText = "ALTER TABLE Admin ADD data_saver varchar(2);";
                    Odbccomm.ExecuteNonQuery();

                    Odbccomm.CommandText = "update Admin SET data_saver='0'";
                    Odbccomm.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    exception(ex.ToString());
                }
                version_up(20053);
            }

            if (version < 20054)
            {
                try
                {
                    // IF NOT EXISTS makes this CREATE succeed quietly when the table is already
                    // present.
                    Odbccomm.CommandText = string.Format(@"
CREATE TABLE IF NOT EXISTS `Pos_ticket_count` (
  `num` int(11) NOT NULL,
  `pnum` int(11) NOT NULL,
  `product_price` bigint(12) NOT NULL,
  `keyindex` int(16) NOT NULL,
  `bsdate` datetime NOT NULL,
  `turn_spaceship` int(4) NOT NULL,
  `turn_maze` int(4) NOT NULL,
  `user_all` int(4) NOT NULL,
  `user_adult` int(4) NOT NULL,
  `user_kids` int(4) NOT NULL,
  `user_baby` int(4) NOT NULL,
  `user_oldman` int(4) NOT NULL,
  `user_local_adult` int(4) NOT NULL,
  `user_local_kids` int(4) NOT NULL,
  `user_many_adult` int(4) NOT NULL,
  `user_many_kids` int(4) NOT NULL,
  `user_desabled_adult` int(4) NOT NULL,
  `user_desabled_kids` int(4) NOT NULL,
  `user_merits_adult` int(4) NOT NULL,
  `user_merits_kids` int(4) NOT NULL,
  `check_team` int(2) NOT NULL,
  `check_both` int(2) NOT NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8;
");
                    Odbccomm.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    exception(ex.ToString());
                }
                version_up(20054);
            }

            if (version < 20055)
            {
                try
                {
                    Odbccomm.CommandText = "ALTER TABLE Office ADD price_sell int(4), ADD price_buy int(4);";
                    Odbccomm.ExecuteNonQuery();

                    // Existing offices get 0 for both new price columns right after they are
                    // added.
                    Odbccomm.CommandText = "update Office SET price_sell='0', price_buy='0';";
                    Odbccomm.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    exception(ex.ToString());
                }
                version_up(20055);
            }

            if (version < 20056)
            {
                try
                {
                    // The \t in the string is a tab between the table name and ADD COLUMN. The new
                    // bookmark column defaults to '0'.
                    Odbccomm.CommandText = "ALTER TABLE `Products`\tADD COLUMN `bookmark` VARCHAR(1) NULL DEFAULT '0';";
                    Odbccomm.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    exception(ex.ToString());
                }
                version_up(20056);
            }

            if (version < 20057)
            {
                try
                {
                    // All five tables are widened in one try. If one ALTER throws, the tables
                    // after it keep their old size, and 20057 is still recorded.
                    Odbccomm.CommandText = "ALTER TABLE Tax MODIFY addinfo varchar(300);";
                    Odbccomm.ExecuteNonQuery();

                    Odbccomm.CommandText = "ALTER TABLE Tran MODIFY addinfo varchar(300);";
                    Odbccomm.ExecuteNonQuery();

                    Odbccomm.CommandText = "ALTER TABLE BuySell MODIFY addinfo varchar(300);";
                    Odbccomm.ExecuteNonQuery();

                    Odbccomm.CommandText = "ALTER TABLE Inouts MODIFY addinfo varchar(300);";
                    Odbccomm.ExecuteNonQuery();

                    Odbccomm.CommandText = "ALTER TABLE Supply MODIFY addinfo varchar(300);";
                    Odbccomm.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    exception(ex.ToString());
                }
                version_up(20057);
            }

            if (version < 20058)
            {
                try
                {
                    // pinfo becomes TEXT and bigo becomes VARCHAR(610), both with collation
                    // utf8_general_ci. If the first statement throws, bigo is not changed.
                    Odbccomm.CommandText = "ALTER TABLE `Products` CHANGE COLUMN `pinfo` `pinfo` TEXT NULL COLLATE 'utf8_general_ci';";
                    Odbccomm.ExecuteNonQuery();

                    Odbccomm.CommandText = "ALTER TABLE `Users_Salary_List` CHANGE COLUMN `bigo` `bigo` VARCHAR(610) NULL DEFAULT NULL COMMENT '기타-레포트' COLLATE 'utf8_general_ci'; ";
                    Odbccomm.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    exception(ex.ToString());
                }
                version_up(20058);
            }

            if (version < 20059)
            {
                try
                {
                    // These are the same two statements as step 20058. On a database that already
                    // ran 20058, they set the same definitions again.
                    Odbccomm.CommandText = "ALTER TABLE `Products` CHANGE COLUMN `pinfo` `pinfo` TEXT NULL COLLATE 'utf8_general_ci';";
                    Odbccomm.ExecuteNonQuery();

                    Odbccomm.CommandText = "ALTER TABLE `Users_Salary_List` CHANGE COLUMN `bigo` `bigo` VARCHAR(610) NULL DEFAULT NULL COMMENT '기타-레포트' COLLATE 'utf8_general_ci'; ";
                    Odbccomm.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    exception(ex.ToString());
                }
                version_up(20059);
            }

            // Reached after every step has been tried, even when some of them passed errors to
            // exception.
            return true;
        }
    }
}
