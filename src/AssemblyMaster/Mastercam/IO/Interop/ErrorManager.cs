/*
 * Turns failed solid checks into exceptions. Each method throws a plain Exception whose message
 * joins a description, the _filename constant and a fixed number. None of them return normally, so
 * callers regain control only through a catch.
 */
using System;
using Mastercam.IO.Types;

namespace Mastercam.IO.Interop 
{
    static class ErrorManager
    {
        private const string _filename = "D:\\Projects\\Assembly Master\\ErrorManager.h";

        public static void ParaSolidFaceError()
        {
            throw new Exception("Error checking Parasolid Face\n" + "Current filename: " + _filename + "\n" +
                                "Current line number: " + 21 + "\n");
        }

        public static void SolidError()
        {
            throw new Exception("Error checking Solid\n" + "Current filename: " + _filename + "\n" +
                                "Current line number: " + 28 + "\n");
        }

        public static void NoSolidFoundError()
        {
            throw new Exception("Error No Solids Found In Database\n" + "Current filename: " + _filename + "\n" +
                                "Current line number: " + 35 + "\n");
        }
    }
}
