using System;
using System.ComponentModel;
using System.Linq;
using Agilent.SA.VsaImplementation;
namespace Agilent.SA.Vsa
{
    /// <summary>
    /// Why the data is questionable
    /// </summary>
    [Flags]
    public enum MeasurementDataStatus
    {
        /// <summary>
        /// base class
        /// </summary>
        None = 0,
        /// <summary>
        /// Reason: there is no data
        /// </summary>
        NoData = 0x001,
        /// <summary>
        /// Bits that represent questionable data
        /// </summary>
        Questionable = 0x002,
        /// <summary>
        /// Reason: input mixer saturated
        /// </summary>
        Overload = 0x004,
        /// <summary>
        /// Reason: data has not been calibrated
        /// </summary>
        Uncalibrated = 0x010,
        /// <summary>
        /// Reason: pulse has not been found
        /// </summary>
        NoPulse = 0x040,
        /// <summary>
        /// Reason: sync has not been found
        /// </summary>
        NoSync = 0x080,

        /// <summary>
        /// Reason: carrier could not be phase locked
        /// </summary>
        CarrierUnlocked = 0x400,

        /// <summary>
        /// Reason: never equalized data
        /// </summary>
        Equalized = 0x800,

        /// <summary>
        /// Reason: in the range phase
        /// </summary>
        Range = 0x1000,

        /// <summary>
        /// Reason: all the data is not there, such as the first part of spectrogram or short measurement interval
        /// </summary>
        AllPoints = 0x2000,

        /// <summary>
        /// Reason: offset is not zero
        /// </summary>
        MeasurementOffset = 0x4000,

        /// <summary>
        /// Reason: channel of the trace is inactive
        /// </summary>
        ChannelInactive = 0x8000
    }

    /// <summary>
    /// Hints for arranging the trace windows
    /// </summary>
    [Flags]
    public enum ArrangeWindowHints
    {
        /// <summary>
        /// No hints
        /// </summary>
        None = 0,
        /// <summary>
        /// Show hidden windows
        /// </summary>
        ShowHidden = 1,
        /// <summary>
        /// Arrange in horizontal orientation
        /// </summary>
        HorizontalOrientation = 2,
        /// <summary>
        /// Fill all of the space
        /// </summary>
        FillAll = 4,
        /// <summary>
        /// Hide extra windows
        /// </summary>
        HideExtra = 8
    }

