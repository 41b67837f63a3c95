using System;

namespace Agilent.SA.Vsa
{
	/// <summary>
	/// User interface to custom step
	/// </summary>
	public interface ICustomStep
	{
		/// <summary>
		/// Gets or sets if is enabled
		/// </summary>
		bool IsEnable { get; set; }

		/// <summary>
		/// Gets or sets the name
		/// </summary>
		string Name { get; set; }

		/// <summary>
		/// Gets or sets inputs count
		/// </summary>
		int InputCount { get; set; }

		/// <summary>
		/// Gets or sets outputs count
		/// </summary>
		int OutputCount { get; set; }

		/// <summary>
		/// Outputs names
		/// </summary>
		string[] OutputNames { get; set; }

		/// <summary>
		/// Inputs names
		/// </summary>
		string[] InputNames { get; set; }

		/// <summary>
		/// Input the input at an index
		/// </summary>
		/// <param name="inx">index</param>
		MeasurementData Input(int inx);

		/// <summary>
		/// Output to an output at an index
		/// </summary>
		/// <param name="inx">index</param>
		MeasurementData Output(int inx);

		/// <summary>
		/// Set or get if connected
		/// </summary>
		bool IsConnect { get; set; }

		/// <summary>
		/// Fires during execute
		/// </summary>
		event EventHandler<CustomStepExecutingEventArgs> Executing;

		/// <summary>
		/// Fires during update
		/// </summary>
		event EventHandler<CustomStepUpdatingEventArgs> Updating;

		/// <summary>
		/// Fires during update rev pass
		/// </summary>
		event EventHandler<CustomStepUpdatingRevPassEventArgs> UpdatingRevPass;

		/// <summary>
		/// Fires during UpdatingPass1
		/// </summary>
		event EventHandler<CustomStepUpdatingPass1EventArgs> UpdatingPass1;

		/// <summary>
		/// Fires during Reset Averages
		/// </summary>
		event EventHandler<CustomStepResettingAverageEventArgs> ResettingAverage;
	}
}
