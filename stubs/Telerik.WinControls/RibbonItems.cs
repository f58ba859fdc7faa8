// Stand-in for Telerik UI for WinForms: ribbon tabs, groups, buttons and menu items
// (Telerik.WinControls.UI); RadRibbonBar shows them.
using Telerik.WinControls;

namespace Telerik.WinControls.UI
{
    /// <summary>A ribbon tab: its header selects it and raises Click; Items holds its groups.</summary>
    public class RibbonTab : RadItem
    {
        public RibbonTab() { Items = new RadItemOwnerCollection(this); }

        public RadItemOwnerCollection Items { get; private set; }

        /// <summary>Setting true selects the tab (shows its groups) without raising Click.</summary>
        public bool IsSelected
        {
            get { return Ribbon != null && Ribbon.SelectedTab == this; }
            set { if (value && Ribbon != null) Ribbon.SelectTab(this, false); }
        }
    }

    /// <summary>A captioned group of buttons on a ribbon tab.</summary>
    public class RadRibbonBarGroup : RadItem
    {
        public RadRibbonBarGroup() { Items = new RadItemOwnerCollection(this); }

        public RadItemOwnerCollection Items { get; private set; }
    }

    /// <summary>A ribbon button (image above text).</summary>
    public class RadButtonElement : RadItem
    {
    }

    /// <summary>An application-menu item; Items holds its sub items.</summary>
    public class RadMenuItem : RadItem
    {
        public RadMenuItem() { Items = new RadItemOwnerCollection(this); }

        public RadItemOwnerCollection Items { get; private set; }
    }

    /// <summary>A separator line in a menu.</summary>
    public class RadMenuSeparatorItem : RadItem
    {
    }
}
