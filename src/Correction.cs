namespace Agilent.SA.Vsa
{
    /// <summary>
    /// This class is the access to correction in 89600.
    /// </summary>
    public abstract class Correction : RemotableObject
    {
        /// <summary>
        /// Don't allow consumers of API to create their own
        /// </summary>
        protected Correction()
        {
        }

        #region Public members

        /// <summary>
        /// Correction.IsExternalConverterEnabled returns true if an external downconverter is set up as a scalar correction for the VSA measurements.
        /// </summary>
        /// <value>
        ///    <para>
        ///          A bool which can be True or False.
        ///    </para>
        /// </value>
        public abstract bool IsExternalConverterEnabled
        {
            get; set;
        }

        /// <summary>
        /// Correction.ExternalConverterRFCenter sets the RF center frequency of the external converter to enter the converter table.
        /// </summary>
        /// <value>
        ///    <para>
        ///          The frequency is specified as a real double.
        ///    </para>
        /// </value>
        public abstract double ExternalConverterRFCenter
        {
            get; set;
        }

        /// <summary>
        /// Correction.ExternalConverterIFCenter sets the center of measured IF spectrum from the external converter to enter the converter table
        /// </summary>
        /// <value>
        ///    <para>
        ///          The frequency is specified as a real double.
        ///    </para>
        /// </value>
        public abstract double ExternalConverterIFCenter
        {
            get; set;
        }

        /// <summary>
        /// Correction.ExternalConverterIFBandwidth sets the bandwidth of the external converter to enter the converter table
        /// </summary>
        /// <value>
        ///    <para>
        ///          The bandwidth is specified as a real double.
        ///    </para>
        /// </value>
        public abstract double ExternalConverterIFBandwidth
        {
            get; set;
        }

        /// <summary>
        /// Correction.ExternalConverterSpectrum sets the type of spectrum of the external converter to enter the converter table
        /// </summary>
        /// <value>
        ///    <para>
        ///          The spectrum is specified as a member of the enum type SpectralOrder
        ///    </para>
        /// </value>
        public abstract SpectralOrder ExternalConverterSpectrum
        {
            get; set;
        }

        /// <summary>
        /// Correction.FixedEqualizerRegister gets or sets the Correction.FixedEqualizerRegister for the current display used for fixed equalization.
        /// </summary>
        /// <example> This sample shows using FixedEqualizerRegister to validate and apply a fixed equalization
        /// <code>
        ///    static void FixedEqualizationTest(Application app, int register)
        ///    {
        ///        DataRegister testRegister = (DataRegister)register;
        ///        FixedEqualizationValid validState = app.Correction.ValidateRegister(testRegister);
        ///        if (validState != FixedEqualizationValid.Valid)
        ///        {
        ///            switch (validState)
        ///            {
        ///                case FixedEqualizationValid.NotAvailable:
        ///                    throw new Exception("Cannot set Fixed Equalizer with unavailable (empty) register.");
        ///
        ///                case FixedEqualizationValid.FlatnessDataNotAvailable:
        ///                    throw new Exception("Cannot use Complex Traces for Fixed Equalization.");
        ///
        ///                case FixedEqualizationValid.UnevenFrequencySpacing:
        ///                    throw new Exception("Cannot use fixed equalizer - EQ data is not linearly spaced.");
        ///
        ///                case FixedEqualizationValid.DataIsEmpty:
        ///                    throw new Exception("Can't use Fixed Equalizer because the selected register has no EQ data.");
        ///
        ///                case FixedEqualizationValid.DataIsInvalid:
        ///                    throw new Exception("Can't use Fixed Equalizer because the current register contains invalid data.");
        ///
        ///                default:
        ///                    throw new Exception("Can't validate that this register can be used for Fixed Equalization.");
        ///            }
        ///        }
        ///        else
        ///        {
        ///            Correction corr = app.Correction;
        ///            corr.FixedEqualizerRegister = (DataRegister)register;
        ///            corr.IsFixedEqualizerEnabled = true;
        ///        }
        ///    }
        ///</code>
        /// </example>
        public abstract DataRegister FixedEqualizerRegister
        {
            get; set;
        }

        /// <summary>
        /// Correction.IsFixedEqualizerEnabled gets or sets the  display correction with data from the current fixed equalization state
        /// </summary>
        /// <value>
        ///    <para>
        ///          A bool which can be True or False.
        ///    </para>
        /// </value>
        public abstract bool IsFixedEqualizerEnabled
        {
            get; set;
        }

        /// <summary>
        /// Correction.IsFixedEqualizerInverted gets or sets whether the fixed equalization uses inverse or direct data.
        /// </summary>
        /// <value>
        ///    <para>
        ///          A bool which can be True or False.
        ///    </para>
        /// </value>
        public abstract bool IsFixedEqualizerInverted
        {
            get; set;
        }

        /// <summary>
        /// Correction.IsFixedEqualizerRelative gets whether the fixed equalization is relative.
        /// </summary>
        /// <value>
        ///    <para>
        ///          A bool which can be True or False.
        ///    </para>
        /// </value>
        public abstract bool IsFixedEqualizerRelative
        {
            get;
        }

        /// <summary>
        /// Correction.ValidateRegister gets information on constraint compliance of traces on their 
        /// ability to be loaded to the DataRegister property by determining a FixedEqualizationValid 
        /// state on loading the trace in a particular register.
        /// </summary>
        /// <returns>The <see cref="FixedEqualizationValid"/> state of the register.</returns>
        public abstract FixedEqualizationValid ValidateRegister(DataRegister dataRegister);
        #endregion
    }
}
