using System;

namespace Agilent.SA.Vsa
{
	/// <summary>
	/// dictionary of state
	/// </summary>
	public interface IStateDictionary
	{
		/// <summary>
		/// Does it exist?
		/// </summary>
		/// <param name="key">keyname</param>
		/// <returns>true if it exists</returns>
		bool Exists(string key);
		/// <summary>
		/// Remove a key
		/// </summary>
		/// <param name="key">keyname</param>
		void Remove(string key);
		/// <summary>
		/// Remove all keys
		/// </summary>
		void RemoveAll();
		/// <summary>
		/// Get all the keys
		/// </summary>
		string[] Keys { get; }
		/// <summary>
		/// Dictionary style key access
		/// </summary>
		/// <param name="key">key name</param>
		/// <returns>object stored</returns>
		object this[string key] { get; set; }

		/// <summary>
		/// Generic object accessor
		/// </summary>
		/// <typeparam name="T">type of object</typeparam>
		/// <param name="key">keyname</param>
		/// <param name="defaultValue">value of default</param>
		/// <returns>object found, or default if not found</returns>
		T Value<T>(string key, T defaultValue);

		/// <summary>
		/// short accessor
		/// </summary>
		/// <param name="key">key</param>
		/// <param name="defaultValue">default if not found</param>
		/// <returns>v of short</returns>
		short Value(string key, short defaultValue);
		/// <summary>
		/// int accessor
		/// </summary>
		/// <param name="key">key</param>
		/// <param name="defaultValue">default if not found</param>
		/// <returns>v of int</returns>
		int Value(string key, int defaultValue);
		/// <summary>
		/// bool accessor
		/// </summary>
		/// <param name="key">key</param>
		/// <param name="defaultValue">default if not found</param>
		/// <returns>v of bool</returns>
		bool Value(string key, bool defaultValue);
		/// <summary>
		/// float accessor
		/// </summary>
		/// <param name="key">key</param>
		/// <param name="defaultValue">default if not found</param>
		/// <returns>v of float</returns>
		float Value(string key, float defaultValue);
		/// <summary>
		/// double accessor
		/// </summary>
		/// <param name="key">key</param>
		/// <param name="defaultValue">default if not found</param>
		/// <returns>v of double</returns>
		double Value(string key, double defaultValue);
		/// <summary>
		/// string accessor
		/// </summary>
		/// <param name="key">key</param>
		/// <param name="defaultValue">default if not found</param>
		/// <returns>v of string</returns>
		string Value(string key, string defaultValue);
		/// <summary>
		/// object accessor
		/// </summary>
		/// <param name="key">key</param>
		/// <param name="defaultValue">default if not found</param>
		/// <returns>v of object</returns>
		object Value(string key, object defaultValue);
		/// <summary>
		/// Array getter
		/// </summary>
		/// <param name="key">key</param>
		/// <returns>array</returns>
		Array Value(string key);
		/// <summary>
		/// Copy state to the destination
		/// </summary>
		/// <param name="dst">state dictionary</param>
		void CopyTo(IStateDictionary dst);
		/// <summary>
		/// Gets or sets the parent state
		/// </summary>
		IStateDictionary ParentState { get; set; }
	}
}
