using System.Xml.XPath;

namespace Agilent.SA.Vsa
{
    public abstract partial class MeasurementExtension
    {
        /// <summary>
        /// Recalls a Signal Studio setup file into the measurement.
        /// </summary>
        /// <param name="xmlNodePath">The setup to recall.</param>
        protected abstract void RecallSignalStudioSetupFile(IXPathNavigable xmlNodePath);
    }
}
