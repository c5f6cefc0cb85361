namespace selvalin
{
    public partial class MAIN
    {
        /// <summary>
        /// Opens the lists of the 세금계산서 menu (one list form, REGISTER_TAX, for every name) and the SMS screen.
        /// </summary>
        partial void tax_menu_click(string name)
        {
            switch (name)
            {
                case "매출세금계산서":
                case "매입세금계산서":
                case "거래명세서관리":
                case "미발행 매출리스트":
                    REGISTER_TAX register = new REGISTER_TAX(name, this, id, Dbconn);
                    if (register.can_open()) show_child(register, name);
                    break;
                case "문자발송":
                    show_child(new Form_sms(this, Dbconn), name);
                    break;
            }
        }
    }
}
