// Stand-in for WPF's WindowsBase.dll, which Mono lacks: only the members that
// RemotableObject.Dispose names. No WPF application runs, so this dispatcher
// belongs to the thread that created it and runs invoked work on the caller's thread.
using System;
using System.Threading;

namespace System.Windows.Threading
{
    /// <summary>
    /// Runs work for the thread that created it.
    /// </summary>
    public sealed class Dispatcher
    {
        private readonly Thread _thread = Thread.CurrentThread;

        /// <summary>
        /// Indicates whether the calling thread is the dispatcher's thread.
        /// </summary>
        public bool CheckAccess()
        {
            return Thread.CurrentThread == _thread;
        }

        /// <summary>
        /// Runs the callback and returns when it has run.
        /// </summary>
        public void Invoke(Action callback)
        {
            callback();
        }
    }

    /// <summary>
    /// An object that belongs to a dispatcher.
    /// </summary>
    public abstract class DispatcherObject
    {
        private readonly Dispatcher _dispatcher = new Dispatcher();

        /// <summary>
        /// Gets the dispatcher this object belongs to.
        /// </summary>
        public Dispatcher Dispatcher
        {
            get { return _dispatcher; }
        }
    }
}