    /// <summary>
    /// Source for window display color
    /// </summary>
    public enum DisplayColor
    {
        /// <summary>
        /// Trace
        /// </summary>
        Trace = 0,
        /// <summary>
        /// Trace background
        /// </summary>
        [Description("Trace Background")]
        TraceBackground = 1,
        /// <summary>
        /// Grid
        /// </summary>
        Grid = 2,
        /// <summary>
        /// Annotation
        /// </summary>
        Annotation = 3,
        /// <summary>
        /// Annotation background
        /// </summary>
        [Description("Annotation Background")]
        AnnotationBackground = 4,
        /// <summary>
        /// Symbol
        /// </summary>
        Symbol = 5,
        /// <summary>
        /// Pilot
        /// </summary>
        Pilot = 6,
        /// <summary>
        /// Average
        /// </summary>
        Average = 7,
        /// <summary>
        /// Indicator
        /// </summary>
        Indicator = 8,
        /// <summary>
        /// Spectrogram marker
        /// </summary>
        [Description("Spectrogram Marker")]
        SpectrogramMarker = 9,
        /// <summary>
        /// Trace select
        /// </summary>
        [Description("Trace Select")]
        TraceSelect = 10,
        /// <summary>
        /// Acp annotation
        /// </summary>
        [Description("ACP Annotation")]
        AcpAnnotation = 11,
        /// <summary>
        /// Acp
        /// </summary>
        [Description("ACP")]
        Acp = 12,
        /// <summary>
        /// Occupied bandwidth annotation
        /// </summary>
        [Description("OBW Annotation")]
        ObwAnnotation = 13,
        /// <summary>
        /// Occupied bandwidth
        /// </summary>
        [Description("OBW")]
        Obw = 14,
        /// <summary>
        /// Limit
        /// </summary>
        Limit = 15,
        /// <summary>
        /// Fail limit
        /// </summary>
        [Description("Fail Limit")]
        FailLimit = 16,
        /// <summary>
        /// Margin
        /// </summary>
        Margin = 17,
        /// <summary>
        /// Fail margin
        /// </summary>
        [Description("Fail Margin")]
        FailMargin = 18,
        [Description("Code Layer 9")]
        CodeLayer9 = 19,
        [Description("Code Layer 8")]
        CodeLayer8 = 20,
        [Description("Code Layer 7")]
        CodeLayer7 = 21,
        [Description("Code Layer 6")]
        CodeLayer6 = 22,
        [Description("Code Layer 5")]
        CodeLayer5 = 23,
        [Description("Code Layer 4")]
        CodeLayer4 = 24,
        [Description("Code Layer 3")]
        CodeLayer3 = 25,
        [Description("Code Layer 2")]
        CodeLayer2 = 26,
        [Description("Code Layer 1")]
        CodeLayer1 = 27,
        [Description("Code Layer 0")]
        CodeLayer0 = 28,
        [Description("Slot Annotation")]
        SlotAnnotation = 29,
        [Description("Slot Selected")]
        SlotSelected = 30,
        [Description("Slot Preamble")]
        SlotPreamble = 31,
        [Description("Slot Pilot")]
        SlotPilot = 32,
        [Description("Slot Pilot Uplink")]
        SlotPilotUp = 33,
        [Description("Slot Pilot Downlink")]
        SlotPilotDown = 34,
        [Description("Slot MAC")]
        SlotMac = 35,
        [Description("Slot Data")]
        SlotData = 36,
        [Description("Slot Midamble")]
        SlotMidamble = 37,
        [Description("Mod Type 1")]
        ModType1 = 38,
        [Description("Mod Type 2")]
        ModType2 = 39,
        [Description("Mod Type 3")]
        ModType3 = 40,
        [Description("Mod Type 4")]
        ModType4 = 41,
        [Description("Mod Type 5")]
        ModType5 = 42,
        [Description("Mod Type 6")]
        ModType6 = 43,
        [Description("Mod Type 7")]
        ModType7 = 44,
        [Description("Mod Type 8")]
        ModType8 = 45,
        [Description("Mod Type 9")]
        ModType9 = 46,
        [Description("Mod Type 10")]
        ModType10 = 47,
        [Description("Mod Type 11")]
        ModType11 = 48,
        [Description("Mod Type 12")]
        ModType12 = 49,
        /// <summary>
        /// Marker window background
        /// </summary>
        [Description("Marker Window Background")]
        MarkerBackground = 50,
        /// <summary>
        /// Color of the selected marker
        /// </summary>
        [Description("Selected Marker")]
        SelectedMarker = 51,
        /// <summary>
        /// Color of markers that are not selected
        /// </summary>
        [Description("Not Selected Markers")]
        NotSelectedMarker = 52,
    }

    /// <summary>
    /// Source for window fonts
    /// </summary>
    public enum DisplayFont
    {
        /// <summary>
        /// Annotation
        /// </summary>
        Annotation = 0,
        /// <summary>
        /// Marker
        /// </summary>
        Marker = 1
    }

