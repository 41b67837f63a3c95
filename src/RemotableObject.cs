namespace Agilent.SA.Vsa
{
    using System;
    using System.ComponentModel;
    using System.Threading;

    /// <summary>
    /// Base class for the objects of the object model that are accessed across the remoting boundary.
    /// </summary>
    public abstract class RemotableObject : MarshalByRefObject, IDisposable, INotifyPropertyChanged, IRemoteNotifyPropertyChanged, IPropertyInfo
    {
        private bool _isDisposed;
        private int _isDisposing;

        /// <summary>
        /// Don't allow consumers of API to create their own
        /// </summary>
        protected RemotableObject()
        {
        }

        /// <summary>
        /// Occurs when a property value changes.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Occurs when a property value changes, for clients connected across the remoting boundary.
        /// </summary>
        public event EventHandler<RemotePropertyChangedEventArgs> RemotePropertyChanged;

        /// <summary>
        /// Occurs when the information about a property changes.
        /// </summary>
        public event EventHandler<PropertyInfoChangedEventArgs> PropertyInfoChanged;

        /// <summary>
        /// Releases the resources used by this object.
        /// </summary>
        [Browsable(false)]
        public void Dispose()
        {
            System.Windows.Application app = System.Windows.Application.Current;
            if (app != null && !app.Dispatcher.CheckAccess())
            {
                app.Dispatcher.Invoke(new Action(Dispose));
                return;
            }

            if (Interlocked.Exchange(ref _isDisposing, 1) == 0)
            {
                try
                {
                    if (!_isDisposed)
                    {
                        Dispose(true);
                        _isDisposed = true;
                    }
                }
                finally
                {
                    GC.SuppressFinalize(this);
                    Interlocked.Exchange(ref _isDisposing, 0);
                }
            }
        }

        /// <summary>
        /// Releases the resources used by this object.
        /// </summary>
        /// <param name="isDisposing"><see langword="true"/> when called from <see cref="Dispose()"/>.</param>
        protected virtual void Dispose(bool isDisposing)
        {
        }

        IStepValue IPropertyInfo.StepValue(string propertyName)
        {
            return StepValue(propertyName);
        }

        /// <summary>
        /// Gets the step value of the named property, or null if it has none.
        /// </summary>
        protected virtual IStepValue StepValue(string propertyName)
        {
            return null;
        }

        T[] IPropertyInfo.ValidValues<T>(string propertyName)
        {
            return ValidValues<T>(propertyName);
        }

        /// <summary>
        /// Gets the valid values of the named property, or null if they are not restricted.
        /// </summary>
        protected virtual T[] ValidValues<T>(string propertyName)
        {
            return null;
        }

        /// <summary>
        /// Raises the <see cref="PropertyChanged"/> and <see cref="RemotePropertyChanged"/> events.
        /// </summary>
        protected virtual void NotifyPropertyChanged(string propertyName)
        {
            var handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
            var remoteHandler = RemotePropertyChanged;
            if (remoteHandler != null)
            {
                remoteHandler(this, new RemotePropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Raises the <see cref="PropertyInfoChanged"/> event.
        /// </summary>
        protected virtual void NotifyPropertyInfoChanged(string propertyName)
        {
            var handler = PropertyInfoChanged;
            if (handler != null)
            {
                handler(this, new PropertyInfoChangedEventArgs(propertyName));
            }
        }

        bool IPropertyInfo.IsEnabled(string propertyName)
        {
            return IsEnabled(propertyName);
        }

        /// <summary>
        /// Indicates whether the named property is enabled.
        /// </summary>
        [Browsable(false)]
        protected virtual bool IsEnabled(string propertyName)
        {
            return true;
        }
    }
}
