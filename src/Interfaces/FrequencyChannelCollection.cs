namespace Agilent.SA.Vsa
{
    /// <summary>
    /// A collection of FrequencyChannel objects.
    /// </summary>
    public abstract class FrequencyChannelCollection : RemotableCollection<FrequencyChannel>
    {
    }
}
