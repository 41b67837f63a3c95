using System;
using System.Xml.XPath;
using Agilent.SA.VsaImplementation;

namespace Agilent.SA.Vsa
{
    /// <summary>
    /// Allow extensions to measurements through reflection.
    /// </summary>
    /// <remarks>A container for a collection of commands for remoting and named commands</remarks>
    public abstract partial class MeasurementExtension : RemotableObject, IMeasurementExtension
    {
        #region IMeasurementExtension Members

        Type IMeasurementExtension.InterfaceType
        {
            // The explicit interface member forwards to a protected virtual, so subclasses can
            // override the type without exposing it publicly.
            get { return InterfaceType; }
        }
        protected virtual Type InterfaceType
        {
            // By default this is worked out from the runtime instance on every call.
            get { return VsaImplementation.Extensions.PublicInterfaceType(this); }
        }

        void IMeasurementExtension.RecallSignalStudioSetupFile(IXPathNavigable xmlNodePath)
        {
            // Reachable only through IMeasurementExtension. Callers holding the class type don't
            // see this entry point.
            RecallSignalStudioSetupFile(xmlNodePath);
        }

        #endregion
    }

    /// <summary>
    /// Base class for vector measurements.
    /// </summary>
    public abstract class VectorMeasurement : MeasurementExtension
    {
    }

}
