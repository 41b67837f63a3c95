namespace Agilent.SA.Vsa
{
	/// <summary>
	/// A collection of TimeChannel classes, one for each analog channel 
	/// </summary>
	public abstract class TimeChannelCollection : RemotableCollection<TimeChannel>
	{
	}
}
