using System;
using System.Collections.Generic;
using System.Linq;

namespace Agilent.SA.Vsa
{
    /// <summary>
    /// Event arguments used for Executing event.
    /// </summary>
    [Serializable]
    public class CustomStepExecutingEventArgs : EventArgs
    {
        /// <summary>
        /// Constructs new Executing event argument.
        /// </summary>
        /// <param name="isRecomputing">Indicates whether this execution is for a recalculation.</param>
        public CustomStepExecutingEventArgs(bool isRecomputing)
        {
           IsRecomputing = isRecomputing;
        }

        /// <summary>
        /// Is True if this execution is for a recalculation.
        /// </summary>
        public bool IsRecomputing { get; set; }
    }

    /// <summary>
    /// Event arguments used for Updateing event.
    /// </summary>
    [Serializable]
    public class CustomStepUpdatingEventArgs : EventArgs
    {
        /// <summary>
        /// Constructs new Executing event argument.
        /// </summary>
        public CustomStepUpdatingEventArgs()
        {
        }
    }

    /// <summary>
    /// Event arguments used for UpdatingRevPass event.
    /// </summary>
    [Serializable]
    public class CustomStepUpdatingRevPassEventArgs : EventArgs
    {
        /// <summary>
        /// Constructs new UpdatingRevPassEventArgs argument.
        /// </summary>
        public CustomStepUpdatingRevPassEventArgs()
        {
        }
    }

    /// <summary>
    /// Event arguments used for UpdatingPass1 event.
    /// </summary>
    [Serializable]
    public class CustomStepUpdatingPass1EventArgs : EventArgs
    {
        /// <summary>
        /// Constructs new UpdatingPass1EventArgs argument.
        /// </summary>
        public CustomStepUpdatingPass1EventArgs()
        {
        }
    }

    /// <summary>
    /// Event arguments used for ResettingAverage event.
    /// </summary>
    [Serializable]
    public class CustomStepResettingAverageEventArgs : EventArgs
    {
        /// <summary>
        /// Constructs new ResettingAverageEventArgs argument.
        /// </summary>
        public CustomStepResettingAverageEventArgs()
        {
        }
    }

    /// <summary>
    /// Base CustomStep object which is inherited from object instance that what to get the above
    /// CustomStep events.
    /// </summary>
    public class CustomStepEventWrapper : MarshalByRefObject, IDisposable
    {
        event EventHandler<CustomStepExecutingEventArgs> _executing;
        /// <summary>
        /// The Executing event.
        /// </summary>
        public event EventHandler<CustomStepExecutingEventArgs> Executing
        {
            add { _executing = (EventHandler<CustomStepExecutingEventArgs>)EventHandler.Combine(_executing, value); }
            remove { _executing = (EventHandler<CustomStepExecutingEventArgs>)EventHandler.Remove(_executing, value); }
        }

        event EventHandler<CustomStepUpdatingEventArgs> _updating;
        /// <summary>
        /// The Updating event.
        /// </summary>
        public event EventHandler<CustomStepUpdatingEventArgs> Updating
        {
            add { _updating = (EventHandler<CustomStepUpdatingEventArgs>)EventHandler.Combine(_updating, value); }
            remove { _updating = (EventHandler<CustomStepUpdatingEventArgs>)EventHandler.Remove(_updating, value); }
        }

        event EventHandler<CustomStepUpdatingRevPassEventArgs> _updatingRevPass;
        /// <summary>
        /// The UpdatingRevPass event.
        /// </summary>
        public event EventHandler<CustomStepUpdatingRevPassEventArgs> UpdatingRevPass
        {
            add { _updatingRevPass = (EventHandler<CustomStepUpdatingRevPassEventArgs>)EventHandler.Combine(_updatingRevPass, value); }
            remove { _updatingRevPass = (EventHandler<CustomStepUpdatingRevPassEventArgs>)EventHandler.Remove(_updatingRevPass, value); }
        }

        event EventHandler<CustomStepUpdatingPass1EventArgs> _updatingPass1;
        /// <summary>
        /// The UpdatingPass1 event.
        /// </summary>
        public event EventHandler<CustomStepUpdatingPass1EventArgs> UpdatingPass1
        {
            add { _updatingPass1 = (EventHandler<CustomStepUpdatingPass1EventArgs>)EventHandler.Combine(_updatingPass1, value); }
            remove { _updatingPass1 = (EventHandler<CustomStepUpdatingPass1EventArgs>)EventHandler.Remove(_updatingPass1, value); }
        }

        event EventHandler<CustomStepResettingAverageEventArgs> _resettingAverage;
        /// <summary>
        /// The ResettingAverage event.
        /// </summary>
        public event EventHandler<CustomStepResettingAverageEventArgs> ResettingAverage
        {
            add { _resettingAverage = (EventHandler<CustomStepResettingAverageEventArgs>)EventHandler.Combine(_resettingAverage, value); }
            remove { _resettingAverage = (EventHandler<CustomStepResettingAverageEventArgs>)EventHandler.Remove(_resettingAverage, value); }
        }

