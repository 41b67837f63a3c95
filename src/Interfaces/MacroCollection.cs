namespace Agilent.SA.Vsa
{
    /// <summary>
    /// The macros of the Agilent 89600B VSA; the VSA program implements it.
    /// </summary>
    public abstract class MacroCollection : RemotableObject
    {
    }
}
