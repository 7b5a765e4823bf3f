using System;
using System.Windows.Forms;

namespace Toolbox
{
    /// <summary>
    /// The callback that is invoked by Vista when the user interacts with the task dialog.
    /// </summary>
    public delegate bool VistaTaskDialogCallback(VistaActiveTaskDialog taskDialog,
        VistaTaskDialogNotificationArgs args, object callbackData);

    /// <summary>
    /// Specifies common buttons that can be used in a task dialog.
    /// </summary>
    [Flags]
    public enum VistaTaskDialogCommonButtons
    {
        /// <summary>
        /// Flags values are distinct powers of two, so buttons combine with bitwise OR, e.g. Ok |
        /// Cancel = 9.
        /// </summary>
        None = 0,
        Ok = 1,
        Yes = 2,
        No = 4,
        Cancel = 8,
        Retry = 16,
        Close = 32
    }

    /// <summary>
    /// Specifies icons that can be displayed in a task dialog.
    /// </summary>
    public enum VistaTaskDialogIcon : uint
    {
        None = 0,
        /// <summary>
        /// These values count down from 65535 and are passed on as uint icon identifiers, not as
        /// flags.
        /// </summary>
        Warning = 65535,
        Error = 65534,
        Information = 65533,
        Shield = 65532
    }
}
