namespace Agilent.SA.Vsa
{
	/// <summary>
	/// A collection of InputCorrection classes, one for each analog channel.
	/// </summary>
	public abstract class InputCorrectionCollection : RemotableCollection<InputCorrection>
	{
	}
}
