/*
 * Exposes native functions from ReceiverShim.dll to managed code through P/Invoke, all using the
 * cdecl calling convention. Each string goes in as a null-terminated UTF-16 pointer, and each
 * boolean return comes back as a single byte.
 */
using System;
using System.Runtime.InteropServices; // dll functions

namespace Dazzle.AppMonitor.Helper
{
    static class AppReceiverDLL
    {
        /// <summary>
        /// U1 makes the marshaler read a one-byte native bool; default marshaling would read a
        /// four-byte Win32 BOOL.
        /// </summary>
        [DllImport("ReceiverShim.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Noop")]
        [return: MarshalAs(UnmanagedType.U1)]
        internal static extern bool Noop();

        /// <summary>
        /// The bool parameters have no MarshalAs, so each is passed as a four-byte BOOL.
        /// </summary>
        [DllImport("ReceiverShim.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "RegisterAppMonitor")]
        [return: MarshalAs(UnmanagedType.U1)]
        internal static extern bool RegisterAppMonitor(IntPtr handle, 
            [MarshalAs(UnmanagedType.LPWStr)] string title,
            bool wantConfig, bool wantLoginLogoffCallback, bool SelfServiceMode,
            [MarshalAs(UnmanagedType.LPWStr)] string menulaunch,
            [MarshalAs(UnmanagedType.LPWStr)] string menuconfig,
            [MarshalAs(UnmanagedType.LPWStr)] string menuexit,
            [MarshalAs(UnmanagedType.LPWStr)] string menudelpw,
            [MarshalAs(UnmanagedType.LPWStr)] string menuRefresh);

        [DllImport("ReceiverShim.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "UnRegisterAppMonitor")]
        internal static extern void UnRegisterAppMonitor();

        [DllImport("ReceiverShim.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "RegisterMenu")]
        internal static extern void RegisterMenu(int which);

        /// <summary>
        /// Returns a raw native pointer that callers must convert themselves, since nothing here
        /// marshals it.
        /// </summary>
        [DllImport("ReceiverShim.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "GetAppRRegisterGUID")]
        internal static extern IntPtr GetAppRRegisterGUID();

        /// <summary>
        /// Although public, it is reachable only where the internal class is.
        /// </summary>
        [DllImport("ReceiverShim.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "AppReceiverLogonMenu")]
        [return: MarshalAs(UnmanagedType.U1)]
        public static extern bool AppReceiverLogonMenu(bool logon);
    }
}
