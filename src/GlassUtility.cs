using System;

namespace Toolbox
{
    /// <summary>
    /// Tells whether Windows' glass (Desktop Window Manager composition) can be and is used.
    /// </summary>
    public static class GlassUtility
    {
        /// <summary>
        /// Gets whether the system has the Desktop Window Manager API (dwmapi.dll, Windows Vista and
        /// later) at all.
        /// </summary>
        public static bool IsGlassSupported
        {
            get
            {
                try
                {
                    NativeMethods.DwmIsCompositionEnabled();
                    return true;
                }
                catch (DllNotFoundException)
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Gets whether Desktop Window Manager composition is on.
        /// </summary>
        public static bool IsGlassEnabled
        {
            get { return NativeMethods.DwmIsCompositionEnabled(); }
        }
    }
}
