namespace Agilent.SA.Vsa
{
    /// <summary>
    /// A digital input channel.
    /// </summary>
	public abstract class DigitalChannel : InputChannel
	{
		#region DataScalePart1 Accessors

		/// <summary>
		/// Get/Set the DataScalePart1 property
		/// </summary>
        public abstract double DataScalePart1 { get; set; }
		#endregion

		#region DataScalePart2 Accessors

		/// <summary>
		/// Get/Set the DataScalePart2 property
		/// </summary>
        public abstract double DataScalePart2 { get; set; }
		#endregion

        #region DataModule Accessors

        /// <summary>
        /// Get/Set the DataModule property
        /// </summary>
        public abstract string DataModule { get; set; }
        #endregion

        #region DataTool Accessors

        /// <summary>
        /// Get/Set the DataTool property
        /// </summary>
        public abstract string DataTool { get; set; }
        #endregion

        /// <summary>
        /// Given a module or tool, what DataTools or BusNames are valid settings for it.
        /// </summary>
        /// <param name="dataModule">DataModule or DataTool</param>
        /// <returns>String Array of valid values, void length on error</returns>
        public abstract string[] GetDataToolNames(string dataModule);

        /// <summary>
        /// Given a module or tool, what DataTools or BusNames are valid settings for it.
        /// </summary>
        /// <param name="moduleOrTool">DataModule or DataTool</param>
        /// <returns>String Array of valid values, void length on error</returns>
        public abstract string[] GetDataBusNames(string moduleOrTool);

		#region DataBusPart1 Accessors

		/// <summary>
		/// Get/Set the DataBusPart1 property
		/// </summary>
        public abstract string DataBusPart1 { get; set; }
		#endregion

        #region DataBusPart2 Accessors

		/// <summary>
		/// Get/Set the DataBusPart2 property
		/// </summary>
        public abstract string DataBusPart2 { get; set; }
		#endregion

		#region DataSign Accessors

		/// <summary>
		/// Get/Set the DataSign of the DigitalInput
		/// </summary>
        public abstract DigitalInputSignConvention DataSign { get; set; }
		#endregion
	}
}
