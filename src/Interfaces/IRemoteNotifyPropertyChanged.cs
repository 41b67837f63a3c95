using System;

namespace Agilent.SA.Vsa
{
	/// <summary>
	/// Property changed notification that can cross remoting boundaries
	/// </summary>
	public interface IRemoteNotifyPropertyChanged
	{
		/// <summary>
		/// Fires when a property changed
		/// </summary>
		event EventHandler<RemotePropertyChangedEventArgs> RemotePropertyChanged;
	}
}
