/*
 * Declares the abstract top-level surface of the program. It gives read access to its registers,
 * display, hardware, licenses, limit tests, macros, math functions and measurements, exposes flags
 * and a title that callers may set, and offers setup operations that take a file name.
 */
using System;

namespace Agilent.SA.Vsa
{
    /// <summary>
    /// Because this is a public type in Agilent.SA.Vsa, Extensions.PublicInterfaceType resolves a
    /// derived implementation outside that namespace to this class.
    /// </summary>
    public abstract class Application : RemotableObject
    {
        public abstract string Build { get; }

        public abstract DataRegisterCollection DataRegisters { get; }

        public abstract Display Display { get; }

        public abstract Hardware Hardware { get; }
        
        public abstract bool IsExitEnabled { get; set; }

        public abstract bool IsMessageEnabled { get; set; }

        public abstract bool IsVisible { get; set; }

        public abstract LicenseCollection Licenses { get; }

        public abstract LimitTestCollection LimitTests { get; }

        public abstract MacroCollection Macros { get; }

        public abstract MathFunctionCollection MathFunctions { get; }

        public abstract MeasurementCollection Measurements { get; }

        public abstract void Preset();

        public abstract void Quit();

        public abstract void RecallDemo(string fileName);

        public abstract void RecallSetup(string fileName);

        public abstract void SaveSetup(string fileName);

        public abstract int TcpPort { get; }

        public abstract string Title { get; set; }

        public abstract Version Version { get; }

        public abstract int WindowHandle { get; }
    }
}
