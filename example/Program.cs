// Plays Mastercam's part for the add-in: puts a few named solids in the part, loads the add-in
// assembly given on the command line, runs its NetHook3App and keeps running until Enter is pressed.
using System;
using System.Linq;
using System.Reflection;
using Mastercam.App;
using Mastercam.Database;

static class Program
{
    static void Main(string[] args)
    {
        foreach (string name in new[] { "Base Plate", "Shaft", "Bearing Housing" })
        {
            new SolidGeometry { Name = name }.Commit();
        }

        Type addIn = Assembly.LoadFrom(args[0]).GetTypes().First(type => type.IsSubclassOf(typeof(NetHook3App)));
        Console.WriteLine(((NetHook3App)Activator.CreateInstance(addIn)).Run(0));

        Console.WriteLine("Press Enter to close Mastercam.");
        Console.ReadLine();
        Environment.Exit(0);
    }
}
