/*
 * Plain data holder for one BUYSELL record; every numeric and date field is nullable so an unset
 * value can be told apart from zero. m_BUYSELL_SERVICE.Insert reads these properties and writes
 * them, in a fixed order, into the columns of the BUYSELL table.
 */
using System;

namespace selvalin
{
    #region Entity BuySell
    public class BUYSELL
    {
        public Int64? 일련번호 { get; set; }
        public Int64? 전표번호 { get; set; }
        public Int64? 계정번호 { get; set; }
        public String 전표분류 { get; set; }
        public String 거래처명 { get; set; }
        public String 담당자명 { get; set; }
        public DateTime? 전표날짜 { get; set; }
        public Int32? 부가세율 { get; set; }
        public Int32? 부가세옵션 { get; set; }
        public Decimal? 공급가액 { get; set; }
        public Decimal? 세액 { get; set; }
        public Decimal? 할인액 { get; set; }
        public Decimal? 상품대금 { get; set; }
        public Decimal? 운송비 { get; set; }
        public Decimal? 카드수수료 { get; set; }
        public Decimal? 매입_매출액 { get; set; }
        public String 메모 { get; set; }
        public Decimal? 결제액 { get; set; }
        public Decimal? 미결제액 { get; set; }
        public Int32? 세금계산서번호 { get; set; }
        public string 거래명세서_한줄메모 { get; set; }
    }
    #endregion
}
