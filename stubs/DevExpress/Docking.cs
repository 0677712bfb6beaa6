/*
 * Stand-in for DevExpress.XtraBars.Docking2010 (DocumentManager with a tabbed view): the view shows
 * each document as a tab in the manager's ContainerControl. AddDocument(caption, controlName) opens a
 * tab under that caption; AddDocument(control) puts the control into the open tab whose control name
 * is the control's Name (or a new tab captioned with the control's Text). A tab closes when the user
 * closes it (its close mark, a middle click or its menu), which disposes the control, and when the
 * control is disposed.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars.Docking2010.Views;

namespace DevExpress.XtraBars.Docking2010
{
    public class DocumentManager : Component, ISupportInitialize
    {
        private BaseView view;
        private Control containerControl;

        public DocumentManager(IContainer container)
        {
            container?.Add(this);
        }

        public BaseViewCollection ViewCollection { get; } = new BaseViewCollection();
        public IDXMenuManager MenuManager { get; set; }

        public BaseView View
        {
            get { return view; }
            set
            {
                view = value;
                Attach();
            }
        }

        /// <summary>The control that the view's tabs fill.</summary>
        public Control ContainerControl
        {
            get { return containerControl; }
            set
            {
                containerControl = value;
                Attach();
            }
        }

        private void Attach()
        {
            if (view != null && containerControl != null)
                view.AttachTo(containerControl);
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}

namespace DevExpress.XtraBars.Docking2010.Views
{
    /// <summary>A document: its caption, the name of the control it waits for, and that control.</summary>
    public class BaseDocument
    {
        public string Caption { get; set; } = string.Empty;
        public string ControlName { get; set; } = string.Empty;
        public Control Control { get; internal set; }
    }

    public abstract class BaseView : Component, ISupportInitialize
    {
        internal Collection<BaseDocument> Documents { get; } = new Collection<BaseDocument>();

        /// <summary>Opens a document under a caption, to be filled by the control of that name.</summary>
        public BaseDocument AddDocument(string caption, string controlName)
        {
            BaseDocument document = new BaseDocument { Caption = caption, ControlName = controlName };
            Documents.Add(document);
            ShowDocument(document);
            return document;
        }

        /// <summary>Shows a control in the open document waiting for its Name, or in a new one.</summary>
        public BaseDocument AddDocument(Control control)
        {
            BaseDocument document = null;
            foreach (BaseDocument waiting in Documents)
            {
                if (waiting.Control == null && waiting.ControlName == control.Name)
                    document = waiting;
            }
            if (document == null)
            {
                document = new BaseDocument { Caption = control.Text.Length > 0 ? control.Text : control.Name, ControlName = control.Name };
                Documents.Add(document);
            }
            document.Control = control;
            control.Disposed += (s, e) => RemoveDocument(document);
            ShowDocument(document);
            return document;
        }

        /// <summary>Closes a document and disposes its control.</summary>
        internal void Close(BaseDocument document)
        {
            RemoveDocument(document);
            document.Control?.Dispose();
        }

        internal abstract void AttachTo(Control container);

        /// <summary>Shows (or updates) the document's tab and makes it the active one.</summary>
        protected abstract void ShowDocument(BaseDocument document);

        protected abstract void HideDocument(BaseDocument document);

        private void RemoveDocument(BaseDocument document)
        {
            if (Documents.Remove(document))
                HideDocument(document);
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class BaseViewCollection : Collection<BaseView>
    {
        public void AddRange(BaseView[] views)
        {
            foreach (BaseView view in views)
                Add(view);
        }
    }
}

namespace DevExpress.XtraBars.Docking2010.Views.Tabbed
{
    /// <summary>Shows the documents as tabs, each with a close mark.</summary>
    public class TabbedView : BaseView
    {
        private const int CloseMarkWidth = 14;
        private readonly TabControl tabs = new TabControl { Dock = DockStyle.Fill, DrawMode = TabDrawMode.OwnerDrawFixed, Padding = new Point(CloseMarkWidth + 6, 4) };

        public TabbedView()
        {
            tabs.DrawItem += Tabs_DrawItem;
            tabs.MouseUp += Tabs_MouseUp;
            ContextMenuStrip menu = new ContextMenuStrip();
            menu.Items.Add("Close", null, (s, e) =>
            {
                if (tabs.SelectedTab != null)
                    Close((BaseDocument)tabs.SelectedTab.Tag);
            });
            tabs.ContextMenuStrip = menu;
        }

        public TabbedView(IContainer container)
            : this()
        {
            container?.Add(this);
        }

        internal override void AttachTo(Control container)
        {
            if (tabs.Parent != container)
                container.Controls.Add(tabs);
        }

        private TabPage PageOf(BaseDocument document)
        {
            foreach (TabPage page in tabs.TabPages)
            {
                if (page.Tag == document)
                    return page;
            }
            return null;
        }

        protected override void ShowDocument(BaseDocument document)
        {
            TabPage page = PageOf(document);
            if (page == null)
            {
                page = new TabPage(document.Caption) { Tag = document };
                tabs.TabPages.Add(page);
            }
            if (document.Control != null && document.Control.Parent != page)
            {
                document.Control.Dock = DockStyle.Fill;
                page.Controls.Add(document.Control);
            }
            tabs.SelectedTab = page;
        }

        protected override void HideDocument(BaseDocument document)
        {
            TabPage page = PageOf(document);
            if (page != null)
            {
                // A neighbour is selected first: Mono leaves hidden a page that moves into the
                // selected index.
                if (tabs.SelectedTab == page && tabs.TabCount > 1)
                    tabs.SelectedIndex = tabs.SelectedIndex > 0 ? tabs.SelectedIndex - 1 : 1;
                tabs.TabPages.Remove(page);
                page.Dispose();
            }
        }

        private Rectangle CloseMark(int index)
        {
            Rectangle tab = tabs.GetTabRect(index);
            return new Rectangle(tab.Right - CloseMarkWidth - 4, tab.Top + (tab.Height - CloseMarkWidth) / 2, CloseMarkWidth, CloseMarkWidth);
        }

        private void Tabs_DrawItem(object sender, DrawItemEventArgs e)
        {
            Rectangle tab = tabs.GetTabRect(e.Index);
            Rectangle text = new Rectangle(tab.Left + 4, tab.Top, tab.Width - CloseMarkWidth - 8, tab.Height);
            TextRenderer.DrawText(e.Graphics, tabs.TabPages[e.Index].Text, tabs.Font, text, SystemColors.ControlText,
                TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix);
            TextRenderer.DrawText(e.Graphics, "\u00D7", tabs.Font, CloseMark(e.Index), SystemColors.ControlDarkDark,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }

        private void Tabs_MouseUp(object sender, MouseEventArgs e)
        {
            for (int i = 0; i < tabs.TabCount; i++)
            {
                if (!tabs.GetTabRect(i).Contains(e.Location))
                    continue;
                if (e.Button == MouseButtons.Middle || (e.Button == MouseButtons.Left && CloseMark(i).Contains(e.Location)))
                    Close((BaseDocument)tabs.TabPages[i].Tag);
                return;
            }
        }
    }
}
