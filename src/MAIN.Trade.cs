namespace selvalin
{
    public partial class MAIN
    {
        partial void trade_open(string type, long keyindex, bool jin)
        {
            INPUTTRADE trade = new INPUTTRADE(type, this, id, Dbconn);
            if (!trade.can_open())
                return;
            if (keyindex == -1)
            {
                show_child(trade, type);
                return;
            }
            trade.update_setting(keyindex, jin);
            show_child(trade, trade.type.Substring(0, 2) + (jin ? "전표수정" : "전표작성"));
        }
    }
}
