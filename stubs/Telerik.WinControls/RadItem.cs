// Stand-in for Telerik UI for WinForms: the item base class and item collection (Telerik.WinControls),
// and CustomShape (only created by the designer, never drawn).
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace Telerik.WinControls
{
    /// <summary>An item of the ribbon or the application menu. Text, Enabled and Image changes are
    /// shown at once by the control that currently displays the item.</summary>
    public class RadItem
    {
        string text = "";
        bool enabled = true;
        Image image, scaled;   // scaled: the image at the ribbon's 32 x 32, made once
        internal object Owner;   // the RadRibbonBar or RadItem whose collection holds this item
        internal Control View;   // the control showing this item now, if any

        public string Name { get; set; }
        public string Text { get { return text; } set { text = value ?? ""; UpdateView(); } }
        public bool Enabled { get { return enabled; } set { enabled = value; UpdateView(); } }
        public Image Image { get { return image; } set { image = value; scaled = value == null ? null : new Bitmap(value, 32, 32); UpdateView(); } }

        public event EventHandler Click;

        /// <summary>Raises Click, as a user's click does; does nothing while disabled.</summary>
        public void PerformClick()
        {
            if (enabled) OnClick(EventArgs.Empty);
        }

        protected virtual void OnClick(EventArgs e)
        {
            if (Click != null) Click(this, e);
        }

        internal RadRibbonBar Ribbon
        {
            get { return RibbonOf(Owner); }
        }

        /// <summary>The ribbon that holds owner (a RadRibbonBar or an item), if any.</summary>
        internal static RadRibbonBar RibbonOf(object owner)
        {
            return owner as RadRibbonBar ?? (owner is RadItem ? ((RadItem)owner).Ribbon : null);
        }

        internal void UpdateView()
        {
            if (View == null || View.IsDisposed) return;
            View.Text = text;
            View.Enabled = enabled;
            ButtonBase b = View as ButtonBase;
            if (b != null) b.Image = scaled;
        }
    }

    /// <summary>Items of a ribbon, tab, group or menu item; a change redraws the ribbon.</summary>
    public class RadItemOwnerCollection : Collection<RadItem>
    {
        readonly object owner;

        internal RadItemOwnerCollection(object owner) { this.owner = owner; }

        public void AddRange(params RadItem[] items)
        {
            foreach (RadItem item in items) Add(item);
        }

        protected override void InsertItem(int index, RadItem item)
        {
            item.Owner = owner;
            base.InsertItem(index, item);
            Changed();
        }

        protected override void SetItem(int index, RadItem item)
        {
            item.Owner = owner;
            base.SetItem(index, item);
            Changed();
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            Changed();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            Changed();
        }

        void Changed()
        {
            RadRibbonBar ribbon = RadItem.RibbonOf(owner);
            if (ribbon != null) ribbon.Rebuild();
        }
    }

    /// <summary>A shape for Telerik elements; the stand-in draws no shapes.</summary>
    public class CustomShape : Component
    {
    }
}
