namespace Agilent.SA.Vsa
{
    /// <summary>
    /// A collection of Measurement objects.
    /// </summary>
    public abstract class MeasurementCollection : RemotableCollection<Measurement>
    {
    }
}
