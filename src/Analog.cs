namespace Agilent.SA.Vsa
{
    /// <summary>
    /// This class is the access to the analog input in 89600.
    /// </summary>
    public abstract class Analog : RemotableObject
    {
        /// <summary>
        /// Don't allow consumers of API to create their own
        /// </summary>
        protected Analog()
        {
        }

        #region Public members

        /// <summary>
        /// Gets or sets whether paired channels are coupled.
        /// </summary>
        public abstract bool IsCouplePairedChannels
        {
            get; set;
        }

        /// <summary>
        /// Automatically sets the input range.
        /// </summary>
        public abstract void AutoRange();

        /// <summary>
        /// Gets or sets the input coupling.
        /// </summary>
        public abstract AnalogChannelCoupling Coupling
        {
            get; set;
        }

        /// <summary>
        /// Gets or sets the input range.
        /// </summary>
        public abstract double Range
        {
            get; set;
        }

        /// <summary>
        /// Gets or sets the input connection.
        /// </summary>
        public abstract AnalogChannelConnection Connection
        {
            get; set;
        }

        /// <summary>
        /// Gets or sets the input impedance.
        /// </summary>
        public abstract double Impedance
        {
            get; set;
        }

        /// <summary>
        /// Gets or sets the reference impedance.
        /// </summary>
        public abstract double RefImpedance
        {
            get; set;
        }

        /// <summary>
        /// Gets or sets whether the reference impedance follows the connection.
        /// </summary>
        public abstract bool RefImpedanceIsConnection
        {
            get; set;
        }

        /// <summary>
        /// Gets or sets the mixer level.
        /// </summary>
        public abstract double MixerLevel
        {
            get; set;
        }

        /// <summary>
        /// Gets the analog channels.
        /// </summary>
        public abstract AnalogChannelCollection Channels
        {
            get;
        }
        #endregion
    }
}
