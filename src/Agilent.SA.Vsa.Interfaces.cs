namespace Agilent.SA.Vsa {
    
    
    /// <summary>
    /// Used to specify the code order of code domain traces.
    /// </summary>
    public enum TraceCodeOrder {
        
        /// <summary>
        /// Hadamard code order.
        /// </summary>
        Hadamard,
        
        /// <summary>
        /// Bit reverse code order.
        /// </summary>
        [System.ComponentModel.Description("Bit Reverse")]
        BitReverse,
    }

    /// <summary>
    /// Members take implicit values counting from 0 in declaration order (EvmRms = 0, TDpch = 11).
    /// Reordering, inserting or removing a member renumbers every later one.
    /// </summary>
    [DataKey("Demod3GChanErrInfo")]
    public enum TraceData3GChanInformation
    {
        EvmRms,
        EvmPeak,
        EvmPeakSym,
        MagnitudeErrorRms,
        MagnitudeErrorPeak,
        MagnitudeErrorPeakSymbol,
        PhaseErrorRms,
        PhaseErrorPeak,
        PhaseErrorPeakSym,

        PilotBits,
        Slot,
        TDpch,
    }

    /// <summary>
    /// Values are implicit: EvmRms = 0 through TTrig = 18. Only append new members, or every value
    /// after the insertion point shifts.
    /// </summary>
    [DataKey("Demod3GCompErrInfo")]
    public enum TraceData3GCompInformation
    {
        EvmRms,
        EvmPeak,
        EvmPeakChip,
        MagnitudeErrorRms,
        MagnitudeErrorPeak,
        MagnitudeErrorPeakChip,
        PhaseErrorRms,
        PhaseErrorPeak,
        PhaseErrorPeakChip,

        FreqError,
        IQOffset,

        IQGainImbalance,
        IQQuadratureError,
        Rho,
        ActiveCdePeak,
        CdePeak,
        Slot,
        TTrig,
    }

    /// <summary>
    /// Values are implicit and run through the aliased PilotLevel: EvmRms = 0, IQOffset = 5,
    /// EvmPeak = 8, CpmH2 = 26. A member added anywhere but the end renumbers the rest.
    /// </summary>
    [DataKey("DemodErrors")]
    public enum TraceDataDemodInformation
    {
        EvmRms,
        MagnitudeErrorRms,
        PhaseErrorRms,
        FrequencyError,   
        AmplitudeDroop,
        IQOffset,
        /// <summary>
        /// PilotLevel is an alias with the same value as IQOffset (5), so both names read the same
        /// slot and Enum.ToString returns only one of them for that value. The next member
        /// continues from 5, so IQGainImbalance is 6.
        /// </summary>
        PilotLevel = IQOffset,

        IQGainImbalance,
        QuadratureError,

        EvmPeak,
        EvmPeakSym,
        MagnitudeErrorPeak,
        MagnitudeErrorPeakSymbol,
        PhaseErrorPeak,
        PhaseErrorPeakSymbol,

        ClockAlign,
        MainFreqError,
        AmplitudeError,
        SignalToNoise,

        Rho,
        EvmPeakRms,
        NinetyFivePercentEvm,
        OffsetEvmRms,
        OffsetEvmPeak,
        OffsetEvmPeakSymbol,
        ApskR2Ratio,
        ApskR3Ratio,
        TimeOffset,
        CpmH1,
        CpmH2,
    }

    /// <summary>
    /// Values are implicit and include three alias pairs further down. EvmRms = 0 and IQOffset =
    /// 10, so any reordering changes which names share a value.
    /// </summary>
    [DataKey("DemodOFDMErrInfo")]
    public enum TraceDataOfdmInformation
    {
        EvmRms,
        EvmPeak,
        EvmPeakSymbol,
        MagnitudeErrorRms,
        MagnitudeErrorPeak,
        MagnitudeErrorPeakSymbol,
        PhaseErrorRms,
        PhaseErrorPeak,
        PhaseErrorPeakSymbol,

        FrequencyError,
        IQOffset,

        SyncCorrelation,
        LSEvm,
        PilotEvm,
        CpeRms,
        Octets,
        NSym,
        CodingRateNumerator,
        CodingRateDenominator,
        BitsPerSymbol,
        Bitrate,
        Count,
        /// <summary>
        /// SymbolClockError shares the value of Count (21). Counting from EvmRms = 0, Bitrate is
        /// 20, so Count and SymbolClockError are both 21. Inserting or removing any member above
        /// this line moves both names together.
        /// </summary>
        SymbolClockError = Count,

        Count2,
        /// <summary>
        /// IQQuadratureError shares the value of Count2 (22), and IQGainImbalance follows at 23, so
        /// Count3 is 24. The aliases have no explicit numbers, so their values hang on every member
        /// above them.
        /// </summary>
        IQQuadratureError = Count2,
        IQGainImbalance,
        Count3,
    }

    /// <summary>
    /// Used to specify which components of a trace to get or set.  
    /// </summary>
    public enum TraceDataSelect {
        
        /// <summary>
        /// Indicates the X component of the trace.  
        /// </summary>
        X,
        
        /// <summary>
        /// Indicates the Y component of the trace.
        /// </summary>
        Y,
        
        /// <summary>
        /// Indicates the both the X and Y components of the trace.
        /// </summary>
        XY,
    }
    
    
    /// <summary>
    /// Used to specify the format of a displayed trace.
    /// </summary>
    public enum TraceFormatType {
        
        /// <summary>
        /// Log magnitude (dB) trace.
        /// </summary>
        [System.ComponentModel.Description("Log Mag (dB)")]
        LogMagnitude,
        
        /// <summary>
        /// Linear magnitude trace.
        /// </summary>
        [System.ComponentModel.Description("Linear Mag")]
        LinearMagnitude,
        
        /// <summary>
        /// Real (I) part trace.
        /// </summary>
        [System.ComponentModel.Description("Real (I)")]
        Real,
        
        /// <summary>
        /// Imaginary (Q) part trace.
        /// </summary>
        [System.ComponentModel.Description("Imag (Q)")]
        Imaginary,
        
        /// <summary>
        /// Wrapped phase trace.
        /// </summary>
        [System.ComponentModel.Description("Wrap Phase")]
        WrapPhase,
        
        /// <summary>
        /// Unwrapped phase trace.
        /// </summary>
        [System.ComponentModel.Description("Unwrap Phase")]
        UnwrapPhase,
        
        /// <summary>
        /// I-Q diagram.
        /// </summary>
        [System.ComponentModel.Description("I-Q")]
        IQ,
        
        /// <summary>
        /// Constellation diagram.
        /// </summary>
        [System.ComponentModel.Description("Constellation")]
        Constellation,
        
        /// <summary>
        /// Q vs time eye diagram.
        /// </summary>
        [System.ComponentModel.Description("Q-Eye")]
        EyeQ,
        
        /// <summary>
        /// I vs time eye diagram.
        /// </summary>
        [System.ComponentModel.Description("I-Eye")]
        EyeI,
        
        /// <summary>
        /// Trellis eye diagram.
        /// </summary>
        [System.ComponentModel.Description("Trellis-Eye")]
        Trellis,
        
        /// <summary>
        /// Frequency/group delay.
        /// </summary>
        [System.ComponentModel.Description("Group Delay")]
        GroupDelay,

        /// <summary>
        /// Log Mag (lin) trace.
        /// </summary>
        [System.ComponentModel.Description("Log Mag (lin)")]
        LogMagnitudeLinear, 
    }
    
    /// <summary>
    /// Hertz/carrier x-axis option
    /// </summary>
    public enum TraceFreqUnit {
                
        /// <summary>
        /// Hertz
        /// </summary>
        [System.ComponentModel.Description("hz")]
        Hertz,
        
        /// <summary>
        /// Carrier
        /// </summary>
        [System.ComponentModel.Description("carrier")]
        Carrier,        
    }
    
    /// <summary>
    /// Used to enum trace persistence options.
    /// </summary>
    public enum TracePersistence {
        
        /// <summary>
        /// No trace persistence.
        /// </summary>
        [System.ComponentModel.Description("Off")]
        Off,
        
        /// <summary>
        /// Spectrogram trace persistence.
        /// </summary>
        [System.ComponentModel.Description("Spectrogram")]
        Spectrogram,
        
        /// <summary>
        /// Trace persistence by way of trace sum.
        /// </summary>
        [System.ComponentModel.Description("Cumulative History")]
        TraceSum,
        
        /// <summary>
        /// Trace persistence by way of trace decay.
        /// </summary>
        [System.ComponentModel.Description("Digital Persistence")]
        TraceDecay,
    }

    /// <summary>
    /// Used to enum trace state plot options.
    /// </summary>
    public enum TraceStateShape {
        
        /// <summary>
        /// No state plot computation.
        /// </summary>
        None,
        
        /// <summary>
        /// Compute as cross shaped symbols.
        /// </summary>
        Cross,
        
        /// <summary>
        /// Compute as circle shaped symbols.
        /// </summary>
        Circle,
    }

    /// <summary>
    /// Used to enum trace symbol plot shape.
    /// </summary>
    public enum TraceSymbolShape {
        
        /// <summary>
        /// No symbol plot.
        /// </summary>
        None,
        
        /// <summary>
        /// Symbol plot as dots.
        /// </summary>
        Dots,
        
        /// <summary>
        /// Symbol plot as vertical lines.
        /// </summary>
        Bars,
    }
    
    /// <summary>
    /// Used to indicate bit order within a byte for traces containing binary data.
    /// </summary>
    public enum TraceTableBitOrder {
        
        /// <summary>
        /// Bit order follows system default.
        /// </summary>
        Auto,
        
        /// <summary>
        /// Most significant bit comes first.
        /// </summary>
        [System.ComponentModel.Description("MSB-first")]
        MsbFirst,
        
        /// <summary>
        /// Least significant bit comes first.
        /// </summary>
        [System.ComponentModel.Description("LSB-first")]
        LsbFirst,
    }
    
    
    /// <summary>
    /// Used to indicate how to format trace bytes.
    /// </summary>
    public enum TraceTableFormat {
        
        /// <summary>
        /// Binary format.
        /// </summary>
        Binary,
        
        /// <summary>
        /// Hex format.
        /// </summary>
        [System.ComponentModel.Description("Hex")]
        Hexadecimal,
    }
    
    
    /// <summary>
    /// Seconds/Symbol x-axis option
    /// </summary>
    public enum TraceTimeUnit {
        
        /// <summary>
        /// Seconds
        /// </summary>
        [System.ComponentModel.Description("sec")]
        Second,
        
        /// <summary>
        /// Symbols
        /// </summary>
        [System.ComponentModel.Description("sym")]
        Symbol,
                
               
    }
    
    
    /// <summary>
    /// Used to enum trace Y-axis unit options.
    /// </summary>
    public enum TraceYUnitType {
        
        /// <summary>
        /// Automatic y-axis unit conversion.
        /// </summary>
        Auto,
        
        /// <summary>
        /// Peak y-axis unit.
        /// </summary>
        Peak,
        
        /// <summary>
        /// Root mean square y-axis unit.
        /// </summary>
        [System.ComponentModel.Description("RMS")]
        Rms,
        
        /// <summary>
        /// Power y-axis unit.
        /// </summary>
        Power,
        
        /// <summary>
        /// Milli-root mean square y-axis unit.
        /// </summary>
        [System.ComponentModel.Description("mRMS")]
        MilliRms,
        
        
    }

    /// <summary>
    /// Used to specify the trigger holdoff style of the measurement.
    /// </summary>
    public enum TriggerHoldoffStyle {
        
        /// <summary>
        /// Specifies the conventional holdoff style which is the length of time after a trigger before the next trigger can occur regardless of the trigger level set.
        /// </summary>
        [System.ComponentModel.Description("Specifies the conventional holdoff style which is the length of time after a trigger before the next trigger can occur regardless of the trigger level set.")]
        [Agilent.SA.VsaImplementation.EnumDisplayName("Conventional")]
        Conventional,
        
        /// <summary>
        /// Specifies the below level holdoff style which is an amount of time that the analyzer's input signal must be a stable low value (below trigger level) before the next trigger can occur.
        /// </summary>
        [Agilent.SA.VsaImplementation.EnumDisplayName("Below Level")]
        [System.ComponentModel.Description("Specifies the below level holdoff style which is an amount of time that the analyzer\'s input signal must be a stable low value (below trigger level) before the " +
            "next trigger can occur.")]
        BelowLevel,
        
        /// <summary>
        /// Specifies the above level holdoff style which is an amount of time that the analyzer's input signal must be a stable high value (above trigger level) before the next trigger can occur.
        /// </summary>
        [System.ComponentModel.Description("Specifies the above level holdoff style which is an amount of time that the analyzer\'s input signal must be a stable high value (above trigger level) before the nex" +
            "t trigger can occur.")]
        [Agilent.SA.VsaImplementation.EnumDisplayName("Above Level")]
        AboveLevel,
    }
    
    
    /// <summary>
    /// Used to specify the source of periodic timer sync.
    /// </summary>
    public enum TriggerPeriodicSyncSource {
        
        /// <summary>
        /// Specifies that the measurement starts immediately.
        /// </summary>
        [System.ComponentModel.Description("Specifies that the measurement starts immediately.")]
        [Agilent.SA.VsaImplementation.EnumDisplayName("Free Run")]
        FreeRun,
        
        /// <summary>
        /// Specifies that the measurement waits for a signal from external trigger.
        /// </summary>
        [Agilent.SA.VsaImplementation.EnumDisplayName("External")]
        [System.ComponentModel.Description("Specifies that the measurement waits for a signal from external trigger.")]
        External,
    }
    
    
    /// <summary>
    /// Used to specify the trigger slope.
    /// </summary>
    public enum TriggerSlope {
        
        /// <summary>
        /// Specifies a negative slope.
        /// </summary>
        [Agilent.SA.VsaImplementation.EnumDisplayName("Negative")]
        [System.ComponentModel.Description("Specifies a negative slope.")]
        Negative,
        
        /// <summary>
        /// Specifies a positive slope.
        /// </summary>
        [System.ComponentModel.Description("Specifies a positive slope.")]
        [Agilent.SA.VsaImplementation.EnumDisplayName("Positive")]
        Positive,
    }
    
    
    /// <summary>
    /// Used to specify the trigger signal and trigger type of the measurement.
    /// </summary>
    public enum TriggerStyle {
        
        /// <summary>
        /// Specifies the free run trigger.  The analyzer will process time records as quickly as possible.
        /// </summary>
        [System.ComponentModel.Description("Specifies the free run trigger.  The analyzer will process time records as quickly a" +
            "s possible.")]
        [Agilent.SA.VsaImplementation.EnumDisplayName("Free Run")]
        Auto,
        
        /// <summary>
        /// Specifies the Channel level trigger.
        /// </summary>
        [Agilent.SA.VsaImplementation.EnumDisplayName("Channel")]
        [System.ComponentModel.Description("Specifies the Channel level trigger.")]
        Level,
        
        /// <summary>
        /// Specifies the IF Mag, Magnitude, or Channel Mag trigger which selects the specified IF signal as the trigger signal.
        /// </summary>
        [System.ComponentModel.Description("Specifies the IF Mag, Magnitude, or Channel Mag trigger which selects the specifi" +
            "ed IF signal as the trigger signal.")]
        [Agilent.SA.VsaImplementation.EnumDisplayName("Magnitude")]
        MagnitudeLevel,
        
        /// <summary>
        /// Specifies the External trigger.
        /// </summary>
        [System.ComponentModel.Description("Specifies the External trigger.")]
        [Agilent.SA.VsaImplementation.EnumDisplayName("External")]
        External,
        
        /// <summary>
        /// Specifies the External TTL trigger.
        /// </summary>
        [Agilent.SA.VsaImplementation.EnumDisplayName("External TTL")]
        [System.ComponentModel.Description("Specifies the External TTL trigger.")]
        ExternalTtl,
        
        /// <summary>
        /// Specifies that triggering will occur at regularly spaced intervals.  This is only available with PSA Option 122 or 140 measurement hardware.
        /// </summary>
        [Agilent.SA.VsaImplementation.EnumDisplayName("Periodic")]
        [System.ComponentModel.Description("Specifies that triggering will occur at regularly spaced intervals.  This is only a" +
            "vailable with PSA Option 122 or 140 measurement hardware.")]
        Periodic,
    }
    
    
    /// <summary>
    /// Used to indicate an type of acquisition status.
    /// </summary>
    [System.FlagsAttribute()]
    public enum UserInputAcquisitionStatus {
        
        /// <summary>
        /// None is 0, so HasFlag(None) is true for every value. Test for no status with equality
        /// instead.
        /// </summary>
        None = 0,
        
        Idle = 1,
        
        /// <summary>
        /// The bits are not contiguous (1, 32, 256, 512), so values can be combined. AcquiringData
        /// | TransferringData gives 768. A new status needs a bit not already used here.
        /// </summary>
        WaitingForTrigger = 32,
        
        AcquiringData = 256,
        
        TransferringData = 512,
    }
    
    
    /// <summary>
    /// Used to indicate changes in UserInput public properties.
    /// </summary>
    [System.FlagsAttribute()]
    public enum UserInputChangeBits {
        
        /// <summary>
        /// Each change is its own power of two, so several changes combine in one value. All six
        /// set gives 63, and a new bit would be 64.
        /// </summary>
        None = 0,
        
        RequestedBlockSize = 1,
        
        IsTriggered = 2,
        
        RequestedTriggerDelay = 4,
        
        SettlingSize = 8,
        
        IsContinuous = 16,
        
        IsRequiredSamplesPositive = 32,
    }

    /// <summary>
    /// Used to specify FFT window types.
    /// </summary>
    public enum WindowType {
        
        /// <summary>
        /// Uniform window.
        /// </summary>
        Uniform = 0,
        
        /// <summary>
        /// Hanning window.
        /// </summary>
        Hanning = 1,
        
        /// <summary>
        /// Gaussian top window with good dynamic range.
        /// </summary>
        [System.ComponentModel.Description("Gaussian Top  (dyn rng)")]
        Gauss = 2,
        
        /// <summary>
        /// Flat top window with good amplitude accuracy.
        /// </summary>
        [System.ComponentModel.Description("Flat Top  (ampl acc)")]
        FlatTop = 3,
    }
}
namespace Agilent.SA.VsaImplementation {
    
