using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;


namespace Mastercam.IO.Interop
{

    public class DetectFeatures
    {

        public static void ClassifySurface(List<double[]> normals, ref SurfaceClassification classification)
        {
            if (IsSingleNormalUp(normals))
            {
                classification = SurfaceClassification.SingleNormalUp;
                return;
            }
            else if (IsSingleNormalDown(normals))
            {
                classification = SurfaceClassification.SingleNormalDown;
                return;
            }
            else if (normals.Count > 1)
            {
                if (IsMultipleNormalsUp(normals))
                {
                    if (IsMultipleNormalsNearEqualSimilar(normals))
                    {
                        classification = SurfaceClassification.MultipleNormalsUpSimilar;
                        return;
                    }
                    else
                    {
                        classification = SurfaceClassification.MultipleNormalsUpRound;
                        return;
                    }
                }
                else if (IsMultipleNormalsDown(normals))
                {
                    classification = SurfaceClassification.MultipleNormalsDownRound;
                    return;
                }
                else
                {
                    classification = SurfaceClassification.Unknown;
                    return;
                }
            }
            else if (IsSingleNormalUpWard(normals))
            {
                classification = SurfaceClassification.SingleNormalUpWard;
                return;
            }
            else if (IsSingleNormalDownWard(normals))
            {
                classification = SurfaceClassification.SingleNormalDownWard;
                return;
            }
            else
            {
                classification = SurfaceClassification.Unknown;
                return;
            }
        }


        [return: MarshalAs(UnmanagedType.U1)]
        public static bool IsSingleNormalUp(List<double[]> normals)
        {
            return ((normals.Count == 1) && normals[0][2] == 1);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool IsSingleNormalDown(List<double[]> normals)
        {
            return ((normals.Count == 1) && normals[0][2] == -1);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool IsSingleNormalUpWard(List<double[]> normals)
        {
            return ((normals.Count == 1) && normals[0][2] > 0.01);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool IsSingleNormalDownWard(List<double[]> normals)
        {
            return ((normals.Count == 1) && normals[0][2] < -0.01);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool IsMultipleNormalsUp(List<double[]> normals)
        {
            int normalsCount = 0;
            double averageZValues = 0;

            normalsCount = 0;
            foreach (double[] item in normals)
            {
                averageZValues = item[2] + averageZValues;
                normalsCount = normalsCount + 1;
            }

            if ((normalsCount == 0))
                return false;

            return (((averageZValues) / normalsCount) > 0.1);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool IsMultipleNormalsNearEqualSimilar(List<double[]> normals)
        {
            if (normals.Count > 1)
            {
                double standardDeviation = 0;
                double averageZValue = 0;

                foreach (double[] item in normals)
                {
                    averageZValue = item[2] + averageZValue;
                }

                double averageZValues = averageZValue / normals.Count;

                double z1;

                foreach (double[] item in normals)
                {
                    z1 = item[2] - averageZValues;
                    standardDeviation = z1 * z1 + standardDeviation;
                }
                return (((standardDeviation) / normals.Count) < 0.1);
            }
            return true;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool IsMultipleNormalsEqualZero(List<double[]> normals)
        {
            int zeroNormalsCount = 0;
            foreach (double[] item in normals)
            {
                if ((item[2] == 1))
                {
                    zeroNormalsCount = zeroNormalsCount + 1;
                }
            }

            return zeroNormalsCount == normals.Count;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool IsMultipleNormalsDown(List<double[]> normals)
        {
            int normalsCount = 0;
            double averageZValues = 0;
            normalsCount = 0;
            foreach (double[] item in normals)
            {
                averageZValues = item[2] + averageZValues;
                normalsCount = normalsCount + 1;
            }

            if ((normalsCount == 0))
                return false;

            return (((averageZValues) / normalsCount) < -0.1);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool IsMixedNormals(List<double[]> normals)
        {
            int normalDowntCount = 0;
            int normalUpCount = 0;
            double z;

            normalDowntCount = 0;
            normalUpCount = 0;

            foreach (double[] item in normals)
            {
                z = item[2];

                if ((z > 0))
                {
                    normalUpCount = normalUpCount + 1;
                }
                else if ((z < 0))
                {
                    normalDowntCount = normalDowntCount + 1;
                }
            }
            return (normalUpCount > 0 && normalDowntCount > 0);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool IsNoNormals(List<double[]> normals)
        {
            return normals.Count == 0;
        }
    }
}
