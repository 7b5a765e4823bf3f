/*
 * Declares Win32 hit-test codes and Desktop Window Manager imports used to check composition and
 * extend the window frame into the client area. MARGINS is built from a WinForms Padding and
 * passed by reference.
 */
using System;

using System.Runtime.InteropServices;
using System.Security.Permissions;
using System.Windows.Forms;

namespace Toolbox
{
    internal static class NativeMethods
    {
        internal const Int32 WM_NCHITTEST = 0x0084;
        internal const Int32 HTCLIENT = 0x0001;
        internal const Int32 HTCAPTION = 0x0002;

        /// <summary>
        /// Because PreserveSig is false, a failing HRESULT is raised as an exception instead of
        /// being returned.
        /// </summary>
        [DllImport("dwmapi.dll", PreserveSig = false)]
        internal static extern void DwmExtendFrameIntoClientArea(IntPtr hwnd, ref MARGINS margins);

        [DllImport("dwmapi.dll", PreserveSig = false)]
        internal static extern Boolean DwmIsCompositionEnabled();

        internal struct MARGINS
        {
            public MARGINS(Padding padding)
            {
                this.Left = padding.Left;
                this.Right = padding.Right;
                this.Top = padding.Top;
                this.Bottom = padding.Bottom;
            }

            #region Fields

            /// <summary>
            /// Keep the order Left, Right, Top, Bottom: the struct is marshalled sequentially and
            /// must match the native MARGINS layout.
            /// </summary>
            public Int32 Left;
            public Int32 Right;
            public Int32 Top;
            public Int32 Bottom;

            #endregion
        }

    }
}