    /// <summary>
    /// Type of Equalization that can be performed on DataRegister traces.
    /// </summary>
    public enum FixedEqualizationValid
    {
        /// <summary>
        /// True of the trace's data register data is OK for equalization.
        /// </summary>
        [Description("Valid")]
        Valid,
        /// <summary>
        /// False and its data register is null.
        /// </summary>
        [Description("Not valid, data register is null")]
        NullNotValid,
        /// <summary>
        /// Not valid.
        /// </summary>
        [Description("Not valid, data register is empty")]
        EmptyNotValid,
        /// <summary>
        /// False and has insufficient data.  Need 5 points.
        /// </summary>
        [Description("Not valid, data register has < 5 points")]
        InsufficientDataNotValid,
        /// <summary>
        /// False and not frequency domain.
        /// </summary>
        [Description("Not valid, data register data is not freq domain")]
        NotFreqDomainNotValid,
        /// <summary>
        /// False and has segmented domains.
        /// </summary>
        [Description("Not valid, data register has segmented domain")]
        SegmentedDomainNotValid,
        /// <summary>
        /// False and its delta frequency is 0.
        /// </summary>
        [Description("Not valid, data register delta freq = 0")]
        ZeroDeltaFreqNotValid,
        /// <summary>
        /// False and not initialized.
        /// </summary>
        [Description("Not valid, uninitialized data register")]
        UninitializedNotValid,
    }

    /// <summary>
    /// Status bits for hardware
    /// </summary>
    [Flags]
    public enum StatusBits
    {
        /// <summary>
        /// None.
        /// </summary>
        None = 0,
        /// <summary>
        /// measurement has completed input and has produced a validity result
        /// </summary>
        MeasurementDone = 0x00000001,
        /// <summary>
        /// one or more channels are in the process of calibrating
        /// </summary>
        Calibrating = 0x00000002,
        /// <summary>
        /// collecting data
        /// </summary>
        Acquiring = 0x00000004,
        /// <summary>
        /// waiting for settling delay
        /// </summary>
        Settling = 0x00000008,
        /// <summary>
        /// waiting for external pre-trigger (deprecated)
        /// </summary>
        WaitPreTrigger = 0x00000010,
        /// <summary>
        /// ready, but waiting for external trigger
        /// </summary>
        WaitTrigger = 0x00000020,
        /// <summary>
        /// extracting resulting data from hardware
        /// </summary>
        ReadingData = 0x00000040,
        /// <summary>
        /// Recording (extracting resulting data from hardware to disk) (deprecated)
        /// </summary>
        Recording = 0x00000080,
        /// <summary>
        /// waiting for reference to lock
        /// </summary>
        WaitReferenceLock = 0x00080000,
        /// <summary>
        /// set when an average is completed
        /// </summary>
        AverageComplete = 0x00000100,
        /// <summary>
        /// sync was not detected
        /// </summary>
        SyncNotFound = 0x00000200,
        /// <summary>
        /// pulse was not detected
        /// </summary>
        PulseNotFound = 0x00000400,
        /// <summary>
        /// one or more channels wants a calibration but it has not yet been done
        /// </summary>
        CalibrationNeeded = 0x00001000,
        /// <summary>
        /// a module is warming up for a calibration
        /// </summary>
        CalibrationWarmUp = 0x00002000,
        /// <summary>
        /// locked to external reference
        /// </summary>
        ExternalReferenceLock = 0x00004000,
        /// <summary>
        /// locked to internal reference
        /// </summary>
        InternalReferenceLock = 0x00008000,
        /// <summary>
        /// end of data reached and data collection paused
        /// </summary>
        GapData = 0x00010000,
        /// <summary>
        /// end of data reached and data collection aborted
        /// </summary>
        EndData = 0x00020000,
        /// <summary>
        /// failed a test (deprecated)
        /// </summary>
        TestFail = 0x00040000,
        /// <summary>
        /// is a visible measurement
        /// </summary>
        Visible = 0x00100000,
        /// <summary>
        /// hardware experienced an adc overload
        /// </summary>
        AdcOverload = 0x00200000,
        /// <summary>
        /// Number of measurements currently being made is non-zero
        /// </summary>
        PositiveMeasurementCount = 0x04000000,
        /// <summary>
        /// Measurement data is not currently being captured, all data is stale.
        /// </summary>
        StaleData = 0x20000000,
        /// <summary>
        /// Channel is currently being measured
        /// </summary>
        Measuring = 0x40000000,
        /// <summary>
        /// autoranging in progress
        /// </summary>
        Ranging = int.MinValue
    }

