namespace Agilent.SA.Vsa
{
	/// <summary>
	/// Represents the trigger of the VSA input measurement hardware.
	/// </summary>
	public abstract class InputTrigger : Trigger
	{
		#region Trigger state accessors
		/// <summary>
		/// Get/Set the external trigger level in Volts
		/// </summary>
		public abstract double ExternalLevel { get; set; }

		/// <summary>
		/// Get/Set the periodic sync delay of the trigger in seconds
		/// </summary>
		public abstract double PeriodicSyncDelay { get; set; }

		/// <summary>
		/// Get/Set the periodic period of the trigger in seconds
		/// </summary>
		public abstract double PeriodicPeriod { get; set; }

		/// <summary>
		/// Get/Set the periodic sync source
		/// </summary>
		public abstract TriggerPeriodicSyncSource PeriodicSyncSource { get; set; }


		#endregion
	}
}
