/*
 * Stand-in for DevExpress.XtraBars and DevExpress.XtraBars.Ribbon: bar items are shown as WinForms
 * tool strip buttons and menu items that raise the item's ItemClick. A PopupMenu opens as a context
 * menu of its links (after BeforePopup, without the items whose Visibility is Never). A RibbonControl
 * is a strip holding the application button (its ApplicationMenu) and the quick access toolbar above
 * a tab per ribbon page with a button per item link; its ApplicationCaption is the form's title. The
 * skin and palette drop-downs list SkinManager's skins and the active skin's palettes; choosing one
 * sets UserLookAndFeel.Default, which raises StyleChanged.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.Utils.Menu;

namespace DevExpress.XtraBars
{
    public enum BarItemVisibility
    {
        Always,
        Never,
        OnlyInCustomizing,
        OnlyInRuntime
    }

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item, BarItemLink link)
        {
            Item = item;
            Link = link;
        }

        public BarItem Item { get; }
        public BarItemLink Link { get; }
    }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    /// <summary>A command shown on ribbons and menus; each view of it follows its Caption, Hint and Visibility.</summary>
    public class BarItem : Component
    {
        private readonly List<ToolStripItem> views = new List<ToolStripItem>();
        private string caption = string.Empty;
        private string hint = string.Empty;
        private BarItemVisibility visibility;

        public event ItemClickEventHandler ItemClick;

        public int Id { get; set; }
        public string Name { get; set; } = string.Empty;
        public int LargeWidth { get; set; }
        public BarManager Manager { get; set; }
        public ImageOptions ImageOptions { get; } = new ImageOptions();

        public string Caption
        {
            get { return caption; }
            set { caption = value ?? string.Empty; UpdateViews(); }
        }

        public string Hint
        {
            get { return hint; }
            set { hint = value ?? string.Empty; UpdateViews(); }
        }

        public BarItemVisibility Visibility
        {
            get { return visibility; }
            set { visibility = value; UpdateViews(); }
        }

        internal bool Shown
        {
            get { return visibility == BarItemVisibility.Always || visibility == BarItemVisibility.OnlyInRuntime; }
        }

        /// <summary>Raises ItemClick as a click on the item would.</summary>
        public void PerformClick()
        {
            RaiseItemClick(null);
        }

        internal void RaiseItemClick(BarItemLink link)
        {
            ItemClick?.Invoke((object)Manager ?? this, new ItemClickEventArgs(this, link));
        }

        /// <summary>A menu item (menu) or a tool strip button (large: image above the text) for a link.</summary>
        internal virtual ToolStripItem CreateView(BarItemLink link, bool menu, bool large)
        {
            ToolStripItem view = menu ? new ToolStripMenuItem() : (ToolStripItem)new ToolStripButton();
            view.Image = large ? ImageOptions.LargeImage ?? ImageOptions.Image : ImageOptions.Image;
            if (large)
                view.TextImageRelation = TextImageRelation.ImageAboveText;
            view.Click += (s, e) => RaiseItemClick(link);
            return Track(view);
        }

        /// <summary>
        /// A menu item or drop-down button listing the choices anew each time it opens, the active
        /// one checked; choosing one picks it.
        /// </summary>
        protected ToolStripItem ChoiceView(bool menu, Func<IEnumerable<string>> choices, Func<string> active, Action<string> pick)
        {
            ToolStripDropDownItem view = menu ? new ToolStripMenuItem(DefaultText) : (ToolStripDropDownItem)new ToolStripDropDownButton(DefaultText);
            view.DropDownItems.Add(new ToolStripMenuItem());
            view.DropDownOpening += (s, e) =>
            {
                view.DropDownItems.Clear();
                foreach (string name in choices())
                {
                    ToolStripMenuItem choice = new ToolStripMenuItem(name) { Checked = name == active() };
                    choice.Click += (s2, e2) => pick(name);
                    view.DropDownItems.Add(choice);
                }
            };
            return Track(view);
        }

        protected ToolStripItem Track(ToolStripItem view)
        {
            views.Add(view);
            view.Disposed += (s, e) => views.Remove(view);
            UpdateView(view);
            return view;
        }

        private void UpdateViews()
        {
            foreach (ToolStripItem view in views)
                UpdateView(view);
        }

        /// <summary>The text a view shows while the item has no caption.</summary>
        protected virtual string DefaultText => string.Empty;

        private void UpdateView(ToolStripItem view)
        {
            view.Text = caption.Length > 0 ? caption : DefaultText;
            view.ToolTipText = hint;
            view.Available = Shown;
        }
    }

    public class BarButtonItem : BarItem
    {
    }

    /// <summary>Lists the skins; choosing one makes it the active skin.</summary>
    public class SkinDropDownButtonItem : BarItem
    {
        protected override string DefaultText => "Skin";

        internal override ToolStripItem CreateView(BarItemLink link, bool menu, bool large)
        {
            return ChoiceView(menu, () => SkinManager.Default.Skins.Select(x => x.Name), () => UserLookAndFeel.Default.ActiveSkinName,
                name => UserLookAndFeel.Default.SetSkinStyle(name));
        }
    }

    /// <summary>Lists the active skin's palettes; choosing one makes it the active palette.</summary>
    public class SkinPaletteDropDownButtonItem : BarItem
    {
        protected override string DefaultText => "Palette";

        internal override ToolStripItem CreateView(BarItemLink link, bool menu, bool large)
        {
            return ChoiceView(menu, () => SkinManager.Default.Skins[UserLookAndFeel.Default.ActiveSkinName]?.Palettes ?? new string[0],
                () => UserLookAndFeel.Default.ActiveSvgPaletteName,
                name => UserLookAndFeel.Default.SetSkinStyle(UserLookAndFeel.Default.ActiveSkinName, name));
        }
    }

    /// <summary>An item's place on a ribbon group, toolbar or menu.</summary>
    public class BarItemLink
    {
        public BarItemLink(BarItem item)
        {
            Item = item;
        }

        public BarItem Item { get; }
    }

    public class BarItemLinkCollection : Collection<BarItemLink>
    {
        public BarItemLink Add(BarItem item)
        {
            BarItemLink link = new BarItemLink(item);
            Add(link);
            return link;
        }
    }

    /// <summary>How a designer lists the links of a popup menu.</summary>
    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item)
        {
            Item = item;
        }

        public BarItem Item { get; }
    }

    public class LinksInfo : Collection<LinkPersistInfo>
    {
        public void AddRange(LinkPersistInfo[] links)
        {
            foreach (LinkPersistInfo link in links)
                Add(link);
        }
    }

    public class BarItems : Collection<BarItem>
    {
        private readonly BarManager manager;

        internal BarItems(BarManager manager)
        {
            this.manager = manager;
        }

        public void AddRange(BarItem[] items)
        {
            foreach (BarItem item in items)
                Add(item);
        }

        protected override void InsertItem(int index, BarItem item)
        {
            base.InsertItem(index, item);
            if (manager != null)
                item.Manager = manager;
        }
    }

    /// <summary>Owns the bar items of a form or user control; its items raise ItemClick with it as sender.</summary>
    public class BarManager : Component, ISupportInitialize, IDXMenuManager
    {
        public BarManager()
        {
            Items = new BarItems(this);
        }

        public BarManager(IContainer container)
            : this()
        {
            container?.Add(this);
        }

        public Collection<BarDockControl> DockControls { get; } = new Collection<BarDockControl>();
        public Control Form { get; set; }
        public BarItems Items { get; }
        public int MaxItemId { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    /// <summary>The place at a form's edge where a BarManager docks its bars (it holds none here).</summary>
    public class BarDockControl : Control
    {
        public BarManager Manager { get; set; }
    }

    /// <summary>A context menu of bar items.</summary>
    public class PopupMenu : Component, ISupportInitialize
    {
        private ContextMenuStrip lastMenu;

        public PopupMenu()
        {
        }

        public PopupMenu(IContainer container)
        {
            container?.Add(this);
        }

        /// <summary>Raised before the menu opens; setting Cancel keeps it closed.</summary>
        public event CancelEventHandler BeforePopup;

        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public LinksInfo LinksPersistInfo { get; } = new LinksInfo();
        public BarManager Manager { get; set; }
        public string Name { get; set; } = string.Empty;

        /// <summary>The links in order: those added through ItemLinks, then the designer's.</summary>
        internal List<BarItemLink> AllLinks()
        {
            List<BarItemLink> links = new List<BarItemLink>(ItemLinks);
            foreach (LinkPersistInfo info in LinksPersistInfo)
                links.Add(new BarItemLink(info.Item));
            return links;
        }

        /// <summary>Opens the menu at a screen point.</summary>
        public void ShowPopup(Point point)
        {
            CancelEventArgs e = new CancelEventArgs();
            BeforePopup?.Invoke(this, e);
            if (e.Cancel)
                return;
            lastMenu?.Dispose();
            ContextMenuStrip menu = new ContextMenuStrip();
            lastMenu = menu;
            foreach (BarItemLink link in AllLinks())
            {
                if (link.Item.Shown)
                    menu.Items.Add(link.Item.CreateView(link, true, false));
            }
            if (menu.Items.Count > 0)
                menu.Show(point);
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}

namespace DevExpress.XtraBars.Ribbon
{
    public enum CommandLayout
    {
        Classic,
        Simplified
    }

    public enum RibbonCaptionAlignment
    {
        Default,
        Left,
        Center,
        Right
    }

    /// <summary>The menu of the ribbon's application button.</summary>
    public class ApplicationMenu : PopupMenu
    {
        public ApplicationMenu(IContainer container)
            : base(container)
        {
        }

        public RibbonControl Ribbon { get; set; }
    }

    public class RibbonPageGroup : Component
    {
        public string Text { get; set; } = string.Empty;
        public string Name { get; set; } = string.Empty;
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
    }

    public class RibbonPageGroupCollection : Collection<RibbonPageGroup>
    {
        public void AddRange(RibbonPageGroup[] groups)
        {
            foreach (RibbonPageGroup group in groups)
                Add(group);
        }
    }

    public class RibbonPage : Component
    {
        public string Text { get; set; } = string.Empty;
        public string Name { get; set; } = string.Empty;
        public RibbonPageGroupCollection Groups { get; } = new RibbonPageGroupCollection();
    }

    public class RibbonPageCollection : Collection<RibbonPage>
    {
        public void AddRange(RibbonPage[] pages)
        {
            foreach (RibbonPage page in pages)
                Add(page);
        }
    }

    public class RibbonQuickAccessToolbar
    {
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public bool ShowCustomizeItem { get; set; } = true;
    }

    /// <summary>
    /// The ribbon: a strip with the application button and the toolbar's items, over a tab per page
    /// holding a button per item link of its groups (a separator between groups). It is laid out again
    /// at EndInit, or when it is first shown.
    /// </summary>
    public class RibbonControl : Control, ISupportInitialize, IDXMenuManager
    {
        private readonly ToolStrip topStrip = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden, Dock = DockStyle.Top };
        private readonly TabControl pageTabs = new TabControl { Dock = DockStyle.Fill };
        private string applicationCaption = string.Empty;
        private bool built;

        public RibbonControl()
        {
            Dock = DockStyle.Top;
            Items = new BarItems(null);
            Controls.Add(pageTabs);
            Controls.Add(topStrip);
            Height = 120;
        }

        public object ApplicationButtonDropDownControl { get; set; }
        public string ApplicationButtonText { get; set; } = string.Empty;
        public CommandLayout CommandLayout { get; set; }
        public DefaultBoolean DrawGroupCaptions { get; set; }
        public DefaultBoolean DrawGroupsBorderMode { get; set; }
        public BarItem ExpandCollapseItem { get; } = new BarButtonItem { Visibility = BarItemVisibility.Never };
        public BarItem SearchEditItem { get; } = new BarButtonItem { Visibility = BarItemVisibility.Never };
        public BarItems Items { get; }
        public int MaxItemId { get; set; }
        public RibbonPageCollection Pages { get; } = new RibbonPageCollection();
        public RibbonCaptionAlignment RibbonCaptionAlignment { get; set; }
        public bool ShowToolbarCustomizeItem { get; set; } = true;
        public RibbonStatusBar StatusBar { get; set; }
        public RibbonQuickAccessToolbar Toolbar { get; } = new RibbonQuickAccessToolbar();

        /// <summary>The application's title, shown as the caption of the form holding the ribbon.</summary>
        public string ApplicationCaption
        {
            get { return applicationCaption; }
            set
            {
                applicationCaption = value ?? string.Empty;
                ShowCaption();
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            Build();
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            if (!built)
                Build();
        }

        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            ShowCaption();
        }

        internal void ShowCaption()
        {
            Form form = FindForm();
            if (form != null && applicationCaption.Length > 0)
                form.Text = applicationCaption;
        }

        private void Build()
        {
            built = true;
            topStrip.Items.Clear();
            pageTabs.TabPages.Clear();
            PopupMenu menu = ApplicationButtonDropDownControl as PopupMenu;
            if (menu != null)
            {
                ToolStripDropDownButton appButton = new ToolStripDropDownButton(ApplicationButtonText.Length > 0 ? ApplicationButtonText : "File");
                foreach (BarItemLink link in menu.AllLinks())
                    appButton.DropDownItems.Add(link.Item.CreateView(link, true, false));
                topStrip.Items.Add(appButton);
            }
            foreach (BarItemLink link in Toolbar.ItemLinks)
                topStrip.Items.Add(link.Item.CreateView(link, false, false));
            foreach (RibbonPage page in Pages)
            {
                ToolStrip strip = new ToolStrip
                {
                    Dock = DockStyle.Fill,
                    GripStyle = ToolStripGripStyle.Hidden,
                    ImageScalingSize = new Size(32, 32)
                };
                foreach (RibbonPageGroup group in page.Groups)
                {
                    if (strip.Items.Count > 0)
                        strip.Items.Add(new ToolStripSeparator());
                    foreach (BarItemLink link in group.ItemLinks)
                        strip.Items.Add(link.Item.CreateView(link, false, true));
                }
                TabPage tab = new TabPage(page.Text.Replace("&", "&&"));
                tab.Controls.Add(strip);
                pageTabs.TabPages.Add(tab);
            }
            Height = topStrip.PreferredSize.Height + 90;
        }
    }

    public class RibbonStatusBar : StatusStrip
    {
        public RibbonControl Ribbon { get; set; }
    }

    /// <summary>A form holding a ribbon; the ribbon's ApplicationCaption is its title.</summary>
    public class RibbonForm : XtraEditors.XtraForm
    {
        public RibbonControl Ribbon { get; set; }

        protected override void OnLoad(EventArgs e)
        {
            Ribbon?.ShowCaption();
            base.OnLoad(e);
        }

        /// <summary>
        /// Mono shows a maximized form, after its Load, through its handle; a Load that closes the
        /// form (a cancelled login) has disposed it by then, so the form is simply not shown.
        /// </summary>
        protected override void SetVisibleCore(bool value)
        {
            try
            {
                base.SetVisibleCore(value);
            }
            catch (ObjectDisposedException) when (IsDisposed)
            {
            }
        }

        public RibbonStatusBar StatusBar { get; set; }
        public DefaultBoolean AllowFormGlass { get; set; }
    }
}