    /// <summary>
    /// Provides access to command line arguments
    /// </summary>
    public interface ICommandLineArguments {
        
        /// <summary>
        /// Returns a collection of command line arguments. Each key-value pair represents a single command option/argument combo from the command line.
        /// </summary>
        /// <remarks>
        /// For example, in the command line <c>/r /p:"x y" z</c> the returned arguments collection will contain two key-value pairs; one pair will be null-empty (string.Empty) command option and "/r" argument; and the second one will be are "p", "x y".
        /// </remarks>
        System.Collections.ObjectModel.ReadOnlyCollection<System.Collections.Generic.KeyValuePair<string, string>> Arguments {
            get;
        }
        
        /// <summary>
        /// Returns the first argument following the specified command option. <paramref name="commandOption"/> may be specified with or without a command line switch specifier ("-" or "/"). 
        /// </summary>
        /// <param name="commandOption">A command argument option to search for; the search is case-insensitive.</param>
        /// <returns>The command argument following the specified option; otherwise, <see langword="null"/> if not found. Note: No args returns an empty string.
        /// </returns>
        /// <remarks>
        /// For command line <c>/p "x y" z</c>, <c>Command("")</c> and <c>Command("/")</c> are equivalent to the argument "z",
        ///  <c>Command("p")</c>, <c>Command("P")</c> and <c>Command("/p")</c> all equally return string "x y" argument.
        /// Only the first string following the command option is returned, ignoring any other strings once one is found.
        /// </remarks>
        string GetArgument(string commandOption);
    }
}
namespace Agilent.SA.VsaInternal {
    using System;
    using System.Collections.Generic;
    using System.CodeDom;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Collections.Specialized;
    using System.Collections.ObjectModel;
    using System.Reflection;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using System.Security;
    using System.Security.Permissions;
    using Agilent.SA.Vsa;
    using Agilent.SA.VsaImplementation;
    using System.Threading;

