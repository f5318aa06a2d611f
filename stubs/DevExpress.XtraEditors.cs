// Stand-in for DevExpress.XtraEditors, a commercial control library that no package registry
// serves: only the base class that PerceptronControl derives from.
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class XtraUserControl : UserControl
    {
    }
}
