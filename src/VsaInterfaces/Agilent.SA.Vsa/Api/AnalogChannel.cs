namespace Agilent.SA.Vsa
{
    /// <summary>
    /// A single input a analog circuit. 
    /// </summary>
	public abstract class AnalogChannel : InputChannel
	{
		#region Range Accessors
		/// <summary>
		/// Automatically pick the optimal range for this analog channel
		/// </summary>
		public abstract void AutoRange();
		#endregion

		#region Coupling Accessors
		/// <summary>
		/// Get/Set the coupling of a channel
		/// </summary>
		public abstract AnalogChannelCoupling Coupling { get; set; }
		#endregion

		#region Full Scale Peak Input Voltage Accessors
		/// <summary>
		/// Get/Set the input voltage in Volts of a channel 
		/// </summary>
		public abstract double Range { get; set; }
        #endregion

        #region Input Connection
		/// <summary>
		/// Get/Set the connection of a channel
		/// </summary>
		public abstract AnalogChannelConnection Connection { get; set; }
		#endregion

		#region Impedance Accessors
		/// <summary>
		/// Get/Set the impedance of a channel in Ohms
		/// </summary>
		public abstract double Impedance { get; set; }

		/// <summary>
		/// Get/Set the reference impedance of a channel in Ohms
		/// </summary>
		public abstract double RefImpedance { get; set; }

		/// <summary>
		/// Gets/Sets if reference impedance is being used to measure the voltage.  
		/// Changing this setting to true will allow the reference impedance used to make
		/// the voltage measurement.  Setting it to false, will result in the impedance
		/// used to make voltages measurements.
		/// </summary>

		public abstract bool RefImpedanceIsConnection { get; set; }
		#endregion

		#region MixerLevel Accessors
		/// <summary>
		/// Get/Set the mixer level of a channel in dBm
		/// </summary>
		public abstract double MixerLevel { get; set; }
		#endregion

		/// <summary>
		/// Query the range nearest to the specified rangeVolts.
		/// </summary>
		/// <param name="rangeVolts"></param>
		/// <returns>the closest range to the specified rangeVolts</returns>
		public abstract double RangeNearest(double rangeVolts);
	}
}
