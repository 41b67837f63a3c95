namespace Agilent.SA.Vsa
{
    /// <summary>
    /// Represents the current status of a VsaMeasurement object as determined by Measurement Status flags.
    /// </summary>
    public abstract class Status : RemotableObject
    {
        /// <summary>
        ///     Returns the combined value of the MeasurementDone, MeasurementInvalid flags
        /// </summary>
        public abstract StatusBits Value { get; }

        /// <summary>
        ///     Gets the positive status bits.
        /// </summary>
        public abstract StatusBits PositiveValue { get; }

        /// <summary>
        ///     Gets the negative status bits.
        /// </summary>
        public abstract StatusBits NegativeValue { get; }

        /// <summary>
        ///     PositiveSummary is the summary of all the underlying positive status bits.
        /// </summary>
        public abstract StatusBits PositiveSummary { get; }

        /// <summary>
        ///     NegativeSummary is the summary of all the underlying negative status bits.
        /// </summary>
        public abstract StatusBits NegativeSummary { get; }

        /// <summary>
        ///     Gets/Sets the bit mask to register the Positive status bits.
        /// </summary>
        public abstract StatusBits PositiveMask { get; set; }

        /// <summary>
        ///     Gets/Sets the bit mask to register the Negative status bits.
        /// </summary>
        public abstract StatusBits NegativeMask { get; set; }

		/// <summary>
		/// Gets the terse error name of the current measurement.
		/// Note: could be null is there isn't an error.
		/// </summary>
		public abstract string MeasurementError { get; }
	}
}
