using System.Collections.Generic;
using System.Linq;

namespace Agilent.SA.Vsa
{
	/// <summary>
	/// A list of <see cref="Trace"/>'s
	/// </summary>
	public abstract class TraceCollection : RemotableCollection<Trace>
	{
		/// <summary>
		/// Create a new <see cref="Trace"/>
		/// </summary>
		public abstract Trace Create();

		/// <summary>
		/// Create a list of <see cref="Trace"/>
		/// </summary>
		/// <param name="count">count</param>
		/// <returns>list of <see cref="Trace"/></returns>
		public abstract Trace[] Create(int count);

		/// <summary>
		/// Create a list of traces and rolls through <see cref="DataNames"/> using the data names as the first parameter
		/// </summary>
		/// <param name="dataNames">list of data names</param>
		/// <returns>list of <see cref="Trace"/></returns>
		public abstract Trace[] Create(string[] dataNames);

		/// <summary>
		/// Create a new trace with a data name
		/// </summary>
		/// <param name="dataName">data name</param>
		/// <returns>New trace</returns>
		public abstract Trace Create(string dataName);
		/// <summary>
		/// Create a new trace with a data name, first reusing the settings of the first not visible trace, and makig it visible depending on makeVisible
		/// </summary>
		/// <param name="dataName">dataName</param>
		/// <param name="useFirstNotVisible">true to use the settings of the first not visible trace</param>
		/// <param name="makeVisible">Opitionally make it visible</param>
		/// <returns>New trace</returns>
		public abstract Trace Create(string dataName, bool useFirstNotVisible, bool makeVisible);

		/// <summary>
		/// Remove the last (<see cref="Count">Count</see> - 1) index in the collection, no event fired
		/// </summary>
		public abstract void RemoveLast();

		/// <summary>
		/// Remove the last n (<see cref="Count">Count</see> - count) indicies in the collection, no event fires
		/// </summary>
		public abstract void RemoveLast(int count);

		/// <summary>
		/// Gets the first trace NOT visible in the trace collection
		/// </summary>
		public abstract Trace FirstNotVisible { get; }

		/// <summary>
		/// data name for display none
		/// </summary>
		public abstract string DataNameNoData { get; }

		/// <summary>
		/// The data names available for <see cref="Trace"/>
		/// </summary>
		public abstract string[] DataNames { get; }

		/// <summary>
		/// The data names available for <see cref="Trace"/> that are markers.
		/// </summary>
		public abstract string[] DataNamesMarker { get; }

		/// <summary>
		/// The data names available for <see cref="Trace"/> that are math.
		/// </summary>
		public abstract string[] DataNamesMath { get; }

		/// <summary>
		/// The data names available for <see cref="Trace"/> that are measurement
		/// </summary>
		public abstract string[] DataNamesMeasurements { get; }

		/// <summary>
		/// The data names available for <see cref="Trace"/> that are measurement for a measurement index
		/// </summary>
		/// <param name="measurementIndex">measurement index</param>
		/// <returns>Data names</returns>
		public abstract string[] DataNamesMeasurement(int measurementIndex);

		/// <summary>
		/// The data names available for <see cref="Trace"/> that are measurement
		/// </summary>
		public abstract string[] DataNamesDataRegister { get; }

		/// <summary>
		/// data names for measurement, in default order
		/// </summary>
		/// <param name="measurementIndex">measurement index</param>
		/// <returns>data names</returns>
		public abstract string[] DefaultDataNamesMeasurement(int measurementIndex);

		/// <summary>
		/// True if test is enabled
		/// </summary>
		public abstract bool IsTestEnable { get; }

		/// <summary>
		/// set min trace count to keep
		/// </summary>
		/// <remarks>2 is the absolute min, and it means 1 trace and 1 marker</remarks>
		public abstract int MinTraceCount { get; set; }

		/// <summary>
		/// set to true to make all x lines centered on span
		/// </summary>
		public abstract bool IsXCenterSpan { get; set; }

		/// <summary>
		/// Set or get if all traces are in all points
		/// </summary>
		public abstract bool IsAllPoints { get; set; }

		/// <summary>
		/// Gets or sets the visibility of the annotation in all visible traces
		/// </summary>
		public abstract bool IsAnnotation { get; set; }

		/// <summary>
		/// Get or set if all traces show grid
		/// </summary>
		public abstract bool IsGrid { get; set; }

		/// <summary>
		/// Copy the active marker info to the clipboard
		/// </summary>
		public abstract void CopyMarkersToClipboard();

		/// <summary>
		/// Get or set the active trace index
		/// </summary>
		public abstract int SelectedIndex { get; set; }

		/// <summary>
		/// Get or set the active trace
		/// </summary>
		public abstract Trace SelectedItem { get; set; }

		/// <summary>
		/// Finds all traces that have a data name and it exists in the collection.  It is possible to have multiple traces with the same data name.
		/// </summary>
		/// <param name="dataName">data name to look for</param>
		/// <returns>an enumerable collection of traces, will be empty if it isn't found</returns>
		public abstract IEnumerable<Trace> this[string dataName] { get; }

		/// <summary>
		/// Arrange the windows using the specified options and arrange based on the number of traces, assume standard viewing optimization <paramref name="hints" />.
		/// </summary>
		/// <param name="hints">options to arrange the windows</param>
		public abstract void ArrangeWindows(ArrangeWindowHints hints);

		/// <summary>
		/// Arrange the windows using the specified options and arrange based on the <paramref name="rows" /> and <paramref name="columns" />
		/// </summary>
		/// <param name="hints">options on how to arrange the windows</param>
		/// <param name="rows">number of rows</param>
		/// <param name="columns">number of columns</param>
		public abstract void ArrangeWindows(ArrangeWindowHints hints, int rows, int columns);

		/// <summary>
		/// Set the size of the traces based on <see cref="ArrangeWindows(ArrangeWindowHints)">ArrangeWindows</see>
		/// </summary>
		public abstract void SizeWindows();

		/// <summary>
		/// Automatically removes traces from the traces collection if they do not apply to the measurement
		/// </summary>
		public abstract bool IsAutoRemoveExtra { get; set; }

		/// <summary>
		/// Automatically rearranges the windows after a measurement preset
		/// </summary>
		public abstract bool IsArrangeWindowsAfterMeasurementPreset { get; set; }

		/// <summary>
		/// Sets up per channel traces when switching between single and multi display
		/// </summary>
		public abstract bool IsPresetTracesForNewChannelConfig { get; set; }

		/// <summary>
		/// Remove traces if data names do not apply after measurement change.
		/// </summary>
		public abstract void RemoveExtra();
	}
}
