// Stand-in for DevExpress.XtraTab: XtraTabControl/XtraTabPage on WinForms TabControl/TabPage.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraTab
{
    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);

    public partial class TabPageChangedEventArgs : EventArgs
    {
        public TabPageChangedEventArgs(XtraTabPage prevPage, XtraTabPage page) { PrevPage = prevPage; Page = page; }
        public XtraTabPage PrevPage { get; }
        public XtraTabPage Page { get; }
    }

    public partial class PageAppearance
    {
        public AppearanceObject Header { get; } = new AppearanceObject();
        public AppearanceObject HeaderActive { get; } = new AppearanceObject();
        public AppearanceObject HeaderDisabled { get; } = new AppearanceObject();
        public AppearanceObject HeaderHotTracked { get; } = new AppearanceObject();
        public AppearanceObject PageClient { get; } = new AppearanceObject();
    }

    public partial class XtraTabPage : TabPage
    {
        public XtraTabPage() { UseVisualStyleBackColor = true; }
        public PageAppearance Appearance { get; } = new PageAppearance();
    }

    /// <summary>A tab control whose selection change raises SelectedPageChanged with the previous and new page.</summary>
    public partial class XtraTabControl : TabControl
    {
        XtraTabPage last;
        DefaultBoolean showHeader = DefaultBoolean.Default;
        public XtraTabControl() { }
        public new AppearanceObject Appearance { get; } = new AppearanceObject();
        public PageAppearance AppearancePage { get; } = new PageAppearance();
        public LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new LookAndFeel.UserLookAndFeel();
        public XtraEditors.Controls.BorderStyles BorderStyle { get; set; }
        public event TabPageChangedEventHandler SelectedPageChanged;

        public XtraTabPage SelectedTabPage { get { return SelectedTab as XtraTabPage; } set { SelectedTab = value; } }
        public int SelectedTabPageIndex { get { return SelectedIndex; } set { SelectedIndex = value; } }

        /// <summary>False hides the page headers (the pages are switched from code).</summary>
        public DefaultBoolean ShowTabHeader
        {
            get { return showHeader; }
            set
            {
                showHeader = value;
                // Unlike DevExpress, which removes the header strip, this only shrinks the tabs to
                // flat 0x1 buttons.
                if (value == DefaultBoolean.False) { base.Appearance = TabAppearance.FlatButtons; ItemSize = new Size(0, 1); SizeMode = TabSizeMode.Fixed; }
                else { base.Appearance = TabAppearance.Normal; SizeMode = TabSizeMode.Normal; }
            }
        }

        protected override void OnCreateControl()
        {
            // The appearance is copied once, when the handle is made, so later changes are not
            // shown, unlike DevExpress.
            Appearance.ApplyTo(this);
            if (AppearancePage.Header.Font != null) Font = AppearancePage.Header.Font;
            base.OnCreateControl();
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            var prev = last;
            last = SelectedTabPage;
            SelectedPageChanged?.Invoke(this, new TabPageChangedEventArgs(prev, last));
        }
    }
}

namespace DevExpress.XtraTab
{
    public partial class XtraTabControl : System.ComponentModel.ISupportInitialize
    {
        /// <summary>
        /// Both do nothing here, while DevExpress defers layout between them.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }
    }
}
