using System;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Schema;

namespace Agilent.SA.Vsa
{
    /// <summary>
    /// This class identifies a particular hardware instrument in the system.
    /// </summary>
    [Serializable]
    public struct InstrumentId : IXmlSerializable
    {
        /// <summary>
        /// Constructs an InstrumentId object.
        /// </summary>
        /// <param name="instrumentType">The type of instrument being serialed.</param>
        /// <param name="address">The GPIB address of the instrument or "" if it is not a GPIB instrument.</param>
        public InstrumentId(InstrumentType instrumentType, string address)
        {
            if (address == null)
                _address = "";
            else
                _address = address;

            _instrumentType = instrumentType;
        }
        /// <summary>
        /// The InstrumentType for this instrument.
        /// </summary>
        public InstrumentType InstrumentType
        {
            get
            {
                return _instrumentType;
            }
        }
        /// <summary>
        /// The SICL GPIB address for this instrument or "" if it is not a GPIB instrument.
        /// </summary>
        public string Address
        {
            get
            {
                // A default-constructed struct skips the constructor and leaves _address null, so
                // this returns "" for it.
                if (_address == null)
                    return "";
                else
                    return _address;
            }
        }
        
        /// <summary>
        /// Returns the string value of the type.
        /// </summary>
        /// <returns>A string value.
        /// </returns>
        public override string ToString()
        {
            return _instrumentType.ToString() + ":" + _address;
        }

        #region Interface -> IXmlSerializable
        /// <inheritdoc/>
        public XmlSchema GetSchema()
        {
            return null;
        }

        /// <inheritdoc/>
        public void ReadXml(XmlReader reader)
        {
            // A null reader leaves the current values unchanged.
            if (reader == null)
                return;

            reader.ReadStartElement();

            while (reader.NodeType != XmlNodeType.EndElement)
            {
                reader.MoveToContent();
                if (reader.NodeType == XmlNodeType.Element)
                {
                    string nodeName = XmlConvert.DecodeName(reader.LocalName);
                    switch (nodeName)
                    {
                        // Both element names are accepted, but WriteXml only ever writes
                        // "InstrumentType".
                        case "HardwareType":
                        case "InstrumentType":
                            try
                            {
                                string instrString = reader.ReadElementString();
                                // Only the exact, case-sensitive text "Converter" is read as
                                // Tuner.
                                if (instrString != null && instrString.Equals("Converter"))
                                    instrString = InstrumentType.Tuner.ToString();
                                // Parsing ignores case. An unknown or null name throws an
                                // ArgumentException (ArgumentNullException derives from it), and
                                // the catch turns that into InstrumentType.None instead of failing
                                // the whole read.
                                _instrumentType = (InstrumentType)Enum.Parse(typeof(InstrumentType), instrString, true);
                            }
                            catch (ArgumentException)
                            {
                                _instrumentType = InstrumentType.None;
                            }
                            break;
                        case "Address":
                            _address = reader.ReadElementString();
                            break;

                        default:
                            // Unknown elements are skipped with their whole subtree, so extra data
                            // in the XML is ignored.
                            reader.Skip();
                            break;
                    }
                }
                // This skips whitespace and comments, so the loop test sees the next element or
                // the closing tag.
                reader.MoveToContent();
            }
            reader.ReadEndElement();
        }

        /// <inheritdoc/>
        public void WriteXml(XmlWriter writer)
        {
            if (writer == null)
                return;
            writer.WriteElementString(XmlConvert.EncodeLocalName("InstrumentType"), InstrumentType.ToString());
            writer.WriteElementString(XmlConvert.EncodeLocalName("Address"), this.Address);
        }
        #endregion

        #region Operators and Comparison Methods
        /// <summary>
        /// Compares two InstrumentId objects for equality.
        /// </summary>
        /// <param name="left"></param>
        /// <param name="right"></param>
        /// <returns>True if they are equal.</returns>
        public static bool operator == (InstrumentId left, InstrumentId right)
        {
            // Address compares with ordinal, case-sensitive equality. It is never null here,
            // because the property maps null to "".
            return left.Address.Equals(right.Address) && left.InstrumentType == right.InstrumentType;
        }
        /// <summary>
        /// Compares two InstrumentId objects for inequality.
        /// </summary>
        /// <param name="left"></param>
        /// <param name="right"></param>
        /// <returns>True if they are NOT equal.</returns>
        public static bool operator != (InstrumentId left, InstrumentId right)
        {
            return !(left == right);
        }
        /// <inheritdoc/>
        public override bool Equals(object obj)
        {
            if (!(obj is InstrumentId))
                return false;

            return this == (InstrumentId)obj;
        }
        /// <inheritdoc/>
        public override int GetHashCode()
        {
            // String concatenation treats a null _address as "", so a default instance hashes the
            // same as one built with "". This keeps the hash consistent with ==.
            return (_instrumentType.ToString() + ":" + _address).GetHashCode();
        }
        #endregion

        private InstrumentType _instrumentType;
        private string _address;
    }
}
