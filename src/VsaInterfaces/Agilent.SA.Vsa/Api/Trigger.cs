namespace Agilent.SA.Vsa
{
	/// <summary>
	/// Represents the trigger of the VSA measurement hardware.
	/// </summary>
	public abstract class Trigger : RemotableObject
	{
        #region Trigger state accessors
		/// <summary>
		/// Get/Set the holdoff style of the trigger
		/// </summary>
		public abstract TriggerHoldoffStyle HoldoffStyle { get; set; }

		/// <summary>
		/// Get/Set the holdoff of the trigger in seconds 
		/// </summary>
		public abstract double Holdoff { get; set; }

		/// <summary>
		/// Get/Set the voltage level of the trigger in volts
		/// </summary>
		public abstract double Level { get; set; }

		/// <summary>
		/// Get/Set the magnitude level of the trigger in the dBc scale
		/// </summary>
		public abstract double MagnitudeLevel { get; set; }

		/// <summary>
		/// Get/Set the slope of the trigger
		/// </summary>
        public abstract TriggerSlope Slope { get; set; }

		/// <summary>
		/// Get/Set the trigger channel for the IF trigger
		/// </summary>
		public abstract int Channel { get; set; }

		/// <summary>
		/// Get/Set the style of the trigger
		/// </summary>
		public abstract TriggerStyle Style { get; set; }

		/// <summary>
		/// Get/Set the delay of the trigger in seconds
		/// </summary>
		public abstract double Delay { get; set; }
		#endregion
	}
}
