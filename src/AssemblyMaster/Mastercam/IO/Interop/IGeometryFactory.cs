/*
 * Holds native-call helpers for geometry export.
 */
using Mastercam.Database;
using Mastercam.Support;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace Mastercam.IO.Interop 
{
    class IGeometryFactory 
    {
        public static double MaxZOnSolid = 0;
        public static int CreateNciGeometry([MarshalAs(UnmanagedType.U1)] bool onlySelected)
        {
            return 0;
        }

        /// <summary>
        /// Saves the current file to the given path through the host's file save. The
        /// save-with-mask flag is switched on only for this save and switched off afterwards. A
        /// file already at the path is deleted first, so the save writes a fresh file.
        /// </summary>
        public static void ExportStlIFF([MarshalAs(UnmanagedType.LPWStr)] string filename)
        {
            NativeMethods.set_save_with_mask(true);
            if (NativeMethods.PathFileExistsW(filename) != 0)
            {
                NativeMethods.DeleteFileW(filename);
            }
            NativeMethods.CFile_DoFileSave(filename, NativeMethods.get_MainFrame(), true, true);
            NativeMethods.set_save_with_mask(false);
        }
    }

}
