/*
 * Pairs a face id with an optional parent IParaSolid. The parent stays null until SetParent is
 * called and is never checked here. ValidateSolid and SetId use the same positive-id rule as
 * IParaSolid. The GC.KeepAlive calls keep this object reachable until the preceding call has
 * finished.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace Mastercam.IO.Interop
{

    public class IParaSolidFace : IDisposable
    {
        /// <summary>
        /// This is a plain reference to the owning solid. Dispose does not dispose it.
        /// </summary>
        private IParaSolid _parent;
        private int id;

        public IParaSolidFace() : base()
        {
            this._parent = null;
            this.id = 0;
        }

        public void SetParent(IParaSolid parent)
        {
            this._parent = parent;
        }

        public IParaSolid GetParent()
        {
            return this._parent;
        }

        // Return True if the solid is valid, false if not.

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
            if (idIn > 0)
            {
                retval = true;
            }
            return retval;
        }

        public void ReportSolidFaceId()
        {
            EventManager.LogEvent(Mastercam.IO.Types.MessageSeverityType.Message, "", "Solid Face Id " + this.id.ToString());
            // Ensures the face object stays alive until the log call has completed.
            System.GC.KeepAlive(this);
        }

        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
        }

        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
            System.GC.KeepAlive(this);
        }
    }
}
