namespace Agilent.SA.Vsa
{
    /// <summary>
    /// This class represents an adjacent channel.
    /// </summary>
    public abstract class AcpAdjacentChannel : RemotableObject
    {
        /// <summary>
        /// Indicates if a specified channel is to be measured. All enabled channels
        /// are measured.
        /// <remarks>
        /// Set to true to enable the channel, false to disable the channel.
        /// </remarks>
        /// <example>
        /// Enable an adjacent channel.
        /// <code>
        /// adjacent1.IsEnable = true;
        /// </code>
        /// </example>
        /// </summary>
        public abstract bool IsEnable { get; set; }
        /// <summary>
        /// Specifies the offset frequency for a given channel.
        /// <remarks>
        /// Units = Hz. If the offset for an alternate channel is too small 
        /// such that the alternate channel overlaps the main channel, then 
        /// an error -282 minimum equality error occurs at the initialization 
        /// step preceding the measurement.
        /// </remarks>
        /// </summary>
        /// <example><code>
        /// using Agilent.SA.Vsa;
        /// Application app = new Application();
        /// MeasurementCollection meas = app.Measurements;
        /// Measurement aclr = meas[VsaMeasurement.Aclr];
        /// AcpAdjacentChannelCollection channelCollection = (AcpAdjacentChannelCollection)aclr.Parameters["AdjacentChannels"].Collection;
        /// AcpAdjacentChannel al1 = channelCollection[0];
        /// 
        /// al1.IsEnable = true;
        /// al1.Offset = 30000;
        /// al1.BW = 30000;
        /// al1.Alpha = .35;
        /// </code></example>
        public abstract double Offset { get; set; }
        /// <summary>Specifies the resolution bandwidth for a given channel.
        /// <remarks>Units = Hz.</remarks>
        /// </summary>
        public abstract double BW { get; set; }
        /// <summary>Specifies the alpha value of the given channel. In most cases, this value
        /// is 0.35.
        /// </summary>
        public abstract double Alpha { get; set; }
    }
}
