using System;
using System.Collections.Generic;
using Agilent.SA.VsaImplementation;
using System.Globalization;
using System.Reflection;

namespace Agilent.SA.Vsa
{
    /// <summary>
    /// Implementation Aids for a extension to a hardware object (ADC/DAC)
    /// </summary>
    public abstract class InputExtension : RemotableObject
    {
        private int _groupIndex;

        /// <summary>
        /// The hardware group that this InputExtension will be extending.
        /// For example, a value of 1 would mean it will be extending 
        /// input group 1 of the hardware.
        /// </summary>
        /// <seealso cref="InputExtension.SetParameter"/>
        /// <seealso cref="InputExtension.GetParameter"/>
        /// <seealso cref="InputExtension.ParameterNames"/>
        public int GroupIndex
        {
            get
            {
                return _groupIndex;
            }
            protected set
            {
                _groupIndex = value;
            }
        }

        /// <summary>
        /// Set the designated extension parameter on this hardware
        /// If the name is invalid or the value type cannot be recognized,
        /// an exception will be thrown.
        /// </summary>
        /// <param name="hwType">
        /// Type of hardware this InputExtension extends.  Currently, only
        /// Adc hardware types are supported.
        /// </param>
        /// <param name="name">The extension name.  This is case sensitive.</param>
        /// <param name="value">The extension value.</param>
        /// <exception cref="ArgumentOutOfRangeException">Thrown if name comparison fails.</exception>
        /// <exception cref="ArgumentException">
        /// Thrown if the new value does not conform to the requirements of the parameter.
        /// </exception>
        /// <seealso cref="InputExtension.GetParameter"/>
        /// <seealso cref="InputExtension.ParameterNames"/>
        public void SetParameter(InstrumentType hwType, string name, object value)
        {
            // Any type other than Adc is rejected before reflection runs.
            if (hwType != InstrumentType.Adc)
            {
                throw new ArgumentOutOfRangeException("hwType", "SetParameter currently only supports the Adc hardware type");
            }

            // First check that the name specified matches a property of the class
            string methodName = FindProperty(name);
            // FindProperty returns "" rather than null when no public instance member carries the
            // key. The key comparison is case sensitive.
            if (string.IsNullOrEmpty(methodName))
            {
                throw new ArgumentOutOfRangeException(name, "The parameter 'name' (case sensitive) is misspelled or not supported");
            }

            // Ok - we have the method name and the values specified by the client
            // Make sure we can convert the values specified to the appropriate type.
            try
            {
                // Conversion runs before the setter, so a bad value leaves the property unchanged.
                // Any failure, including a null value failing on val.GetType(), is rethrown as
                // ArgumentException with the original exception as the inner exception.
                ConvertValToProperType(methodName, ref value);
            }
            catch (Exception exc)
            {
                throw new ArgumentException("The new value can't be converted to the proper type.", "value", exc);
            }

            // At this point, we know the parameter exists and the value is converted to the appropriate type.
            // Invoke the set property method.
            Type thisType = GetType();
            // An exception thrown by the setter reaches the caller wrapped in
            // TargetInvocationException.
            thisType.InvokeMember(
                methodName,
                BindingFlags.Instance | BindingFlags.Public | BindingFlags.SetProperty,
                null,
                this,
                new object[] { value },
                CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Get the designated extension parameter as it applies to this hardware
        /// If the name is invalid or the value type cannot be recognized,
        /// an exception will be thrown.
        /// </summary>
        /// <param name="hwType">
        /// Type of hardware this InputExtension extends.  Currently, only
        /// Adc hardware types are supported.
        /// </param>
        /// <param name="name">The extension name.  This is case sensitive.</param>
        /// <returns>The extension value.</returns>
        /// <exception cref="ArgumentOutOfRangeException">Thrown if name comparison fails.</exception>
        /// <seealso cref="InputExtension.SetParameter"/>
        /// <seealso cref="InputExtension.ParameterNames"/>
        public object GetParameter(InstrumentType hwType, string name)
        {
            if (hwType != InstrumentType.Adc)
            {
                throw new ArgumentOutOfRangeException("hwType", "GetParameter currently only supports the Adc hardware type");
            }

            // First check that the name specified matches a property of the class
            string methodName = FindProperty(name);
            if (string.IsNullOrEmpty(methodName))
            {
                throw new ArgumentOutOfRangeException(name, "The parameter 'name' (case sensitive) is misspelled or not supported");
            }

            // At this point, we know the parameter exists.
            // Invoke the get property method.
            Type thisType = GetType();
            // As with SetParameter, an exception thrown by the getter arrives wrapped in
            // TargetInvocationException.
            object value = thisType.InvokeMember(
                methodName,
                BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty,
                null,
                this,
                new object[] { },
                CultureInfo.InvariantCulture);


            // Work around for .NET remoting proxies on 64-bit:
            // Underlying value of an enum comes back as generic type and throws invalid case cast exception, preventing it 
            // from being handled by the proxy / calling environment, so return the underlying value instead.
            Type valueType = value.GetType();
            // The integer returned for an enum can be passed back to SetParameter, because
            // ConvertValToProperType maps non-enum values onto the property's enum type.
            if (valueType.IsEnum)
            {
                value = Convert.ChangeType(value, Enum.GetUnderlyingType(valueType), CultureInfo.InvariantCulture);
            }

            return value;
        }

        /// <summary>
        /// Returns a list of the parameter names for this hardware.
        /// The names are case sensitive.
        /// </summary>
        /// <param name="hwType">
        /// Type of hardware this InputExtension extends.  Currently, only
        /// Adc hardware types are supported.
        /// </param>
        /// <returns>
        /// An array of parameter names or an empty array if nothing is available.
        /// Check the return array size to find out if you are returning anything.
        /// </returns>
        /// <seealso cref="InputExtension.SetParameter"/>
        /// <seealso cref="InputExtension.GetParameter"/>
        public string[] ParameterNames(InstrumentType hwType)
        {
            if (hwType != InstrumentType.Adc)
            {
                throw new ArgumentOutOfRangeException("hwType", "GetParameter currently only supports the Adc hardware type");
            }

            // At this point, we know hwType is Adc
            // Use the ADC type attribute to find the names
            List<string> retValue = new List<string>();
            Type thisType = GetType();
            // Names come back in reflection order, which is not guaranteed. Only the first
            // StateKeyAttribute on each member is used.
            MemberInfo[] methodArray = thisType.GetMembers(BindingFlags.Instance | BindingFlags.Public);
            foreach (MemberInfo method in methodArray)
            {
                // inherit is false, so an attribute placed only on an overridden base declaration
                // is not seen.
                object[] keyList = method.GetCustomAttributes(typeof(StateKeyAttribute), false);
                if (keyList.Length > 0)
                {
                    StateKeyAttribute key = keyList[0] as StateKeyAttribute;
                    retValue.Add(key.Key);
                }
            }

            return retValue.ToArray();
        }

        /// <summary>
        /// Finds the property in the object
        /// using the given key.
        /// </summary>
        /// <param name="key">An Attribute.Key string.</param>
        /// <returns>The property name or empty string if not found.</returns>
        private string FindProperty(string key)
        {
            // Use the ADC type attribute to find the original name
            Type thisType = GetType();
            MemberInfo[] methodArray = thisType.GetMembers(BindingFlags.Instance | BindingFlags.Public);
            foreach (MemberInfo method in methodArray)
            {
                object[] keyList = method.GetCustomAttributes(typeof(StateKeyAttribute), false);
                if (keyList.Length > 0)
                {
                    StateKeyAttribute sak = keyList[0] as StateKeyAttribute;
                    // If two members carry the same key, the first one reflection returns wins.
                    if (sak.Key == key)
                    {
                        // ok - found the method
                        return method.Name;
                    }
                }
            }

            // Not found...
            return "";
        }

        /// <summary>
        /// Returns if enum then type set to return enum type, otherwise
        /// attempts a basic convert to the specified type.
        /// </summary>
        private void ConvertValToProperType(string property, ref object val)
        {
            Type propType = GetType().GetProperty(property).PropertyType;
            // A number such as 2 becomes the property enum's value 2 even if no member is defined
            // for it. An enum of a different enum type goes to Convert.ChangeType instead, which
            // throws InvalidCastException.
            if (propType.IsEnum && (!val.GetType().IsEnum))
            {
                // convert back to proper enum based on type
                val = Enum.ToObject(propType, val);
            }
            else
            {
                // try basic convert
                val = Convert.ChangeType(val, propType, CultureInfo.InvariantCulture);
            }
        }

	}
}