    /// <summary>
    /// enum for average style
    /// </summary>
    public enum AverageStyle
    {
        /// <summary>
        /// no average
        /// </summary>
        [Description("Off")]
        Off = 0,
        /// <summary>
        /// Average magnitude
        /// </summary>
        [Description("RMS (Video)")]
        Rms = 1,
        /// <summary>
        /// Exponential rms average
        /// </summary>
        [Description("RMS (Video) Exponential")]
        RmsExponential = 2,
        /// <summary>
        /// time style
        /// </summary>
        [Description("Time")]
        Time = 3,
        /// <summary>
        /// time exponential style
        /// </summary>
        [Description("Time Exponential")]
        TimeExponential = 4,
        /// <summary>
        /// Continous peak hold style
        /// </summary>
        [Description("Continuous Peak Hold")]
        ContinuousPeakHold = 5,
        /// <summary>
        /// single peak hold style
        /// </summary>
        [Description("Peak Hold")]
        PeakHold = 7
    };

    /// <summary>
    /// Analog channels can be capable of changing between modes.
    /// </summary>
    public enum AnalogChannelConnection
    {
        /// <summary>
        /// Single ended connection.
        /// </summary>
        [Description("Single Ended")]
        SingleEnded = 0,
        /// <summary>
        /// Channel is currently in differential modes.
        /// </summary>
        [Description("Differential (balanced)")]
        Differential = 1,
    }

    /// <summary>
    /// Analog channels can be capable of changing between modes.
    /// </summary>
    public enum AnalogChannelCoupling
    {
        /// <summary>
        /// Channel is currently configured for AC coupling.
        /// </summary>
        [Description("AC")]
        AC = 0,
        /// <summary>
        /// Channel is currently configured for DC coupling.
        /// </summary>
        [Description("DC")]
        DC = 1,
    }

    /// <summary>
    /// Export file type for trace info
    /// </summary>
    public enum BitmapType
    {
        /// <summary>
        /// Microsoft Windows Bitmap
        /// </summary>
        Bmp = 0,
        /// <summary>
        /// Gif
        /// </summary>
        Gif = 1,
        /// <summary>
        /// Jpeg
        /// </summary>
        Jpeg = 2,
        /// <summary>
        /// Png
        /// </summary>
        Png = 3,
        /// <summary>
        /// Tiff
        /// </summary>
        Tiff = 4,
        /// <summary>
        /// WMP
        /// </summary>
        Wmp = 5,
    }

    /// <summary>
    /// Connection state describes the connection the measurement has to associated hardware
    /// </summary>
    public enum ConnectionStateType
    {
        /// <summary>
        /// Measurements associated with the hardware are paused and do not communicate with 
        /// the hardware until the measurement is restarted (assumes state may be changed
        /// while disconnected).
        /// </summary>
        [Description("Measurements associated with the hardware are paused and do not communicate with the hardware until the measurement is restarted (assumes state may be changed while disconnected).")]
        Disconnected = 0,
        /// <summary>
        /// Measurements associated with the hardware are paused and do not communicate with 
        /// the hardware until the measurement is restarted (assumes state of hardware will
        /// not be changed while suspended)
        /// </summary>
        [Description("Measurements associated with the hardware are paused and do not communicate with the hardware until the measurement is restarted (assumes state of hardware will not be changed while suspended)")]
        Suspended = 1,
        /// <summary>
        /// Measurements associated with the hardware may be in progress and 
        /// communicating with the hardware.
        /// </summary>
        [Description("Measurements associated with the hardware may be in progress and communicating with the hardware.")]
        Acquired = 2,
    }

