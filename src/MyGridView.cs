using DevExpress.XtraGrid.Localization;
using DevExpress.XtraGrid.Views.Grid;

namespace selvalin
{
    /// <summary>
    /// The grid view of the list screens (INPUTBASIC, REGISTER_TAX, DIAGRAM): a GridView that numbers its rows
    /// (1, 2, ...) in the row indicator, which those screens widen to 23 pixels for it.
    /// </summary>
    public class MyGridView : GridView
    {
        public MyGridView()
        {
            CustomDrawRowIndicator += (sender, e) =>
            {
                if (e.RowHandle >= 0)
                    e.Info.DisplayText = (e.RowHandle + 1).ToString();
            };
        }
    }

    /// <summary>Korean captions of the grid's find panel; the list screens make it the active grid localizer.</summary>
    public class MyGridLocalizer : GridLocalizer
    {
        public override string Language
        {
            get { return "Korean"; }
        }
        public override string GetLocalizedString(GridStringId id)
        {
            switch (id)
            {
                case GridStringId.FindControlFindButton: return "찾기";
                case GridStringId.FindControlClearButton: return "지우기";
            }
            return base.GetLocalizedString(id);
        }
    }
}
