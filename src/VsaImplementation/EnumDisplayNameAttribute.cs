using System;
using System.Linq;

namespace Agilent.SA.VsaImplementation
{
    /// <summary>
    /// This attribute adds to an enumeration object a new field called DisplayName of type String. The new field is set by the string passed in
    /// when using this attribute. 
    /// </summary>
    /// <example>
    /// This is a sample showing how to use the EnumDisplayName attribute.
    /// <code>
    ///[EnumDisplayName("SEM")]
    ///SpurEmissionMask,
    ///
    /// // With the example above you can retrieve the DisplayName property by the following call:
    ///using Agilent.SA.VsaImplementation;
    /// string display = VsaEnumeration.GetDisplayName(VsaMeasurement.SpuriousEmissionMask) 
    /// Debug.WriteLine(display) ;   // == "SEM"
    /// 
    /// display = VsaEnumeration.GetDisplayName(typeof(VsaMeasurement), VsaMeasurement.SpuriousEmissionMask) 
    /// Debug.WriteLine(display); // == "SEM"
    /// </code>
    /// </example>
    [AttributeUsage(AttributeTargets.Field)]
    public sealed class EnumDisplayNameAttribute : Attribute
    {
        string _displayName;
        string _group;
        bool _excludeFromDisplay;

        /// <summary>
        /// Get the user defined display name to associate with the enumeration value
        /// </summary>
        public string DisplayName
        {
            get { return _displayName; }
        }

        /// <summary>
        /// Gets or sets the group.
        /// </summary>
        /// <value>The display group.</value>
        public string DisplayGroup
        {
            get { return _group; }
            set { _group = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [exclude from display].
        /// </summary>
        /// <value><c>true</c> if [exclude from display]; otherwise, <c>false</c>.</value>
        public bool ExcludeFromDisplay
        {
            get { return _excludeFromDisplay; }
            set { _excludeFromDisplay = value; }
        }
        /// <summary>
        /// Get the simple construct member.
        /// <param name="displayName">this is the display name that will be associated with the enumeration field where the attribute is applied</param>
        /// </summary>
        public EnumDisplayNameAttribute(string displayName)
        {
            _displayName = displayName;
            _group = "";
        }

        /// <summary>
        /// Gets the sort order.
        /// </summary>
        /// <value>The sort order.</value>
        public int SortOrder
        {
            get;
            set;
        }
    }
}
