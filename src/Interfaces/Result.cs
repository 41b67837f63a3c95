using System;

namespace Agilent.SA.Vsa
{
    /// <summary>
    /// A named result value.
    /// </summary>
    public abstract class Result : RemotableObject
    {
        /// <summary>
        /// Gets or sets the name of the result.
        /// </summary>
        public abstract string Name { get; set; }

        /// <summary>
        /// Gets or sets the value of the result.
        /// </summary>
        public abstract object Value { get; set; }
    }

    /// <summary>
    /// A collection of Result objects.
    /// </summary>
    public abstract class ResultCollection : RemotableCollection<Result>
    {
        /// <summary>
        /// Determines whether the collection contains the specified result.
        /// </summary>
        /// <param name="item">The result.</param>
        public abstract bool Contains(Result item);

        /// <summary>
        /// Creates a new result.
        /// </summary>
        public abstract Result Create();

        /// <summary>
        /// Creates a new result with the specified name.
        /// </summary>
        /// <param name="name">Name of the result.</param>
        public abstract Result Create(string name);

        /// <summary>
        /// Removes the specified result.
        /// </summary>
        /// <param name="item">The result.</param>
        public abstract bool Remove(Result item);

        /// <summary>
        /// Removes the result at the specified index.
        /// </summary>
        /// <param name="index">The index.</param>
        public abstract bool RemoveAt(int index);

        /// <summary>
        /// Index operator for getting a specific result.
        /// </summary>
        /// <param name="name">Name of the result.</param>
        public abstract Result this[string name] { get; }
    }
}
