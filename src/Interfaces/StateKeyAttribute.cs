using System;

namespace Agilent.SA.VsaImplementation
{
	/// <summary>
	/// Used to tag properties and methods with state keys
	/// </summary>
	/// <example>
	/// [StateKey("RBW")]
	/// public double Rbw{get;set;}
	/// 
	/// [StateKey("SweepTime")]
	/// public void Sweep()
	/// </example>
	[AttributeUsage(AttributeTargets.Method | AttributeTargets.Property, Inherited = true, AllowMultiple = true)]
	public sealed class StateKeyAttribute : Attribute
	{
		private string _key;
		/// <summary>
		/// Initializes a new instance.
		/// </summary>
		/// <param name="key">The key name used.</param>
		public StateKeyAttribute(string key)
		{
			this._key = key;
		}

		/// <summary>
		/// Gets the key.
		/// </summary>
		public string Key
		{
			get { return _key; }
		}
	}
}
