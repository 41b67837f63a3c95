/*
 * Exercises the interface library's helper utilities through two small subclasses declared here.
 * One subclass maps properties to parameter names by StateKey attributes. The other exposes a
 * writable flags Mask beside a plain enum and a getter-only Value. The tests cover converting
 * strings and integers into property types, refusing other instrument types, unknown names and
 * unparsable values, reading and writing flags enums as Int32, suffixing keys by index, and
 * attribute lookups, including null members. A binary-serialization round trip of the license
 * exception is also checked.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using Agilent.SA.Vsa;
using Agilent.SA.VsaImplementation;
using Xunit;

namespace VsaInterfaces.Tests
{
    /// <summary>
    /// An ADC extension as a hardware driver would write one.
    /// </summary>
    public class AdcExtension : InputExtension
    {
        /// <summary>
        /// Set in the constructor, and checked at the end of the first test.
        /// </summary>
        public AdcExtension() { GroupIndex = 1; }

        /// <summary>
        /// The StateKey text is the name SetParameter, GetParameter and ParameterNames match, and
        /// matching is case-sensitive.
        /// </summary>
        [StateKey("Gain")]
        public double Gain { get; set; }

        [StateKey("Kind")]
        public InstrumentType Kind { get; set; }
    }

    /// <summary>
    /// A change register as the VSA program would implement one, with a plain enum and a read-only value beside its mask.
    /// </summary>
    public class ChangeRegister : UserInputChangeRegister
    {
        /// <summary>
        /// The overrides do nothing because only the property shapes matter here. Value has no
        /// setter, so SetEnumFromInt32 must refuse it, and Kind is a non-flags enum that both
        /// directions refuse.
        /// </summary>
        public override void ResetState() { }
        public override bool AreDifferences() { return false; }
        public override void ApplyChanges() { }
        public override bool IsEnableChanges { get; set; }
        public override UserInputChangeBits Value { get { return UserInputChangeBits.IsTriggered; } }
        public override UserInputChangeBits Mask { get; set; }
        public InstrumentType Kind { get; set; }
    }

    public class UtilityTests
    {
        [Fact]
        public void InputExtensionConvertsParameters()
        {
            var adc = new AdcExtension();

            // The string "2.5" is parsed into the double property. The integer 3 below is
            // converted, so GetParameter returns 3.0.
            adc.SetParameter(InstrumentType.Adc, "Gain", "2.5");
            Assert.Equal(2.5, adc.Gain);
            adc.SetParameter(InstrumentType.Adc, "Gain", 3);
            Assert.Equal(3.0, adc.GetParameter(InstrumentType.Adc, "Gain"));
            // The integer 1 becomes the enum member Tuner. GetParameter is expected to hand back
            // Int32 1 rather than the enum value.
            adc.SetParameter(InstrumentType.Adc, "Kind", 1);
            Assert.Equal(InstrumentType.Tuner, adc.Kind);
            Assert.Equal(1, adc.GetParameter(InstrumentType.Adc, "Kind"));
            var names = adc.ParameterNames(InstrumentType.Adc);
            // Sorted first, so the assertion does not rely on the order in which names are
            // returned.
            Array.Sort(names);
            Assert.Equal(new[] { "Gain", "Kind" }, names);
            Assert.Equal(1, adc.GroupIndex);
        }

        [Fact]
        public void InputExtensionRefusesOtherHardwareUnknownNamesAndBadValues()
        {
            var adc = new AdcExtension();

            // Any instrument type other than Adc, a name differing only in case, or an unknown
            // name throws ArgumentOutOfRangeException. A string that cannot be converted throws
            // ArgumentException instead.
            Assert.Throws<ArgumentOutOfRangeException>(() => adc.SetParameter(InstrumentType.Tuner, "Gain", 1.0));
            Assert.Throws<ArgumentOutOfRangeException>(() => adc.GetParameter(InstrumentType.Input, "Gain"));
            Assert.Throws<ArgumentOutOfRangeException>(() => adc.ParameterNames(InstrumentType.Source));
            Assert.Throws<ArgumentOutOfRangeException>(() => adc.SetParameter(InstrumentType.Adc, "gain", 1.0));
            Assert.Throws<ArgumentOutOfRangeException>(() => adc.GetParameter(InstrumentType.Adc, "Span"));
            Assert.Throws<ArgumentException>(() => adc.SetParameter(InstrumentType.Adc, "Gain", "high"));
        }

        [Fact]
        public void EnumUtilitiesSetsAndGetsAFlagsEnumAsInt32()
        {
            var register = new ChangeRegister();

            // 5 is binary 101, two set bits, which the assertion names as RequestedBlockSize and
            // RequestedTriggerDelay.
            EnumUtilities.SetEnumFromInt32(register, "Mask", 5);

            Assert.Equal(UserInputChangeBits.RequestedBlockSize | UserInputChangeBits.RequestedTriggerDelay, register.Mask);
            Assert.Equal(5, EnumUtilities.GetEnumAsInt32(register, "Mask"));
        }

        [Fact]
        public void EnumUtilitiesRefusesWhatIsNotAWritableFlagsProperty()
        {
            var register = new ChangeRegister();

            // A null target, an empty or null name, or a missing property give ArgumentException.
            // A property that exists but is not a flags enum, or has no setter, gives
            // InvalidOperationException.
            Assert.Throws<ArgumentException>(() => EnumUtilities.GetEnumAsInt32(null, "Mask"));
            Assert.Throws<ArgumentException>(() => EnumUtilities.SetEnumFromInt32(null, "Mask", 1));
            Assert.Throws<ArgumentException>(() => EnumUtilities.GetEnumAsInt32(register, ""));
            Assert.Throws<ArgumentException>(() => EnumUtilities.SetEnumFromInt32(register, null, 1));
            Assert.Throws<ArgumentException>(() => EnumUtilities.GetEnumAsInt32(register, "Missing"));
            Assert.Throws<ArgumentException>(() => EnumUtilities.SetEnumFromInt32(register, "Missing", 1));
            Assert.Throws<InvalidOperationException>(() => EnumUtilities.GetEnumAsInt32(register, "Kind"));
            Assert.Throws<InvalidOperationException>(() => EnumUtilities.SetEnumFromInt32(register, "Kind", 1));
            Assert.Throws<InvalidOperationException>(() => EnumUtilities.SetEnumFromInt32(register, "Value", 1));
        }

        [Fact]
        public void KeyHelperAppendsOneBasedSubkeysAboveIndexZero()
        {
            // Index 0 leaves the key unchanged. Higher indexes append a one-based suffix, so
            // channel 1 gives ".InCh2" and trace 2 gives ".Trace3".
            Assert.Equal("Spectrum", KeyHelper.KeyChannel("Spectrum", 0));
            Assert.Equal("Spectrum.InCh2", KeyHelper.KeyChannel("Spectrum", 1));
            Assert.Equal("Spectrum", KeyHelper.KeyTrace("Spectrum", 0));
            Assert.Equal("Spectrum.Trace3", KeyHelper.KeyTrace("Spectrum", 2));
        }

        [Fact]
        public void AttributeServicesReadsDisplayNamesDescriptionsAndDataKeys()
        {
            // Attributes on enum members sit on their fields, so the field is fetched by
            // reflection.
            var auto = typeof(TriggerStyle).GetField("Auto");

            Assert.Equal("Free Run", auto.GetFirstAttribute<EnumDisplayNameAttribute>().DisplayName);
            // StartsWith is used because the description goes on past its first sentence.
            Assert.StartsWith("Specifies the free run trigger.", auto.GetFirstAttribute<DescriptionAttribute>(true).Description);
            Assert.Equal("DemodErrors", typeof(TraceDataDemodInformation).GetFirstAttribute<DataKeyAttribute>().DataKey);
            Assert.True(auto.IsAttributeDefined<EnumDisplayNameAttribute>());
            Assert.False(typeof(TriggerStyle).GetField("Periodic").IsAttributeDefined<DataKeyAttribute>(true));
            // With a null member the helpers return null or false rather than throwing.
            Assert.Null(AttributeServices.GetAttributes<DataKeyAttribute>(null));
            Assert.Null(AttributeServices.GetFirstAttribute<DataKeyAttribute>(null));
            Assert.Null(AttributeServices.GetFirstAttribute<DataKeyAttribute>(null, true));
            Assert.False(AttributeServices.IsAttributeDefined<DataKeyAttribute>(null));
        }

        [Fact]
        public void LicenseFeatureExceptionKeepsMessageAndFeatureWhenSerialized()
        {
            var formatter = new BinaryFormatter();
            var stream = new MemoryStream();

            formatter.Serialize(stream, new LicenseFeatureException("89601B-AYA", "Vector modulation analysis is not licensed."));
            // Serialize leaves the stream at its end, so it is rewound before Deserialize.
            stream.Position = 0;
            var read = (LicenseFeatureException)formatter.Deserialize(stream);

            Assert.Equal("Vector modulation analysis is not licensed.", read.Message);
            // Checks that Feature, not only Message, survives the round trip.
            Assert.Equal("89601B-AYA", read.Feature);
        }
    }
}