    /// <summary>
    /// Description of the type of data.
    /// </summary>
    public enum DataRegisterResetType
    {
        /// <summary>
        /// Data is time data, i.e., no Y unit in frequency.
        /// </summary>
        Time = 0,
        /// <summary>
        /// Data is spectrum data.
        /// </summary>
        Spectrum = 1,
        /// <summary>
        /// Data is a summary (single value).
        /// </summary>
        Summary = 2
    }

    /// <summary>
    /// Source of the input data
    /// </summary>
    public enum DataSource
    {
        /// <summary>
        /// Hardware data
        /// </summary>
        Hardware = 0,
        /// <summary>
        /// Disk data
        /// </summary>
        Recording = 1
    }

    /// <summary>
    /// How to interpret input data
    /// </summary>
    public enum DigitalInputDataPart
    {
        /// <summary>
        /// real, n-long
        /// </summary>
        [Description("Real")]
        Real = 0,
        /// <summary>
        /// I and Q are separate arrays of n-long.
        /// </summary>
        [Description("I & Q")]
        IQ = 1,
        /// <summary>
        /// I and Q are interleaved in one n-long array, starting with I.
        /// </summary>
        [Description("I & Q (interleave)")]
        IQInterleave = 2,
        /// <summary>
        /// I and Q are interleaved in one n-log array, starting with Q.
        /// </summary>
        [Description("Q & I (interleave)")]
        QIInterleave = 3,
        /// <summary>
        /// phase in radians -pi to +pi, n-long.
        /// </summary>
        [Description("Phase")]
        Phase = 4,
        /// <summary>
        /// Mag and Phase are separate arrays of n-long.
        /// </summary>
        [Description("Mag & Phase")]
        MagnitudePhase = 5,
        /// <summary>
        ///  Mag and Phase are interleaved in one n-log array, starting with Mag.
        /// </summary>
        [Description("Mag & Phase (interleave)")]
        MagnitudePhaseInterleave = 6,
        /// <summary>
        /// Mag and Phase are interleaved in one n-log array, starting with Phase.
        /// </summary>
        [Description("Phase & Mag (interleave)")]
        PhaseMagnitudeInterleave = 7
    }

    /// <summary>
    /// Represents sing convention of the source data.
    /// </summary>
    public enum DigitalInputSignConvention
    {
        /// <summary>
        /// Two's compliment.
        /// </summary>
        [Description("Two's Complement")]
        TwosComplement = 0,
        /// <summary>
        /// Offset binary.
        /// </summary>
        [Description("Offset Binary")]
        OffsetBinary = 1,
    };

    /// <summary>
    /// Represents the hardware configuration type.
    /// </summary>
    public enum HardwareConfigurationType
    {
        /// <summary>
        /// Analyzer configuration.
        /// </summary>
        Analyzer = 0,
        /// <summary>
        /// Source configuration.
        /// </summary>
        Source = 1,
    }

    /// <summary>
    /// Represents the hardware group type.
    /// </summary>
    public enum HardwareGroupType
    {
        /// <summary>
        /// Analyzer group.
        /// </summary>
        [Description("Analyzer")]
        [EnumDisplayName("Analyzer")]
        Analyzer = 0,
        /// <summary>
        /// Source group.
        /// </summary>
        [EnumDisplayName("Source")]
        [Description("Source")]
        Source = 1,
    }

    /// <summary>
    /// Represents the passed in instrument type.
    /// </summary>
    public enum InstrumentType
    {
        /// <summary>
        /// None is selected
        /// </summary>
        None = -1,
        /// <summary>
        /// ADC
        /// </summary>
        [EnumDisplayName("ADC")]
        [Description("Adc (may also be capable of tuner and input functionality).")]
        Adc = 0,
        /// <summary>
        /// Tuner
        /// </summary>
        [EnumDisplayName("Tuner")]
        [Description("Frequency converter (tuner)")]
        Tuner = 1,
        /// <summary>
        /// Input
        /// </summary>
        [Description("Input attenuation and calibration.")]
        [EnumDisplayName("Input")]
        Input = 2,
        /// <summary>
        /// Source
        /// </summary>
        [EnumDisplayName("Source")]
        [Description("Source")]
        Source = 3,
    }

