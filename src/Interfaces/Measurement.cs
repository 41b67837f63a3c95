namespace Agilent.SA.Vsa
{
    /// <summary>
    /// A measurement of the Agilent 89600B VSA; the VSA program implements it.
    /// </summary>
    public abstract class Measurement : RemotableObject
    {
    }
}
