using System;
using System.Linq;

namespace Agilent.SA.Vsa
{
	/// <summary>
	/// Interface for collection base
	/// </summary>
	public interface ICollectionBase
	{
		/// <summary>
		/// The number of things in the collection
		/// </summary>
		int Count { get; }

		/// <summary>
		/// Get the index of the item in collection, the index is shifted by one because the index includes the object and the count does not.
		/// </summary>
		/// <param name="item">Possible object in collection</param>
		/// <returns>If it is in the collection, the index shifted by one, otherwise -1</returns>
		/// <remarks>Will not work across different app domains because equals not overloaded and comparison is by reference.</remarks>
		int IndexOf(object item);
	}

	/// <summary>
	/// Collections with an add/remove/edit interface that inherit from this.
	/// </summary>
	/// <typeparam name="T">Type of the object</typeparam>
	public interface ICollectionBase<T> : ICollectionBase
	{
		/// <summary>
		/// Get the index of the item in collection, the index is shifted by one because the index includes the object and the count does not.
		/// </summary>
		/// <param name="item">Possible object in collection</param>
		/// <returns>If it is in the collection, the index shifted by one, otherwise -1</returns>
		/// <remarks>Will not work across different app domains because equals not overloaded and comparison is by reference.</remarks>
		int IndexOf(T item);

		/// <summary>
		/// This makes iterating over an array and moving methods to the VSA 
		/// application very easy.  
		/// </summary>
		/// <remarks>
		/// Specifying and expression for a property can be quite cumbersome, but 
		/// this method allows you to write stuff like SpectrogramParent.Windows[0].
		/// Then using the subscript in a loop one can efficently iterate the
		/// array of windows.
		/// </remarks>
		/// <param name="index">Index of the item.</param>
		/// <returns>returns the object at the specified index.</returns>
		T this[int index] { get; }

	}
}
