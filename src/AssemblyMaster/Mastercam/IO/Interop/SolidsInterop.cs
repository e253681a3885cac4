/*
 * Static helpers for solids. They test whether two point sets overlap in Z, compare normals within
 * a tolerance, set face color and test planarity through native Parasolid calls, and read or write
 * solid names. The name methods scan every solid returned by SearchManager.GetSolidGeometry and
 * act on the first one whose entity id matches.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace Mastercam.IO.Interop
{

    public static class SolidsInterop
    {

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool CheckZOverlap(List<List<double>> pointsList1, List<List<double>> pointsList2)
        {
            if (pointsList1.Count == 0 || pointsList2.Count == 0)
            {
                return false;
            }
            // The ranges are seeded from the first point, which is safe only because empty lists
            // were rejected above.
            double minZ1 = pointsList1[0][2];
            double maxZ1 = pointsList1[0][2];
            double minZ2 = pointsList2[0][2];
            double maxZ2 = pointsList2[0][2];
            foreach (List<double> item in pointsList1)
            {
                double zValue = item[2];
                if ((zValue < minZ1))
                {
                    minZ1 = zValue;
                }
                if (zValue > maxZ1)
                {
                    maxZ1 = zValue;
                }
            }
            foreach (List<double> item in pointsList2)
            {
                double zValue = item[2];
                if ((zValue < minZ2))
                {
                    minZ2 = zValue;
                }
                if (zValue > maxZ2)
                {
                    maxZ2 = zValue;
                }
            }
            return minZ1 <= maxZ2 && minZ2 <= maxZ1;
        }

        //Compare the normals of ParaSolid

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool AreNormalsEqual(double[] normal1, double[] normal2)
        {
            int index;

            // Compares the first three components with an absolute tolerance of 1E-06 each. The
            // vectors are not normalized first, so (0, 0, 1) and (0, 0, 2) count as different.
            for (index = 0; index <= 2; index++)
            {
                if ((Math.Abs(normal1[index] - normal2[index]) > 1E-06))
                {
                    return false;
                }
            }
            return true;
        }

        public static void SetSolidFaceColor(int faceId, int color)
        {
            // Ids that the native check does not accept as faces are ignored silently. For valid
            // faces, the color is narrowed to a byte before it is applied.
            if (!NativeMethods.ps_is_face(faceId))
            {
                return;
            }
            else
            {
                NativeMethods.SldSetFaceColor(faceId, (byte)color);
            }
        }

        //No need to check if parasolidface is valid, should be checked by caller.

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool IsSolidFacePlanar(IParaSolidFace face)
        {
           
            // The && short-circuits, so planarity is queried only for ids already confirmed as
            // faces. Any other id gives false.
            if (NativeMethods.ps_is_face(face.GetId()) && NativeMethods.ps_is_face_planar(face.GetId()))
            {
                return true;
            }
            return false;
        }

        //No need to check if type is valid, should be checked by called.

        public static string GetSolidNameManaged(int SolidEntId)
        {
            // Returns the name of the first matching solid, or null when no solid has that entity
            // id.
            int index;
            Mastercam.Database.SolidGeometry[] solidGeometry = Mastercam.Support.SearchManager.GetSolidGeometry();
            for (index = 0; index <= solidGeometry.Length - 1; index++)
            {
                if (solidGeometry[index].GetEntityID() == SolidEntId)
                {
                    return solidGeometry[index].Name;
                }
            }
            return null;
        }

        //No need to check if type is valid, should be checked by called.

        [return: MarshalAs(UnmanagedType.U1)]
        private static bool SetSolidName(int SolidEntId, IntPtr SolidName)
        {
            // Reads the native pointer as a null-terminated string in the platform default
            // character set. It assigns that string as the name and calls Commit to store the
            // change. Returns false and changes nothing when no solid matches.
            int index;
            Mastercam.Database.SolidGeometry[] solidGeometry = Mastercam.Support.SearchManager.GetSolidGeometry();
            Mastercam.Database.SolidGeometry selectedSolidGeometry = null;
            for (index = 0; index <= solidGeometry.Length - 1; index++)
            {
                if (solidGeometry[index].GetEntityID() == SolidEntId)
                {
                    selectedSolidGeometry = solidGeometry[index];
                    break;
                }
            }

            if (selectedSolidGeometry != null)
            {
                string name = Marshal.PtrToStringAuto(SolidName);
                selectedSolidGeometry.Name = name;
                selectedSolidGeometry.Commit();
                return true;
            }
            return false;
        }
    }
}
