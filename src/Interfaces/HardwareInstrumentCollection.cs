namespace Agilent.SA.Vsa
{
    /// <summary>
    /// Set of hardware instruments.
    /// </summary>
    /// <seealso cref="T:Agilent.SA.Vsa.HardwareInstrument"/>
    /// <example>
    /// <code>
    /// using Agilent.SA.Vsa;
    /// HardwareInstrumentCollection hardwareinstrument = null;
    /// Application app = new Application();
    /// HardwareInstrument hd;
    /// Trace trace = app.Measurements[VsaMeasurement.Analog].Traces[0];
    /// Channel channel = trace.Channel;
    /// Axis axis = channel.XAxis;
    /// 
    ///  ObjectStates os ;
    ///foreach (HardwareInstrument hdInstruments in hardwareinstrument ) 
    ///{
    ///   hd = hdInstruments[0];
    ///
    ///   if ((hd.Id.InstrumentType == InstrumentType.SourceNoise1.ToString()) | 
    ///              (hd.Id.InstrumentType == InstrumentType.SourceNoise2.ToString()))
	///		axis.HwRangeMode.Capabilities.SaveState( out os );
    ///}
    /// </code>
    /// </example>
    public abstract class HardwareInstrumentCollection : RemotableCollection<HardwareInstrument>
    {
    }
}