        /// <summary>
        /// Constructs a new CustomStepEventWrapper object.
        /// </summary>
        /// <param name="obj">Object instance inherited from CustomStepEventWrapper that wants to get CustomStep events.</param>
        public CustomStepEventWrapper(ICustomStep obj)
        {
            if (obj == null) return;
            _obj = obj;
            _obj.Executing += new EventHandler<CustomStepExecutingEventArgs>(ExecutingHandler);
            _obj.Updating += new EventHandler<CustomStepUpdatingEventArgs>(UpdatingHandler);
            _obj.UpdatingRevPass += new EventHandler<CustomStepUpdatingRevPassEventArgs>(UpdatingRevPassHandler);
            _obj.UpdatingPass1 += new EventHandler<CustomStepUpdatingPass1EventArgs>(UpdatingPass1Handler);
            _obj.ResettingAverage += new EventHandler<CustomStepResettingAverageEventArgs>(ResettingAverageHandler);
        }

        private void ExecutingHandler(object sender, CustomStepExecutingEventArgs e)
        {
            OnExecuting(e, sender);
        }

        /// <summary>
        /// Raises the Executing event.
        /// </summary>
        /// <param name="e">CustomStepExecutingEventArgs to use when raising event.</param>
        /// <param name="sender">Object raising the event </param>
        protected virtual void OnExecuting(CustomStepExecutingEventArgs e, object sender)
        {
            var handler = _executing;
            if (handler != null)
            {
                handler(sender, e);
            }
        }

        private void UpdatingHandler(object sender, CustomStepUpdatingEventArgs e)
        {
            OnUpdating(e, sender);
        }

        /// <summary>
        /// Raises the Updating event.
        /// </summary>
        /// <param name="e">CustomStepUpdatingEventArgs to use when raising event.</param>
        /// <param name="sender">Object raising the event </param>
        protected virtual void OnUpdating(CustomStepUpdatingEventArgs e, object sender)
        {
            var handler = _updating;
            if (handler != null)
            {
                handler(sender, e);
            }
        }

        private void UpdatingRevPassHandler(object sender, CustomStepUpdatingRevPassEventArgs e)
        {
            OnUpdatingRevPass(e, sender);
        }

        /// <summary>
        /// Raises the UpdatingRevPass event.
        /// </summary>
        /// <param name="e">CustomStepUpdatingRevPassEventArgs to use when raising event.</param>
        /// <param name="sender">Object raising the event </param>
       protected virtual void OnUpdatingRevPass(CustomStepUpdatingRevPassEventArgs e, object sender)
        {
            var handler = _updatingRevPass;
            if (handler != null)
            {
                handler(sender, e);
            }
        }

        private void UpdatingPass1Handler(object sender, CustomStepUpdatingPass1EventArgs e)
        {
            OnUpdatingPass1(e, sender);
        }

        /// <summary>
        /// Raises the UpdatingPass1 event.
        /// </summary>
        /// <param name="e">CustomStepUpdatingPass1EventArgs to use when raising event.</param>
        /// <param name="sender">Object raising the event </param>
        protected virtual void OnUpdatingPass1(CustomStepUpdatingPass1EventArgs e, object sender)
        {
            var handler = _updatingPass1;
            if (handler != null)
            {
                handler(sender, e);
            }
        }

        private void ResettingAverageHandler(object sender, CustomStepResettingAverageEventArgs e)
        {
            OnResettingAverage(e, sender);
        }

        /// <summary>
        /// Raises the ResettingAverage event.
        /// </summary>
        /// <param name="e">CustomStepResettingAverageEventArgs to use when raising event.</param>
        /// <param name="sender">Object raising the event </param>
       protected virtual void OnResettingAverage(CustomStepResettingAverageEventArgs e, object sender)
        {
            var handler = _resettingAverage;
            if (handler != null)
            {
                handler(sender, e);
            }
        }

        /// <summary>
        /// Obtains a lifetime service object to control the lifetime policy for this instance.
        /// </summary>
        /// <remarks>This method should never be called by an application because this is proxy
        /// to the base class operation of the same name.  Since this object is always called
        /// remotely, this method will never return an initialized lifetime service object and 
        /// will always return null to use the lifetime policy defined in AppDomain.
        /// </remarks>
        [System.Security.Permissions.SecurityPermission(
            System.Security.Permissions.SecurityAction.Demand, 
            Flags = System.Security.Permissions.SecurityPermissionFlag.Infrastructure)]
        public override Object InitializeLifetimeService()
        {
            return null;
        }

        /// <summary>
        /// This method is implemented as required by the IDisposable interface.
        /// The object is disposed and removed from the application.  This method 
        /// calls the Dispose ( bool ) method of the object being disposed.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// This is the main disposal method for an object. The client
        ///  has no access to this method.
        /// <remarks>
        /// This method contains all of the logic to execute the disposal
        /// of an object. It also sets all object handles to null. 
        /// This method will be called from with the Dispose() method (a public method).
        /// </remarks>
        /// </summary>
        /// <param name="disposing">
        /// A Boolean value indicating whether to actually dispose of the object (True)
        /// or simply reference count the object (False)
        /// </param>
        protected virtual void Dispose(Boolean disposing)
        {
            if (disposing)
            {
                if (_obj != null)
                {
                    _obj.Executing -= new EventHandler<CustomStepExecutingEventArgs>(ExecutingHandler);
                    _obj.Updating -= new EventHandler<CustomStepUpdatingEventArgs>(UpdatingHandler);
                    _obj.UpdatingRevPass -= new EventHandler<CustomStepUpdatingRevPassEventArgs>(UpdatingRevPassHandler);
                    _obj.UpdatingPass1 -= new EventHandler<CustomStepUpdatingPass1EventArgs>(UpdatingPass1Handler);
                    _obj.ResettingAverage -= new EventHandler<CustomStepResettingAverageEventArgs>(ResettingAverageHandler);
                }
                _obj = null;
            }
        }

        private ICustomStep _obj;
    }
}
