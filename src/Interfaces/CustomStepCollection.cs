using System;
using System.Linq;

namespace Agilent.SA.Vsa
{
    /// <summary>
    /// Collection of CustomStep objects.
    /// </summary>
    public abstract class CustomStepCollection : RemotableCollection<ICustomStep>
    {
        /// <summary>
        /// Contains method returns boolean indicating whether the IN collection contains
        /// a specified value.
        /// <example>
        /// <code>
        /// using Agilent.SA.Vsa;
        /// ICustomStep custom = app.Measurements[VsaMeasurement.Spectrum].UserCustoms[0];
        /// Boolean b = measurement.UserCustoms.Contains(custom);
        /// </code>
        /// </example>
        /// </summary>
        public abstract bool Contains(ICustomStep item);

        /// <summary>
        /// Creates a new ICustomStep.
        /// </summary>
        public abstract ICustomStep Create(string name);

        /// <summary>
        /// Index Operator for the collection.
        /// </summary>
        /// <param name="name"> Name of Custom item.  Name must exist or a CollectionLookupByNameFailException is thrown.</param>
        /// <returns>Item in collection by name.</returns>
        public abstract ICustomStep this[string name] { get; }

        /// <summary>
        /// Adds a new custom object to the customs collection.
        /// </summary>
        public abstract ICustomStep Create();

        /// <summary>
        /// Removes the specified measurement item.
        /// </summary>
        public abstract bool Remove(ICustomStep item);

        /// <summary>
        /// Removes the specified matlab item from the list.
        /// </summary>
        /// <param name="index">Index of Custom item.</param>
        /// <returns>True if the custom item is successfully found and removed;
        /// otherwise, false.</returns>
        public abstract bool RemoveAt(int index);       
    }
}
