/*
 * Exposes values from the native library HDGUARDWrapX.dll to COM callers. The three string getters
 * pass an empty string by ref to an imported function, which fills it, and then HTML-encode the
 * result. The usage getter returns the native integer unchanged.
 */
using System;
using System.Runtime.InteropServices;
using System.Web;

namespace HDGUARDX
{
    /// <summary>
    /// COM clients create this class through the ProgId or Guid, so changing either breaks callers
    /// already registered against them. With ClassInterfaceType.AutoDispatch, COM clients such as
    /// scripts reach the public methods through IDispatch.
    /// </summary>
    [Guid("C13EFECD-C2FE-4503-BB55-F3A6C63D4D54")
    , ClassInterface(ClassInterfaceType.AutoDispatch)
    , ProgId("HDGUARDX.HDGUARDControl")]
    public class HDGUARDControl
    {
        public HDGUARDControl()
        {
        }

        public string GetHDGUARDSignature()
        {
            string signature = string.Empty;
            // The native function replaces the string through the ref argument.
            GetSignature(ref signature);
            // Encoding turns native text such as "a<b" into "a&lt;b", so it renders as text when
            // placed in a page.
            return (HttpUtility.HtmlEncode(signature));
        }

        public string GetHDGUARDUserCount()
        {
            string userCount = string.Empty;
            GetClientCount(ref userCount);
            return (HttpUtility.HtmlEncode(userCount));
        }

        public int GetHDGUARDUsage()
        {
            // This is an int, so it needs no encoding.
            return GetUsage();
        }

        public string GetHDGUARDVersion()
        {
            string version = string.Empty;
            GetVersion(ref version);
            return (HttpUtility.HtmlEncode(version));
        }

        #region Imported Functions
        /// <summary>
        /// With no CharSet set, each ref string is marshaled as ANSI. If the DLL cannot be found,
        /// the first call throws DllNotFoundException.
        /// </summary>
        [DllImport("HDGUARDWrapX.dll", EntryPoint = "GetSignature", CallingConvention = CallingConvention.StdCall)]
        public static extern void GetSignature(ref string outSignature);

        [DllImport("HDGUARDWrapX.dll", EntryPoint = "GetUsage", CallingConvention = CallingConvention.StdCall)]
        public static extern int GetUsage();

        [DllImport("HDGUARDWrapX.dll", EntryPoint = "GetClientCount", CallingConvention = CallingConvention.StdCall)]
        public static extern void GetClientCount(ref string outClientCount);

        [DllImport("HDGUARDWrapX.dll", EntryPoint = "GetVersion", CallingConvention = CallingConvention.StdCall)]
        public static extern void GetVersion(ref string outVersion);
        #endregion

    }
}
