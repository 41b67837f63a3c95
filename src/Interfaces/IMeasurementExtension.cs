using System;
using System.Xml.XPath;

namespace Agilent.SA.Vsa
{
    /// <summary>
    /// Allow for measurement extensions through reflection
    /// </summary>
    public interface IMeasurementExtension
    {
        Type InterfaceType { get; }
        void RecallSignalStudioSetupFile(IXPathNavigable xmlNodePath);
    }
}