    /// <summary>
    /// Limit line display
    /// </summary>
    public enum LimitLineDisplay
    {
        /// <summary>
        /// limit value is used
        /// </summary>
        Limit = 0,
        /// <summary>
        /// margin value is used
        /// </summary>
        Margin = 1,
        /// <summary>
        /// both limit and margin values are used
        /// </summary>
        [Description("Limit & Margin")]
        Both = 2
    }

    /// <summary>
    /// Source for window limit line draw methods
    /// </summary>
    public enum LimitLineDraw
    {
        /// <summary>
        /// One line 
        /// </summary>
        [Description("One Line")]
        OneLine = 0,
        /// <summary>
        /// Connected Points
        /// </summary>
        [Description("Connected Points")]
        ConnectedPoints = 1
    }

    /// <summary>
    /// Source for trace color based on limit line fail
    /// </summary>
    public enum LimitLineTraceFail
    {
        /// <summary>
        /// trace is drawn in the trace color
        /// </summary>
        [Description("In Trace Color")]
        InTraceColor = 0,
        /// <summary>
        /// trace is drawn in the fail color
        /// </summary>
        [Description("In Fail Color")]
        InFailColor = 1
    }

    /// <summary>
    /// X domain for limit lines
    /// </summary>
    public enum LimitLineXDomain
    {
        /// <summary>
        /// Time domain
        /// </summary>
        Time = 0, 
        /// <summary>
        /// Frequency domain
        /// </summary>
        Frequency = 1, 
    }

    /// <summary>
    /// limit line x refrence
    /// </summary>
    public enum LimitLineXReference
    {
        /// <summary>
        /// use the absolute value
        /// </summary>
        Absolute = 0, 
        /// <summary>
        /// relative multiplier
        /// </summary>
        Relative = 1, 
    }

    /// <summary>
    /// Limit line y format
    /// </summary>
    public enum LimitLineYFormat
    {
        /// <summary>
        /// linear format
        /// </summary>
        Linear = 0, 
        /// <summary>
        /// log format dB
        /// </summary>
        [Description("Log (dB)")]
        Log = 1, 
    }

    /// <summary>
    /// limit line y refrence
    /// </summary>
    public enum LimitLineYReference
    {
        /// <summary>
        /// absolute
        /// </summary>
        Absolute = 0, 
        /// <summary>
        /// relative to reference level
        /// </summary>
        [Description("Relative to Reference Level")]
        Relative = 1, 
        /// <summary>
        /// relative to user reference level
        /// </summary>
        [Description("Relative to User Reference")]
        User = 2, 
        /// <summary>
        /// relative to trace
        /// </summary>
        [Description("Relative to Trace Reference")]
        Trace = 3 
    }

    /// <summary>
    /// Limit line y side
    /// </summary>
    public enum LimitLineYSide
    {
        /// <summary>
        /// limit and margin are drawn above the line or exclude the upper domain
        /// </summary>
        Upper = 0, 
        /// <summary>
        /// limit and margin are drawn below the line or excluder the lower domain
        /// </summary>
        Lower = 1, 
    }

    /// <summary>
    /// limit line y unit
    /// </summary>
    public enum LimitLineYUnit
    {
        /// <summary>
        /// auto detect the unit
        /// </summary>
        Auto = 0, 
        /// <summary>
        /// peak volts
        /// </summary>
        Peak = 1, 
        /// <summary>
        /// volts rms
        /// </summary>
        [Description("RMS")]
        Rms = 2, 
        /// <summary>
        /// power dbm
        /// </summary>
        Power = 3, 
        /// <summary>
        /// millivolts rms
        /// </summary>
        [Description("mRMS")]
        MilliRms = 4 
    }



