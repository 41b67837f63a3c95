namespace Agilent.SA.Vsa
{
	/// <summary>
	/// Correction settings of an analog input channel.
	/// </summary>
	public abstract class InputCorrection : RemotableObject
	{
		/// <summary>
		/// Get/Set whether the correction constants are enabled
		/// </summary>
		public abstract bool IsCorrectionConstantEnabled { get; set; }

		/// <summary>
		/// Get/Set the gain correction
		/// </summary>
		public abstract double Gain { get; set; }

		/// <summary>
		/// Get/Set the DC offset correction
		/// </summary>
		public abstract double DCOffset { get; set; }

		/// <summary>
		/// Get/Set the delay correction
		/// </summary>
		public abstract double Delay { get; set; }

		/// <summary>
		/// Get/Set whether the external IF correction is enabled
		/// </summary>
		public abstract bool IsIFExternalCorrectionEnabled { get; set; }

		/// <summary>
		/// Get/Set the external IF calibration file
		/// </summary>
		public abstract string IFExternalCalibrationFile { get; set; }

		/// <summary>
		/// Get/Set whether the external RF correction is enabled
		/// </summary>
		public abstract bool IsRFExternalCorrectionEnabled { get; set; }

		/// <summary>
		/// Get/Set the external RF calibration file
		/// </summary>
		public abstract string RFExternalCalibrationFile { get; set; }
	}
}
