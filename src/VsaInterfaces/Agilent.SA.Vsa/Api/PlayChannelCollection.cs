namespace Agilent.SA.Vsa
{
	/// <summary>
	/// A collection of PlayChannel classes.
	/// </summary>
	public abstract class PlayChannelCollection : RemotableCollection<PlayChannel>
	{
	}
}
