namespace Agilent.SA.VsaImplementation
{
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Windows;
    using System.Windows.Threading;
    using System.Runtime.Remoting;

    /// <summary>
    /// Extra helper for working with Attributes on CLR data members.
    /// </summary>
    public static class AttributeServices
    {
        /// <summary>
        /// Returns all attributes of type <typeparamref name="T"/> decorating the <paramref name="attributeProvider"/>.
        /// </summary>
        /// <typeparam name="T">the attribute type</typeparam>
        /// <param name="attributeProvider">A member decorated with desired attributes</param>
        /// <returns>All attributes of type <typeparamref name="T"/></returns>
        public static T[] GetAttributes<T>(this ICustomAttributeProvider attributeProvider)
        where T:class
        {
            // A null provider yields null, not an empty array; callers using ?. rely on this.
            if (attributeProvider == null)
            {
                return null;
            }

            // The framework's reflection providers return an array typed to the requested
            // attribute, which the cast needs. Attributes of types derived from T are included,
            // and base-member attributes are not, because inherit is false.
            return (T[])attributeProvider.GetCustomAttributes(typeof(T), false);
        }

        /// <summary>
        /// Returns all attributes of type <typeparamref name="T"/> decorating the <paramref name="attributeProvider"/>.
        /// </summary>
        /// <typeparam name="T">the attribute type</typeparam>
        /// <param name="attributeProvider">A member decorated with desired attributes</param>
        /// <returns>All attributes of type <typeparamref name="T"/></returns>
        public static T[] GetAttributes<T>(this ICustomAttributeProvider attributeProvider, bool inherit)
        where T : class
        {
            if (attributeProvider == null)
            {
                return null;
            }
            return (T[])attributeProvider.GetCustomAttributes(typeof(T), inherit);
        }

        /// <summary>
        /// Returns the first attribute of type <typeparamref name="T"/> decorating the <paramref name="attributeProvider"/> or null if none found.
        /// </summary>
        /// <typeparam name="T">the attribute type</typeparam>
        /// <param name="attributeProvider">A member decorated with desired attributes</param>
        /// <returns>The first attributes of type <typeparamref name="T"/> or null if none found</returns>
        public static T GetFirstAttribute<T>(this ICustomAttributeProvider attributeProvider)
        where T: class
        {
            // This is null both when the provider is null and when no attribute matches, since T
            // is a reference type.
            return GetAttributes<T>(attributeProvider)?.FirstOrDefault();
        }


        /// <summary>
        /// Returns the first attribute of type <typeparamref name="T"/> decorating the <paramref name="attributeProvider"/> or null if none found.
        /// </summary>
        /// <typeparam name="T">the attribute type</typeparam>
        /// <param name="attributeProvider">A member decorated with desired attributes</param>
        /// <returns>The first attributes of type <typeparamref name="T"/> or null if none found</returns>
        public static T GetFirstAttribute<T>(this ICustomAttributeProvider attributeProvider, bool inherit)
        where T : class
        {
            return GetAttributes<T>(attributeProvider, inherit)?.FirstOrDefault();
        }

        /// <summary>
        /// Indicates whether an attribute of type <typeparamref name="T"/> decorates the <paramref name="attributeProvider"/>.
        /// </summary>
        /// <typeparam name="T">the attribute type</typeparam>
        /// <param name="attributeProvider">A member decorated with desired attributes</param>
        /// <returns>true if an attribute of type <typeparamref name="T"/> is found; false if not.</returns>
        public static bool IsAttributeDefined<T>(this ICustomAttributeProvider attributeProvider)
        where T:class
        {
            if (attributeProvider == null)
            {
                return false;
            }

            // IsDefined also matches attribute types derived from T. Base members are not
            // searched.
            return attributeProvider.IsDefined(typeof(T), false);
        }

        /// <summary>
        /// Indicates whether an attribute of type <typeparamref name="T"/> decorates the <paramref name="attributeProvider"/>.
        /// </summary>
        /// <typeparam name="T">the attribute type</typeparam>
        /// <param name="attributeProvider">A member decorated with desired attributes</param>
        /// <returns>true if an attribute of type <typeparamref name="T"/> is found; false if not.</returns>
        public static bool IsAttributeDefined<T>(this ICustomAttributeProvider attributeProvider, bool inherit)
        where T : class
        {
            if (attributeProvider == null)
            {
                return false;
            }

            // With inherit true, attributes declared on base members count as well.
            return attributeProvider.IsDefined(typeof(T), inherit);
        }
    }
}
