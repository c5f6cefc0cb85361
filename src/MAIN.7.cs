namespace selvalin
{
    /// <summary>
    /// Stand-in until the slip screens (issue 4) join MAIN: the reports' drill-down calls these to
    /// open a saved slip. The slip windows are not in this build, so nothing opens yet; issue 4's
    /// update_trade/update_bom replace this file.
    /// </summary>
    public partial class MAIN
    {
        public void update_trade(long keyindex, string type, bool jin) { }
        public void update_bom(long keyindex) { }
    }
}
