namespace Agilent.SA.Vsa
{
	/// <summary>
	/// A group of changes to the object model that are applied together.
	/// </summary>
	public interface IChangeGroup
	{
	}
}
