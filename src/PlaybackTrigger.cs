namespace Agilent.SA.Vsa
{
	/// <summary>
	/// Represents the trigger of the VSA Playback measurement hardware.
	/// </summary>
	public abstract class PlaybackTrigger : Trigger
	{
	}
}