    public interface ILogService {
        /// <summary>
        /// Listeners are registered per TraceType, so a listener added for one type receives
        /// nothing sent under another.
        /// </summary>
        void AddTraceListener(TraceType type, TraceListener listener);

        IEnumerable<string> BootLog { get; }

        /// <summary>
        /// SecurityCritical means security-transparent code cannot call Close directly under the
        /// .NET transparency model.
        /// </summary>
        [SecurityCritical]
        void Close(TraceType type);

        Stopwatch Timer { get; }

        /// <summary>
        /// Every logging method returns the ILogService, so calls can be chained. Format strings
        /// and args follow string.Format conventions for the overloads that take them.
        /// </summary>
        ILogService Debug(string format, params object[] args);
        ILogService ErrorMessage(string format, params object[] args);
        ILogService ErrorMessage(IndentOption indent, string format, params object[] args);
        ILogService ErrorMessage(TraceType type, string format, params object[] args);
        ILogService ErrorMessage(TraceType type, IndentOption indent, string format, params object[] args);
        ILogService Info(string format, params object[] args);
        ILogService Info(IndentOption indent, string format, params object[] args);
        ILogService Info(TraceType type, string format, params object[] args);
        ILogService Info(TraceType type, IndentOption indent, string format, params object[] args);
        /// <summary>
        /// Push and Pop both take a TraceType, so nesting is kept per trace type. Calls for one
        /// type should be balanced against the same type.
        /// </summary>
        ILogService Pop(TraceType type);
        ILogService Push(TraceType type);
        ILogService Verbose(string format, params object[] args);
        ILogService Verbose(IndentOption indent, string format, params object[] args);
        ILogService Verbose(TraceType type, string format, params object[] args);
        ILogService Verbose(TraceType type, IndentOption indent, string format, params object[] args);
        ILogService Warning(string format, params object[] args);
        ILogService Warning(IndentOption indent, string format, params object[] args);
        ILogService Warning(TraceType type, string format, params object[] args);
        ILogService Warning(TraceType type, IndentOption indent, string format, params object[] args);
    }


