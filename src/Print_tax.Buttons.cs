/*
 * Draws the Korean tax invoice and invoice forms in millimetres, two copies per page. The supplier
 * copy is red at the top margin and the buyer copy is blue 140 mm lower, each a 170 by 110 mm box.
 * The print entry points pick the layout, and draw_tax lays out the title, parties, date and
 * amounts, four item rows and the totals strip. Every value comes through cell from the first row
 * of a printData table, and all text goes through text, which converts millimetres to pixels. The
 * remaining handlers drive preview navigation, zoom, page setup, e-invoice hand-off and fax.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace selvalin
{
    /// <summary>
    /// 세금계산서 용지 그리기(mm 단위)와 미리보기 창의 버튼들.
    /// printData: other(year, month, day, tran_number), users(s*/c* 공급자/공급받는자, stamp), datas1(합계와 품목 4줄).
    /// </summary>
    public partial class Print_tax
    {
        /// <summary>
        /// The layout depends on these values: the column widths in every row add up to 170, and
        /// the bands stack to exactly 110 (14 title, 36 parties, 13 date and amounts, 35 items, 12
        /// totals).
        /// </summary>
        const float W = 170, H = 110, COPY = 140;

        //세금계산서 (공급자 보관용 적색, 공급받는자 보관용 청색)
        void tax_print(Graphics g)
        {
            draw_tax(g, mar_l, mar_t, "세 금 계 산 서", true, pn_red, pn2_red, br_red, "(공급자 보관용)", false);
            draw_tax(g, mar_l, mar_t + COPY, "세 금 계 산 서", true, pn_blue, pn2_blue, br_blue, "(공급받는자 보관용)", false);
        }

        //계산서 (면세: 세액 없음)
        void tax_3_print(Graphics g)
        {
            draw_tax(g, mar_l, mar_t, "계   산   서", false, pn_red, pn2_red, br_red, "(공급자 보관용)", false);
            draw_tax(g, mar_l, mar_t + COPY, "계   산   서", false, pn_blue, pn2_blue, br_blue, "(공급받는자 보관용)", false);
        }

        //공급가액/세액을 자리수 칸에 적는 양식
        void tax_spd_print(Graphics g)
        {
            draw_tax(g, mar_l, mar_t, "세 금 계 산 서", true, pn_red, pn2_red, br_red, "(공급자 보관용)", true);
            draw_tax(g, mar_l, mar_t + COPY, "세 금 계 산 서", true, pn_blue, pn2_blue, br_blue, "(공급받는자 보관용)", true);
        }

        //합계금액을 한글로 함께 적는 양식
        void tax_money_print(Graphics g)
        {
            tax_print(g);
            // Commas are removed first because long.TryParse rejects grouped digits; if parsing
            // still fails, only the plain invoice is drawn.
            string total = cell("datas1", "tex_total").Replace(",", "");
            long money;
            if (long.TryParse(total, out money))
            {
                // The amount line sits 2 mm under each copy's box, outside the 110 mm frame.
                text(g, "금 " + korean_money(money) + "원정", ft_9, br_red, new RectangleF(mar_l, mar_t + H + 2, W, 6), sf2_left);
                text(g, "금 " + korean_money(money) + "원정", ft_9, br_blue, new RectangleF(mar_l, mar_t + COPY + H + 2, W, 6), sf2_left);
            }
        }

        void draw_tax(Graphics g, float x, float y, string title, bool with_tax, Pen pn, Pen pn2, Brush b, string copy, bool digits)
        {
            g.DrawRectangle(pn2, x, y, W, H);
            //제목줄
            g.DrawLine(pn2, x, y + 14, x + W, y + 14);
            text(g, title, ft_large, b, new RectangleF(x, y, 110, 10), sf2);
            text(g, copy, ft_8, b, new RectangleF(x, y + 9, 110, 5), sf2);
            g.DrawLine(pn, x + 110, y, x + 110, y + 14);
            text(g, "책 번 호        권      호", ft_7, b, new RectangleF(x + 110, y, 60, 7), sf2_left);
            g.DrawLine(pn, x + 110, y + 7, x + W, y + 7);
            text(g, "일련번호  " + cell("other", "tran_number"), ft_7, b, new RectangleF(x + 110, y + 7, 60, 7), sf2_left);
            //공급자, 공급받는자
            party(g, x, y + 14, "공급자", "s", pn, b);
            party(g, x + W / 2, y + 14, "공급받는자", "c", pn, b);
            g.DrawLine(pn2, x + W / 2, y + 14, x + W / 2, y + 50);
            g.DrawLine(pn2, x, y + 50, x + W, y + 50);
            //작성일, 공급가액, 세액, 비고
            float[] cw = with_tax ? new float[] { 30, 55, 45, 40 } : new float[] { 30, 100, 0, 40 };
            string[] head = { "작 성", "공 급 가 액", "세 액", "비 고" };
            string[] vals = { cell("other", "year") + ". " + cell("other", "month") + ". " + cell("other", "day"), cell("datas1", "sum_supply"), cell("datas1", "sum_tex"), cell("datas1", "memos") };
            float cx = x;
            for (int i = 0; i < 4; i++)
            {
                if (cw[i] == 0) continue;
                text(g, head[i], ft_8, b, new RectangleF(cx, y + 50, cw[i], 6), sf2);
                // Only the supply and tax amounts use digit cells; the date and memo stay centred
                // text, while the other amounts are right-aligned.
                if (digits && (i == 1 || i == 2))
                    digit_cells(g, cx, y + 56, cw[i], vals[i], pn, b);
                else
                    text(g, vals[i], ft_9, br, new RectangleF(cx, y + 56, cw[i] - 1, 7), i == 0 || i == 3 ? sf2 : sf_right_mid());
                cx += cw[i];
                // The divider is skipped when cx reaches the right edge, because the frame already
                // draws that line.
                if (cx < x + W) g.DrawLine(pn, cx, y + 50, cx, y + 63);
            }
            g.DrawLine(pn, x, y + 56, x + W, y + 56);
            g.DrawLine(pn2, x, y + 63, x + W, y + 63);
            //품목 4줄
            float[] iw = with_tax ? new float[] { 8, 8, 44, 16, 14, 20, 25, 20, 15 } : new float[] { 8, 8, 54, 16, 14, 20, 35, 0, 15 };
            string[] ih = { "월", "일", "품 목", "규 격", "수 량", "단 가", "공 급 가 액", "세 액", "비 고" };
            // The keys are prefixes: data row r reads the key plus r, for example product_0 to
            // product_3; an empty key leaves 규격 and 비고 blank.
            string[] ik = { "month_", "day_", "product_", "", "unit_", "price_", "supply_", "tax_", "" };
            for (int r = -1; r < 4; r++)
            {
                // r = -1 is the header row at y+63; data rows follow every 7 mm, and the last ends
                // at y+98, where the totals strip starts.
                float ry = y + 63 + (r + 1) * 7;
                cx = x;
                for (int i = 0; i < ih.Length; i++)
                {
                    if (iw[i] == 0) continue;
                    // Quantity and the columns after it are right-aligned, the item name is
                    // left-aligned, and month and day are centred.
                    if (r < 0)
                        text(g, ih[i], ft_8, b, new RectangleF(cx, ry, iw[i], 7), sf2);
                    else if (ik[i] != "")
                        text(g, cell("datas1", ik[i] + r), ft_8, br, new RectangleF(cx, ry, iw[i] - 1, 7), i >= 4 ? sf_right_mid() : (i == 2 ? sf2_left : sf2));
                    cx += iw[i];
                    if (cx < x + W) g.DrawLine(pn, cx, ry, cx, ry + 7);
                }
                g.DrawLine(pn, x, ry + 7, x + W, ry + 7);
            }
            //합계금액, 영수/청구
            float by = y + 98;
            text(g, "합 계 금 액", ft_8, b, new RectangleF(x, by, 30, 6), sf2);
            // The value box is 1 mm narrower than its 30 mm column, keeping right-aligned digits
            // off the divider, as in the cells above.
            text(g, cell("datas1", "tex_total"), ft_9, br, new RectangleF(x, by + 6, 29, 6), sf_right_mid());
            string[] pay = { "현 금", "수 표", "어 음", "외상미수금" };
            for (int i = 0; i < pay.Length; i++)
                text(g, pay[i], ft_8, b, new RectangleF(x + 30 + i * 25, by, 25, 6), sf2);
            g.DrawLine(pn, x + 30, by, x + 30, by + 12);
            g.DrawLine(pn, x + 130, by, x + 130, by + 12);
            g.DrawLine(pn, x, by + 6, x + 130, by + 6);
            // etc completes the phrase in the last 40 mm box; the four payment headings share the
            // 100 mm between 30 and 130 in 25 mm slots.
            text(g, "이 금액을 " + cell("datas1", "etc") + " 함", ft_9_n, b, new RectangleF(x + 130, by, 40, 12), sf2);
        }

        void party(Graphics g, float x, float y, string label, string p, Pen pn, Brush b)
        {
            // Each party takes half the width, 85 mm, in four 9 mm rows that fill the 36 mm from
            // y+14 to y+50.
            float w = W / 2;
            g.DrawLine(pn, x + 7, y, x + 7, y + 36);
            // Joining the characters with newlines stacks the label vertically in the 7 mm column.
            text(g, string.Join("\n", label.ToCharArray()), ft_8, b, new RectangleF(x, y, 7, 36), sf2);
            string[] labels = { "등록번호", "상    호", "사업장주소", "업    태" };
            for (int i = 0; i < 4; i++)
            {
                text(g, labels[i], ft_7, b, new RectangleF(x + 7, y + i * 9, 15, 9), sf2);
                if (i > 0) g.DrawLine(pn, x + 7, y + i * 9, x + w, y + i * 9);
            }
            g.DrawLine(pn, x + 22, y, x + 22, y + 36);
            // p is s or c, so the supplier reads columns such as snumber and the buyer reads
            // cnumber.
            text(g, cell("users", p + "number"), ft_11_b, br, new RectangleF(x + 22, y, w - 22, 9), sf2);
            text(g, cell("users", p + "names"), ft_8, br, new RectangleF(x + 22, y + 9, 28, 9), sf2_left);
            text(g, "성명", ft_7, b, new RectangleF(x + 50, y + 9, 8, 9), sf2);
            text(g, cell("users", p + "name"), ft_8, br, new RectangleF(x + 58, y + 9, w - 58, 9), sf2_left);
            text(g, cell("users", p + "address"), ft_7, br, new RectangleF(x + 22, y + 18, w - 22, 9), sf2_left);
            text(g, cell("users", p + "option1"), ft_8, br, new RectangleF(x + 22, y + 27, 28, 9), sf2_left);
            text(g, "종목", ft_7, b, new RectangleF(x + 50, y + 27, 8, 9), sf2);
            text(g, cell("users", p + "option2"), ft_8, br, new RectangleF(x + 58, y + 27, w - 58, 9), sf2_left);
            //인감
            if (p == "s" && dt_config.Rows[0]["taxuser"].ToString() == "True" && printData.Tables.Contains("users") && printData.Tables["users"].Rows.Count > 0
                && printData.Tables["users"].Columns.Contains("stamp") && printData.Tables["users"].Rows[0]["stamp"] is byte[])
            {
                try
                {
                    using (MemoryStream ms = new MemoryStream((byte[])printData.Tables["users"].Rows[0]["stamp"]))
                    using (Image stamp = Image.FromStream(ms))
                        g.DrawImage(stamp, x + w - 9, y + 9, 8, 8);
                }
                catch (Exception e) { exception(e.ToString()); }
            }
        }

        //자리수 칸: 공란수와 숫자 한 자리씩
        void digit_cells(Graphics g, float x, float y, float w, string value, Pen pn, Brush b)
        {
            // For 1,234,000 the seven digits leave 4 blank cells, so the count shows 4 and the
            // digits fill cells 4 to 10.
            string v = value.Replace(",", "").Trim();
            int n = 11;
            // The first 8 mm holds the blank count and the 11 cells share the rest, for example
            // 47/11 ≈ 4.27 mm each in the 55 mm column.
            float dw = (w - 8) / n;
            text(g, (n - v.Length).ToString(), ft_7, br, new RectangleF(x, y, 8, 7), sf2);
            for (int i = 0; i < n; i++)
            {
                float dx = x + 8 + i * dw;
                g.DrawLine(pn, dx, y, dx, y + 7);
                // k maps cell i to a right-aligned digit; a value longer than 11 digits gives a
                // negative count and shows only its last 11 digits.
                int k = i - (n - v.Length);
                if (k >= 0 && k < v.Length)
                    text(g, v[k].ToString(), ft_8, br, new RectangleF(dx, y, dw, 7), sf2);
            }
        }

        //글자는 픽셀 단위로 그린다 (mm 단위의 글자 자리를 무시하는 GDI+ 구현이 있어서)
        void text(Graphics g, string s, Font f, Brush b, RectangleF mm, StringFormat format)
        {
            GraphicsUnit unit = g.PageUnit;
            g.PageUnit = GraphicsUnit.Pixel;
            // Millimetres become pixels by DPI over 25.4: at 96 dpi, a 10 mm width is about 37.8
            // pixels.
            float kx = g.DpiX / 25.4f, ky = g.DpiY / 25.4f;
            g.DrawString(s, f, b, new RectangleF(mm.X * kx, mm.Y * ky, mm.Width * kx, mm.Height * ky), format);
            g.PageUnit = unit;
        }

        StringFormat sf_right_mid()
        {
            return new StringFormat { Alignment = StringAlignment.Far, LineAlignment = StringAlignment.Center };
        }

        string cell(string table, string column)
        {
            // Any missing table, row or column yields an empty string, so absent data draws as
            // blank; only the first row is read.
            if (printData == null || !printData.Tables.Contains(table) || printData.Tables[table].Rows.Count == 0 || !printData.Tables[table].Columns.Contains(column))
                return "";
            return printData.Tables[table].Rows[0][column].ToString();
        }

        static string korean_money(long money)
        {
            string[] num = { "", "일", "이", "삼", "사", "오", "육", "칠", "팔", "구" };
            string[] small = { "", "십", "백", "천" };
            string[] big = { "", "만", "억", "조" };
            // Zero alone gives 영; otherwise digits are read from the left, and each nonzero digit
            // gets its place name within its four-digit group.
            if (money == 0) return "영";
            string s = money < 0 ? "마이너스 " : "";
            string d = Math.Abs(money).ToString();
            string result = "";
            for (int i = 0; i < d.Length; i++)
            {
                int pos = d.Length - 1 - i;
                int digit = d[i] - '0';
                if (digit > 0) result += num[digit] + small[pos % 4];
                // The group name is added at a group's last digit only when the four digits ending
                // there are not all zero: 12345 gives 일만이천삼백사십오, and 100000000 gives 일억 with no 만.
                if (pos % 4 == 0 && d.Substring(Math.Max(0, i - 3), Math.Min(4, i + 1)).TrimStart('0') != "") result += big[pos / 4];
            }
            return s + result;
        }

        private void exception(string ee)
        {
            // Errors are logged through Main's DBCONN and dropped when either is null.
            if (Main != null && Main.Dbconn != null)
                Main.Dbconn.exception(ee);
        }

        private void Button_print_Click(object sender, EventArgs e)
        {
            // The window closes only when Print_go reports success.
            if (Print_go())
                Close();
        }

        private void Button_setting_Click(object sender, EventArgs e)
        {
            using (PageSetupDialog dlg = new PageSetupDialog())
            {
                dlg.Document = doc;
                // The preview is redrawn only when the dialog is accepted, so it picks up the
                // changed settings of doc.
                if (dlg.ShowDialog() == DialogResult.OK)
                    Viewer.InvalidatePreview();
            }
        }

        private void Button_zoom_Click(object sender, EventArgs e)
        {
            // Each click multiplies the zoom by 1.25, up to 5; zooming out divides by 1.25, down
            // to 0.2.
            Viewer.Zoom = Math.Min(Viewer.Zoom * 1.25, 5);
        }

        private void Button_far_Click(object sender, EventArgs e)
        {
            Viewer.Zoom = Math.Max(Viewer.Zoom / 1.25, 0.2);
        }

        private void Button_first_Click(object sender, EventArgs e)
        {
            Viewer.StartPage = 0;
        }

        private void Button_last_Click(object sender, EventArgs e)
        {
            Viewer.StartPage = page_total - 1;
        }

        private void Button_next_Click(object sender, EventArgs e)
        {
            if (Viewer.StartPage < page_total - 1) Viewer.StartPage++;
        }

        private void Button_pre_Click(object sender, EventArgs e)
        {
            if (Viewer.StartPage > 0) Viewer.StartPage--;
        }

        private void Button_end_Click(object sender, EventArgs e)
        {
            Close();
        }

        //전자세금계산서 전송: 매출세금계산서 목록에서 보낸다
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // The form closes before Main opens the sales tax invoice list.
            Close();
            Main.Menu_click("매출세금계산서");
        }

        //팩스 전송: 인쇄 면을 그림으로 만들어 보낸다
        private void btnFaxSend_Click(object sender, EventArgs e)
        {
            string number = Microsoft.VisualBasic.Interaction.InputBox("받는 팩스번호를 입력하세요.", "Fax 전송", "");
            // InputBox returns an empty string on cancel, so cancelling or entering a blank number
            // stops here.
            if (number.Trim() == "") return;
            try
            {
                string file = Path.Combine(Path.GetTempPath(), "tax_fax_" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".png");
                // At 200 dpi, the 1654 by 2339 bitmap is 8.27 by 11.7 inches, matching the 827 by
                // 1169 bounds in hundredths of an inch that are passed to doc_PrintPage, which
                // draws the page onto it.
                using (Bitmap bmp = new Bitmap(1654, 2339))
                {
                    bmp.SetResolution(200, 200);
                    using (Graphics gr = Graphics.FromImage(bmp))
                    {
                        gr.Clear(Color.White);
                        doc_PrintPage(doc, new PrintPageEventArgs(gr, new Rectangle(0, 0, 827, 1169), new Rectangle(0, 0, 827, 1169), doc.DefaultPageSettings));
                    }
                    bmp.Save(file, ImageFormat.Png);
                }
                // The admin phone is the sender and cnames labels the recipient; a point is
                // deducted only when SendSms returns a positive result.
                if (CallApiService.SendSms(CallApiService.SmsType.FAX, clsEasyFax.WebID, Main.Dbconn.Db_load_admin().Rows[0]["phone"].ToString(), this.type, "", new[] { number }, new[] { cell("users", "cnames") }, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), file) > 0)
                {
                    CallApiService.DeductUserPoint(clsEasyFax.WebID, 1, CallApiService.SmsType.FAX, number);
                    XtraMessageBox.Show("팩스가 전송되었습니다.", "Fax 전송");
                }
                else
                    XtraMessageBox.Show("팩스 전송에 실패하였습니다.", "Fax 전송");
            }
            catch (Exception ex) { exception(ex.ToString()); }
        }

        private void TRADEPRINT_KeyUp(object sender, KeyEventArgs e)
        {
            // Escape closes, and Ctrl+P prints, which also closes the form when printing succeeds.
            if (e.KeyCode == Keys.Escape)
                Close();
            else if (e.Control && e.KeyCode == Keys.P)
                Button_print_Click(sender, e);
        }
    }
}
