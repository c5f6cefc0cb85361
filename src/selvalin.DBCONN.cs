/*
 * Upgrades two XML settings files kept in the program's startup folder, config.xml and
 * config_sum.xml, to the layout the current code expects. Each file carries its own number in a
 * one-row "con" table. The code reads that number, then runs every numbered step above it in
 * ascending order, each step editing tables of grid column rows (item, width, align, visible,
 * viewer) or window rows in a "form" table, and then writes the file back with its schema. The
 * main file is upgraded and saved first, then the summary file, so each keeps its own progress if
 * the other stops.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using Newtonsoft.Json;


namespace selvalin
{
    public partial class DBCONN
    {
        /// <summary>
        /// Returns false when a file cannot be read at all or when a step with a returning catch
        /// throws; every other path, including an exception caught by the outermost handler, ends
        /// in true. Because every step is guarded by "verson &lt; N" and records N when it
        /// finishes, calling this again on an upgraded file runs only the unguarded 1032 step and
        /// rewrites both files unchanged. A caller can run it on every start-up; the work is done
        /// only once per step.
        /// </summary>
        public bool Check_config_version()
        {
            // Anything thrown outside the inner handlers lands in the catch at the end of the
            // method, which passes the text to exception and still returns true, skipping any file
            // write that had not yet happened.
            try
            {
                // Holds the version of whichever file is being upgraded; it is reused for
                // config_sum.xml after being reset to 0 once the main file is written.
                Int64 verson = 0;
                // The DataSet name "config" becomes the root element name when the set is written
                // back, so the saved file keeps the same root each time.
                System.Data.DataSet ds = new System.Data.DataSet("config");
                try
                {
                    // ReadXml throws when the file does not exist or is not valid XML; either case
                    // falls through to the backup file below.
                    ds.ReadXml(Application.StartupPath.ToString() + "\\config.xml");
                }
                catch
                {
                    try
                    {
                        // The backup is only read here, never written; once steps run, the result
                        // is saved as config.xml, so a recovered backup becomes the main file on
                        // the first successful pass.
                        ds.ReadXml(Application.StartupPath.ToString() + "\\config.bck");
                    }
                    catch
                    {
                        // Neither file could be read, so nothing is changed on disk and the caller
                        // gets false without config_sum.xml being looked at.
                        return false;
                    }                
                }
                try
                {
                    // Any failure here (no "con" table, so the indexer returns null; no row; no
                    // "version" column) is taken to mean the file predates versioning and is
                    // treated as version 1000.
                    verson = ConvertInt64(ds.Tables["con"].Rows[0]["version"].ToString());
                }
                catch
                {
                    // If a "con" table exists but has no row or column, this Add throws a
                    // duplicate name error outside the inner handler, and the outermost catch ends
                    // the method with true and nothing written.
                    ds.Tables.Add("con");
                    ds.Tables["con"].Columns.Add("version");
                    System.Data.DataRow dr_new;
                    dr_new = ds.Tables["con"].NewRow();
                    // The new column is untyped, so the number is stored as the text "1000"; the
                    // later reads call ToString before converting, so text and numeric storage
                    // both work.
                    dr_new["version"] = 1000;
                    ds.Tables["con"].Rows.Add(dr_new);
                    // Starting from 1000 means a file with no version runs every step below, from
                    // 1001 up.
                    verson = 1000;
                }
                // Each step is guarded by "less than" its own number, so a file at 1000 runs all
                // of them in order, while a file already at 1005 begins with the 1006 block; later
                // steps may overwrite values earlier steps set.
                if (verson < 1001)
                {
                    try
                    {
                        // If the "매입명세서" table is not present, ds.Tables returns null, the Rows
                        // access throws, and the catch below returns false.
                        for (Int32 a = 0; a < ds.Tables["매입명세서"].Rows.Count; a++)
                        {
                            if (ds.Tables["매입명세서"].Rows[a]["item"].ToString() == "상품메모" ||
                                ds.Tables["매입명세서"].Rows[a]["item"].ToString() == "전표메모")
                            {
                                // Only the align column of matching rows is touched; width,
                                // visible and viewer keep whatever the user's file already held.
                                ds.Tables["매입명세서"].Rows[a]["align"] = "left";
                            }
                        }
                        // The version is written into the DataSet as well as the local copy, so
                        // the value saved to disk matches the last step that finished.
                        ds.Tables["con"].Rows[0]["version"] = 1001;
                        verson = 1001;
                    }
                    catch
                    {
                        // Returning here leaves both files as they were on disk, because the first
                        // write happens only at the 1016 step or at the end of the main-file part.
                        return false;
                    }
                }
                // Every table this step loops over must be present; the first absent one stops the
                // step and the method returns false with no version recorded.
                if (verson < 1002)
                {
                    try
                    {
                        // Rows are matched by the exact text in "item"; a row whose item differs
                        // by even a space is left alone.
                        for (Int32 a = 0; a < ds.Tables["매입매출명세서"].Rows.Count; a++)
                        {
                            if (ds.Tables["매입매출명세서"].Rows[a]["item"].ToString() == "거래일자" ||
                                ds.Tables["매입매출명세서"].Rows[a]["item"].ToString() == "거래처명")
                            {
                                ds.Tables["매입매출명세서"].Rows[a]["align"] = "left";
                            }
                        }
                        // The same two items are aligned left in each of the two "매입매출장" tables,
                        // each compared in its own order.
                        for (Int32 a = 0; a < ds.Tables["매입매출장_거래처별"].Rows.Count; a++)
                        {
                            if (ds.Tables["매입매출장_거래처별"].Rows[a]["item"].ToString() == "거래처코드" ||
                                ds.Tables["매입매출장_거래처별"].Rows[a]["item"].ToString() == "날짜")
                            {
                                ds.Tables["매입매출장_거래처별"].Rows[a]["align"] = "left";
                            }
                        }
                        for (Int32 a = 0; a < ds.Tables["매입매출장_일별"].Rows.Count; a++)
                        {
                            if (ds.Tables["매입매출장_일별"].Rows[a]["item"].ToString() == "날짜" ||
                                ds.Tables["매입매출장_일별"].Rows[a]["item"].ToString() == "거래처코드")
                            {
                                ds.Tables["매입매출장_일별"].Rows[a]["align"] = "left";
                            }
                        }
                        // Only one item is matched here, unlike the two-item checks in the tables
                        // above.
                        for (Int32 a = 0; a < ds.Tables["매입매출원장"].Rows.Count; a++)
                        {
                            if (ds.Tables["매입매출원장"].Rows[a]["item"].ToString() == "거래처코드")
                            {
                                ds.Tables["매입매출원장"].Rows[a]["align"] = "left";
                            }
                        }
                        // This left setting on the "메모" row of "매입처원장" is changed to right by the
                        // 1009 step, and the 1030 sweep later sets every item containing "메모" back
                        // to left; a file starting at 1000 therefore ends with left.
                        for (Int32 a = 0; a < ds.Tables["매입처원장"].Rows.Count; a++)
                        {
                            if (ds.Tables["매입처원장"].Rows[a]["item"].ToString() == "메모")
                            {
                                ds.Tables["매입처원장"].Rows[a]["align"] = "left";
                            }
                        }
                        for (Int32 a = 0; a < ds.Tables["매출카드명세서"].Rows.Count; a++)
                        {
                            if (ds.Tables["매출카드명세서"].Rows[a]["item"].ToString() == "담당사원")
                            {
                                ds.Tables["매출카드명세서"].Rows[a]["align"] = "left";
                            }
                        }
                        // Every loop in this step must succeed before 1002 is stored; a failure
                        // partway through leaves the in-memory changes unsaved because the method
                        // returns false before any write.
                        ds.Tables["con"].Rows[0]["version"] = 1002;
                        verson = 1002;
                    }
                    catch
                    {
                        return false;
                    }
                }
                // This step changes the viewer value of one row and the align of rows in three
                // other tables; it runs for files at 1002 or lower.
                if (verson < 1003)
                {
                    try
                    {
                        // The text stored here is "units"; the 1032 step stores "unit" for a
                        // different item in the same table, so the two strings stay distinct.
                        for (Int32 a = 0; a < ds.Tables["재고현황"].Rows.Count; a++)
                        {
                            if (ds.Tables["재고현황"].Rows[a]["item"].ToString() == "재고수량")
                            {
                                ds.Tables["재고현황"].Rows[a]["viewer"] = "units";
                            }
                        }
                        // The two "매출처원장" tables, suffixed _A and _B, get the same change and must
                        // both be present.
                        for (Int32 a = 0; a < ds.Tables["매출처원장_A"].Rows.Count; a++)
                        {
                            if (ds.Tables["매출처원장_A"].Rows[a]["item"].ToString() == "메모")
                            {
                                ds.Tables["매출처원장_A"].Rows[a]["align"] = "right";
                            }
                        }
                        for (Int32 a = 0; a < ds.Tables["매출처원장_B"].Rows.Count; a++)
                        {
                            if (ds.Tables["매출처원장_B"].Rows[a]["item"].ToString() == "메모")
                            {
                                ds.Tables["매출처원장_B"].Rows[a]["align"] = "right";
                            }
                        }
                        // Three item names are right-aligned here; the 1030 step later sets "결재방법"
                        // back to left and the 1030 sweep sets "비고" and "메모사항" to left as well.
                        for (Int32 a = 0; a < ds.Tables["지급명세서"].Rows.Count; a++)
                        {
                            if (ds.Tables["지급명세서"].Rows[a]["item"].ToString() == "결재방법" ||
                                ds.Tables["지급명세서"].Rows[a]["item"].ToString() == "비고" ||
                                ds.Tables["지급명세서"].Rows[a]["item"].ToString() == "메모사항")
                            {
                                ds.Tables["지급명세서"].Rows[a]["align"] = "right";
                            }
                        }
                        ds.Tables["con"].Rows[0]["version"] = 1003;
                        verson = 1003;
                    }
                    catch
                    {
                        return false;
                    }
                }
                // Repeats the 재고현황 change of the 1003 step, so a file that was already at 1003
                // when this ran receives it here; running it again leaves the same value in place.
                if (verson < 1004)
                {
                    try
                    {
                        // The loop touches every row whose item is "재고수량", so duplicate rows with
                        // that item all receive the value.
                        for (Int32 a = 0; a < ds.Tables["재고현황"].Rows.Count; a++)
                        {
                            if (ds.Tables["재고현황"].Rows[a]["item"].ToString() == "재고수량")
                            {
                                ds.Tables["재고현황"].Rows[a]["viewer"] = "units";
                            }
                        }
                        ds.Tables["con"].Rows[0]["version"] = 1004;
                        verson = 1004;
                    }
                    catch
                    {
                        return false;
                    }
                }
                // Maps "업체별매출집계표" items to one of three viewer values by item name; items that
                // match none of the three branches keep their old viewer.
                if (verson < 1005)
                {
                    try
                    {
                        // The else-if chain means a row gets at most one of the three values,
                        // decided by the first branch whose names match.
                        for (Int32 a = 0; a < ds.Tables["업체별매출집계표"].Rows.Count; a++)
                        {
                            // The value here is "unit", while the 재고현황 steps store "units"; each
                            // string is kept exactly as written.
                            if (ds.Tables["업체별매출집계표"].Rows[a]["item"].ToString() == "수량")
                            {
                                ds.Tables["업체별매출집계표"].Rows[a]["viewer"] = "unit";
                            }
                            else if (
                                   ds.Tables["업체별매출집계표"].Rows[a]["item"].ToString() == "공급가액" ||
                                   ds.Tables["업체별매출집계표"].Rows[a]["item"].ToString() == "세액" ||
                                   ds.Tables["업체별매출집계표"].Rows[a]["item"].ToString() == "매출합계"
                                )
                            {
                                // For a file starting at 1000, these three items end as "price"
                                // since no later step touches them in this table.
                                ds.Tables["업체별매출집계표"].Rows[a]["viewer"] = "price";
                            }
                            else if (
                                    ds.Tables["업체별매출집계표"].Rows[a]["item"].ToString() == "매출원가" ||
                                     ds.Tables["업체별매출집계표"].Rows[a]["item"].ToString() == "매출이익"
                                )
                            {
                                // These two items become "priceb" here, but the 1030 step sets
                                // them to "price", so a file starting at 1000 ends with "price".
                                ds.Tables["업체별매출집계표"].Rows[a]["viewer"] = "priceb";
                            }
                        }
                        ds.Tables["con"].Rows[0]["version"] = 1005;
                        verson = 1005;
                    }
                    catch
                    {
                        return false;
                    }
                }
                // A third pass setting 재고현황's 재고수량 viewer to "units"; files at 1005 receive it
                // here, and others simply rewrite the same value.
                if (verson < 1006)
                {
                    try
                    {
                        for (Int32 a = 0; a < ds.Tables["재고현황"].Rows.Count; a++)
                        {
                            if (ds.Tables["재고현황"].Rows[a]["item"].ToString() == "재고수량")
                            {
                                ds.Tables["재고현황"].Rows[a]["viewer"] = "units";
                            }
                        }
                        ds.Tables["con"].Rows[0]["version"] = 1006;
                        verson = 1006;
                    }
                    catch
                    {
                        return false;
                    }
                }
                // The right alignment set here on "구분" is reversed to left by the 1030 step for
                // any file that also runs that step.
                if (verson < 1007)
                {
                    try
                    {
                        for (Int32 a = 0; a < ds.Tables["거래처별미수미지급현황"].Rows.Count; a++)
                        {
                            if (ds.Tables["거래처별미수미지급현황"].Rows[a]["item"].ToString() == "구분")
                            {
                                ds.Tables["거래처별미수미지급현황"].Rows[a]["align"] = "right";
                            }
                        }
                        ds.Tables["con"].Rows[0]["version"] = 1007;
                        verson = 1007;
                    }
                    catch
                    {
                        return false;
                    }
                }
                // Like the 1007 step, this right alignment of "적요" is set back to left by the 1030
                // step.
                if (verson < 1008)
                {
                    try
                    {
                        for (Int32 a = 0; a < ds.Tables["비용수익명세서"].Rows.Count; a++)
                        {
                            if (ds.Tables["비용수익명세서"].Rows[a]["item"].ToString() == "적요")
                            {
                                ds.Tables["비용수익명세서"].Rows[a]["align"] = "right";
                            }
                        }
                        ds.Tables["con"].Rows[0]["version"] = 1008;
                        verson = 1008;
                    }
                    catch
                    {
                        return false;
                    }
                }
                // The largest alignment step before 1011, touching six tables; all six must be
                // present or the method returns false with nothing saved.
                if (verson < 1009)
                {
                    try
                    {
                        // Two separate if statements rather than else-if, so each row is checked
                        // against both names; a row can match only one since the names differ.
                        for (Int32 a = 0; a < ds.Tables["매출명세서"].Rows.Count; a++)
                        {
                            if (ds.Tables["매출명세서"].Rows[a]["item"].ToString() == "상품메모")
                            {
                                ds.Tables["매출명세서"].Rows[a]["align"] = "right";
                            }
                            if (ds.Tables["매출명세서"].Rows[a]["item"].ToString() == "전표메모")
                            {
                                ds.Tables["매출명세서"].Rows[a]["align"] = "right";
                            }
                        }
                        // This right alignment is overridden twice later: the 1014 step sets "메모"
                        // in "매입세금계산서" to left, and the 1030 sweep does the same.
                        for (Int32 a = 0; a < ds.Tables["매입세금계산서"].Rows.Count; a++)
                        {
                            if (ds.Tables["매입세금계산서"].Rows[a]["item"].ToString() == "메모")
                            {
                                ds.Tables["매입세금계산서"].Rows[a]["align"] = "right";
                            }
                        }
                        for (Int32 a = 0; a < ds.Tables["종합전표현황"].Rows.Count; a++)
                        {
                            if (ds.Tables["종합전표현황"].Rows[a]["item"].ToString() == "메모사항")
                            {
                                ds.Tables["종합전표현황"].Rows[a]["align"] = "right";
                            }
                        }
                        // Three independent checks on "수금명세서"; the 1030 step later returns "결제방법"
                        // to left and the sweep does the same for "비고" and "메모사항".
                        for (Int32 a = 0; a < ds.Tables["수금명세서"].Rows.Count; a++)
                        {
                            if (ds.Tables["수금명세서"].Rows[a]["item"].ToString() == "결제방법")
                            {
                                ds.Tables["수금명세서"].Rows[a]["align"] = "right";
                            }
                            if (ds.Tables["수금명세서"].Rows[a]["item"].ToString() == "비고")
                            {
                                ds.Tables["수금명세서"].Rows[a]["align"] = "right";
                            }
                            if (ds.Tables["수금명세서"].Rows[a]["item"].ToString() == "메모사항")
                            {
                                ds.Tables["수금명세서"].Rows[a]["align"] = "right";
                            }
                        }
                        for (Int32 a = 0; a < ds.Tables["미수미지급집계표"].Rows.Count; a++)
                        {
                            if (ds.Tables["미수미지급집계표"].Rows[a]["item"].ToString() == "구분")
                            {
                                ds.Tables["미수미지급집계표"].Rows[a]["align"] = "right";
                            }
                        }
                        // Sets "메모" in "매입처원장" to right, replacing the left value from the 1002
                        // step for files that ran both.
                        for (Int32 a = 0; a < ds.Tables["매입처원장"].Rows.Count; a++)
                        {
                            if (ds.Tables["매입처원장"].Rows[a]["item"].ToString() == "메모")
                            {
                                ds.Tables["매입처원장"].Rows[a]["align"] = "right";
                            }
                        }
                        ds.Tables["con"].Rows[0]["version"] = 1009;
                        verson = 1009;
                    }
                    catch
                    {
                        return false;
                    }
                }
                // Rewrites print settings kept in a separate probe.xml file; unlike the other
                // steps, a problem with that file does not stop the upgrade.
                if (verson < 1010)
                {
                    try
                    {
                        // A separate DataSet is used so the probe file's tables never mix with the
                        // config tables that get saved as config.xml.
                        System.Data.DataSet ds_probe = new System.Data.DataSet("probe");
                        try
                        {
                            // If probe.xml cannot be read, or its "print" or "tran" table or first
                            // row is absent, the empty catch below swallows the error and the step
                            // still records 1010.
                            ds_probe.ReadXml(Application.StartupPath.ToString() + "\\probe.xml");
                            // Each of these assignments overwrites the first row with fixed text
                            // values, discarding whatever the user had stored in those columns.
                            ds_probe.Tables["print"].Rows[0]["margin_top"] = "5";
                            ds_probe.Tables["print"].Rows[0]["margin_left"] = "5";
                            ds_probe.Tables["print"].Rows[0]["tax_margin_top"] = "6";
                            ds_probe.Tables["print"].Rows[0]["tax_margin_left"] = "5";
                            ds_probe.Tables["tran"].Rows[0]["p_code"] = "0.2";
                            ds_probe.Tables["tran"].Rows[0]["p_name"] = "2.4";
                            ds_probe.Tables["tran"].Rows[0]["p_stan"] = "6";
                            ds_probe.Tables["tran"].Rows[0]["p_dstan"] = "7";
                            ds_probe.Tables["tran"].Rows[0]["p_unit"] = "9";
                            ds_probe.Tables["tran"].Rows[0]["p_count"] = "11";
                            ds_probe.Tables["tran"].Rows[0]["p_price"] = "13";
                            ds_probe.Tables["tran"].Rows[0]["p_gong"] = "15";
                            ds_probe.Tables["tran"].Rows[0]["p_tax"] = "18";
                            ds_probe.Tables["tran"].Rows[0]["p_memo"] = "19.5";
                            // WriteXml without a mode argument does not include the schema, so
                            // probe.xml is saved as plain data in the form it is read back with.
                            ds_probe.WriteXml(Application.StartupPath.ToString() + "\\probe.xml");
                        }
                        catch
                        {
                        }
                        // Reached whether or not the probe update succeeded, so a failed probe
                        // update is never retried on a later call.
                        ds.Tables["con"].Rows[0]["version"] = 1010;
                        verson = 1010;
                    }
                    catch
                    {
                        return false;
                    }
                }
                // Sets viewer values in eleven tables; items outside the listed names keep their
                // viewer, and any one absent table makes the whole step return false.
                if (verson < 1011)
                {
                    try
                    {
                        // Five item names in "담당별업체매출수금현황" all receive "priceb".
                        for (Int32 a = 0; a < ds.Tables["담당별업체매출수금현황"].Rows.Count; a++)
                        {
                            if (ds.Tables["담당별업체매출수금현황"].Rows[a]["item"].ToString() == "전일미수액" ||
                                ds.Tables["담당별업체매출수금현황"].Rows[a]["item"].ToString() == "기간내매출" ||
                                ds.Tables["담당별업체매출수금현황"].Rows[a]["item"].ToString() == "기간내수금" ||
                                ds.Tables["담당별업체매출수금현황"].Rows[a]["item"].ToString() == "미수액" ||
                                ds.Tables["담당별업체매출수금현황"].Rows[a]["item"].ToString() == "상계미수액")
                            {
                                ds.Tables["담당별업체매출수금현황"].Rows[a]["viewer"] = "priceb";
                            }
                        }
                        for (Int32 a = 0; a < ds.Tables["미수미지급집계"].Rows.Count; a++)
                        {
                            if (ds.Tables["미수미지급집계"].Rows[a]["item"].ToString() == "미수액" ||
                                ds.Tables["미수미지급집계"].Rows[a]["item"].ToString() == "미지급액" ||
                                ds.Tables["미수미지급집계"].Rows[a]["item"].ToString() == "상계액")
                            {
                                ds.Tables["미수미지급집계"].Rows[a]["viewer"] = "priceb";
                            }
                        }
                        // Here the mapping is the reverse of the 1005 step for "업체별매출집계표": 공급가액,
                        // 세액 and 매출합계 get "priceb", while 매출원가 and 매출이익 get "price".
                        for (Int32 a = 0; a < ds.Tables["상품별매출집계표"].Rows.Count; a++)
                        {
                            if (ds.Tables["상품별매출집계표"].Rows[a]["item"].ToString() == "수량")
                            {
                                ds.Tables["상품별매출집계표"].Rows[a]["viewer"] = "unit";
                            }
                            else if (
                                        ds.Tables["상품별매출집계표"].Rows[a]["item"].ToString() == "공급가액" ||
                                        ds.Tables["상품별매출집계표"].Rows[a]["item"].ToString() == "세액" ||
                                        ds.Tables["상품별매출집계표"].Rows[a]["item"].ToString() == "매출합계"
                                    )
                            {
                                ds.Tables["상품별매출집계표"].Rows[a]["viewer"] = "priceb";
                            }
                            else if (
                                        ds.Tables["상품별매출집계표"].Rows[a]["item"].ToString() == "매출원가" ||
                                        ds.Tables["상품별매출집계표"].Rows[a]["item"].ToString() == "매출이익"
                                    )
                            {
                                ds.Tables["상품별매출집계표"].Rows[a]["viewer"] = "price";
                            }
                        }
                        // The detail table's last branch matches only "매출원가"; its "매출이익" row, if
                        // present, keeps its old viewer.
                        for (Int32 a = 0; a < ds.Tables["상품별매출집계표_상세"].Rows.Count; a++)
                        {
                            if (ds.Tables["상품별매출집계표_상세"].Rows[a]["item"].ToString() == "수량")
                            {
                                ds.Tables["상품별매출집계표_상세"].Rows[a]["viewer"] = "unit";
                            }
                            else if (
                                       ds.Tables["상품별매출집계표_상세"].Rows[a]["item"].ToString() == "공급가액" ||
                                       ds.Tables["상품별매출집계표_상세"].Rows[a]["item"].ToString() == "세액" ||
                                       ds.Tables["상품별매출집계표_상세"].Rows[a]["item"].ToString() == "매출합계"
                                    )
                            {
                                ds.Tables["상품별매출집계표_상세"].Rows[a]["viewer"] = "priceb";
                            }
                            else if (
                                       ds.Tables["상품별매출집계표_상세"].Rows[a]["item"].ToString() == "매출원가"
                                    )
                            {
                                ds.Tables["상품별매출집계표_상세"].Rows[a]["viewer"] = "price";
                            }
                        }
                        for (Int32 a = 0; a < ds.Tables["업체별매출집계표_상세"].Rows.Count; a++)
                        {
                            if (ds.Tables["업체별매출집계표_상세"].Rows[a]["item"].ToString() == "수량")
                            {
                                ds.Tables["업체별매출집계표_상세"].Rows[a]["viewer"] = "unit";
                            }
                            else if (
                                       ds.Tables["업체별매출집계표_상세"].Rows[a]["item"].ToString() == "공급가액" ||
                                       ds.Tables["업체별매출집계표_상세"].Rows[a]["item"].ToString() == "세액" ||
                                       ds.Tables["업체별매출집계표_상세"].Rows[a]["item"].ToString() == "매출합계"
                                    )
                            {
                                ds.Tables["업체별매출집계표_상세"].Rows[a]["viewer"] = "priceb";
                            }
                            else if (
                                   ds.Tables["업체별매출집계표_상세"].Rows[a]["item"].ToString() == "매출원가" ||
                                    ds.Tables["업체별매출집계표_상세"].Rows[a]["item"].ToString() == "매출이익"
                                )
                            {
                                ds.Tables["업체별매출집계표_상세"].Rows[a]["viewer"] = "price";
                            }
                        }
                        // The two unit-price tables each have one matched item, "단가", set to
                        // "price".
                        for (Int32 a = 0; a < ds.Tables["업체별상품단가표"].Rows.Count; a++)
                        {
                            if (ds.Tables["업체별상품단가표"].Rows[a]["item"].ToString() == "단가")
                            {
                                ds.Tables["업체별상품단가표"].Rows[a]["viewer"] = "price";
                            }
                        }
                        for (Int32 a = 0; a < ds.Tables["상품별업체단가표"].Rows.Count; a++)
                        {
                            if (ds.Tables["상품별업체단가표"].Rows[a]["item"].ToString() == "단가")
                            {
                                ds.Tables["상품별업체단가표"].Rows[a]["viewer"] = "price";
                            }
                        }
                        // Six item names get "priceb" in "거래처원장"; the detail table below uses a
                        // different list of seven names.
                        for (Int32 a = 0; a < ds.Tables["거래처원장"].Rows.Count; a++)
                        {
                            if (ds.Tables["거래처원장"].Rows[a]["item"].ToString() == "매출" ||
                                ds.Tables["거래처원장"].Rows[a]["item"].ToString() == "수금" ||
                                ds.Tables["거래처원장"].Rows[a]["item"].ToString() == "지급" ||
                                ds.Tables["거래처원장"].Rows[a]["item"].ToString() == "미수금" ||
                                ds.Tables["거래처원장"].Rows[a]["item"].ToString() == "미지급금" ||
                                ds.Tables["거래처원장"].Rows[a]["item"].ToString() == "잔액")
                            {
                                ds.Tables["거래처원장"].Rows[a]["viewer"] = "priceb";
                            }
                        }
                        for (Int32 a = 0; a < ds.Tables["거래처원장_상세"].Rows.Count; a++)
                        {
                            if (ds.Tables["거래처원장_상세"].Rows[a]["item"].ToString() == "매출액" ||
                                ds.Tables["거래처원장_상세"].Rows[a]["item"].ToString() == "수금액" ||
                                ds.Tables["거래처원장_상세"].Rows[a]["item"].ToString() == "매입액" ||
                                ds.Tables["거래처원장_상세"].Rows[a]["item"].ToString() == "지급액" ||
                                ds.Tables["거래처원장_상세"].Rows[a]["item"].ToString() == "미수금" ||
                                ds.Tables["거래처원장_상세"].Rows[a]["item"].ToString() == "미지급금" ||
                               ds.Tables["거래처원장_상세"].Rows[a]["item"].ToString() == "상계액")
                            {
                                ds.Tables["거래처원장_상세"].Rows[a]["viewer"] = "priceb";
                            }
                        }
                        // Purchase summary tables use a two-branch chain; only the 업체별 detail
                        // table below also matches "매입합계".
                        for (Int32 a = 0; a < ds.Tables["상품별매입집계표_상세"].Rows.Count; a++)
                        {
                            if (ds.Tables["상품별매입집계표_상세"].Rows[a]["item"].ToString() == "수량")
                            {
                                ds.Tables["상품별매입집계표_상세"].Rows[a]["viewer"] = "unit";
                            }
                            else if (
                                       ds.Tables["상품별매입집계표_상세"].Rows[a]["item"].ToString() == "공급가액" ||
                                       ds.Tables["상품별매입집계표_상세"].Rows[a]["item"].ToString() == "세액"
                                    )
                            {
                                ds.Tables["상품별매입집계표_상세"].Rows[a]["viewer"] = "priceb";
                            }
                        }
                        for (Int32 a = 0; a < ds.Tables["상품별매입집계표"].Rows.Count; a++)
                        {
                            if (ds.Tables["상품별매입집계표"].Rows[a]["item"].ToString() == "수량")
                            {
                                ds.Tables["상품별매입집계표"].Rows[a]["viewer"] = "unit";
                            }
                            else if (
                                       ds.Tables["상품별매입집계표"].Rows[a]["item"].ToString() == "공급가액" ||
                                       ds.Tables["상품별매입집계표"].Rows[a]["item"].ToString() == "세액"
                                    )
                            {
                                ds.Tables["상품별매입집계표"].Rows[a]["viewer"] = "priceb";
                            }
                        }
                        for (Int32 a = 0; a < ds.Tables["업체별매입집계표"].Rows.Count; a++)
                        {
                            if (ds.Tables["업체별매입집계표"].Rows[a]["item"].ToString() == "수량")
                            {
                                ds.Tables["업체별매입집계표"].Rows[a]["viewer"] = "unit";
                            }
                            else if (
                                       ds.Tables["업체별매입집계표"].Rows[a]["item"].ToString() == "공급가액" ||
                                       ds.Tables["업체별매입집계표"].Rows[a]["item"].ToString() == "세액"
                                    )
                            {
                                ds.Tables["업체별매입집계표"].Rows[a]["viewer"] = "priceb";
                            }
                        }
                        for (Int32 a = 0; a < ds.Tables["업체별매입집계표_상세"].Rows.Count; a++)
                        {
                            if (ds.Tables["업체별매입집계표_상세"].Rows[a]["item"].ToString() == "수량")
                            {
                                ds.Tables["업체별매입집계표_상세"].Rows[a]["viewer"] = "unit";
                            }
                            else if (
                                       ds.Tables["업체별매입집계표_상세"].Rows[a]["item"].ToString() == "공급가액" ||
                                       ds.Tables["업체별매입집계표_상세"].Rows[a]["item"].ToString() == "세액" ||
                                       ds.Tables["업체별매입집계표_상세"].Rows[a]["item"].ToString() == "매입합계"
                                    )
                            {
                                ds.Tables["업체별매입집계표_상세"].Rows[a]["viewer"] = "priceb";
                            }
                        }
                        // Stored only after all eleven loops finish, so a partial pass never marks
                        // the file as 1011.
                        ds.Tables["con"].Rows[0]["version"] = 1011;
                        verson = 1011;
                    }
                    catch
                    {
                        return false;
                    }
                }
                // Adds one new column row to "매출세금계산서" at position 1, directly after the first
                // existing row.
                if (verson < 1012)
                {
                    try
                    {
                        // NewRow builds the row with the table's own columns, so each of the five
                        // column names set below must already exist in that table or the indexer
                        // throws and the step returns false.
                        System.Data.DataRow dr_new = ds.Tables["매출세금계산서"].NewRow();
                        dr_new["item"] = "전자발행";
                        dr_new["width"] = "80";
                        dr_new["align"] = "left";
                        dr_new["visible"] = "1";
                        dr_new["viewer"] = "data";
                        // InsertAt places the row at index 1 and shifts the rest down; if the
                        // table has no rows, the position is beyond the count and the row is
                        // appended.
                        ds.Tables["매출세금계산서"].Rows.InsertAt(dr_new, 1);                       
                        ds.Tables["con"].Rows[0]["version"] = 1012;
                        verson = 1012;
                        // Clearing the local only drops the reference; the row stays in the table.
                        dr_new = null;
                    }
                    catch
                    {
                        return false;
                    }
                }
                // Inserts rows at fixed positions in both tax-invoice tables, so the final order
                // depends on the sequence of inserts below.
                if (verson < 1013)
                {
                    try
                    {
                        System.Data.DataRow dr_new = ds.Tables["매출세금계산서"].NewRow();
                        dr_new["item"] = "분류";
                        dr_new["width"] = "80";
                        dr_new["align"] = "center";
                        dr_new["visible"] = "1";
                        dr_new["viewer"] = "data";
                        // Trace for "매출세금계산서" after the 1012 step, rows [A, 전자발행, B]: inserting 분류
                        // at 1 gives [A, 분류, 전자발행, B], and inserting 거래처상태 at 3 below gives [A,
                        // 분류, 전자발행, 거래처상태, B].
                        ds.Tables["매출세금계산서"].Rows.InsertAt(dr_new, 1);
                        dr_new = ds.Tables["매출세금계산서"].NewRow();
                        dr_new["item"] = "거래처상태";
                        dr_new["width"] = "80";
                        dr_new["align"] = "center";
                        dr_new["visible"] = "1";
                        dr_new["viewer"] = "data";
                        ds.Tables["매출세금계산서"].Rows.InsertAt(dr_new, 3);
                        dr_new = ds.Tables["매입세금계산서"].NewRow();
                        dr_new["item"] = "전송상태";
                        dr_new["width"] = "80";
                        dr_new["align"] = "center";
                        dr_new["visible"] = "1";
                        dr_new["viewer"] = "data";
                        // Trace for "매입세금계산서" starting at [A, B]: 전송상태 at 1 gives [A, 전송상태, B], 분류
                        // at 1 gives [A, 분류, 전송상태, B], and 거래처상태 at 3 gives [A, 분류, 전송상태, 거래처상태,
                        // B], the same order as the sales table.
                        ds.Tables["매입세금계산서"].Rows.InsertAt(dr_new, 1);
                        dr_new = ds.Tables["매입세금계산서"].NewRow();
                        dr_new["item"] = "분류";
                        dr_new["width"] = "80";
                        dr_new["align"] = "center";
                        dr_new["visible"] = "1";
                        dr_new["viewer"] = "data";
                        ds.Tables["매입세금계산서"].Rows.InsertAt(dr_new, 1);
                        dr_new = ds.Tables["매입세금계산서"].NewRow();
                        dr_new["item"] = "거래처상태";
                        dr_new["width"] = "80";
                        dr_new["align"] = "center";
                        dr_new["visible"] = "1";
                        dr_new["viewer"] = "data";
                        ds.Tables["매입세금계산서"].Rows.InsertAt(dr_new, 3);
                        // Renaming "전자발행" to "전송상태" makes the sales table's inserted row carry the
                        // same item name as the purchase table's, so both tables end with matching
                        // item lists at the front.
                        for (Int32 a = 0; a < ds.Tables["매출세금계산서"].Rows.Count; a++)
                        {
                            if (ds.Tables["매출세금계산서"].Rows[a]["item"].ToString() == "전자발행")
                            {
                                ds.Tables["매출세금계산서"].Rows[a]["item"] = "전송상태";
                            }
                        }
                        // This loop sets right and the loop two further down sets the same rows to
                        // center, so center is the value that is saved.
                        for (Int32 a = 0; a < ds.Tables["매입세금계산서"].Rows.Count; a++)
                        {
                            if (ds.Tables["매입세금계산서"].Rows[a]["item"].ToString() == "발행번호")
                            {
                                ds.Tables["매입세금계산서"].Rows[a]["align"] = "right";
                            }
                        }
                        for (Int32 a = 0; a < ds.Tables["매출세금계산서"].Rows.Count; a++)
                        {
                            if (ds.Tables["매출세금계산서"].Rows[a]["item"].ToString() == "발행번호")
                            {
                                ds.Tables["매출세금계산서"].Rows[a]["align"] = "center";
                            }
                        }
                        for (Int32 a = 0; a < ds.Tables["매입세금계산서"].Rows.Count; a++)
                        {
                            if (ds.Tables["매입세금계산서"].Rows[a]["item"].ToString() == "발행번호")
                            {
                                ds.Tables["매입세금계산서"].Rows[a]["align"] = "center";
                            }
                        }
                        ds.Tables["con"].Rows[0]["version"] = 1013;
                        verson = 1013;
                        dr_new = null;
                    }
                    catch
                    {
                        return false;
                    }
                }
                // Sets the "메모" row of "매입세금계산서" back to left after the 1009 step set it right.
                if (verson < 1014)
                {
                    try
                    {
                        for (Int32 a = 0; a < ds.Tables["매입세금계산서"].Rows.Count; a++)
                        {
                            if (ds.Tables["매입세금계산서"].Rows[a]["item"].ToString() == "메모")
                            {
                                ds.Tables["매입세금계산서"].Rows[a]["align"] = "left";
                            }
                        }
                        ds.Tables["con"].Rows[0]["version"] = 1014;
                        verson = 1014;
                    }
                    catch
                    {
                        return false;
                    }
                }
                // Appends an error-message column row at the end of both tax-invoice tables, with
                // a wider width than the other rows added in these steps.
                if (verson < 1015)
                {
                    try
                    {
                        System.Data.DataRow dr_new = ds.Tables["매출세금계산서"].NewRow();
                        dr_new["item"] = "오류메세지";
                        dr_new["width"] = "300";
                        dr_new["align"] = "left";
                        dr_new["visible"] = "1";
                        dr_new["viewer"] = "data";
                        // Rows.Add appends, unlike the InsertAt calls above, so the new row
                        // becomes the last in each table.
                        ds.Tables["매출세금계산서"].Rows.Add(dr_new);
                        dr_new = ds.Tables["매입세금계산서"].NewRow();
                        dr_new["item"] = "오류메세지";
                        dr_new["width"] = "300";
                        dr_new["align"] = "left";
                        dr_new["visible"] = "1";
                        dr_new["viewer"] = "data";
                        ds.Tables["매입세금계산서"].Rows.Add(dr_new);
                        ds.Tables["con"].Rows[0]["version"] = 1015;
                        verson = 1015;
                    }
                    catch
                    {
                        return false;
                    }
                }
                // Any file that reaches this step is first saved to disk, so steps up to 1015
                // persist even if a later step returns false before the final write.
                if (verson < 1016)
                {
                    // WriteSchema embeds the table definitions, so the reread below gets the same
                    // columns rather than inferring them from the data.
                    ds.WriteXml(Application.StartupPath + "\\config.xml", XmlWriteMode.WriteSchema);
                    // Clear removes every row from every table while keeping the tables, so the
                    // reread that follows loads the rows just written instead of adding a second
                    // copy.
                    ds.Clear();
                    // No fallback here: if this reread throws, the outermost catch ends the
                    // method, returning true with no further write.
                    ds.ReadXml(Application.StartupPath + "\\config.xml");
                    try
                    {
                        // Each new window row in "form" carries a name plus position, size, state
                        // and vertical values; the names added here are matched against other rows
                        // in later steps such as 1027.
                        System.Data.DataRow dr_new = ds.Tables["form"].NewRow();
                        dr_new["name"] = "수당항목등록";
                        dr_new["x"] = "40";
                        dr_new["y"] = "40";
                        dr_new["width"] = "700";
                        dr_new["height"] = "500";
                        dr_new["state"] = "Max";
                        dr_new["vertical"] = "0";
                        ds.Tables["form"].Rows.Add(dr_new);
                        // Clone copies the columns of "매출명세서" without its rows, so the new table
                        // has the same column layout and starts empty.
                        System.Data.DataTable dt_new = ds.Tables["매출명세서"].Clone();
                        dt_new.TableName = "수당항목등록";
                        dr_new = dt_new.NewRow();
                        dr_new["item"] = "수당항목명";
                        dr_new["width"] = "150";
                        dr_new["align"] = "left";
                        dr_new["visible"] = "1";
                        dr_new["viewer"] = "data";
                        dt_new.Rows.Add(dr_new);
                        dr_new = dt_new.NewRow();
                        dr_new["item"] = "과세적용여부";
                        dr_new["width"] = "100";
                        dr_new["align"] = "center";
                        dr_new["visible"] = "1";
                        dr_new["viewer"] = "data";
                        dt_new.Rows.Add(dr_new);
                        dr_new = dt_new.NewRow();
                        dr_new["item"] = "과세율(%)";
                        dr_new["width"] = "80";
                        dr_new["align"] = "right";
                        dr_new["visible"] = "1";
                        dr_new["viewer"] = "priceb";
                        dt_new.Rows.Add(dr_new);
                        dr_new = dt_new.NewRow();
                        dr_new["item"] = "기준금액";
                        dr_new["width"] = "80";
                        dr_new["align"] = "right";
                        dr_new["visible"] = "1";
                        dr_new["viewer"] = "priceb";
                        dt_new.Rows.Add(dr_new);
                        dr_new = dt_new.NewRow();
                        dr_new["item"] = "등록일";
                        dr_new["width"] = "80";
                        dr_new["align"] = "center";
                        dr_new["visible"] = "1";
                        dr_new["viewer"] = "data";
                        dt_new.Rows.Add(dr_new);
                        // Adding fails if a table with this name already exists, which sends the
                        // step to its catch and returns false.
                        ds.Tables.Add(dt_new);
                        // The window row is named "공제항목" while the table below is named "공제항목등록";
                        // each string is kept as written.
                        dr_new = ds.Tables["form"].NewRow();
                        dr_new["name"] = "공제항목";
                        dr_new["x"] = "40";
                        dr_new["y"] = "40";
                        dr_new["width"] = "700";
                        dr_new["height"] = "500";
                        dr_new["state"] = "Max";
                        dr_new["vertical"] = "0";
                        ds.Tables["form"].Rows.Add(dr_new);
                        System.Data.DataTable dt_new_2 = ds.Tables["매출명세서"].Clone();
                        dt_new_2.TableName = "공제항목등록";
                        dr_new = dt_new_2.NewRow();
                        dr_new["item"] = "공제항목명";
                        dr_new["width"] = "150";
                        dr_new["align"] = "left";
                        dr_new["visible"] = "1";
                        dr_new["viewer"] = "data";
                        dt_new_2.Rows.Add(dr_new);
                        dr_new = dt_new_2.NewRow();
                        dr_new["item"] = "공제율적용여부";
                        dr_new["width"] = "100";
                        dr_new["align"] = "center";
                        dr_new["visible"] = "1";
                        dr_new["viewer"] = "data";
                        dt_new_2.Rows.Add(dr_new);
                        dr_new = dt_new_2.NewRow();
                        dr_new["item"] = "공제율(%)";
                        dr_new["width"] = "80";
                        dr_new["align"] = "right";
                        dr_new["visible"] = "1";
                        dr_new["viewer"] = "priceb";
                        dt_new_2.Rows.Add(dr_new);
                        dr_new = dt_new_2.NewRow();
                        dr_new["item"] = "기준금액";
                        dr_new["width"] = "80";
                        dr_new["align"] = "right";
                        dr_new["visible"] = "1";
                        dr_new["viewer"] = "priceb";
                        dt_new_2.Rows.Add(dr_new);
                        dr_new = dt_new_2.NewRow();
                        dr_new["item"] = "등록일";
                        dr_new["width"] = "80";
                        dr_new["align"] = "center";
                        dr_new["visible"] = "1";
                        dr_new["viewer"] = "data";
                        dt_new_2.Rows.Add(dr_new);
                        // Both new tables are added before the version is stored, so the step
                        // either creates both or, through the catch, saves neither beyond what was
                        // written at the 1016 write above.
                        ds.Tables.Add(dt_new_2);
                        ds.Tables["con"].Rows[0]["version"] = 1016;
                        verson = 1016;
                    }
                    catch
                    {
                        return false;
                    }
                }
                // Each of the 1017 to 1019 steps adds one window row with the same default
                // position and size values used in the 1016 step.
                if (verson < 1017)
                {
                    try
                    {
                        System.Data.DataRow dr_new = ds.Tables["form"].NewRow();
                        dr_new["name"] = "급여관리";
                        dr_new["x"] = "40";
                        dr_new["y"] = "40";
                        dr_new["width"] = "700";
                        dr_new["height"] = "500";
                        dr_new["state"] = "Max";
                        dr_new["vertical"] = "0";
                        ds.Tables["form"].Rows.Add(dr_new);
                        ds.Tables["con"].Rows[0]["version"] = 1017;
                        verson = 1017;
                    }
                    catch
                    {
                        return false;
                    }
                }
                // Adds a single window row; no column table is created for it in this step.
                if (verson < 1018)
                {
                    try
                    {
                        System.Data.DataRow dr_new = ds.Tables["form"].NewRow();
                        dr_new["name"] = "급여지급현황";
                        dr_new["x"] = "40";
                        dr_new["y"] = "40";
                        dr_new["width"] = "700";
                        dr_new["height"] = "500";
                        dr_new["state"] = "Max";
                        dr_new["vertical"] = "0";
                        ds.Tables["form"].Rows.Add(dr_new);
                        ds.Tables["con"].Rows[0]["version"] = 1018;
                        verson = 1018;
                    }
                    catch
                    {
                        return false;
                    }
                }
                // Another single window row with the same defaults as the two steps before it.
                if (verson < 1019)
                {
                    try
                    {
                        System.Data.DataRow dr_new = ds.Tables["form"].NewRow();
                        dr_new["name"] = "급여항목별지급현황";
                        dr_new["x"] = "40";
                        dr_new["y"] = "40";
                        dr_new["width"] = "700";
                        dr_new["height"] = "500";
                        dr_new["state"] = "Max";
                        dr_new["vertical"] = "0";
                        ds.Tables["form"].Rows.Add(dr_new);
                        ds.Tables["con"].Rows[0]["version"] = 1019;
                        verson = 1019;
                    }
                    catch
                    {
                        return false;
                    }
                }
                // Rewrites the visible column of both slip tables with a position number per item,
                // so visible here holds an order from 0 to 10 rather than a flag.
                if (verson < 1020)
                {
                    try
                    {
                        System.Data.DataRow dr_new = ds.Tables["form"].NewRow();
                        // Item names not listed in the switch keep their existing visible value,
                        // and a name listed twice in the table gets the same number twice.
                        for (Int32 a = 0; a < ds.Tables["매출전표"].Rows.Count; a++)
                        {
                            // Example: a row with item "단가" receives "7" and a row with item "메모"
                            // receives "10".
                            switch(ds.Tables["매출전표"].Rows[a]["item"].ToString())
                            {
                                case "번호":
                                    ds.Tables["매출전표"].Rows[a]["visible"] = "0";
                                    break;
                                case "구분":
                                    ds.Tables["매출전표"].Rows[a]["visible"] = "1";
                                    break;
                                case "상품명":
                                    ds.Tables["매출전표"].Rows[a]["visible"] = "2";
                                    break;
                                case "규격":
                                    ds.Tables["매출전표"].Rows[a]["visible"] = "3";
                                    break;
                                case "상세규격":
                                    ds.Tables["매출전표"].Rows[a]["visible"] = "4";
                                    break;
                                case "단위":
                                    ds.Tables["매출전표"].Rows[a]["visible"] = "5";
                                    break;
                                case "수량":
                                    ds.Tables["매출전표"].Rows[a]["visible"] = "6";
                                    break;
                                case "단가":
                                    ds.Tables["매출전표"].Rows[a]["visible"] = "7";
                                    break;
                                case "공급가액":
                                    ds.Tables["매출전표"].Rows[a]["visible"] = "8";
                                    break;
                                case "부가세":
                                    ds.Tables["매출전표"].Rows[a]["visible"] = "9";
                                    break;
                                case "메모":
                                    ds.Tables["매출전표"].Rows[a]["visible"] = "10";
                                    break;
                            }
                        }
                        // The purchase slip table gets exactly the same numbering as the sales
                        // slip table above.
                        for (Int32 a = 0; a < ds.Tables["매입전표"].Rows.Count; a++)
                        {
                            switch (ds.Tables["매입전표"].Rows[a]["item"].ToString())
                            {
                                case "번호":
                                    ds.Tables["매입전표"].Rows[a]["visible"] = "0";
                                    break;
                                case "구분":
                                    ds.Tables["매입전표"].Rows[a]["visible"] = "1";
                                    break;
                                case "상품명":
                                    ds.Tables["매입전표"].Rows[a]["visible"] = "2";
                                    break;
                                case "규격":
                                    ds.Tables["매입전표"].Rows[a]["visible"] = "3";
                                    break;
                                case "상세규격":
                                    ds.Tables["매입전표"].Rows[a]["visible"] = "4";
                                    break;
                                case "단위":
                                    ds.Tables["매입전표"].Rows[a]["visible"] = "5";
                                    break;
                                case "수량":
                                    ds.Tables["매입전표"].Rows[a]["visible"] = "6";
                                    break;
                                case "단가":
                                    ds.Tables["매입전표"].Rows[a]["visible"] = "7";
                                    break;
                                case "공급가액":
                                    ds.Tables["매입전표"].Rows[a]["visible"] = "8";
                                    break;
                                case "부가세":
                                    ds.Tables["매입전표"].Rows[a]["visible"] = "9";
                                    break;
                                case "메모":
                                    ds.Tables["매입전표"].Rows[a]["visible"] = "10";
                                    break;
                            }
                        }
                        ds.Tables["con"].Rows[0]["version"] = 1020;
                        verson = 1020;
                    }
                    catch
                    {
                        return false;
                    }
                }
                // Builds a new column table from the "매출명세서" layout, giving each row its own
                // position number in visible from 1 to 6.
                if (verson < 1021)
                {
                    try
                    {
                        // If "매출명세서" is absent, Clone is called on null and the step jumps to its
                        // catch.
                        System.Data.DataTable dt_new = ds.Tables["매출명세서"].Clone();
                        dt_new.TableName = "일별종합현황";
                        System.Data.DataRow dr_new;
                        dr_new = dt_new.NewRow();
                        dr_new["item"] = "전표번호";
                        dr_new["width"] = "80";
                        dr_new["align"] = "center";
                        dr_new["visible"] = "1";
                        dr_new["viewer"] = "data";
                        dt_new.Rows.Add(dr_new);
                        dr_new = dt_new.NewRow();
                        dr_new["item"] = "거래처";
                        dr_new["width"] = "150";
                        dr_new["align"] = "left";
                        dr_new["visible"] = "2";
                        dr_new["viewer"] = "data";
                        dt_new.Rows.Add(dr_new);
                        dr_new = dt_new.NewRow();
                        dr_new["item"] = "담당자";
                        dr_new["width"] = "80";
                        dr_new["align"] = "center";
                        dr_new["visible"] = "3";
                        dr_new["viewer"] = "data";
                        dt_new.Rows.Add(dr_new);
                        dr_new = dt_new.NewRow();
                        dr_new["item"] = "전표종류";
                        dr_new["width"] = "100";
                        dr_new["align"] = "center";
                        dr_new["visible"] = "4";
                        dr_new["viewer"] = "data";
                        dt_new.Rows.Add(dr_new);
                        dr_new = dt_new.NewRow();
                        dr_new["item"] = "거래금액";
                        dr_new["width"] = "100";
                        dr_new["align"] = "right";
                        dr_new["visible"] = "5";
                        dr_new["viewer"] = "priceb";
                        dt_new.Rows.Add(dr_new);
                        dr_new = dt_new.NewRow();
                        dr_new["item"] = "비고";
                        dr_new["width"] = "200";
                        dr_new["align"] = "left";
                        dr_new["visible"] = "6";
                        dr_new["viewer"] = "data";
                        dt_new.Rows.Add(dr_new);
                        // Table names in a DataSet must be unique, so a file that already holds a
                        // table of this name throws here.
                        ds.Tables.Add(dt_new);
                        ds.Tables["con"].Rows[0]["version"] = 1021;
                        verson = 1021;
                        dr_new = null;
                    }
                    catch (Exception ex)
                    {
                        // This catch passes the text to exception but does not return; the version
                        // stays below 1021, the remaining steps still run, and the block will run
                        // again on the next call.
                        exception(ex.ToString());
                    }
                }
                // Adds two window rows and three new column tables based on the "매출명세서" layout;
                // all five are added or the step returns false before the version changes.
                if (verson < 1022)
                {
                    try
                    {
                        System.Data.DataRow dr_new = ds.Tables["form"].NewRow();
                        dr_new["name"] = "급여대장";
                        // Unlike the earlier window rows, these use a different position and size,
                        // and the second one has state "Normal" instead of "Max".
                        dr_new["x"] = "385";
                        dr_new["y"] = "152";
                        dr_new["width"] = "1010";
                        dr_new["height"] = "750";
                        dr_new["state"] = "Max";
                        dr_new["vertical"] = "0";
                        ds.Tables["form"].Rows.Add(dr_new);
                        dr_new = ds.Tables["form"].NewRow();
                        dr_new["name"] = "바코드출력";
                        dr_new["x"] = "385";
                        dr_new["y"] = "152";
                        dr_new["width"] = "1010";
                        dr_new["height"] = "798";
                        dr_new["state"] = "Normal";
                        dr_new["vertical"] = "0";
                        ds.Tables["form"].Rows.Add(dr_new);
                        // The visible values in this table mix position numbers with -1 for some
                        // rows; the values are stored as written.
                        System.Data.DataTable dt_new = ds.Tables["매출명세서"].Clone();
                        dt_new.TableName = "바코드출력";
                        dr_new = dt_new.NewRow();
                        dr_new["item"] = "코드";
                        dr_new["width"] = "80";
                        dr_new["align"] = "left";
                        dr_new["visible"] = "-1";
                        dr_new["viewer"] = "data";
                        dt_new.Rows.Add(dr_new);
                        dr_new = dt_new.NewRow();
                        dr_new["item"] = "구분";
                        dr_new["width"] = "80";
                        dr_new["align"] = "left";
                        dr_new["visible"] = "-1";
                        dr_new["viewer"] = "data";
                        dt_new.Rows.Add(dr_new);
                        dr_new = dt_new.NewRow();
                        dr_new["item"] = "바코드";
                        dr_new["width"] = "80";
                        dr_new["align"] = "left";
                        dr_new["visible"] = "1";
                        dr_new["viewer"] = "data";
                        dt_new.Rows.Add(dr_new);
                        dr_new = dt_new.NewRow();
                        dr_new["item"] = "명칭";
                        dr_new["width"] = "170";
                        dr_new["align"] = "left";
                        dr_new["visible"] = "2";
                        dr_new["viewer"] = "data";
                        dt_new.Rows.Add(dr_new);
                        dr_new = dt_new.NewRow();
                        dr_new["item"] = "옵션1(소매가, 대표자명)";
                        dr_new["width"] = "170";
                        dr_new["align"] = "left";
                        dr_new["visible"] = "3";
                        dr_new["viewer"] = "data";
                        dt_new.Rows.Add(dr_new);
                        dr_new = dt_new.NewRow();
                        dr_new["item"] = "옵션2(규격, 사업자번호)";
                        dr_new["width"] = "100";
                        dr_new["align"] = "left";
                        dr_new["visible"] = "4";
                        dr_new["viewer"] = "data";
                        dt_new.Rows.Add(dr_new);
                        dr_new = dt_new.NewRow();
                        dr_new["item"] = "옵션3(상세규격, 없음)";
                        dr_new["width"] = "100";
                        dr_new["align"] = "left";
                        dr_new["visible"] = "-1";
                        dr_new["viewer"] = "data";
                        dt_new.Rows.Add(dr_new);
                        ds.Tables.Add(dt_new);
                        // Same pattern for a second barcode table, using its own widths and viewer
                        // values.
                        System.Data.DataTable dt_new_2 = ds.Tables["매출명세서"].Clone();
                        dt_new_2.TableName = "바코드출력_상품";
                        dr_new = dt_new_2.NewRow();
                        dr_new["item"] = "바코드";
                        dr_new["width"] = "94";
                        dr_new["align"] = "left";
                        dr_new["visible"] = "1";
                        dr_new["viewer"] = "data";
                        dt_new_2.Rows.Add(dr_new);
                        dr_new = dt_new_2.NewRow();
                        dr_new["item"] = "상품명";
                        dr_new["width"] = "212";
                        dr_new["align"] = "left";
                        dr_new["visible"] = "1";
                        dr_new["viewer"] = "data";
                        dt_new_2.Rows.Add(dr_new);
                        dr_new = dt_new_2.NewRow();
                        dr_new["item"] = "소매가";
                        dr_new["width"] = "100";
                        dr_new["align"] = "right";
                        dr_new["visible"] = "1";
                        dr_new["viewer"] = "price";
                        dt_new_2.Rows.Add(dr_new);
                        dr_new = dt_new_2.NewRow();
                        dr_new["item"] = "규격";
                        dr_new["width"] = "75";
                        dr_new["align"] = "left";
                        dr_new["visible"] = "1";
                        dr_new["viewer"] = "data";
                        dt_new_2.Rows.Add(dr_new);
                        dr_new = dt_new_2.NewRow();
                        dr_new["item"] = "상품코드";
                        dr_new["width"] = "100";
                        dr_new["align"] = "left";
                        dr_new["visible"] = "-1";
                        dr_new["viewer"] = "data";
                        dt_new_2.Rows.Add(dr_new);
                        dr_new = dt_new_2.NewRow();
                        dr_new["item"] = "상세규격";
                        dr_new["width"] = "100";
                        dr_new["align"] = "left";
                        dr_new["visible"] = "-1";
                        dr_new["viewer"] = "data";
                        dt_new_2.Rows.Add(dr_new);
                        ds.Tables.Add(dt_new_2);
                        // The third barcode table; its last row has the item text "없음" stored as
                        // written.
                        System.Data.DataTable dt_new_3 = ds.Tables["매출명세서"].Clone();
                        dt_new_3.TableName = "바코드출력_거래처";
                        dr_new = dt_new_3.NewRow();
                        dr_new["item"] = "바코드";
                        dr_new["width"] = "94";
                        dr_new["align"] = "left";
                        dr_new["visible"] = "1";
                        dr_new["viewer"] = "data";
                        dt_new_3.Rows.Add(dr_new);
                        dr_new = dt_new_3.NewRow();
                        dr_new["item"] = "거래처명";
                        dr_new["width"] = "116";
                        dr_new["align"] = "left";
                        dr_new["visible"] = "1";
                        dr_new["viewer"] = "data";
                        dt_new_3.Rows.Add(dr_new);
                        dr_new = dt_new_3.NewRow();
                        dr_new["item"] = "대표자명";
                        dr_new["width"] = "86";
                        dr_new["align"] = "left";
                        dr_new["visible"] = "1";
                        dr_new["viewer"] = "data";
                        dt_new_3.Rows.Add(dr_new);
                        dr_new = dt_new_3.NewRow();
                        dr_new["item"] = "사업자번호";
                        dr_new["width"] = "100";
                        dr_new["align"] = "left";
                        dr_new["visible"] = "1";
                        dr_new["viewer"] = "data";
                        dt_new_3.Rows.Add(dr_new);
                        dr_new = dt_new_3.NewRow();
                        dr_new["item"] = "거래처코드";
                        dr_new["width"] = "100";
                        dr_new["align"] = "left";
                        dr_new["visible"] = "-1";
                        dr_new["viewer"] = "data";
                        dt_new_3.Rows.Add(dr_new);
                        dr_new = dt_new_3.NewRow();
                        dr_new["item"] = "없음";
                        dr_new["width"] = "100";
                        dr_new["align"] = "left";
                        dr_new["visible"] = "-1";
                        dr_new["viewer"] = "data";
                        dt_new_3.Rows.Add(dr_new);
                        // All three barcode tables must be added; a name already present in the
                        // file makes Tables.Add throw and the step return false.
                        ds.Tables.Add(dt_new_3);
                        ds.Tables["con"].Rows[0]["version"] = 1022;
                        verson = 1022;
                    }
                    catch
                    {
                        return false;
                    }
                }
                // Appends an "이익률" row to each of two detail tables, with position numbers 13 and
                // 12 in visible.
                if (verson < 1023)
                {
                    try
                    {
                        System.Data.DataRow dr_new = ds.Tables["업체별매출집계표_상세"].NewRow();
                        dr_new["item"] = "이익률";
                        dr_new["width"] = "80";
                        dr_new["align"] = "right";
                        // Stored as the text "13" like every other value here; the column type is
                        // whatever the file's schema defines.
                        dr_new["visible"] = "13";
                        dr_new["viewer"] = "data";
                        ds.Tables["업체별매출집계표_상세"].Rows.Add(dr_new);
                        dr_new = ds.Tables["상품별매출집계표_상세"].NewRow();
                        dr_new["item"] = "이익률";
                        dr_new["width"] = "80";
                        dr_new["align"] = "right";
                        dr_new["visible"] = "12";
                        dr_new["viewer"] = "data";
                        ds.Tables["상품별매출집계표_상세"].Rows.Add(dr_new);
                        ds.Tables["con"].Rows[0]["version"] = 1023;
                        verson = 1023;
                    }
                    catch
                    {
                        return false;
                    }
                }
                // The number jumps from 1023 to 1027, so a file recorded at 1024, 1025 or 1026
                // skips every step above and starts here.
                if (verson < 1027)
                {
                    try
                    {
                        // Renames the matching window row; rows with any other name are left
                        // alone.
                        foreach (System.Data.DataRow dr_temp in ds.Tables["form"].Rows)
                        {
                            if (dr_temp["name"].ToString() == "거래명세표관리")
                            {
                                dr_temp["name"] = "거래명세서관리";
                            }
                        }
                        // Changing a TableName does not add or remove tables, so renaming inside
                        // this foreach does not disturb the enumeration; if the new name is
                        // already used, the rename throws and the step returns false.
                        foreach (System.Data.DataTable dt_temp in ds.Tables)
                        { 
                            if(dt_temp.TableName == "거래명세표관리")
                            {
                                dt_temp.TableName = "거래명세서관리";
                            }
                        }
                        ds.Tables["con"].Rows[0]["version"] = 1027;
                        verson = 1027;
                    }
                    catch
                    {
                        return false;
                    }
                }
                // Sets "구분" in "미수미지급집계표" to left, replacing the right value from the 1009 step.
                if (verson < 1028)
                {
                    try
                    {
                        for (Int32 a = 0; a < ds.Tables["미수미지급집계표"].Rows.Count; a++)
                        {
                            if (ds.Tables["미수미지급집계표"].Rows[a]["item"].ToString() == "구분")
                            {
                                ds.Tables["미수미지급집계표"].Rows[a]["align"] = "left";
                            }
                        }
                        ds.Tables["con"].Rows[0]["version"] = 1028;
                        verson = 1028;
                    }
                    catch
                    {
                        return false;
                    }
                }
                // Replaces the column rows of two tables entirely rather than editing them, so any
                // user changes to width, order or visibility in those tables are discarded.
                if (verson < 1029)
                {
                    try
                    {
                        // Clearing first keeps the rebuild from stacking new rows after the old
                        // ones; if the table is absent, this throws and the step returns false.
                        ds.Tables["견적서관리"].Rows.Clear();
                        DataRow dr = ds.Tables["견적서관리"].NewRow();
                        // Item texts in these two tables contain a "|" separator, some with
                        // nothing before it, and are stored exactly as written.
                        dr["item"] = "|발행번호";
                        dr["width"] = "122";
                        dr["align"] = "left";
                        dr["visible"] = "1";
                        dr["viewer"] = "data";
                        ds.Tables["견적서관리"].Rows.Add(dr);
                        dr = ds.Tables["견적서관리"].NewRow();
                        dr["item"] = "|발행일";
                        dr["width"] = "122";
                        dr["align"] = "left";
                        dr["visible"] = "2";
                        dr["viewer"] = "data";
                        ds.Tables["견적서관리"].Rows.Add(dr);
                        dr = ds.Tables["견적서관리"].NewRow();
                        dr["item"] = "거래처|명칭";
                        dr["width"] = "122";
                        dr["align"] = "left";
                        dr["visible"] = "3";
                        dr["viewer"] = "data";
                        ds.Tables["견적서관리"].Rows.Add(dr);
                        dr = ds.Tables["견적서관리"].NewRow();
                        dr["item"] = "거래처|이메일";
                        dr["width"] = "122";
                        dr["align"] = "left";
                        dr["visible"] = "4";
                        dr["viewer"] = "data";
                        ds.Tables["견적서관리"].Rows.Add(dr);
                        dr = ds.Tables["견적서관리"].NewRow();
                        dr["item"] = "|건명";
                        dr["width"] = "200";
                        dr["align"] = "left";
                        dr["visible"] = "5";
                        dr["viewer"] = "data";
                        ds.Tables["견적서관리"].Rows.Add(dr);
                        dr = ds.Tables["견적서관리"].NewRow();
                        dr["item"] = "|합계";
                        dr["width"] = "200";
                        dr["align"] = "right";
                        dr["visible"] = "6";
                        dr["viewer"] = "priceb";
                        ds.Tables["견적서관리"].Rows.Add(dr);
                        dr = ds.Tables["견적서관리"].NewRow();
                        dr["item"] = "|전표발행여부";
                        dr["width"] = "200";
                        dr["align"] = "center";
                        dr["visible"] = "7";
                        dr["viewer"] = "data";
                        ds.Tables["견적서관리"].Rows.Add(dr);
                        dr = ds.Tables["견적서관리"].NewRow();
                        dr["item"] = "견적서|메일일련번호";
                        dr["width"] = "200";
                        dr["align"] = "left";
                        dr["visible"] = "-1";
                        dr["viewer"] = "data";
                        ds.Tables["견적서관리"].Rows.Add(dr);
                        dr = ds.Tables["견적서관리"].NewRow();
                        dr["item"] = "견적서|메일전송상태";
                        dr["width"] = "80";
                        dr["align"] = "left";
                        dr["visible"] = "8";
                        dr["viewer"] = "data";
                        ds.Tables["견적서관리"].Rows.Add(dr);
                        dr = ds.Tables["견적서관리"].NewRow();
                        dr["item"] = "견적서|메일수신확인";
                        dr["width"] = "80";
                        dr["align"] = "center";
                        dr["visible"] = "9";
                        dr["viewer"] = "data";
                        ds.Tables["견적서관리"].Rows.Add(dr);
                        dr = ds.Tables["견적서관리"].NewRow();
                        dr["item"] = "납품서|메일일련번호";
                        dr["width"] = "200";
                        dr["align"] = "left";
                        dr["visible"] = "-1";
                        dr["viewer"] = "data";
                        ds.Tables["견적서관리"].Rows.Add(dr);
                        dr = ds.Tables["견적서관리"].NewRow();
                        dr["item"] = "납품서|메일전송상태";
                        dr["width"] = "80";
                        dr["align"] = "left";
                        dr["visible"] = "10";
                        dr["viewer"] = "data";
                        ds.Tables["견적서관리"].Rows.Add(dr);
                        dr = ds.Tables["견적서관리"].NewRow();
                        dr["item"] = "납품서|메일수신확인";
                        dr["width"] = "80";
                        dr["align"] = "center";
                        dr["visible"] = "11";
                        dr["viewer"] = "data";
                        ds.Tables["견적서관리"].Rows.Add(dr);

                        // The second table is rebuilt the same way with its own set of rows; both
                        // must be present for the version to advance.
                        ds.Tables["발주서관리"].Rows.Clear();
                        dr = ds.Tables["발주서관리"].NewRow();
                        dr["item"] = "|발행번호";
                        dr["width"] = "122";
                        dr["align"] = "left";
                        dr["visible"] = "1";
                        dr["viewer"] = "data";
                        ds.Tables["발주서관리"].Rows.Add(dr);
                        dr = ds.Tables["발주서관리"].NewRow();
                        dr["item"] = "|발행일";
                        dr["width"] = "122";
                        dr["align"] = "left";
                        dr["visible"] = "2";
                        dr["viewer"] = "data";
                        ds.Tables["발주서관리"].Rows.Add(dr);
                        dr = ds.Tables["발주서관리"].NewRow();
                        dr["item"] = "거래처|명칭";
                        dr["width"] = "122";
                        dr["align"] = "left";
                        dr["visible"] = "3";
                        dr["viewer"] = "data";
                        ds.Tables["발주서관리"].Rows.Add(dr);
                        dr = ds.Tables["발주서관리"].NewRow();
                        dr["item"] = "거래처|이메일";
                        dr["width"] = "122";
                        dr["align"] = "left";
                        dr["visible"] = "4";
                        dr["viewer"] = "data";
                        ds.Tables["발주서관리"].Rows.Add(dr);
                        dr = ds.Tables["발주서관리"].NewRow();
                        dr["item"] = "|건명";
                        dr["width"] = "200";
                        dr["align"] = "left";
                        dr["visible"] = "5";
                        dr["viewer"] = "data";
                        ds.Tables["발주서관리"].Rows.Add(dr);
                        dr = ds.Tables["발주서관리"].NewRow();
                        dr["item"] = "|합계";
                        dr["width"] = "200";
                        dr["align"] = "right";
                        dr["visible"] = "6";
                        dr["viewer"] = "priceb";
                        ds.Tables["발주서관리"].Rows.Add(dr);
                        dr = ds.Tables["발주서관리"].NewRow();
                        dr["item"] = "|전표발행여부";
                        dr["width"] = "200";
                        dr["align"] = "center";
                        dr["visible"] = "7";
                        dr["viewer"] = "data";
                        ds.Tables["발주서관리"].Rows.Add(dr);
                        dr = ds.Tables["발주서관리"].NewRow();
                        dr["item"] = "발주서|메일일련번호";
                        dr["width"] = "200";
                        dr["align"] = "left";
                        dr["visible"] = "-1";
                        dr["viewer"] = "data";
                        ds.Tables["발주서관리"].Rows.Add(dr);
                        dr = ds.Tables["발주서관리"].NewRow();
                        dr["item"] = "발주서|메일전송상태";
                        dr["width"] = "80";
                        dr["align"] = "left";
                        dr["visible"] = "8";
                        dr["viewer"] = "data";
                        ds.Tables["발주서관리"].Rows.Add(dr);
                        dr = ds.Tables["발주서관리"].NewRow();
                        dr["item"] = "발주서|메일수신확인";
                        dr["width"] = "80";
                        dr["align"] = "center";
                        dr["visible"] = "9";
                        dr["viewer"] = "data";
                        ds.Tables["발주서관리"].Rows.Add(dr);
                        ds.Tables["con"].Rows[0]["version"] = 1029;
                        verson = 1029;
                    }
                    catch
                    {
                        return false;
                    }
                }
                // Moves several alignments back to left and then sweeps every column table for
                // three kinds of item.
                if (verson < 1030)
                {
                    try
                    {
                        // Trace for a file starting at 1000: "매출원가" in "업체별매출집계표" becomes "priceb"
                        // at 1005 and ends as "price" here.
                        for (Int32 a = 0; a < ds.Tables["업체별매출집계표"].Rows.Count; a++)
                        {
                            if (
                                    ds.Tables["업체별매출집계표"].Rows[a]["item"].ToString() == "매출원가" ||
                                    ds.Tables["업체별매출집계표"].Rows[a]["item"].ToString() == "매출이익")
                            {
                                ds.Tables["업체별매출집계표"].Rows[a]["viewer"] = "price";
                            }
                        }
                        for (Int32 a = 0; a < ds.Tables["수금명세서"].Rows.Count; a++)
                        {
                            if (ds.Tables["수금명세서"].Rows[a]["item"].ToString() == "결제방법")
                            {
                                ds.Tables["수금명세서"].Rows[a]["align"] = "left";
                            }
                        }
                        for (Int32 a = 0; a < ds.Tables["지급명세서"].Rows.Count; a++)
                        {
                            if (ds.Tables["지급명세서"].Rows[a]["item"].ToString() == "결재방법")
                            {
                                ds.Tables["지급명세서"].Rows[a]["align"] = "left";
                            }
                        }
                        for (Int32 a = 0; a < ds.Tables["거래처별미수미지급현황"].Rows.Count; a++)
                        {
                            if (ds.Tables["거래처별미수미지급현황"].Rows[a]["item"].ToString() == "구분")
                            {
                                ds.Tables["거래처별미수미지급현황"].Rows[a]["align"] = "left";
                            }
                        }
                        for (Int32 a = 0; a < ds.Tables["비용수익명세서"].Rows.Count; a++)
                        {
                            if (ds.Tables["비용수익명세서"].Rows[a]["item"].ToString() == "적요")
                            {
                                ds.Tables["비용수익명세서"].Rows[a]["align"] = "left";
                            }
                        }
                        // Runs over every table in the file, including those added by steps 1016
                        // to 1022; the 입장권판매현황 table is created only in the next step, so its rows
                        // are not touched by this sweep.
                        foreach (System.Data.DataTable dt_temp in ds.Tables)
                        { 
                            // "form" and "con" are excluded because their rows have no "item"
                            // column; any other table without one makes the indexer throw and the
                            // step return false.
                            if(dt_temp.TableName.ToString() != "form" && dt_temp.TableName.ToString() != "con")
                            {
                                foreach (System.Data.DataRow dr_temp in dt_temp.Rows)
                                {
                                    // Contains matches any item with "메모" anywhere in it, so
                                    // "상품메모", "전표메모" and "메모사항" all become left, undoing the right
                                    // values set in earlier steps.
                                    if (dr_temp["item"].ToString().Contains("메모"))
                                    {
                                        dr_temp["align"] = "left";
                                    }
                                    if (dr_temp["item"].ToString() == "전표번호")
                                    {
                                        dr_temp["align"] = "left";
                                    }
                                    if (dr_temp["item"].ToString() == "비고")
                                    {
                                        dr_temp["align"] = "left";
                                    }
                                }
                            }
                        }
                        ds.Tables["con"].Rows[0]["version"] = 1030;
                        verson = 1030;
                    }
                    catch
                    {
                        return false;
                    }
                }
                // Adds a window row and a new column table in two separate handlers with different
                // failure behavior.
                if (verson < 1031)
                {
                    try
                    {
                        // This first part returns false on failure, so without the window row
                        // nothing beyond the 1016 save is written.
                        System.Data.DataRow dr_new = ds.Tables["form"].NewRow();
                        dr_new["name"] = "입장권판매현황";
                        dr_new["x"] = "40";
                        dr_new["y"] = "40";
                        dr_new["width"] = "700";
                        dr_new["height"] = "500";
                        dr_new["state"] = "Max";
                        dr_new["vertical"] = "0";
                        ds.Tables["form"].Rows.Add(dr_new);
                    }
                    catch
                    {
                        return false;
                    }
                    // Failure in this second part does not return; the window row from above stays
                    // in the DataSet and is saved at the end, while the version stays below 1031.
                    try
                    {
                        // Cloned from the "매출명세서" layout like the earlier new tables; visible
                        // holds position numbers stored as written.
                        System.Data.DataTable dt_new = ds.Tables["매출명세서"].Clone();
                        dt_new.TableName = "입장권판매현황";
                        System.Data.DataRow dr_new;
                        dr_new = dt_new.NewRow();
                        dr_new["item"] = "매출일자";
                        dr_new["width"] = "150";
                        dr_new["align"] = "center";
                        dr_new["visible"] = "1";
                        dr_new["viewer"] = "data";
                        dt_new.Rows.Add(dr_new);
                        dr_new = dt_new.NewRow();
                        dr_new["item"] = "입장권부분";
                        dr_new["width"] = "100";
                        dr_new["align"] = "left";
                        dr_new["visible"] = "2";
                        dr_new["viewer"] = "data";
                        dt_new.Rows.Add(dr_new);
                        dr_new = dt_new.NewRow();
                        dr_new["item"] = "매출금액";
                        dr_new["width"] = "100";
                        dr_new["align"] = "right";
                        dr_new["visible"] = "3";
                        dr_new["viewer"] = "price";
                        dt_new.Rows.Add(dr_new);
                        dr_new = dt_new.NewRow();
                        dr_new["item"] = "전표번호";
                        dr_new["width"] = "80";
                        dr_new["align"] = "right";
                        dr_new["visible"] = "4";
                        dr_new["viewer"] = "data";
                        dt_new.Rows.Add(dr_new);
                        dr_new = dt_new.NewRow();
                        dr_new["item"] = "우주비행선회차";
                        dr_new["width"] = "100";
                        dr_new["align"] = "right";
                        dr_new["visible"] = "5";
                        dr_new["viewer"] = "data";
                        dt_new.Rows.Add(dr_new);
                        dr_new = dt_new.NewRow();
                        dr_new["item"] = "우주미로회차";
                        dr_new["width"] = "100";
                        dr_new["align"] = "right";
                        dr_new["visible"] = "6";
                        dr_new["viewer"] = "data";
                        dt_new.Rows.Add(dr_new);
                        dr_new = dt_new.NewRow();
                        dr_new["item"] = "총입장인원";
                        dr_new["width"] = "100";
                        dr_new["align"] = "right";
                        dr_new["visible"] = "7";
                        dr_new["viewer"] = "data";
                        dt_new.Rows.Add(dr_new);
                        dr_new = dt_new.NewRow();
                        dr_new["item"] = "대인";
                        dr_new["width"] = "100";
                        dr_new["align"] = "right";
                        dr_new["visible"] = "8";
                        dr_new["viewer"] = "data";
                        dt_new.Rows.Add(dr_new);
                        dr_new = dt_new.NewRow();
                        dr_new["item"] = "소인";
                        dr_new["width"] = "100";
                        dr_new["align"] = "right";
                        dr_new["visible"] = "8";
                        dr_new["viewer"] = "data";
                        dt_new.Rows.Add(dr_new);
                        dr_new = dt_new.NewRow();
                        dr_new["item"] = "경로";
                        dr_new["width"] = "100";
                        dr_new["align"] = "right";
                        dr_new["visible"] = "9";
                        dr_new["viewer"] = "data";
                        dt_new.Rows.Add(dr_new);
                        dr_new = dt_new.NewRow();
                        dr_new["item"] = "영유아";
                        dr_new["width"] = "100";
                        dr_new["align"] = "right";
                        dr_new["visible"] = "10";
                        dr_new["viewer"] = "data";
                        dt_new.Rows.Add(dr_new);
                        dr_new = dt_new.NewRow();
                        dr_new["item"] = "군민_대인";
                        dr_new["width"] = "100";
                        dr_new["align"] = "right";
                        dr_new["visible"] = "11";
                        dr_new["viewer"] = "data";
                        dt_new.Rows.Add(dr_new);
                        dr_new = dt_new.NewRow();
                        dr_new["item"] = "군민_소인";
                        dr_new["width"] = "100";
                        dr_new["align"] = "right";
                        dr_new["visible"] = "12";
                        dr_new["viewer"] = "data";
                        dt_new.Rows.Add(dr_new);
                        dr_new = dt_new.NewRow();
                        dr_new["item"] = "다자녀_대인";
                        dr_new["width"] = "100";
                        dr_new["align"] = "right";
                        dr_new["visible"] = "13";
                        dr_new["viewer"] = "data";
                        dt_new.Rows.Add(dr_new);
                        dr_new = dt_new.NewRow();
                        dr_new["item"] = "다자녀_소인";
                        dr_new["width"] = "100";
                        dr_new["align"] = "right";
                        dr_new["visible"] = "14";
                        dr_new["viewer"] = "data";
                        dt_new.Rows.Add(dr_new);
                        dr_new = dt_new.NewRow();
                        dr_new["item"] = "장애인_대인";
                        dr_new["width"] = "100";
                        dr_new["align"] = "right";
                        dr_new["visible"] = "15";
                        dr_new["viewer"] = "data";
                        dt_new.Rows.Add(dr_new);
                        dr_new = dt_new.NewRow();
                        dr_new["item"] = "장애인_소인";
                        dr_new["width"] = "100";
                        dr_new["align"] = "right";
                        dr_new["visible"] = "16";
                        dr_new["viewer"] = "data";
                        dt_new.Rows.Add(dr_new);
                        dr_new = dt_new.NewRow();
                        dr_new["item"] = "유공자_대인";
                        dr_new["width"] = "100";
                        dr_new["align"] = "right";
                        dr_new["visible"] = "17";
                        dr_new["viewer"] = "data";
                        dt_new.Rows.Add(dr_new);
                        dr_new = dt_new.NewRow();
                        dr_new["item"] = "유공자_소인";
                        dr_new["width"] = "100";
                        dr_new["align"] = "right";
                        dr_new["visible"] = "18";
                        dr_new["viewer"] = "data";
                        dt_new.Rows.Add(dr_new);
                        dr_new = dt_new.NewRow();
                        dr_new["item"] = "단체할인유무";
                        dr_new["width"] = "100";
                        dr_new["align"] = "center";
                        dr_new["visible"] = "19";
                        dr_new["viewer"] = "data";
                        dt_new.Rows.Add(dr_new);
                        ds.Tables.Add(dt_new);
                        ds.Tables["con"].Rows[0]["version"] = 1031;
                        verson = 1031;
                        dr_new = null;
                    }
                    catch (Exception ex)
                    {
                        // As in the 1021 step, the text is passed to exception and the method
                        // carries on to the 1032 step and the final write.
                        exception(ex.ToString());
                    }
                }
                // Nothing in this block stores 1032, so it runs on every call; its empty catch
                // means an absent "재고현황" table changes nothing and stops nothing.
                if (verson < 1032)
                {
                    try
                    {
                        for (Int32 a = 0; a < ds.Tables["재고현황"].Rows.Count; a++)
                        {
                            if (ds.Tables["재고현황"].Rows[a]["item"].ToString() == "이전재고")
                            {
                                ds.Tables["재고현황"].Rows[a]["viewer"] = "unit";
                            }
                        }
                    }
                    catch
                    {
                    }
                }
                // Saves the upgraded main file with its schema whether or not any step ran, before
                // the summary file is opened.
                ds.WriteXml(Application.StartupPath.ToString() + "\\config.xml", XmlWriteMode.WriteSchema);
                // Reset so the summary file's version is read fresh and no value from the main
                // file carries over.
                verson = 0;
                // A separate DataSet, also named "config", keeps the summary tables apart from the
                // main ones.
                System.Data.DataSet ds_sum = new System.Data.DataSet("config");
                try
                {
                    // Same read order as the main file: the primary file first, then its .bck
                    // copy.
                    ds_sum.ReadXml(Application.StartupPath.ToString() + "\\config_sum.xml");
                }
                catch
                {
                    try
                    {
                        ds_sum.ReadXml(Application.StartupPath.ToString() + "\\config_sum.bck");
                    }
                    catch
                    {
                        // Returning false here comes after the main file has already been saved,
                        // so its upgrade persists.
                        return false;
                    }                
                }
                try
                {
                    // The summary file has its own version sequence, starting again at 1000 when
                    // unversioned.
                    verson = ConvertInt64(ds_sum.Tables["con"].Rows[0]["version"].ToString());
                }
                catch
                {
                    // As with the main file, a "con" table that exists without a readable row
                    // makes this Add throw into the outermost catch.
                    ds_sum.Tables.Add("con");
                    ds_sum.Tables["con"].Columns.Add("version");
                    System.Data.DataRow dr_new = ds_sum.Tables["con"].NewRow();
                    dr_new["version"] = 1000;
                    ds_sum.Tables["con"].Rows.Add(dr_new);
                    verson = 1000;
                }
                // Fills the "nums" column of every summary table from its "item" text.
                if (verson < 1001)
                {
                    try
                    {
                        // Every table except "con" must have both "item" and "nums" columns; one
                        // that lacks either makes this step return false with the summary file
                        // unsaved.
                        for (Int32 a = 0; a < ds_sum.Tables.Count; a++)
                        {
                            if (ds_sum.Tables[a].TableName != "con")
                            {
                                for (Int32 b = 0; b < ds_sum.Tables[a].Rows.Count; b++)
                                {
                                    // Example: an item of "월계표시" has "표시" removed and gives "월계";
                                    // an item without that text is copied unchanged.
                                    ds_sum.Tables[a].Rows[b]["nums"] = ds_sum.Tables[a].Rows[b]["item"].ToString().Replace("표시", "");
                                }
                            }
                        }
                        ds_sum.Tables["con"].Rows[0]["version"] = 1001;
                        verson = 1001;
                    }
                    catch
                    {
                        return false;
                    }
                }
                // Adds one summary table whose rows already carry both item and nums in the same
                // form the 1001 step produces.
                if (verson < 1002)
                {
                    try
                    {
                        // Clone on an absent "거래처원장" table, or adding a name that already exists,
                        // throws into the empty catch below.
                        System.Data.DataTable dt_new = ds_sum.Tables["거래처원장"].Clone();
                        dt_new.TableName = "입장권판매현황";
                        DataRow dr_new;
                        dr_new = dt_new.NewRow();
                        dr_new["item"] = "일계표시";
                        dr_new["nums"] = "일계";
                        dr_new["visible"] = "1";
                        dr_new["check"] = "1";
                        dt_new.Rows.Add(dr_new);
                        dr_new = dt_new.NewRow();
                        dr_new["item"] = "월계표시";
                        dr_new["nums"] = "월계";
                        dr_new["visible"] = "1";
                        dr_new["check"] = "1";
                        dt_new.Rows.Add(dr_new);
                        dr_new = dt_new.NewRow();
                        dr_new["item"] = "누계표시";
                        dr_new["nums"] = "누계";
                        dr_new["visible"] = "1";
                        dr_new["check"] = "1";
                        dt_new.Rows.Add(dr_new);
                        ds_sum.Tables.Add(dt_new);
                    }
                    catch
                    {
                    }
                    // Recorded outside the try, so the version becomes 1002 even when the new
                    // table could not be added, and the step is not retried.
                    ds_sum.Tables["con"].Rows[0]["version"] = 1002;
                    verson = 1002;
                }
                // The summary file is written to config_sum.xml even if it was read from the
                // backup, with its schema embedded.
                ds_sum.WriteXml(Application.StartupPath.ToString() + "\\config_sum.xml", XmlWriteMode.WriteSchema);
            }
            catch (Exception ex)
            {
                // Passes the exception text on and falls through to return true, so a caller
                // cannot tell this path from a completed upgrade by the result alone.
                exception(ex.ToString());
            }
            // Reached after the outermost catch too, so true means no step or file read returned
            // false, not that every write took place.
            return true;
        }
    }
}