    /// <summary>
    /// None is 0, so a HasFlag check against None always succeeds. Test for no results with
    /// equality.
    /// </summary>
    [Flags]
    public enum FirstStepResults {
        None                    = 0,
        /// <summary>
        /// Flags enum with one real bit. A new result kind needs the next power of two (2), or it
        /// would overlap InstantaneousMainTime.
        /// </summary>
        InstantaneousMainTime   = 1,
    }

    public interface IMeasurementBase {
        string HelpContext { get; }
        string MeasurementStepsFileBase { get; }
        FirstStepResults IncludeFirstStepResults { get; }
    }

    public interface IMeasurementInitialize {
        void SetForceInitialize();
    }

    public interface IMeasurementObject {
        Measurement Measurement { get; }
    }

    /// <summary>
    /// Derives from IDisposable, so each change group obtained should be disposed, typically
    /// through a using block.
    /// </summary>
    public interface IChangeGroup : Vsa.IChangeGroup, IDisposable {
        bool IsChangePending { get; set; }
        void Change();
        void ChangeIfPending();
    }

    public interface IMacroRecordingService {
        void CheckStopThread();

        CodeStatementCollection Code { get; }

        string CodeOutputLanguage { get; set; }
        bool IsRecording { get; set; }

        /// <summary>
        /// Returns an IChangeGroup, which is IDisposable, so the result suits a using statement
        /// around the recorded calls.
        /// </summary>
        IChangeGroup NewUsingBlock(IObjectModel target);

