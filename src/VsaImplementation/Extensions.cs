using System;
using System.Globalization;
using System.Linq;
using System.Linq.Expressions;

namespace Agilent.SA.VsaImplementation
{
    public static class Extensions
    {
        private static Type PublicInterfaceType(Type type)
        {
            if (type != null && type != typeof(Agilent.SA.Vsa.RemotableObject))
            {
                if (type.IsPublic && type.FullName.StartsWith("Agilent.SA.Vsa.", StringComparison.Ordinal))
                    return type;

                return PublicInterfaceType(type.BaseType);
            }
            return null;
        }

        /// <summary>
        /// Gets the public interface type implemented by the Remotable Object.
        /// </summary>
        /// <param name="implementation">The implementation to get the interface from.</param>
        /// <exception cref="System.ArgumentException">
        /// Thrown if the object does not have a public type.
        /// </exception>
        /// <returns>The first public type or null is object is null.</returns>
        public static Type PublicInterfaceType(this Agilent.SA.Vsa.RemotableObject implementation)
        {
            if (implementation == null) return null;
            var type = PublicInterfaceType(implementation.GetType());
            if (type == null)
                throw new System.ArgumentException(string.Format(CultureInfo.CurrentCulture, "Object {0} does not have a public interface", implementation.ToString()));

            return type;
        }

        /// <summary>
        /// The extensions method for the RemotableObject to send a PropertyChanged event from an exposed property.
        /// </summary>
        /// <typeparam name="T">The type of the property that changed.</typeparam>
        /// <param name="obj">The object firing the property change event.</param>
        /// <param name="propertyReference">The lambda expression which identifies the property that has changed.</param>
        /// <example><para>Re-direct a public field to the internal implementation:</para>
        /// <code>
        /// namespace Agilent.SA.VsaInternal
        /// { 
	    ///     public class Object1 : IExample
    	///     { 
    	///     	double kPositionDefault = 0.05;
		///      public virtual double Position 
		///      { 
		///      	get { return kPositionDefault; } 
		///       set 
        ///			{ 
        ///				kPositionDefault = value; 
        ///				this.NotifyPropertyChanged( () => this.Position ); 
        ///			} 
        ///		}
	    ///	}
        /// </code>
        /// </example>
        public static void NotifyPropertyChanged<T>(this Agilent.SA.Vsa.RemotableObject obj,
                                            Expression<Func<T>> propertyReference)
        {
            if (obj == null) return;
            var self = obj as VsaInternal.IObjectModel;
            self.NotifyPropertyChanged(propertyReference);
        }
    }
}
