/*
 * Names the button sets a dialog can offer, with fixed values 0 through 6.
 */
using System.Windows.Forms;

namespace Toolbox
{
    public enum eTaskDialogButtons
    {
        YesNo = 0,
        YesNoCancel = 1,
        OKCancel = 2,
        OK = 3,
        Close = 4,
        Cancel = 5,
        None = 6
    }
}
