namespace Agilent.SA.Vsa
{
	/// <summary>
	/// A channel in an InputChannelCollection
	/// </summary>
	public abstract class InputChannel : RemotableObject
	{
		/// <summary>
		/// Id of a channel
		/// </summary>
		public abstract ChannelId Id { get; }

		/// <summary>
		/// DisplayName of a channel for the UI
		/// </summary>
		public abstract string DisplayName { get; }
	}
}
