namespace Agilent.SA.Vsa
{
	/// <summary>
	/// A time-domain channel, one for each analog channel; the VSA program implements it.
	/// </summary>
	public abstract class TimeChannel : RemotableObject
	{
	}
}
