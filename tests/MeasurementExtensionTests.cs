/*
 * Vector derives from VectorMeasurement and overrides the protected RecallSignalStudioSetupFile to
 * keep its argument. The tests reach it only through IMeasurementExtension, checking that
 * InterfaceType reports VectorMeasurement rather than Vector, that the interface call arrives at
 * the override with the same object, and that PublicInterfaceType refuses an Observable.
 */
using System;
using System.Xml;
using System.Xml.XPath;
using Agilent.SA.Vsa;
using Agilent.SA.VsaImplementation;
using Xunit;

namespace VsaInterfaces.Tests
{
    /// <summary>
    /// A vector measurement as the VSA program would implement one.
    /// </summary>
    public class Vector : VectorMeasurement
    {
        public IXPathNavigable Recalled;

        protected override void RecallSignalStudioSetupFile(IXPathNavigable xmlNodePath)
        {
            Recalled = xmlNodePath;
        }
    }

    public class MeasurementExtensionTests
    {
        [Fact]
        public void InterfaceTypeIsThePublicVsaType()
        {
            IMeasurementExtension extension = new Vector();

            Assert.Equal(typeof(VectorMeasurement), extension.InterfaceType);
        }

        [Fact]
        public void RecallSignalStudioSetupFileReachesTheImplementation()
        {
            var measurement = new Vector();
            var setup = new XmlDocument();

            ((IMeasurementExtension)measurement).RecallSignalStudioSetupFile(setup);

            Assert.Same(setup, measurement.Recalled);
        }

        [Fact]
        public void PublicInterfaceTypeRefusesAnObjectWithoutOne()
        {
            // Observable derives only from RemotableObject, which the test expects to have no
            // public VSA type to report.
            Assert.Throws<ArgumentException>(() => new Observable().PublicInterfaceType());
        }
    }
}
