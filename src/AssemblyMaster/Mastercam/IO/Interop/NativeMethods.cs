using System;
using System.Runtime.InteropServices;

namespace Mastercam.IO.Interop
{
    static class NativeMethods
    {
        private const string MastercamCore = "Mastercam.exe";

        [DllImport(MastercamCore, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void set_save_with_mask([MarshalAs(UnmanagedType.U1)] bool withMask);

        [DllImport(MastercamCore, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr get_MainFrame();

        [DllImport(MastercamCore, CallingConvention = CallingConvention.Cdecl)]
        [return: MarshalAs(UnmanagedType.U1)]
        internal static extern bool CFile_DoFileSave([MarshalAs(UnmanagedType.LPWStr)] string filename, IntPtr mainFrame, [MarshalAs(UnmanagedType.U1)] bool p2, [MarshalAs(UnmanagedType.U1)] bool p3);

        [DllImport(MastercamCore, CallingConvention = CallingConvention.Cdecl)]
        [return: MarshalAs(UnmanagedType.U1)]
        internal static extern bool ps_is_face(int faceId);

        [DllImport(MastercamCore, CallingConvention = CallingConvention.Cdecl)]
        [return: MarshalAs(UnmanagedType.U1)]
        internal static extern bool ps_is_face_planar(int faceId);

        [DllImport(MastercamCore, CallingConvention = CallingConvention.Cdecl)]
        [return: MarshalAs(UnmanagedType.U1)]
        internal static extern bool SldSetFaceColor(int faceId, byte color);

        [DllImport("shlwapi.dll", CharSet = CharSet.Unicode)]
        internal static extern int PathFileExistsW([MarshalAs(UnmanagedType.LPWStr)] string path);

        [DllImport("kernel32.dll", CharSet = CharSet.Unicode, SetLastError = true)]
        internal static extern int DeleteFileW([MarshalAs(UnmanagedType.LPWStr)] string filename);
    }
}
