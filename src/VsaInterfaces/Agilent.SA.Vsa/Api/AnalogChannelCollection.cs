namespace Agilent.SA.Vsa
{
	/// <summary>
	/// A collection of analog input channels - one for each analog input channel. 
	/// </summary>
	/// <remarks>This collection is read-only.</remarks>
	public abstract class AnalogChannelCollection : RemotableCollection<AnalogChannel>
	{
	}
}
