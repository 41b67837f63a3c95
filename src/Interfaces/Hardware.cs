namespace Agilent.SA.Vsa
{
    /// <summary>
    /// The measurement hardware of the Agilent 89600B VSA; the VSA program implements it.
    /// </summary>
    public abstract class Hardware : RemotableObject
    {
    }
}
