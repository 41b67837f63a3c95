namespace Agilent.SA.Vsa
{
	/// <summary>
	/// A collection of corrections - one for each analog input channel. 
	/// </summary>
	/// <remarks>This collection is read-only.</remarks>
	public abstract class CorrectionCollection : RemotableCollection<Correction>
	{
	}
}
