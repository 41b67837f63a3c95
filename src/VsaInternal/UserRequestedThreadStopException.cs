using System;
using System.Threading;

namespace Agilent.SA.VsaInternal
{
  /// <summary>
  /// Used internally by the application when a user requests that a thread stop.
  /// </summary>
   [Serializable]
   public class UserRequestedThreadStopException : Exception
   {
      
        /// <summary>
        /// This is used internally by the application.
        /// </summary>
        public UserRequestedThreadStopException() { }
        /// <summary>
        /// This is used internally by the application.
        /// </summary>
        public UserRequestedThreadStopException( string message ) : base( message ) { }
        /// <summary>
        /// This is used internally by the application.
        /// </summary>
        public UserRequestedThreadStopException( string message, Exception innerException ) : base( message, innerException ) { }
     
	  
        /// <summary>
        /// Constructor.  Used internally by the application.
        /// </summary>
        /// <param name="threadToStop">Thread to stop.</param>
        public UserRequestedThreadStopException(Thread threadToStop) : base("User requested stop")
        {
            _threadToStop = threadToStop;
        }

        
        /// <summary>
        /// This is used internally by the application.
        /// </summary>
        protected UserRequestedThreadStopException( 
          System.Runtime.Serialization.SerializationInfo info, 
          System.Runtime.Serialization.StreamingContext context ) : base ( info, context ) { }
     
	  
        [NonSerialized]
        Thread _threadToStop;
        /// <summary>
        /// Gets which thread wants to stop
        /// </summary>
        public Thread ThreadToStop
        {
            get
            {
                return _threadToStop;
            }
        } 
   }
}
