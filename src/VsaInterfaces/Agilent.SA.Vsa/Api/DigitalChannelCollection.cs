namespace Agilent.SA.Vsa
{
    /// <summary>
    /// A collection of DigitalChannel classes, one for each digital channel.
    /// </summary>
    public abstract class DigitalChannelCollection : RemotableCollection<DigitalChannel>
	{
	}
}
