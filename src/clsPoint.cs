/*
 * Prices and deducts usage points held in the web member tables g5_member and g5_point. Point_Type
 * maps each point_enum to a per-unit cost, and the other methods multiply that cost by a count.
 * They then compare it with, or subtract it from, the mb_point balance of the member whose ID is
 * clsEasyFax.WebID. Get_Web_Point and Check_CountPoint only read the balance and show a message
 * box when it is short, while CountPoint writes a ledger row and then overwrites the balance. Each
 * call opens and closes its own connection, so no connection state is shared.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

namespace selvalin
{
    /// <summary>
    /// 웹과 공통으로 쓰는 포인트 차감 함수 및 리턴 enum
    /// 웹아이디 적용
    /// 2015-10-21
    /// </summary>
    public static class clsPoint
    {
        /// <summary>
        /// 사용시 확인되는 포인트 타입
        /// </summary>
        public enum point_enum
        {
            /// <summary>
            /// The member names double as ledger text: CountPoint writes point_type.ToString(),
            /// e.g. 'SMS', into po_content.
            /// </summary>
            FAX, 
            LMS,
            SMS,
            거래명세서,
            급여명세서,
            모바일,
            세금계산서,
            견적서메일
        }

        /// <summary>
        /// 포인트 타입을 리턴한다.
        /// </summary>
        /// <param name="_enum"></param>
        /// <returns></returns>
        public static int Point_Type(point_enum _enum)
        {
            // Cost per unit, e.g. SMS 30, LMS 50, FAX 100, 모바일 2000; a value outside the listed
            // members, such as a cast integer, costs 0, so every balance check against it passes.
            switch (_enum)
            {
                case point_enum.FAX:
                    return 100;
                case point_enum.LMS:
                    return 50;
                case point_enum.SMS:
                    return 30;
                case point_enum.거래명세서:
                    return 100;
                case point_enum.급여명세서:
                    return 50;
                case point_enum.모바일:
                    return 2000;
                case point_enum.세금계산서:
                    return 200;
                case point_enum.견적서메일:
                    return 50;
                default:
                    return 0;
            }
        }

        /// <summary>
        /// 생성한 웹아이디 설정
        /// 2015-10-19
        /// </summary>
        public static string WebID { get; set; }

        /// <summary>
        /// 서버에서 포인트를 가져온다.
        /// 
        /// 2015-10-19
        /// </summary>
        /// <param name="check_start">시작할때 이 함수로 호출할경우 true로 한다.</param>
        /// <returns>'-1'인 경우 웹아디가 없거나 비번이 잘못됨</returns>
        public static string Get_Web_Point(point_enum point_type, bool check_start = false)
        {
            // The ID checked and queried here is clsEasyFax.WebID, not clsPoint.WebID. Without an
            // ID the method returns "-1", and the message box appears only when check_start is
            // true, so callers that pass false must test for "-1" themselves.
            if (string.IsNullOrEmpty(clsEasyFax.WebID))
            {
                if (check_start)
                {
                    MessageBox.Show("웹아디가 등록되어 있지 않습니다.\r\n'웹아이디 등록하기' 버튼을 클릭하십시오.");
                }
                return "-1";
            }
            int point = Point_Type(point_type);
            try
            {
                int num = Get_DB_Point(clsEasyFax.WebID);
                // Get_DB_Point returns -1 only when the SELECT itself throws, and that case is
                // shown here as a wrong ID or password; a missing member row gives 0 and takes the
                // insufficient-points branch.
                if (num == -1)
                {
                    MessageBox.Show("아이디나 비밀번호가 맞지 않습니다.\r\n기초자료 -> 자사정보등록 에서 입력내용을 확인해주십시오.");
                }
                else if (num < point)
                {
                    MessageBox.Show("충전된 포인트를 모두 사용하셨습니다. '충전하기'버튼을 눌러 충전 후 사용해주십시오.");
                }
                return num.ToString();
            }catch(Exception ex)
            {
                // After logging, "0" is returned, the same value a caller gets for an empty
                // balance.
                SelvaLin_Common.exception(ex.ToString());
                return "0";
            }
        }

        /// <summary>
        /// 서버에 저장된 웹아이디의 포인트를 조회한다.
        /// </summary>
        /// <param name="strwebid">웹아이디</param>
        /// <returns>조회 중 오류가 나면 -1</returns>
        private static int Get_DB_Point(string strwebid)
        {
            // Stays 0 when no row matches, when mb_point can't be read as an int, or when opening
            // the connection fails; in that last case the exception goes to the outer catch and is
            // logged.
            int point = 0;

            MySqlConnection myConn   =  new MySqlConnection(Mysql_DbHelper.connectionstring);
            MySqlCommand myCmd       =  new MySqlCommand();

            try
            {
                if (myConn.State != System.Data.ConnectionState.Open)
                    myConn.Open();

                myCmd.Connection = myConn;
                myCmd.CommandTimeout = 300;
                myCmd.CommandType = CommandType.Text;
                if (myConn.State != System.Data.ConnectionState.Open)
                {
                    MessageBox.Show("서버 정보를 가져오지 못했습니다. 창을 닫은 후 다시 열어주십시요.", "정보", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    try
                    {
                        myCmd.CommandText = "SELECT mb_point FROM g5_member WHERE mb_id=@mb_id";
                        // A null ID is bound as an empty string rather than as a null value.
                        myCmd.Parameters.AddWithValue("@mb_id", strwebid ?? "");
                        MySqlDataReader rd = myCmd.ExecuteReader();
                        if (rd.Read())
                        {
                            try
                            {
                                point = rd.GetInt32(0);
                            }
                            catch
                            { }
                        }
                        rd.Close();
                    }
                    catch
                    {
                        // Only failures of the query or the reader land here; the finally still
                        // runs after this return, so the connection is closed.
                        return -1;
                    }
                }
            }
            catch (Exception ex)
            {
                SelvaLin_Common.exception(ex.ToString());
            }
            finally
            {
                if (myConn.State != ConnectionState.Closed)
                {
                    myConn.Close();
                }
            }
            return point;
        }

        /// <summary>
        /// 서버에서 포인트를 제거한다.
        /// 
        /// 2015-10-20
        /// </summary>
        /// <param name="point_type"></param>
        /// <returns></returns>
        public static bool CountPoint(point_enum point_type, int intCount)
        {
            string strwebid = clsEasyFax.WebID;
            int point = 0;
            // kind is the per-unit cost, and the deduction is kind * intCount, e.g. 3 SMS cost 90
            // points.
            int kind = Point_Type(point_type);

            MySqlConnection myConn   =  new MySqlConnection(Mysql_DbHelper.connectionstring);
            MySqlCommand myCmd       =  new MySqlCommand();

            try
            {
                if (myConn.State != System.Data.ConnectionState.Open)
                    myConn.Open();

                myCmd.Connection = myConn;
                myCmd.CommandTimeout = 300;
                myCmd.CommandType = CommandType.Text;
                if (myConn.State != System.Data.ConnectionState.Open)
                {
                    MessageBox.Show("서버 정보를 가져오지 못했습니다. 창을 닫은 후 다시 열어주십시요.", "정보", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    try
                    {
                        myCmd.CommandText = "SELECT mb_point FROM g5_member WHERE mb_id=@mb_id";
                        myCmd.Parameters.AddWithValue("@mb_id", strwebid ?? "");
                        MySqlDataReader rd = myCmd.ExecuteReader();
                        if (rd.Read())
                        {
                            try
                            {
                                point = rd.GetInt32(0);
                            }
                            catch
                            { }
                        }
                        rd.Close();

                        // Writes the ledger row. po_content is the enum name plus the count, e.g.
                        // 'SMS 전송 3건'; po_point is the negative deduction and po_mb_point the
                        // resulting balance, so a balance of 1000 and 3 SMS give -90 and 910. The
                        // numbers are formatted into the SQL text, while the member ID stays the
                        // @mb_id parameter added for the SELECT, which the command keeps.
                        myCmd.CommandText = string.Format(@"
                            INSERT INTO g5_point
                            (
                                mb_id
                                , po_datetime
                                , po_content
                                , po_expire_date
                                , po_point
                                , po_mb_point
                            )
                            VALUES 
                            (
                                @mb_id
                                , NOW()
                                , '{0}'

                                , '9999-12-31'
                                , {1}
                                , {2}
                            )", point_type.ToString() + " 전송 " + intCount + "건", -kind * intCount, point + -kind * intCount);
                        myCmd.ExecuteNonQuery();
                        // Sets mb_point to the balance computed from the earlier read, so the
                        // stored balance equals the po_mb_point just written. The INSERT and the
                        // UPDATE run as separate statements, so if this one throws, the method
                        // returns false with the ledger row already written.
                        myCmd.CommandText = string.Format(@"
                            UPDATE g5_member
                                SET mb_point = {0} 
                            WHERE mb_id = @mb_id ", point + -kind * intCount);
                        myCmd.ExecuteNonQuery();
                    }catch
                    {
                        // Query failures return false; a failure to open the connection goes to
                        // the outer catch instead, is logged, and the method returns true.
                        return false;
                    }
                }
            }
            catch (Exception ex)
            {
                SelvaLin_Common.exception(ex.ToString());
            }
            finally
            {
                /* M46) 서버가 안 켜져 있는 상태에서 프로그램 실행 > 종료 > 실행 > 종료 반복시 "There is already an open DataReader associated with this Connection which must be closed first" 에러 발생
                         여러 날 의견 교환했지만 원인 파악 못함
                         'myConn.Close()'가 "There is already..." 에러 발생 시키는 것으로 추정
                         "There is already..." 에러 발생 시키는 영역과 return 영역 사이에 이 if문을 넣으면 문제 없음 */
                if (myConn.State != ConnectionState.Closed)
                {
                    myConn.Close();
                }
            }
            return true;
        }
        public static bool CountPoint(point_enum point_type, int intCount, string strMessage)
        {
            string strwebid = clsEasyFax.WebID;
            int point = 0;
            int kind = Point_Type(point_type);

            MySqlConnection myConn = new MySqlConnection(Mysql_DbHelper.connectionstring);
            MySqlCommand myCmd = new MySqlCommand();

            try
            {
                if (myConn.State != System.Data.ConnectionState.Open)
                    myConn.Open();

                myCmd.Connection = myConn;
                myCmd.CommandTimeout = 300;
                myCmd.CommandType = CommandType.Text;
                if (myConn.State != System.Data.ConnectionState.Open)
                {
                    MessageBox.Show("서버 정보를 가져오지 못했습니다. 창을 닫은 후 다시 열어주십시요.", "정보", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    try
                    {
                        myCmd.CommandText = "SELECT mb_point FROM g5_member WHERE mb_id=@mb_id";
                        myCmd.Parameters.AddWithValue("@mb_id", strwebid ?? "");
                        MySqlDataReader rd = myCmd.ExecuteReader();
                        if (rd.Read())
                        {
                            try
                            {
                                point = rd.GetInt32(0);
                            }
                            catch
                            { }
                        }
                        rd.Close();

                        myCmd.CommandText = string.Format(@"
                            INSERT INTO g5_point
                            (
                                mb_id
                                , po_datetime
                                , po_content
                                , po_expire_date
                                , po_point
                                , po_mb_point
                            )
                            VALUES 
                            (
                                @mb_id
                                , NOW()
                                , @po_content

                                , '9999-12-31'
                                , {0}
                                , {1}
                            )", -kind * intCount, point + -kind * intCount);
                        // Added after CommandText is set; parameters stay on the command, so the
                        // later UPDATE also carries @po_content, which it doesn't reference.
                        myCmd.Parameters.AddWithValue("@po_content", strMessage + " 전송 " + intCount + "건");
                        myCmd.ExecuteNonQuery();
                        myCmd.CommandText = string.Format(@"
                            UPDATE g5_member
                                SET mb_point = {0} 
                            WHERE mb_id = @mb_id ", point + -kind * intCount);
                        myCmd.ExecuteNonQuery();
                    }
                    catch
                    {
                        return false;
                    }
                }
            }
            catch (Exception ex)
            {
                SelvaLin_Common.exception(ex.ToString());
            }
            finally
            {
                /* M46) 서버가 안 켜져 있는 상태에서 프로그램 실행 > 종료 > 실행 > 종료 반복시 "There is already an open DataReader associated with this Connection which must be closed first" 에러 발생
                         여러 날 의견 교환했지만 원인 파악 못함
                         'myConn.Close()'가 "There is already..." 에러 발생 시키는 것으로 추정
                         "There is already..." 에러 발생 시키는 영역과 return 영역 사이에 이 if문을 넣으면 문제 없음 */
                if (myConn.State != ConnectionState.Closed)
                {
                    myConn.Close();
                }
            }
            return true;
        }

        /// <summary>
        /// 포인트를 차감하기전 부족한지 여부를 확인한다.(주의: 선불상태에서만 적용해주시고 무조건 포인트가 차감된 후 진행상황을 선불건에만 핸들링해주세요.)
        /// 
        /// 2015-10-21
        /// </summary>
        /// <returns></returns>
        public static bool Check_CountPoint(point_enum point_type, int intCount)
        {
            string strwebid = clsEasyFax.WebID;
            int point = 0;
            int kind = Point_Type(point_type);
            try
            {
                // Total needed for the batch, e.g. 4 LMS need 200 points; with intCount 0 the
                // total is 0, and any balance of 0 or more passes.
                int total_cnt = kind * intCount;
                // Here the ID is escaped and concatenated into the SQL passed to
                // Mysql_DbHelper.ExcuteQuery; a missing member row leaves point at 0.
                DataTable dt = Mysql_DbHelper.ExcuteQuery("SELECT mb_point FROM g5_member WHERE mb_id='" + MySqlHelper.EscapeString(strwebid ?? "") + "'");
                if (dt != null && dt.Rows.Count > 0)
                {
                    point = Convert.ToInt32(dt.Rows[0]["mb_point"]);
                }
                // Shows the balance and the amount to deduct, then returns false; nothing is
                // deducted here, because deduction is left to CountPoint.
                if (point < total_cnt)
                {
                    MessageBox.Show("포인트가 부족합니다. (보유포인트 : " + point + ",  차감할포인트 : -" + total_cnt + ")\r\n'충전하기'버튼을 눌러 충전 후 사용해주십시오.");
                    return false;
                }
            }
            catch (Exception ex)
            {
                // Exceptions are logged and the method falls through to return true, so a failed
                // lookup does not block the caller.
                SelvaLin_Common.exception(ex.ToString());
            }
            return true;
        }
    }
}
