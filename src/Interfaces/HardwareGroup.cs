namespace Agilent.SA.Vsa
{
    /// <summary>
    /// Data flow path belonging to one tuner/adc combination.
    /// </summary>
    /// <seealso cref="T:Agilent.SA.Vsa.HardwareInstrument"/>
    public abstract class HardwareGroup : RemotableObject
    {
        /// <summary>
        /// The instruments in this group of instruments.
        /// </summary>
        public abstract HardwareInstrumentCollection Instruments { get; }

        /// <summary>
        /// Gets the type of this hardware group object.
        /// </summary>
        public abstract HardwareGroupType GroupType { get; }

        /// <summary>
        /// Gets the user-visible name of the hardware group.
        /// </summary>
        public abstract string Name { get; }

        /// <summary>
        /// The user input source.
        /// </summary>
        public abstract UserInput UserInput { get; }
    }
}
