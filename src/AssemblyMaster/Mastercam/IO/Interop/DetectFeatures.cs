/*
 * Classifies a surface from the Z components (index 2) of its normal vectors. ClassifySurface runs
 * the static predicates in a fixed order and writes the first match through its ref parameter. The
 * order is: exact single-normal up and down, then mean and variance tests when there are several
 * normals, then tolerant single-normal tests. Every predicate reads only the list it is given and
 * keeps no state. ClassifySurface calls none of IsMultipleNormalsEqualZero, IsMixedNormals or
 * IsNoNormals.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;


namespace Mastercam.IO.Interop
{

    public class DetectFeatures
    {

        /// <summary>
        /// The exact tests must run before the tolerant ones, because a Z of exactly 1 would also
        /// pass the UpWard test. Example: a single normal (0, 0, 0.5) fails both exact tests and
        /// skips the multiple-normal branch because its count is 1, then passes UpWard, giving
        /// SingleNormalUpWard. An empty list fails every test and ends as Unknown.
        /// </summary>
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
                // Example: Z values 1 and 0.8 give a mean of 0.9 and squared deviations of 0.01
                // each. That is a variance of 0.01, below 0.1, so the result is
                // MultipleNormalsUpSimilar. Z values 1 and -0.6 give a mean of 0.2, still up, but
                // a variance of 0.64, so the result is MultipleNormalsUpRound.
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


        /// <summary>
        /// The MarshalAs attribute makes the bool cross a native boundary as a single byte. The
        /// same attribute is on each predicate below.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool IsSingleNormalUp(List<double[]> normals)
        {
            // This is an exact floating-point comparison, so a Z of 0.9999999 fails here and is
            // left to IsSingleNormalUpWard.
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
            // The 0.01 margin keeps near-horizontal single normals out of both the UpWard and
            // DownWard classes.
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
            double totalZValues = 0;

            normalsCount = 0;
            foreach (double[] item in normals)
            {
                totalZValues = item[2] + totalZValues;
                normalsCount = normalsCount + 1;
            }

            if ((normalsCount == 0))
                return false;

            // Tests the mean Z against 0.1. The counter always ends equal to normals.Count, and an
            // empty list returns false instead of dividing by zero.
            return (((totalZValues) / normalsCount) > 0.1);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool IsMultipleNormalsNearEqualSimilar(List<double[]> normals)
        {
            if (normals.Count > 1)
            {
                double squaredDeviations = 0;
                double totalZValues = 0;

                foreach (double[] item in normals)
                {
                    totalZValues = item[2] + totalZValues;
                }

                double averageZValues = totalZValues / normals.Count;

                double zDeviation;

                foreach (double[] item in normals)
                {
                    zDeviation = item[2] - averageZValues;
                    squaredDeviations = zDeviation * zDeviation + squaredDeviations;
                }
                // This is the population variance of Z, divided by the count rather than the count
                // minus one. Lists with zero or one normal skip the calculation and return true.
                return (((squaredDeviations) / normals.Count) < 0.1);
            }
            return true;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool IsMultipleNormalsEqualZero(List<double[]> normals)
        {
            int zeroNormalsCount = 0;
            foreach (double[] item in normals)
            {
                // Counts normals whose Z is exactly 1. The method returns true only when every
                // normal matches, and it also returns true for an empty list because 0 equals 0.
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
            double totalZValues = 0;
            normalsCount = 0;
            foreach (double[] item in normals)
            {
                totalZValues = item[2] + totalZValues;
                normalsCount = normalsCount + 1;
            }

            if ((normalsCount == 0))
                return false;

            return (((totalZValues) / normalsCount) < -0.1);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool IsMixedNormals(List<double[]> normals)
        {
            int normalDownCount = 0;
            int normalUpCount = 0;
            double z;

            normalDownCount = 0;
            normalUpCount = 0;

            foreach (double[] item in normals)
            {
                z = item[2];

                // A Z of exactly 0 counts toward neither side, so flat normals alone never make a
                // list mixed.
                if ((z > 0))
                {
                    normalUpCount = normalUpCount + 1;
                }
                else if ((z < 0))
                {
                    normalDownCount = normalDownCount + 1;
                }
            }
            return (normalUpCount > 0 && normalDownCount > 0);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool IsNoNormals(List<double[]> normals)
        {
            return normals.Count == 0;
        }
    }
}
