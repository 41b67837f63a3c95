namespace Agilent.SA.Vsa
{
    /// <summary>
    /// The display of the Agilent 89600B VSA; the VSA program implements it.
    /// </summary>
    public abstract class Display : RemotableObject
    {
    }
}
