#pragma warning disable 1591

namespace Agilent.SA.Vsa
{
	/// <summary>
	/// Data used to describe a time-domain visualization of a hardware measurement, as well as
	/// traditional time hardware controls such as length, points, gate mode, 
	/// gate length and gate delay.
	/// </summary>
	public abstract class Time : RemotableObject
	{
		#region Channels Accessors
		/// <summary>
		/// Collection of Channels available for input.
		/// </summary>
		public abstract TimeChannelCollection Channels { get; }
		#endregion

        #region Gate delay
        /// <summary>
        /// Get/Set the delay of the sweep
        /// </summary>
		public abstract double GateDelay { get; set; }
        #endregion

		#region Gate length
        /// <summary>
        /// Get/Set the gate length of the sweep
        /// </summary>
		public abstract double GateLength { get; set; }
		#endregion

		#region IsGate
		/// <summary>
		/// Get/Set the gate, true if gate is on, false otherwise.
		/// </summary>
		public abstract bool IsGate { get; set; }

		#endregion

		#region IsResolutionAuto
		/// <summary>
		/// Get/Set the sweep time resolution mode of the sweep
		/// </summary>
		public abstract bool IsResolutionAuto { get; set; }
		#endregion

		#region Length (seconds)
		/// <summary>
		/// Get/Set the length of the sweep in seconds
		/// </summary>
        public abstract double Length { get; set; }
		#endregion

		#region Overlap
		/// <summary>
		/// Get/Set the overlap percent
		/// </summary>
		public abstract double Overlap { get; set; }
		#endregion

		#region Average Overlap
		/// <summary>
		/// Get/Set the percent for the overlap of gathered data when in averaging mode.
		/// </summary>
		public abstract double OverlapAverage { get; set; }
		#endregion

		#region Points
		/// <summary>
		/// Get/Set the number of points in the sweep
		/// </summary>
		public abstract int Points { get; set; }
		#endregion
	}
}
#pragma warning restore 1591
