using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Security.Permissions;
using Agilent.SA.Vsa;
using System.Threading;

namespace Agilent.SA.Vsa
{ 
    [Serializable]
    public class RemotePropertyChangedEventArgs : EventArgs
    {
        private string _propertyName;

        public RemotePropertyChangedEventArgs(string propertyName)
        {
            _propertyName = propertyName;
        }

        public string PropertyName { get { return _propertyName; } }
    }

    public class NotifyPropertyChangedWrapper : MarshalByRefObject, INotifyPropertyChanged
    {
        private IRemoteNotifyPropertyChanged _obj;
        public NotifyPropertyChangedWrapper(IRemoteNotifyPropertyChanged obj)
        {
            if (obj == null)
                return;
            _obj = obj;
            // A null source leaves _obj unset. The wrapper then never raises PropertyChanged, and
            // Dispose does nothing.
            _obj.RemotePropertyChanged += new EventHandler<RemotePropertyChangedEventArgs>(this.ObjectRemotePropertyChangedHandler);
        }

        /// <summary>
        /// Returning null gives a remoting lease that never expires. The proxy stays alive until it
        /// is disconnected, however long clients sit idle.
        /// </summary>
        [SecurityPermission(SecurityAction.Demand, Flags = SecurityPermissionFlag.Infrastructure)]
        public override object InitializeLifetimeService()
        {
            return null;
        }
        /// <summary> 
        /// Handle the object's event handler in a thread safe way.
        /// </summary>
        /// <remarks>
        /// I would prefer to have just used 'OnPropertyChanged', but cannot, because
        /// InextentRemotableObject is not defined until after VsaApplication is defined.
        /// So always will be in a multiple assembly situation.  Therefore, a protected
        /// OnPropertyChanged would be problematic.
        /// </remarks>
        public void ObjectRemotePropertyChangedHandler(object sender, RemotePropertyChangedEventArgs e)
        {
			// Null arguments become an empty property name. Under INotifyPropertyChanged that
			// means every property may have changed.
			PropertyChangedEventArgs args = new PropertyChangedEventArgs(e == null ? string.Empty : e.PropertyName);
			// The original remote sender is passed on, not this wrapper.
			this.OnPropertyChanged(args, sender);
        }

        /// <summary>
        /// Handle the internal event handler
        /// </summary>
        /// <param name="e">event arguments</param>
        /// <param name="sender">original sender</param>
        protected virtual void OnPropertyChanged(PropertyChangedEventArgs e, object sender)
        {
			if (_propertyChanged != null)
				_propertyChanged(sender, e);
        }

		private PropertyChangedEventHandler _propertyChanged;
		/// <summary>
		/// data changed event
		/// </summary>
        public event PropertyChangedEventHandler PropertyChanged
        {
			add
			{
				// Lock-free add: build a new combined delegate, then swap it in only if the field
				// still holds the copy we read. Otherwise retry with the newer value.
				PropertyChangedEventHandler handlerCopy = _propertyChanged;
				PropertyChangedEventHandler handlerCopyOld;

				do
				{
					handlerCopyOld = handlerCopy;
					PropertyChangedEventHandler handlerCopyNew = (PropertyChangedEventHandler)Delegate.Combine(handlerCopyOld, value);
					// Delegates are immutable, so a raise already running on the old copy is not
					// affected by this swap.
					handlerCopy = Interlocked.CompareExchange(ref _propertyChanged, handlerCopyNew, handlerCopyOld);
				} while (handlerCopy != handlerCopyOld);
			}
			remove
			{
				PropertyChangedEventHandler handlerCopy = _propertyChanged;
				PropertyChangedEventHandler handlerCopyOld;

				do
				{
					handlerCopyOld = handlerCopy;
					// Same retry loop as add. Removing a handler that isn't present leaves the
					// list unchanged.
					PropertyChangedEventHandler handlerCopyNew = (PropertyChangedEventHandler)Delegate.Remove(handlerCopyOld, value);
					handlerCopy = Interlocked.CompareExchange(ref _propertyChanged, handlerCopyNew, handlerCopyOld);
				} while (handlerCopy != handlerCopyOld);
			}
		}

        public void Dispose()
        {
            if (_obj != null)
            {
                // A fresh delegate for the same target and method compares equal, so this unhooks
                // the one added in the constructor.
                _obj.RemotePropertyChanged -= new EventHandler<RemotePropertyChangedEventArgs>(this.ObjectRemotePropertyChangedHandler);
            }
            // Clearing _obj makes a second Dispose call do nothing.
            _obj = null;
        }
    }
}
