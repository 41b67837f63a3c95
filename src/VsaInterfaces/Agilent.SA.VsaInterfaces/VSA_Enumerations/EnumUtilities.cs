using System;
using System.Globalization;
using System.Reflection;

namespace Agilent.SA.Vsa
{
    /// <summary>
    /// Internal utilities for VSA flagged enumerations.
    /// </summary>
    public static class EnumUtilities
    {
        /// <summary>
        /// This utility method is used to get a flagged enumerated
        /// value as an Int32. This should only be used when access to
        /// the property is vital. GetParameter(string) is the preferred
        /// method.
        /// </summary>
        /// <param name="target">The target to get the value from</param>
        /// <param name="propertyName">
        /// The property name containing the value. This must be written
        /// exactly the same way as GetParameter requires.
        /// </param>
        /// <returns>The Int32 version of the value.</returns>
        /// <exception cref="System.ArgumentException">
        /// target is null.  -or-  propertyName is null or empty.  -or-
        /// target does not contain the property name.
        /// </exception>
        /// <exception cref="System.InvalidOperationException">
        /// target does not have a PropertyInfo.PropertyType representing a
        /// flagged enumerated type.
        /// </exception>
        public static int GetEnumAsInt32(RemotableObject target, string propertyName)
        {
            // A null target gives ArgumentException, not ArgumentNullException.
            if (target == null)
            {
                throw new ArgumentException("target must be non-null", "target");
            }
            if (string.IsNullOrEmpty(propertyName))
            {
                throw new ArgumentException("propertyName must be non-null", "propertyName");
            }

            // Find the property
            Type t = target.GetType();
            // DeclaredOnly means a property inherited from a base class of the target's runtime
            // type is not found and gives ArgumentException. The name match is case sensitive.
            PropertyInfo pi = t.GetProperty(propertyName, BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public);
            if (pi == null)
            {
                throw new ArgumentException(string.Format(CultureInfo.InvariantCulture, "The property '{0}' must exist as a member of the target object", propertyName), "propertyName");
            }

            // Make sure the type is a flagged enumeration - have to assume that is the only 
            // flagged enumerated properties that could show up for getting or setting.
            object[] flagsAttributes = pi.PropertyType.GetCustomAttributes(typeof(FlagsAttribute), false);
            // Only the property's enum type is checked for FlagsAttribute. The final (int) unbox
            // succeeds only when the enum's underlying type is Int32; a byte- or long-backed flags
            // enum throws InvalidCastException.
            if (flagsAttributes.Length == 0)
            {
                throw new InvalidOperationException(string.Format(CultureInfo.InvariantCulture, "The property '{0}' must be a property that returns a flag-type enumerated value", propertyName));
            }

            // Get the property value and unbox it as a System.Int32.
            return (int)pi.GetValue(target, null);
        }

        /// <summary>
        /// This utility method is used to set a flagged enumerated
        /// value from an Int32. This should only be used when access to
        /// the property is vital. SetParameter(string) is the preferred
        /// method.
        /// </summary>
        /// <param name="target">The target that has the value to set</param>
        /// <param name="propertyName">
        /// The property name containing the value. This must be written
        /// exactly the same way as ParameterNames() provides them for SetParameter.
        /// </param>
        /// <param name="value">The Int32 version of the value to set into the object</param>
        /// <exception cref="System.ArgumentException">
        /// target is null.  -or-  propertyName is null or empty.  -or-
        /// target does not contain the property name.
        /// </exception>
        /// <exception cref="InvalidOperationException">
        /// the property is not writable.  -or-
        /// target does not have a PropertyInfo.PropertyType representing a 
        /// flagged enumerated type.
        /// </exception>
        public static void SetEnumFromInt32(RemotableObject target, string propertyName, int value)
        {
            if (target == null)
            {
                throw new ArgumentException("target must be non-null", "target");
            }
            if (string.IsNullOrEmpty(propertyName))
            {
                throw new ArgumentException("propertyName must be non-null", "propertyName");
            }

            // Find the property
            Type t = target.GetType();
            // Same lookup as GetEnumAsInt32: declared-only, public instance and case sensitive.
            PropertyInfo pi = t.GetProperty(propertyName, BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public);
            if (pi == null)
            {
                throw new ArgumentException(string.Format(CultureInfo.InvariantCulture, "The property '{0}' must exist as a member of the target object", propertyName), "propertyName");
            }
            // Check that it is writeable
            if (!pi.CanWrite)
            {
                // Writability is checked before the flags check, so a read-only property that is
                // not a flags enum reports this error.
                throw new InvalidOperationException(string.Format(CultureInfo.InvariantCulture, "The property '{0}' must be writable", propertyName));
            }

            // Make sure the type is a flagged enumeration - have to assume that is the only 
            // flagged enumerated properties that could show up for getting or setting.
            object[] flagsAttributes = pi.PropertyType.GetCustomAttributes(typeof(FlagsAttribute), false);
            // The flags check applies to the property's type, not to value, so any Int32 is passed
            // through to the setter unchecked.
            if (flagsAttributes.Length == 0)
            {
                throw new InvalidOperationException(string.Format(CultureInfo.InvariantCulture, "The property '{0}' must be a property that returns a flag-type enumerated value", propertyName));
            }

            // Set the property from the System.Int32 value.
            pi.SetValue(target, value, null);
        }

    }
}
