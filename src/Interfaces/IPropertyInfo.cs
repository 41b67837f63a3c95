using System;

namespace Agilent.SA.Vsa
{
	/// <summary>
	/// Information about the properties of an object
	/// </summary>
	public interface IPropertyInfo
	{
		/// <summary>
		/// Get the step value information of a property
		/// </summary>
		/// <param name="propertyName">property name</param>
		/// <returns>step value</returns>
		IStepValue StepValue(string propertyName);

		/// <summary>
		/// Get the valid values of a property
		/// </summary>
		/// <typeparam name="T">type of the values</typeparam>
		/// <param name="propertyName">property name</param>
		/// <returns>valid values</returns>
		T[] ValidValues<T>(string propertyName);

		/// <summary>
		/// Fires when property information changed
		/// </summary>
		event EventHandler<PropertyInfoChangedEventArgs> PropertyInfoChanged;

		/// <summary>
		/// Get if a property is enabled
		/// </summary>
		/// <param name="propertyName">property name</param>
		/// <returns>true if enabled</returns>
		bool IsEnabled(string propertyName);
	}
}