        /// <summary>
        /// The first parameter picks the overload. A bool or IChangeGroup passed after target is
        /// not routed to the other overloads. It lands in args instead, so the flag or group has to
        /// come first.
        /// </summary>
        IChangeGroup Record(IObjectModel target, params object[] args);
        IChangeGroup Record(bool emitPropertyNotify, IObjectModel target, params object[] args);
        IChangeGroup Record(IChangeGroup embeddedChg, IObjectModel target, params object[] args);
        IChangeGroup Record(IChangeGroup embeddedChg, bool emitPropertyNotify, IObjectModel target, params object[] args);
        /// <summary>
        /// The overloads differ only by their leading optional parameters. This one takes all of
        /// them, plus alternateParent ahead of the params array.
        /// </summary>
        IChangeGroup Record(IChangeGroup embeddedChg, bool emitPropertyNotify, IObjectModel target, IObjectModel alternateParent, params object[] args);

        /// <summary>
        /// The call arrives as an expression tree rather than a compiled delegate, so its structure
        /// can be read instead of only run.
        /// </summary>
        void RecordMethodCall(IChangeGroup chg, Expression<Action> code);
        ReadOnlyCollection<Assembly> References { get; }

        void ResumeRecording();

        void StopThread(Thread threadToStop);

        /// <summary>
        /// All expressions in one call must share the same T, because the params array is typed by
        /// a single generic argument.
        /// </summary>
        IChangeGroup SubstituteArgs<T>(params Expression<Func<T>>[] args);

