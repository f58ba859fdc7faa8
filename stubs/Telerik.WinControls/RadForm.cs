// Stand-in for Telerik UI for WinForms: RadForm (a plain Form) and RadRibbonFormBehavior (a holder only;
// the ribbon is drawn inside the client area, the title bar stays the system's).
using System.Windows.Forms;

namespace Telerik.WinControls.UI
{
    public class RadForm : Form
    {
    }

    public class RadRibbonFormBehavior
    {
    }
}
