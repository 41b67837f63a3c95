using System;

namespace Agilent.SA.Vsa
{
    /// <summary>
    /// A particular instrument in the instrument system.
    /// </summary>
    /// <seealso cref="T:Agilent.SA.Vsa.HardwareGroup"/>
    public abstract class HardwareInstrument : RemotableObject
    {
        /// <summary>
        /// Gets the identifier of the hardware instrument object.
        /// </summary>
        public abstract InstrumentId Id { get; }

        /// <summary>
        /// Gets the model of the hardware instrument object.
        /// </summary>
        public abstract String Model { get; }

        /// <summary>
        /// Gets the driver version of the hardware instrument object.
        /// </summary>
        public abstract String DriverRevision { get; }

        /// <summary>
        /// Gets the firmware revision of the instrument.
        /// </summary>
        public abstract String FirmwareRevision { get; }

        /// <summary>
        /// Gets the serial number of the hardware instrument object.
        /// </summary>
        public abstract String SerialNumber { get; }

        /// <summary>
        /// Gets the user-visible name of the hardware instrument object.
        /// </summary>
        public abstract String Name { get; }

        /// <summary>
        /// Gets the mainframe slot of the hardware instrument object.
        /// </summary>
        public abstract int Slot { get; }
    }
}
