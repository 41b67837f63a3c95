namespace Agilent.SA.Vsa
{
    /// <summary>
    /// This class is a collection of AcpAdjacentChannel objects.
    /// </summary>
    public abstract class AcpAdjacentChannelCollection : RemotableCollection<AcpAdjacentChannel>
    {
        /// <summary>
        /// Indicates if the adjacent channel filter is to be an RRC filter,
        /// or a simple gaussian filter.
        /// </summary>
        /// <example>
        /// This example uses the Measure parameter to perform an ACLR 
        /// measurement. There are six relative attenuation values to be 
        /// returned with adjacent channel numbers of -3, -2, -1, 1, 2, and 3.
        /// The first element in the array represents the average received power 
        /// of the center channel in dBm, while the remaining locations are the 
        /// dBr values of the adjacent channels. Filter type is RRC and the 
        /// channel spacing is 28.8 kHz.
        /// <code>
        /// using Agilent.SA.Vsa;
        /// Application app = new Application();
        /// MeasurementCollection meas = app.Measurements;
        /// Measurement aclr = meas[VsaMeasurement.Aclr];
        /// AcpAdjacentChannelCollection channelCollection = (AcpAdjacentChannelCollection)
        /// aclr.Parameters["AdjacentChannels"].Collection;
        /// AcpAdjacentChannel al1 = channelCollection[0];
        /// 
        /// channelCollection.IsRrcShape = true;
        /// 
        /// al1.IsEnable = true;
        /// al1.Offset = 30000;
        /// al1.BW = 30000;
        /// al1.Alpha = 0.35;
        /// 
        /// AcpAdjacentChannel al2 = channelCollection[1];
        /// al2.IsEnable = true;
        /// al2.Offset = 60000;
        /// al2.BW = 30000;
        /// al2.Alpha= 0.35;
        /// 
        /// double[] payload;
        /// Trace trace = app.Measurements.SelectedItem.Traces.SelectedItem;
        /// trace.Parameters["Measure"].Value = "0";
        /// trace.WaitForMeasurementDone();
        /// long status = trace.ExecuteSelectQuery(@":DATA? VALUE", out payload);
        /// </code>
        /// </example>
        public abstract bool IsRrcShape { get; set; }
    }
}
