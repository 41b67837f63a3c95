namespace Agilent.SA.Vsa
{
    /// <summary>
    /// A channel that has a frequency center and frequency span.
    /// </summary>
    public abstract class FrequencyChannel : RemotableObject
    {
        /// <summary>
        /// The center frequency of the channel.
        /// The [units] for this property is [Hz].
        /// </summary>
        /// <example>
        /// using Agilent.SA.Vsa;
        /// Application app = new Application();
        /// AnalogDemodulation am = (AnalogDemodulation)app.Measurements[VsaMeasurement.Analog];
        /// AnalogDemodulationTrace trace = am.Traces[0];
        /// FrequencyChannels fc = trace.FrequencyChannels;
        /// FrequencyChannel fc0 = fc[0];
        /// fc0.Center = 2500 MHz;
        /// </example>
        public abstract double Center { get; set; }

        /// <summary>
        /// The start frequency of the channel.
        /// The [units] for this property is [Hz].
        /// </summary>
        /// <example>
        /// using Agilent.SA.Vsa;
        /// Application app = new Application();
        /// AnalogDemodulation am = (AnalogDemodulation)app.Measurements[VsaMeasurement.Analog];
        /// AnalogDemodulationTrace trace = am.Traces[0];
        /// FrequencyChannels fc = trace.FrequencyChannels;
        /// FrequencyChannel fc0 = fc[0];
        /// fc0.StartFrequency = 2500 MHz;
        /// </example>
        public abstract double StartFrequency { get; set; }

        /// <summary>
        /// The stop frequency of the channel.
        /// The [units] for this property is [Hz].
        /// </summary>
        /// <example>
        /// using Agilent.SA.Vsa;
        /// Application app = new Application();
        /// AnalogDemodulation am = (AnalogDemodulation)app.Measurements[VsaMeasurement.Analog];
        /// AnalogDemodulationTrace trace = am.Traces[0];
        /// FrequencyChannels fc = trace.FrequencyChannels;
        /// FrequencyChannel fc0 = fc[0];
        /// fc0.StopFrequency = 2600 MHz;
        /// </example>
        public abstract double StopFrequency { get; set; }

        /// <summary>
        /// The sample rate used for the measurement of this frequency channel.
        /// The [units] for this property is [Hz].
        /// </summary>
        public abstract double SampleRate { get; }

        /// <summary>
        /// The sample rate used for input samples of this frequency channel.
        /// The [units] for this property is [Hz].
        /// </summary>
        public abstract double InputSampleRate { get; }
    }
}
