namespace Agilent.SA.Vsa
{
	/// <summary>
	/// A trace of the Agilent 89600B VSA display; the VSA program implements it.
	/// </summary>
	public abstract class Trace : RemotableObject
	{
	}
}
