using System;

namespace Agilent.SA.Vsa
{
    /// <summary>
    /// Programmatic access to measurement states which are accessible in GUI.
    /// </summary>
	public abstract class StateDictionary : RemotableObject
	{
        /// <summary>
        /// Returns a value indicating whether this StateDictionary is read-only.
        /// </summary>
        public abstract bool IsReadOnly { get; }

        /// <summary>
        /// Determines whether the specified key exists.
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public abstract bool Exists(string key);

        /// <summary>
        /// Gets a collection containing the keys in this StateDictionary.
        /// </summary>
        public abstract string[] Keys { get; }

        /// <summary>
        /// Gets or sets settings for a specific key.
        /// Intended for debug use.
        /// </summary>
        /// <param name="key">Key text</param>
        public abstract object this[string key] { get; set; }

        /// <summary>
        /// Generics access to stateValue arrays
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="key"></param>
        /// <param name="defaultValue"></param>
        /// <returns></returns>
        public abstract T Value<T>(string key, T defaultValue);

        /// <summary>
        /// Generic access to stateValue setting
        /// </summary>
        /// <param name="key"></param>
        /// <param name="defaultValue"></param>
        public abstract short Value(string key, short defaultValue);

        /// <summary>
        /// Generic access to stateValue setting
        /// </summary>
        public abstract int Value(string key, int defaultValue);

        /// <summary>
        /// Generic access to stateValue setting
        /// </summary>
        public abstract bool Value(string key, bool defaultValue);

        /// <summary>
        /// Generic access to stateValue setting
        /// </summary>
        public abstract float Value(string key, float defaultValue);

        /// <summary>
        /// Generic access to stateValue setting
        /// </summary>
        public abstract double Value(string key, double defaultValue);

        /// <summary>
        /// Generic access to stateValue setting
        /// </summary>
        public abstract string Value(string key, string defaultValue);

        /// <summary>
        /// Generic access to stateValue setting
        /// </summary>
        public abstract object Value(string key, object defaultValue);

        /// <summary>
        /// Access to arrays
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public abstract System.Array Value(string key);

        /// <summary>
        /// An accessor to retrieving states via an index enum when the states are implicitly an array of type double
        /// </summary>
        /// <param name="index">a 0 based index</param>
        /// <exception cref="VsaException">If the key retrieved does not exist.</exception>
        /// <exception cref="VsaException">Thrown when the underlying value is not an array of doubles</exception>
        /// <returns></returns>
        public abstract double IndexedValueAsDouble(Enum index);

        /// <summary>
        /// Remove the state in the list of states if it exists
        /// </summary>
        /// <param name="key"></param>
        public abstract void Remove(string key);

        /// <summary>
        /// Remove all states in the list of states
        /// </summary>
        public abstract void RemoveAll();

        /// <summary>
        /// Have the destination StateDictionary available to this call to be populated with the 
        /// contents of this one
        /// </summary>
        /// <param name="dst"></param>
        public abstract void CopyTo(StateDictionary dst);
    }
}
