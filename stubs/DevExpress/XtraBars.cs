// Stand-in for DevExpress.XtraBars: bar manager, bars, items and popup menus built on WinForms ToolStrips.
// A click on an item's strip entry (or PerformClick) raises its ItemClick.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars
{
    public enum BarItemPaintStyle { Standard, Caption, CaptionInMenu, CaptionGlyph }
    public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }
    public enum BarDockStyle { None, Left, Top, Right, Bottom, Standalone }
    public enum BarButtonStyle { Default, Check, DropDown, CheckDropDown }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public partial class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item, BarItemLink link) { Item = item; Link = link; }
        public BarItem Item { get; }
        public BarItemLink Link { get; }
    }

    public partial class BarManagerCategory
    {
        public BarManagerCategory(string name, Guid guid) { Name = name; Guid = guid; }
        public string Name { get; set; }
        public Guid Guid { get; set; }
    }

    /// <summary>One entry of a bar, sub item or popup menu.</summary>
    public partial class LinkPersistInfo
    {
        public LinkPersistInfo() { }
        public LinkPersistInfo(BarItem item) { Item = item; }
        public LinkPersistInfo(BarItem item, bool beginGroup) { Item = item; BeginGroup = beginGroup; }
        public BarItem Item { get; set; }
        public bool BeginGroup { get; set; }
    }

    /// <summary>The entries of a bar, sub item or popup menu; a change rebuilds the strips that show them.</summary>
    public partial class LinksInfo : List<LinkPersistInfo>
    {
        internal event Action Changed;
        public new void Add(LinkPersistInfo item) { base.Add(item); Changed?.Invoke(); }
        public new void AddRange(IEnumerable<LinkPersistInfo> items) { base.AddRange(items); Changed?.Invoke(); }
        public new void Insert(int index, LinkPersistInfo item) { base.Insert(index, item); Changed?.Invoke(); }
        public new bool Remove(LinkPersistInfo item) { bool r = base.Remove(item); Changed?.Invoke(); return r; }
        public new void RemoveAt(int index) { base.RemoveAt(index); Changed?.Invoke(); }
        public new void Clear() { base.Clear(); Changed?.Invoke(); }
    }

    public partial class BarItemLink
    {
        internal ToolStripItem StripItem;
        public BarItemLink(BarItem item) { Item = item; }
        public BarItem Item { get; }
        public bool BeginGroup { get; set; }
    }

    public partial class BarButtonItemLink : BarItemLink
    {
        public BarButtonItemLink(BarItem item) : base(item) { }
        /// <summary>Opens the drop-down menu of the button under its strip entry.</summary>
        public void ShowPopup()
        {
            var popup = (Item as BarButtonItem)?.DropDownControl as PopupMenu;
            if (popup == null) return;
            var owner = StripItem?.Owner;
            if (owner != null) popup.ShowPopup(owner.PointToScreen(new Point(StripItem.Bounds.Left, StripItem.Bounds.Bottom)));
            else popup.ShowPopup(Cursor.Position);
        }
    }

    public partial class BarItem : Component
    {
        public BarItem() { }
        public BarItem(BarManager manager) { Manager = manager; manager?.Items.Add(this); }
        readonly List<BarItemLink> links = new List<BarItemLink>();
        string caption; bool enabled = true; BarItemVisibility visibility;
        public BarManager Manager { get; set; }
        public string Caption { get { return caption; } set { caption = value; Refresh(); } }
        public string Name { get; set; }
        public int Id { get; set; }
        public int ImageIndex { get; set; } = -1;
        public Image Glyph { get; set; }
        public Image LargeGlyph { get; set; }
        public string Hint { get; set; }
        public object Tag { get; set; }
        public Guid CategoryGuid { get; set; }
        public BarManagerCategory Category { get; set; }
        public BarItemPaintStyle PaintStyle { get; set; }
        public Ribbon.RibbonItemStyles RibbonStyle { get; set; }
        public StateAppearances ItemAppearance { get; } = new StateAppearances();
        public XtraEditors.Controls.BorderStyles Border { get; set; }
        public BarShortcut ItemShortcut { get; set; }
        public bool Enabled { get { return enabled; } set { enabled = value; Refresh(); } }
        public BarItemVisibility Visibility { get { return visibility; } set { visibility = value; Refresh(); } }
        public event ItemClickEventHandler ItemClick;

        public IList<BarItemLink> Links => links;

        /// <summary>Raises ItemClick as a click on the item does.</summary>
        public virtual void PerformClick() { PerformClick(links.Count > 0 ? links[0] : null); }
        internal virtual void PerformClick(BarItemLink link) { if (enabled) ItemClick?.Invoke(this, new ItemClickEventArgs(this, link)); }

        internal virtual BarItemLink CreateLink() { return new BarItemLink(this); }

        /// <summary>Makes the strip entry of one link of this item.</summary>
        internal virtual ToolStripItem CreateStripItem(BarItemLink link, bool inMenu, ImageList images)
        {
            var t = inMenu ? (ToolStripItem)new ToolStripMenuItem() : new ToolStripButton();
            t.Click += (s, e) => PerformClick(link);
            return t;
        }

        internal BarItemLink Attach(bool inMenu, bool beginGroup, ImageList images)
        {
            var link = CreateLink();
            link.BeginGroup = beginGroup;
            link.StripItem = CreateStripItem(link, inMenu, images);
            links.Add(link);
            Apply(link.StripItem, inMenu, images);
            return link;
        }
        internal void Detach(BarItemLink link) { links.Remove(link); }

        void Apply(ToolStripItem t, bool inMenu, ImageList images)
        {
            t.Name = Name;
            t.ToolTipText = Hint;
            // Only the Normal font of ItemAppearance is applied, and LargeGlyph is never used, not
            // even by BarLargeButtonItem. DevExpress also applies the appearance colours and the
            // hovered, pressed and disabled states.
            if (ItemAppearance.Normal.Font != null) t.Font = ItemAppearance.Normal.Font;
            if (Glyph != null) t.Image = Glyph;
            else if (images != null && ImageIndex >= 0 && ImageIndex < images.Images.Count) t.Image = images.Images[ImageIndex];
            // A Standard or CaptionInMenu item that has an image shows both caption and image on a
            // toolbar here. DevExpress shows only the glyph there.
            t.DisplayStyle = inMenu || PaintStyle == BarItemPaintStyle.CaptionGlyph || t.Image == null ? ToolStripItemDisplayStyle.ImageAndText
                : PaintStyle == BarItemPaintStyle.Caption ? ToolStripItemDisplayStyle.Text : ToolStripItemDisplayStyle.ImageAndText;
            Refresh();
        }

        protected void Refresh()
        {
            foreach (var l in links)
            {
                if (l.StripItem == null) continue;
                l.StripItem.Text = caption;
                l.StripItem.Enabled = enabled;
                l.StripItem.Visible = visibility != BarItemVisibility.Never && visibility != BarItemVisibility.OnlyInCustomizing;
                RefreshStripItem(l.StripItem);
            }
        }
        internal virtual void RefreshStripItem(ToolStripItem t) { }
    }

    public partial class BarButtonItem : BarItem
    {
        public BarButtonItem() { }
        public BarButtonItem(BarManager manager, string caption) { Manager = manager; Caption = caption; manager?.Items.Add(this); }
        public BarButtonStyle ButtonStyle { get; set; }
        public Component DropDownControl { get; set; }
        public PopupMenu DropDownMenu { get { return DropDownControl as PopupMenu; } }
        public bool ActAsDropDown { get; set; }
        internal override BarItemLink CreateLink() { return new BarButtonItemLink(this); }
        internal override ToolStripItem CreateStripItem(BarItemLink link, bool inMenu, ImageList images)
        {
            var popup = DropDownControl as PopupMenu;
            // ButtonStyle Check and CheckDropDown get no checked state in this stub, since there
            // is no Down property, and CheckDropDown gives no split button. In DevExpress a click
            // toggles such a button's down state.
            if (!inMenu && popup != null && (ButtonStyle == BarButtonStyle.DropDown || ActAsDropDown))
            {
                var b = new ToolStripSplitButton();
                b.ButtonClick += (s, e) => { if (ActAsDropDown) ((BarButtonItemLink)link).ShowPopup(); else PerformClick(link); };
                b.DropDownOpening += (s, e) => { b.DropDown = popup.Build(images); };
                return b;
            }
            return base.CreateStripItem(link, inMenu, images);
        }
    }

    public partial class BarLargeButtonItem : BarButtonItem { }

    public partial class BarCheckItem : BarItem
    {
        public BarCheckItem() { }
        public BarCheckItem(BarManager manager) : base(manager) { }
        bool check;
        public bool Checked { get { return check; } set { if (check == value) return; check = value; Refresh(); CheckedChanged?.Invoke(this, new ItemClickEventArgs(this, null)); } }
        public event ItemClickEventHandler CheckedChanged;
        internal override void PerformClick(BarItemLink link) { if (!Enabled) return; Checked = !Checked; base.PerformClick(link); }
        internal override void RefreshStripItem(ToolStripItem t)
        {
            if (t is ToolStripMenuItem m) m.Checked = check;
            else if (t is ToolStripButton b) b.Checked = check;
        }
    }

    /// <summary>A sub menu: its links open under it.</summary>
    public partial class BarSubItem : BarItem
    {
        public BarSubItem()
        {
            LinksPersistInfo.Changed += () =>
            {
                foreach (var l in Links) if (l.StripItem is ToolStripDropDownItem t) Rebuild(t, (t.DropDown as ContextMenuStrip)?.ImageList);
            };
        }
        public LinksInfo LinksPersistInfo { get; } = new LinksInfo();
        internal override ToolStripItem CreateStripItem(BarItemLink link, bool inMenu, ImageList images)
        {
            ToolStripDropDownItem t = inMenu ? (ToolStripDropDownItem)new ToolStripMenuItem() : new ToolStripDropDownButton();
            t.DropDownOpening += (s, e) => PerformClick(link);
            Rebuild(t, images);
            return t;
        }
        void Rebuild(ToolStripDropDownItem t, ImageList images)
        {
            if (t.DropDown is ContextMenuStrip old) PopupMenu.Release(old.Items);
            t.DropDown = PopupMenu.BuildMenu(LinksPersistInfo, images);
        }
    }

    public partial class OptionsBar
    {
        public bool AllowQuickCustomization { get; set; }
        public bool DrawDragBorder { get; set; }
        public bool MultiLine { get; set; }
        public bool UseWholeRow { get; set; }
    }

    public partial class Bar
    {
        public Bar() { LinksPersistInfo.Changed += Rebuild; }
        public Bar(BarManager manager) : this() { Manager = manager; manager?.Bars.Add(this); }
        public Bar(BarManager manager, string name) : this(manager) { BarName = name; Text = name; }
        public BarManager Manager { get; set; }
        public string BarName { get; set; }
        public string Text { get; set; }
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public BarDockStyle DockStyle { get; set; } = BarDockStyle.Top;
        public Point FloatLocation { get; set; }
        /// <summary>
        /// A value set before the bar has a strip is dropped, and the getter gives true until then.
        /// DevExpress keeps the Visible setting whenever it is assigned.
        /// </summary>
        public bool Visible { get { return Strip == null || Strip.Visible; } set { if (Strip != null) Strip.Visible = value; } }
        public OptionsBar OptionsBar { get; } = new OptionsBar();
        public LinksInfo LinksPersistInfo { get; } = new LinksInfo();
        public Size FloatSize { get; set; }
        public BarAndDockingAppearance BarAppearance { get; } = new BarAndDockingAppearance();
        internal ToolStrip Strip;
        internal void Rebuild()
        {
            if (Strip == null) return;
            PopupMenu.Release(Strip.Items);
            Strip.Items.Clear();
            PopupMenu.Fill(Strip.Items, LinksPersistInfo, false, Strip.ImageList);
        }
    }

    public partial class StateAppearances
    {
        public AppearanceObject Normal { get; } = new AppearanceObject();
        public AppearanceObject Hovered { get; } = new AppearanceObject();
        public AppearanceObject Pressed { get; } = new AppearanceObject();
        public AppearanceObject Disabled { get; } = new AppearanceObject();
    }
    public partial class BarAndDockingAppearance : StateAppearances { }

    public partial class BarShortcut
    {
        public BarShortcut(Keys key) { Key = key; }
        public Keys Key { get; }
    }

    public partial class BarsCollection : List<Bar> { }
    public partial class BarItems : List<BarItem> { }
    public partial class BarManagerCategoryCollection : List<BarManagerCategory> { }
    public partial class BarDockControls : List<BarDockControl> { }

    /// <summary>The strip of a side of the form where bars dock.</summary>
    public partial class BarDockControl : Panel
    {
        public BarDockControl() { AutoSize = true; AutoSizeMode = AutoSizeMode.GrowAndShrink; }
        public BarManager Manager { get; set; }
    }

    /// <summary>Holds the bars and items of a form; on EndInit it lays each bar out as a ToolStrip on its dock control.</summary>
    public partial class BarManager : Component, ISupportInitialize
    {
        public BarManager() { }
        public BarManager(IContainer container) { container?.Add(this); }
        public bool AllowMoveBarOnToolbar { get; set; }
        public bool AllowQuickCustomization { get; set; }
        public bool AllowShowToolbarsPopup { get; set; }
        public BarsCollection Bars { get; } = new BarsCollection();
        public BarManagerCategoryCollection Categories { get; } = new BarManagerCategoryCollection();
        public BarDockControls DockControls { get; } = new BarDockControls();
        public BarItems Items { get; } = new BarItems();
        public Control Form { get; set; }
        public object Images { get; set; }
        public Bar MainMenu { get; set; }
        public int MaxItemId { get; set; }

        /// <summary>
        /// Only a WinForms ImageList yields icons here, so an ImageCollection assigned to Images
        /// gives items no images, though DevExpress accepts both.
        /// </summary>
        internal ImageList ImageList => Images as ImageList;

        public void BeginInit() { }
        public void EndInit()
        {
            foreach (var i in Items) i.Manager = this;
            // Bars are laid out only here, so a bar added after EndInit gets no strip, unlike
            // DevExpress, which shows bars added at any time.
            foreach (var bar in Bars) Layout(bar);
            // An item's shortcut key clicks it while its form has the focus.
            if (Form is System.Windows.Forms.Form form && Items.Exists(i => i.ItemShortcut != null))
            {
                form.KeyPreview = true;
                form.KeyDown += (s, e) =>
                {
                    var item = Items.Find(i => i.ItemShortcut != null && i.ItemShortcut.Key == e.KeyData);
                    if (item != null) { item.PerformClick(); e.Handled = true; }
                };
            }
        }

        void Layout(Bar bar)
        {
            bar.Manager = this;
            if (bar.Strip != null) return;
            // BarDockStyle None and Standalone fall to the top here, and DockRow, DockCol,
            // FloatLocation, FloatSize and OptionsBar are ignored. DevExpress floats a None bar
            // and places a Standalone bar in its own dock control.
            DockStyle side = bar.DockStyle == BarDockStyle.Bottom ? DockStyle.Bottom : bar.DockStyle == BarDockStyle.Left ? DockStyle.Left : bar.DockStyle == BarDockStyle.Right ? DockStyle.Right : DockStyle.Top;
            BarDockControl dock = DockControls.Find(d => d.Dock == side);
            ToolStrip strip = bar == MainMenu ? new MenuStrip() : new ToolStrip();
            strip.Text = bar.Text;
            if (bar.BarAppearance.Normal.Font != null) strip.Font = bar.BarAppearance.Normal.Font;
            strip.GripStyle = ToolStripGripStyle.Hidden;
            strip.ImageList = ImageList;
            strip.Dock = side == DockStyle.Left || side == DockStyle.Right ? side : DockStyle.Top;
            if (side == DockStyle.Left || side == DockStyle.Right) strip.LayoutStyle = ToolStripLayoutStyle.VerticalStackWithOverflow;
            PopupMenu.Fill(strip.Items, bar.LinksPersistInfo, false, ImageList);
            bar.Strip = strip;
            if (dock != null) { dock.Manager = this; dock.Controls.Add(strip); }
            else Form?.Controls.Add(strip);
        }
    }

    /// <summary>A context menu of bar items; ShowPopup opens it as a ContextMenuStrip.</summary>
    public partial class PopupMenu : Component
    {
        ContextMenuStrip shown;
        public PopupMenu() { }
        public PopupMenu(IContainer container) { container?.Add(this); }
        public BarManager Manager { get; set; }
        public LinksInfo LinksPersistInfo { get; } = new LinksInfo();
        public string Name { get; set; }

        public void ShowPopup(Point screenPoint)
        {
            HidePopup();
            shown = Build(Manager?.ImageList);
            var menu = shown;
            menu.Closed += (s, e) => Release(menu.Items);
            menu.Show(screenPoint);
        }
        public void HidePopup() { if (shown != null && shown.Visible) shown.Close(); }

        internal ContextMenuStrip Build(ImageList images) { return BuildMenu(LinksPersistInfo, images); }

        internal static ContextMenuStrip BuildMenu(List<LinkPersistInfo> infos, ImageList images)
        {
            var menu = new ContextMenuStrip { ImageList = images };
            Fill(menu.Items, infos, true, images);
            return menu;
        }

        /// <summary>Drops the links of a closed menu from their items.</summary>
        internal static void Release(ToolStripItemCollection items)
        {
            foreach (ToolStripItem t in items)
                foreach (var i in t.Tag is BarItemLink l ? new[] { l } : new BarItemLink[0]) i.Item.Detach(i);
        }

        internal static void Fill(ToolStripItemCollection items, List<LinkPersistInfo> infos, bool inMenu, ImageList images)
        {
            foreach (var info in infos)
            {
                if (info.Item == null) continue;
                if (info.BeginGroup && items.Count > 0) items.Add(new ToolStripSeparator());
                var link = info.Item.Attach(inMenu, info.BeginGroup, images);
                link.StripItem.Tag = link;
                items.Add(link.StripItem);
            }
        }
    }
}

namespace DevExpress.XtraBars.Ribbon
{
    [Flags] public enum RibbonItemStyles { Default = 0, Large = 1, SmallWithText = 2, SmallWithoutText = 4, All = 7 }
}

namespace DevExpress.XtraBars.Localization { internal class _Ns { } }
namespace DevExpress.XtraBars.Alerter { internal class _Ns { } }

namespace DevExpress.XtraBars
{
    public partial class PopupMenu : ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }
}
