namespace Agilent.SA.Vsa
{
	/// <summary>
	/// Information to decorate a property with generic availablity of valid values
	/// </summary>
	public interface IStepValue
	{
		/// <summary>
		/// Get the current maximum possible value.
		/// </summary>
		double MaxValue { get; }

		/// <summary>
		/// Get the current minimum possible value.
		/// </summary>
		double MinValue { get; }

		/// <summary>
		/// Step up value
		/// </summary>
		/// <param name="value">un stepped value</param>
		/// <returns>the stepped value</returns>
		double StepUp(double value);

		/// <summary>
		/// Step down
		/// </summary>
		/// <param name="value">un stepped value</param>
		/// <returns>the stepped value</returns>
		double StepDown(double value);
	}
}
