// Stand-in for Telerik UI for WinForms: RadRibbonBar drawn with plain WinForms controls. A top line with
// the application-menu button and the caption (Text), a row of tab headers, and the selected tab's
// groups, each a GroupBox of buttons (image above text).
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls;

namespace Telerik.WinControls.UI
{
    public class RadRibbonBar : UserControl, ISupportInitialize
    {
        readonly Button startButton = new Button();
        readonly Label caption = new Label();
        readonly FlowLayoutPanel headers = new FlowLayoutPanel();
        readonly FlowLayoutPanel body = new FlowLayoutPanel();
        readonly ContextMenuStrip startMenu = new ContextMenuStrip();
        bool initializing;

        public RadRibbonBar()
        {
            CommandTabs = new RadItemOwnerCollection(this);
            StartMenuItems = new RadItemOwnerCollection(this);
            Dock = DockStyle.Top;
            Height = 166;
            BackColor = Color.FromArgb(214, 226, 240);

            body.Dock = DockStyle.Fill;
            body.WrapContents = false;
            body.AutoScroll = true;
            body.Padding = new Padding(4, 2, 0, 0);
            body.BackColor = Color.FromArgb(245, 248, 252);
            headers.Dock = DockStyle.Top;
            headers.Height = 25;
            headers.WrapContents = false;
            Panel top = new Panel { Dock = DockStyle.Top, Height = 28 };
            // The application menu opens from a plain button reading Menu, not from the image
            // button of Telerik's ribbon.
            startButton.Text = "Menu";
            startButton.Dock = DockStyle.Left;
            startButton.Width = 72;
            startButton.Click += (s, e) => ShowStartMenu();
            caption.Dock = DockStyle.Fill;
            caption.TextAlign = ContentAlignment.MiddleCenter;
            caption.Font = new Font(Font, FontStyle.Bold);
            caption.Click += (s, e) => OnClick(e);
            top.Controls.Add(caption);
            top.Controls.Add(startButton);
            Controls.Add(body);
            Controls.Add(headers);
            Controls.Add(top);
        }

        /// <summary>The ribbon tabs (RibbonTab), in header order.</summary>
        public RadItemOwnerCollection CommandTabs { get; private set; }

        /// <summary>The application menu items (RadMenuItem, RadMenuSeparatorItem).</summary>
        public RadItemOwnerCollection StartMenuItems { get; private set; }

        internal RibbonTab SelectedTab { get; private set; }

        /// <summary>The caption, shown on the ribbon and as the window title.</summary>
        public override string Text
        {
            get { return base.Text; }
            set
            {
                base.Text = value;
                caption.Text = value;
                Form form = FindForm();
                if (form != null) form.Text = value;
            }
        }

        public void BeginInit() { initializing = true; }

        public void EndInit()
        {
            initializing = false;
            Rebuild();
        }

        internal void SelectTab(RibbonTab tab, bool raiseClick)
        {
            SelectedTab = tab;
            RebuildBody();
            if (raiseClick) tab.PerformClick();
        }

        internal void Rebuild()
        {
            if (initializing) return;
            if (SelectedTab == null || !CommandTabs.Contains(SelectedTab))
                SelectedTab = CommandTabs.Count > 0 ? CommandTabs[0] as RibbonTab : null;
            Clear(headers);
            foreach (RadItem item in CommandTabs)
            {
                RibbonTab tab = item as RibbonTab;
                if (tab == null) continue;
                Label header = new Label { AutoSize = true, Padding = new Padding(10, 5, 10, 4), Margin = new Padding(2, 1, 0, 0), Tag = tab };
                header.Click += (s, e) => SelectTab(tab, true);
                tab.View = header;
                tab.UpdateView();
                headers.Controls.Add(header);
            }
            RebuildBody();
        }

        void RebuildBody()
        {
            if (initializing) return;
            foreach (Control header in headers.Controls)
            {
                bool on = header.Tag == SelectedTab;
                header.BackColor = on ? body.BackColor : Color.Transparent;
                header.Font = new Font(Font, on ? FontStyle.Bold : FontStyle.Regular);
            }
            body.SuspendLayout();
            Clear(body);
            if (SelectedTab != null)
                foreach (RadItem item in SelectedTab.Items)
                {
                    RadRibbonBarGroup group = item as RadRibbonBarGroup;
                    if (group != null) body.Controls.Add(MakeGroup(group));
                }
            body.ResumeLayout();
        }

        static Control MakeGroup(RadRibbonBarGroup group)
        {
            GroupBox box = new GroupBox { Height = 106, Margin = new Padding(3, 2, 0, 0) };
            int x = 5;
            foreach (RadItem item in group.Items)
            {
                // Every group item becomes a plain 84-pixel button here, whatever its type, and
                // items nested inside it are not shown; Telerik's ribbon draws drop-down buttons,
                // button groups and other elements each in their own way.
                RadItem button = item;
                Button b = new Button
                {
                    Location = new Point(x, 16),
                    Size = new Size(84, 86),
                    TextImageRelation = TextImageRelation.ImageAboveText,
                    TextAlign = ContentAlignment.TopCenter,
                    ImageAlign = ContentAlignment.TopCenter,
                    FlatStyle = FlatStyle.Flat,
                };
                b.FlatAppearance.BorderSize = 0;
                b.Click += (s, e) => button.PerformClick();
                button.View = b;
                button.UpdateView();
                box.Controls.Add(b);
                x += 86;
            }
            box.Width = Math.Max(x + 3, TextRenderer.MeasureText(group.Text, box.Font).Width + 16);
            group.View = box;
            group.UpdateView();
            return box;
        }

        static void Clear(Control parent)
        {
            while (parent.Controls.Count > 0) parent.Controls[0].Dispose();
        }

        void ShowStartMenu()
        {
            startMenu.Items.Clear();
            AddMenuItems(startMenu.Items, StartMenuItems);
            startMenu.Show(startButton, new Point(0, startButton.Height));
        }

        static void AddMenuItems(ToolStripItemCollection into, RadItemOwnerCollection items)
        {
            foreach (RadItem item in items)
            {
                if (item is RadMenuSeparatorItem)
                {
                    into.Add(new ToolStripSeparator());
                    continue;
                }
                RadItem menuItem = item;
                ToolStripMenuItem m = new ToolStripMenuItem(item.Text, item.Image) { Enabled = item.Enabled };
                m.Click += (s, e) => menuItem.PerformClick();
                RadMenuItem parent = item as RadMenuItem;
                if (parent != null) AddMenuItems(m.DropDownItems, parent.Items);
                into.Add(m);
            }
        }
    }
}