    /// <summary>
    /// Logical Channel operation
    /// </summary>
    /// <remarks>
    /// <example>
    /// If you have a three channels A, B, and C to represent one complex-valued logical channel
    /// "A+jB" and a real-valued logical channel "C",
    /// do this:
    /// <code>
    /// var complex = new LogicalChannelId(LogicalChannelOperation.IQ, channelA.Id,channelB.Id);
    /// var real = new LogicalChannelId(LogicalChannelOperation.None, channelC.Id);
    /// </code>
    /// </example>
    /// </remarks>
    public enum LogicalChannelOperation
    {
        /// <summary>
        /// No operation
        /// </summary>
        None,

        /// <summary>
        /// I + jQ
        /// </summary>
        [Description("I+jQ")]
        [EnumDisplayName("I+jQ")]
        IQ,
    }

    /// <summary>
    /// Type of logical channel
    /// </summary>
    public enum LogicalChannelType
    {

        /// <summary>
        /// RF Channel
        /// </summary>
        RF,
        /// <summary>
        /// Baseband Channel
        /// </summary>
        Baseband,
        /// <summary>
        /// IQ Channel
        /// </summary>
        IQ,
        /// <summary>
        /// User Channel
        /// </summary>
        User,
        /// <summary>
        /// Digital Channel
        /// </summary>
        Digital
    }

    /// <summary>
    /// Source for window marker band calc
    /// </summary>
    public enum MarkerBandCalc
    {
        /// <summary>
        /// Mean
        /// </summary>
        Mean = 0, 
        /// <summary>
        /// Rms
        /// </summary>
        Rms = 1  
    }

    /// <summary>
    /// Source for window marker band type
    /// </summary>
    public enum MarkerBandType
    {
        /// <summary>
        /// Power
        /// </summary>
        Power = 0,
        /// <summary>
        /// Density
        /// </summary>
        Density = 1 
    }

    /// <summary>
    /// Source for window marker format
    /// </summary>
    public enum MarkerIQBranch
    {
        /// <summary>
        /// I 
        /// </summary>
        I = 0, 
        /// <summary>
        /// Q
        /// </summary>
        Q = 1  
    }

    /// <summary>
    /// Source for window marker move type
    /// </summary>
    public enum MarkerMoveType
    {
        /// <summary>
        /// Peak
        /// </summary>
        Peak = 0,
        /// <summary>
        /// Minimum
        /// </summary>
        Minimum = 1,
        /// <summary>
        /// NextLargerPeak
        /// </summary>
        NextLargerPeak = 2,
        /// <summary>
        /// NextSmallerPeak
        /// </summary>
        NextSmallerPeak = 3,
        /// <summary>
        /// NextLeftPeak
        /// </summary>
        NextLeftPeak = 4,
        /// <summary>
        /// NextRightPeak
        /// </summary>
        NextRightPeak = 5,
    }

    /// <summary>
    /// Source for window marker position type
    /// </summary>
    public enum MarkerPositionType
    {
        /// <summary>
        /// Normal
        /// </summary>
        Normal = 0, 
        /// <summary>
        /// Delta
        /// </summary>
        Delta = 1, 
        /// <summary>
        /// Fixed
        /// </summary>
        Fixed = 2  
    }

    /// <summary>
    /// Represents the results for limit testing
    /// </summary>
    public enum MarkersLimitTestResult
    {
        /// <summary>
        /// None result
        /// </summary>
        None,
        /// <summary>
        /// Limit test passed
        /// </summary>
        Pass,
        /// <summary>
        /// Limit test failed
        /// </summary>
        Fail,
    }

    /// <summary>
    /// Source for window marker format
    /// </summary>
    public enum MarkersPolar
    {
        /// <summary>
        /// Magnitude & Phase 
        /// </summary>
        [Description("Mag & Phase")]
        MagnitudePhase = 0, 
        /// <summary>
        /// Real & Imaginary
        /// </summary>
        [Description("Real & Imag")]
        RealImaginary = 1  
    }

