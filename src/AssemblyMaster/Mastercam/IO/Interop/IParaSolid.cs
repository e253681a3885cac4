/*
 * Holds identifiers for a solid (entity id, machine group and plane) plus its total surface area,
 * all in managed fields. Each setter stores its value unconditionally and returns whether it is
 * positive, so zero or negative values are kept but reported as false. ValidateSolid applies the
 * same positive-id rule. Dispose follows the standard pattern, but Dispose(bool) here has an empty
 * body.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Mastercam.IO;
using Mastercam.IO.Types;

namespace Mastercam.IO.Interop
{

    public class IParaSolid : IDisposable
    {
        private int id;
        private int MachineGroupId;
        private int PlaneId;
        private double TotalSurfaceArea;

        public IParaSolid() : base()
        {
            this.id = 0;
            this.MachineGroupId = 0;
            this.PlaneId = 0;
            this.TotalSurfaceArea = 0;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool ValidateSolid()
        {
            bool result = false;
            if (this.id > 0)
            {
                result = true;
            }
            return result;
        }

        public int GetId()
        {
            return this.id;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool SetId(int idIn)
        {
            bool retval = false;
            this.id = idIn;
            if(idIn > 0)
            {
                retval=true;
            }
            return retval;
        }

        public int GetMachineGroupId()
        {
            return this.MachineGroupId;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool SetMachineGroupId(int idIn)
        {
            bool retval = false;
            this.MachineGroupId = idIn;
            if (MachineGroupId > 0)
            {
                retval = true;
            }
            return retval;
        }

        public int GetPlaneId()
        {
            return this.PlaneId;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool SetPlaneId(int idIn)
        {
            bool retval = false;
            this.PlaneId = idIn;
            if (this.PlaneId > 0)
            {
                retval = true;
            }
            return retval;
        }

        public double GetTotalSurfaceArea()
        {
            return this.TotalSurfaceArea;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool SetTotalSurfaceArea(double totalSurfaceArea)
        {
            this.TotalSurfaceArea = totalSurfaceArea;
            // An area of 0 is stored but reported as false, the same as a negative area.
            return totalSurfaceArea>0;
        }

        public void ReportSolidId()
        {  
            // Writes the id to the event log at Message severity.
            EventManager.LogEvent(Mastercam.IO.Types.MessageSeverityType.Message, "", "Solid Id " + this.id.ToString());
        }

        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
        }

        /// <summary>
        /// No finalizer is declared here. SuppressFinalize keeps the standard pattern intact for
        /// subclasses that override Dispose(bool).
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }
    }
}