        void SuspendRecording();
    }

    public interface IObjectModel {
        void NotifyCollectionChanged(NotifyCollectionChangedEventArgs e);
        void NotifyPropertyChanged(string propertyName);
        /// <summary>
        /// The property is named through a lambda expression instead of a string, so a rename in
        /// code stays consistent with the notification.
        /// </summary>
        void NotifyPropertyChanged<T>(Expression<Func<T>> propertyReference);
        IObjectModel Parent { get; }
        /// <summary>
        /// The map is a mutable Dictionary handed out by reference, so callers can change its
        /// contents directly.
        /// </summary>
        Dictionary<string, List<string>> KeyMap { get; }
        void SuspendMacroRecording();
        void ResumeMacroRecording();
        /// <summary>
        /// Modes are flags, so callers may pass combinations such as Preset | Boot rather than one
        /// value.
        /// </summary>
        void Restore(RestoreModes mode);
    }

    /// <summary>
    /// The handler receives only the key, not the old or new value.
    /// </summary>
    public delegate void StateValueChangedHandler(string key);

    public interface IState : IStateDictionary {
        bool IsPersistent(string key);
        void SetPersistent(string key, bool value);
        bool SetEnableChanged(bool value);
        bool SetEnableRemoved(bool value);
        void SetChanged(string key);
        bool IsChanged(string key);
        StateValueChangedHandler ValueChangedHandler { get; }
        void RegisterForValueChangedEvents(IObjectModel obj);
        void UnregisterForValueChangedEvents(IObjectModel obj);
    }