    /// <summary>
    /// Orientation of landscape or portrait
    /// </summary>
    public enum PageOrientationType
    {
        /// <summary>
        /// Landscape printing
        /// </summary>
        [Description("L_andscape")]
        Landscape = 0,
        /// <summary>
        /// Portrait printing
        /// </summary>
        [Description("P_ortrait")]
        Portrait = 1,
    }

    /// <summary>
    /// Option print content is what to print
    /// </summary>
    public enum PrintContentType
    {
        /// <summary>
        /// Print all windows on main window
        /// </summary>
        MainWindow = 0,
        /// <summary>
        /// Print the results for each measurement
        /// </summary>
        IndividualResults = 1
    }

    /// <summary>
    /// Option for print scaling 
    /// </summary>
    public enum PrintScalingType
    {
        /// <summary>
        /// Keep the same aspect ratio as the display
        /// </summary>
        [Description("Maintain _aspect ratio")]
        MaintainAspect = 0,
        /// <summary>
        /// Strech the display to fit onto the entire print range
        /// </summary>
        [Description("Stretch to _fit")]
        StretchToFit = 1
    }
    
    /// <summary>
    /// Options for the record length units
    /// </summary>
    public enum RecordLengthUnit
    {
        /// <summary>
        /// Record length is specified in seconds
        /// </summary>
        [Description("Sec")]
        Second = 0,

        /// <summary>
        /// Record length is specified in records
        /// </summary>
        [Description("Records")]
        Record = 1,

        /// <summary>
        /// Record length is specified in points
        /// </summary>
        [Description("Points")]
        Point = 2
    }

    /// <summary>
    /// Resolution bandwidth coupling options
    /// </summary>
    public enum ResBWCoupleType
    {
        /// <summary>
        /// Automatic 
        /// </summary>
        Auto = 0,
        /// <summary>
        /// RBW = span/1000 * Offset
        /// </summary>
        Offset = 1,
        /// <summary>
        /// i.e. uncoupled
        /// </summary>
        Fixed = 2 
    }

    /// <summary>
    /// Spectrogram color map type
    /// </summary>
    public enum SpecColorMapType
    {
        /// <summary>
        /// Color Normal
        /// </summary>
        [Description("Color Normal")]
        ColorNormal = 0, 
        /// <summary>
        /// Color Reverse
        /// </summary>
        [Description("Color Reverse")]
        ColorReverse = 1,
        /// <summary>
        /// Grey Normal
        /// </summary>
        [Description("Grey Normal")]
        GreyNormal = 2,
        /// <summary>
        /// Grey Reverse
        /// </summary>
        [Description("Grey Reverse")]
        GreyReverse = 3,
        /// <summary>
        /// User Defineed
        /// </summary>
        [Description("User Defined")]
        User = 4
    }

    /// <summary>
    /// Spectral order of spectrum trace data
    /// </summary>
    public enum SpectralOrder
    {
        /// <summary>
        /// Normal
        /// </summary>
        [Description("Normal")]
        Normal = 0, 
        /// <summary>
        /// Inverted
        /// </summary>
        [Description("Inverted")]
        Inverted = 1
    }

    /// <summary>
    /// Why the data is questionable
    /// </summary>
    [Flags]
    public enum TraceDataStatus
    {
        /// <summary>
        /// Base class
        /// </summary>
        None = 0,
        /// <summary>
        /// There is no data
        /// </summary>
        NoData = 0x001,
        Questionable = 0x002,
        /// <summary>
        /// Mixer saturated
        /// </summary>
        Overload = 0x004,
        /// <summary>
        /// Data has not been calibrated
        /// </summary>
        Uncalibrated = 0x010,
        /// <summary>
        /// Pulse has not been found
        /// </summary>
        NoPulse = 0x040,
        /// <summary>
        /// Sync has not been found
        /// </summary>
        NoSync = 0x080,

        /// <summary>
        /// Carrier unlocked
        /// </summary>
        CarrierUnlocked = 0x400,

        /// <summary>
        /// Processed by equalization
        /// </summary>
        Equalized = 0x800
    }
}
