// Stand-in for Microsoft.Office.Interop.Excel (Office is not on this machine). Only the members the program calls.
namespace Microsoft.Office.Interop.Excel
{
    internal class _Ns { }
}
