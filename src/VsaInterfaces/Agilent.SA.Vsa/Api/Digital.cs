namespace Agilent.SA.Vsa
{
    /// <summary>
    /// Describes an input port that samples from digital circuitry. 
    /// </summary>
	public abstract class Digital : RemotableObject
	{
        /// <summary>
        /// Collection of DigitalChannels available for input
        /// </summary>        
        public abstract DigitalChannelCollection Channels { get; }

		#region SampleRate Accessors
		/// <summary>
		/// Get/Set the sample rate of the board in Hertz
		/// </summary>
		public abstract double SampleRate { get;set; }
		#endregion

		#region Center Accessors
		/// <summary>
		/// Get/Set the center frequency of the ADC in Hertz
		/// </summary>
		public abstract double Center { get; set; }
		#endregion

		#region MultiChannel Accessors

		/// <summary>
		/// Get/Set the DataPart property of the DigitalInput - the description of how 
		/// the swapping of data pairs occurs when bits are collected from the digital 
		/// input pod pairs.
		/// </summary>
		public abstract DigitalInputDataPart DataPart { get; set; }
		#endregion
	}
}
