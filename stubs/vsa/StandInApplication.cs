// Stand-in for the Agilent 89600B VSA program's Application: build, version, title, port and the
// window flags; every other member throws NotSupportedException, as the stand-in has no
// measurements, hardware, registers, macros or licences.
using System;
using System.Threading;

namespace Agilent.SA.Vsa.Vector
{
    /// <summary>
    /// The Application that the stand-in serves.
    /// </summary>
    public class StandInApplication : Application
    {
        /// <summary>
        /// Unlike the VSA program's Application, which hands out its data registers, display,
        /// hardware, licences, limit tests, macros, math functions, measurements and window handle,
        /// this stub throws NotSupportedException from each of those members and from Preset,
        /// RecallDemo, RecallSetup and SaveSetup.
        /// </summary>
        private const string NOT_SUPPORTED = "The VSA stand-in has no measurements, hardware, registers, macros or licences.";

        private readonly string _build;
        private readonly Version _version;
        private readonly int _tcpPort;
        private readonly EventWaitHandle _quit;
        private string _title;

        /// <summary>
        /// Constructs the Application served on the given port; Quit sets the quit event.
        /// </summary>
        public StandInApplication(string build, Version version, int tcpPort, EventWaitHandle quit)
        {
            _build = build;
            _version = version;
            _tcpPort = tcpPort;
            _quit = quit;
            _title = build;
        }

        /// <summary>
        /// Served as long as the program runs.
        /// </summary>
        public override object InitializeLifetimeService()
        {
            return null;
        }

        public override string Build { get { return _build; } }

        public override Version Version { get { return _version; } }

        public override int TcpPort { get { return _tcpPort; } }

        public override string Title
        {
            get { return _title; }
            set
            {
                _title = value;
                NotifyPropertyChanged("Title");
            }
        }

        public override bool IsExitEnabled { get; set; }

        public override bool IsMessageEnabled { get; set; }

        public override bool IsVisible { get; set; }

        public override void Quit()
        {
            _quit.Set();
        }

        public override DataRegisterCollection DataRegisters { get { throw new NotSupportedException(NOT_SUPPORTED); } }

        public override Display Display { get { throw new NotSupportedException(NOT_SUPPORTED); } }

        public override Hardware Hardware { get { throw new NotSupportedException(NOT_SUPPORTED); } }

        public override LicenseCollection Licenses { get { throw new NotSupportedException(NOT_SUPPORTED); } }

        public override LimitTestCollection LimitTests { get { throw new NotSupportedException(NOT_SUPPORTED); } }

        public override MacroCollection Macros { get { throw new NotSupportedException(NOT_SUPPORTED); } }

        public override MathFunctionCollection MathFunctions { get { throw new NotSupportedException(NOT_SUPPORTED); } }

        public override MeasurementCollection Measurements { get { throw new NotSupportedException(NOT_SUPPORTED); } }

        public override int WindowHandle { get { throw new NotSupportedException(NOT_SUPPORTED); } }

        public override void Preset()
        {
            throw new NotSupportedException(NOT_SUPPORTED);
        }

        public override void RecallDemo(string fileName)
        {
            throw new NotSupportedException(NOT_SUPPORTED);
        }

        public override void RecallSetup(string fileName)
        {
            throw new NotSupportedException(NOT_SUPPORTED);
        }

        public override void SaveSetup(string fileName)
        {
            throw new NotSupportedException(NOT_SUPPORTED);
        }
    }
}
