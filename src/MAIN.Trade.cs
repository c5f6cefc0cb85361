namespace selvalin
{
    public partial class MAIN
    {
        private void trade_open(string type, long keyindex, bool jin)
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

        private void bom_open(long keyindex)
        {
            INPUTBOM bom = new INPUTBOM(Dbconn, this, id);
            if (!bom.can_open())
                return;
            if (keyindex != -1)
                bom.Load_base_infomation(keyindex);
            // Not an MDI child: its product dialog finds the slip as its Owner, which a dialog
            // shown over an MDI child would not get.
            bom.Text = "조립전표-" + Dbconn.office_title;
            handl.Add(bom.Handle);
            bom.Show(this);
        }
    }
}
