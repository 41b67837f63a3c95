using System.Linq;

namespace Agilent.SA.Vsa
{
	/// <summary>
	/// Indicates the state of acquisition from a user source
	/// </summary>
	public enum UserInputAcquisitionStatus
	{ /// <summary>
		/// Done.
		/// </summary>
		Done = 0,
		/// <summary>
		/// Aborted.
		/// </summary>
		Aborted,
		/// <summary>
		/// Waiting for data.
		/// </summary>
		Waiting,
		/// <summary>
		/// Indeterminate, no data known.
		/// </summary>
		NoData,
		/// <summary>
		/// Abort all.
		/// </summary>
		AbortAll
	}
}
