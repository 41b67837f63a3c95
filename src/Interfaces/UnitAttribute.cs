using System;

namespace Agilent.SA.Vsa
{
	/// <summary>
	/// A tag for the unit of a field or property
	/// </summary>
	[AttributeUsage(AttributeTargets.Field | AttributeTargets.Property, Inherited = true, AllowMultiple = true)]
	public sealed class UnitAttribute : Attribute
	{
		private string _unit;

		/// <summary>
		/// decorate units
		/// </summary>
		/// <param name="unit">the unit</param>
		public UnitAttribute(string unit)
		{
			_unit = unit;
		}

		/// <summary>
		/// get the unit
		/// </summary>
		public string Unit
		{
			get { return _unit;  }
		}
	}
}
