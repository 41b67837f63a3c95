using System;

namespace Agilent.SA.VsaImplementation
{
    /// <summary>
    /// This attribute indicates that the class or property should be restored during 
    /// recall setup and measurement recall operations.
    /// </summary>
    /// <remarks>
    /// The RestoreAttribute specifies an order for resetting class state and property values 
    /// as follows:
    /// - Properties of an object are reset in increasing order of RestoreOrder value. If 
    ///   the Restore attribute is not added to the property, it is assumed to have a 
    ///   maximum RestoreOrder value.
    /// - Properties and Classes are both loaded in increasing order of RestoreOrder value. 
    ///   If the Restore attribute is not added to the class or property it is assumed to 
    ///   have a maximum RestoreOrder value.
    /// - If two properties/classes have the same RestoreOrder value, then they are restored
    ///   in an undefined order.
    /// </remarks>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Property, AllowMultiple = false, Inherited = false)]
    public sealed class RestoreAttribute : Attribute
    {
        /// <summary>
        /// Gets the restore order value for the property or class.
        /// </summary>
        public int RestoreOrder { get; private set; }

        /// <summary>
        /// Constructs a restore attribute with a maximum restore order value. Properties and
        /// classes with a maximum restore order value are reset, in an undefined order, after
        /// all other properties and classes have been reset.
        /// </summary>
        public RestoreAttribute()
            : this(int.MaxValue)
        {
        }

        /// <summary>
        /// Constructs a restore attribute for the property or class with restore order value.
        /// </summary>
        /// <param name="restoreOrder">
        /// The restore order value for the property or class. Properties and
        /// classes with a maximum restore order value are reset.
        /// </param>
        public RestoreAttribute(int restoreOrder)
        {
            this.RestoreOrder = restoreOrder;
        }
    }

    /// <summary>
    /// This attribute indicates that the property should not be saved or restored during 
    /// recall setup and measurement recall operations. This attribute overrides restore 
    /// and save attributes on the property and also any on the object itself.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false, Inherited = false)]
    public sealed class SuppressRestoreAttribute : Attribute
    {
    }
}
