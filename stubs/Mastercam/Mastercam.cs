// Stand-in for Mastercam's managed API (the CAD host, which cannot be had here):
// only the members this add-in calls. The part lives in memory; events go to standard output.
using System;
using System.Collections.Generic;
using Mastercam.Database;
using Mastercam.IO.Types;

namespace Mastercam.App.Types
{
    public enum MCamReturn
    {
        NoErrors
    }
}

namespace Mastercam.App
{
    public abstract class NetHook3App
    {
        public virtual Mastercam.App.Types.MCamReturn Run(int param)
        {
            return Mastercam.App.Types.MCamReturn.NoErrors;
        }
    }
}

namespace Mastercam.IO.Types
{
    public enum MessageSeverityType
    {
        Message
    }
}

namespace Mastercam.IO
{
    public static class EventManager
    {
        public static void LogEvent(MessageSeverityType severity, string source, string message)
        {
            Console.WriteLine(severity + ": " + source + message);
        }
    }
}

namespace Mastercam.Database
{
    public class Geometry
    {
        internal static readonly List<Geometry> Part = new List<Geometry>();
        private static int lastEntityId = 0;
        private int entityId = 0;

        public int GetEntityID()
        {
            return entityId;
        }

        public bool Commit()
        {
            lock (Part)
            {
                if (entityId == 0)
                {
                    entityId = ++lastEntityId;
                    Part.Add(this);
                }
            }
            return true;
        }
    }

    public class SolidGeometry : Geometry
    {
        public string Name { get; set; }
    }
}

namespace Mastercam.Support
{
    public static class SearchManager
    {
        public static SolidGeometry[] GetSolidGeometry()
        {
            lock (Geometry.Part)
            {
                return Geometry.Part.FindAll(g => g is SolidGeometry).ConvertAll(g => (SolidGeometry)g).ToArray();
            }
        }
    }
}
