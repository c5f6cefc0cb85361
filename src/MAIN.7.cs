namespace selvalin
{
    /// <summary>
    /// Stand-in: the reports' drill-down calls this to open a saved receipt/payment slip, whose
    /// window is missing from src, so nothing opens.
    /// </summary>
    public partial class MAIN
    {
        public void update_other(long keyindex, string type) { }
    }
}
