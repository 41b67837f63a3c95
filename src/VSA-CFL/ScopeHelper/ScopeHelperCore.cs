namespace Agilent.SA.VsaInternal
{
	/// <summary>
	/// Core of ScopeHelper object.
	/// Implemented in Core.
	/// </summary>
	public abstract class ScopeHelperCore
	{
	}
}