    public interface IStateRef {
        IState State { get; }
        IChangeGroup NewChangeGroup();
        /// <summary>
        /// The parameterless overload leaves canStopMeasurement to the implementation. Pass it
        /// explicitly when that matters.
        /// </summary>
        IChangeGroup NewChangeGroup(bool canStopMeasurement);
        bool IsChangeGroup { get; }

        bool IsChangePending { get; set; }
        
        /// <summary>
        /// Two overloads separate property notifications (by name) from collection notifications
        /// (by event args).
        /// </summary>
        void AddChangeNotify(object target, string propertyName);

        // non-generic CollectionChangedHandler 
        void AddChangeNotify(object target, NotifyCollectionChangedEventArgs e);
    }

    /// <summary>
    /// Implicit values NoIndent = 0, PushAfter = 1, PopBefore = 2. The default value of the enum is
    /// NoIndent.
    /// </summary>
    public enum IndentOption {
        NoIndent,
        PushAfter,
        PopBefore
    }


    /// <summary>
    /// Single bits run from 1 to 64, except Preset, which is a combined value. A new mode needs 128
    /// or higher to stay distinct.
    /// </summary>
    [Flags]
    public enum RestoreModes {
        None                    = 0,
        ApplicationPreset       = 1,
        MeasurementPreset       = 2,
        /// <summary>
        /// Preset is not a separate bit: 3 is ApplicationPreset | MeasurementPreset. So
        /// HasFlag(Preset) is true only when both bits are set, while a test for either single bit
        /// also matches Preset. Preset | Boot gives 11.
        /// </summary>
        Preset                  = 3,
        ChangingChannels        = 4,
        Boot                    = 8,
        RecallSetup             = 16,
        HardwareIsDifferentKind = 32,
        /// <summary>
        /// SuppressTraceCreate is a modifier bit combined with another mode, for example
        /// MeasurementPreset | SuppressTraceCreate = 66.
        /// </summary>
        SuppressTraceCreate     = 64,
    }


    /// <summary>
    /// Implicit values from General = 0 to Help = 8. TraceType selects listeners, pushes and closes
    /// per category, so reordering changes any stored or cast numeric value.
    /// </summary>
    public enum TraceType {
        General,
        UI,
        Macro,
        Measurement,
        State,
        Boot,
        Hardware,
        Debug,
        Help
    }
}
