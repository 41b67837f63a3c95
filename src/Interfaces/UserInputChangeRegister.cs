namespace Agilent.SA.Vsa
{
	/// <summary>
	/// Objects holding the current setup must inherit from this object
	/// </summary>
	public abstract partial class UserInputChangeRegister : RemotableObject
	{
		/// <summary>
		/// Reset the flag to record any more changes
		/// </summary>
		public abstract void ResetState();
		/// <summary>
		/// Are there any changes?
		/// </summary>
		/// <returns>true if there are differences since last set up or reset</returns>
		public abstract bool AreDifferences();
		/// <summary>
		/// Apply all the changes and reset the flag.
		/// </summary>
		public abstract void ApplyChanges();
		/// <summary>
		/// Set or Get if changes are enabled
		/// </summary>
		public abstract bool IsEnableChanges { get; set; }
	}
}
