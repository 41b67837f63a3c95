using System;
using System.Linq;
using System.Runtime.Serialization;
using System.Security.Permissions;

namespace Agilent.SA.Vsa
{
    /// <summary>
    /// Available Licenses to the Vector Signal Analysis software.
    /// </summary>
    public abstract class License : RemotableObject
    {
        /// <summary>
        /// This is the key of the license. This is a string representing the key used for later purchases of computer machine codes.
        /// </summary>
        public abstract String Key { get; }

        /// <summary>
        /// The computer machine code assigned to this Agilent installation.
        /// </summary>
        public abstract String Code { get; }

        /// <summary>
        /// The license description.
        /// </summary>
        public abstract String Description { get; }

        /// <summary>
        /// The version of the license. This is represented as a string: [major].[minor].[index].
        /// </summary>
        public abstract String Version { get; }

        /// <summary>
        /// The server running these licenses.
        /// </summary>
        public abstract String Server { get; }

        /// <summary>
        /// The expiration date of the license (if it exists).
        /// </summary>
        public abstract DateTime Expiration { get; }

        /// <summary>
        /// Indicates if the application feature license is valid.
        /// <para>If invalid, the reason is either the license code or the server has changed.
        /// New license codes need to be purchased from Customer Service.
        /// </para>
        /// </summary>
        public abstract Boolean IsValid { get; }
    }

    /// <summary>
    /// This exception is thrown when an application feature license is not found or invalid.
    /// </summary>
    [Serializable]
    public sealed class LicenseFeatureException : Exception
    {
        /// <summary>
        /// This is the constructor.
        /// <para>This requires an installation license string.</para>
        /// <para>If the machine code is bad, an exception is thrown.</para>
        /// </summary>
        public LicenseFeatureException()
            : this(string.Empty, string.Empty)
        {
        }

        /// <summary>
        /// This is the constructor.
        /// <para>This requires an installation license string.</para>
        /// <para>If the machine code is bad, an exception is thrown.</para>
        /// </summary>
        /// <param name="message">
        /// The message that describes the error.
        /// </param>
        public LicenseFeatureException(string message)
            : this(string.Empty, message)
        {
        }

        /// <summary>
        /// This is the constructor.
        /// <para>This requires an installation license string.</para>
        /// <para>If the machine code is bad, an exception is thrown.</para>
        /// </summary>
        /// <param name="feature">
        /// Feature associated with the license exception.
        /// </param>
        /// <param name="message">
        /// The message that describes the error.
        /// </param>
        public LicenseFeatureException(string feature, string message)
            : this(feature, message, null)
        {
        }

        /// <summary>
        /// This is the constructor.
        /// <para>This requires an installation license string.</para>
        /// <para>If the machine code is bad, an exception is thrown.</para>
        /// </summary>
        /// <param name="message">
        /// The message that describes the error.
        /// </param>
        /// <param name="inner">
        /// The exception that is the cause of the current exception.
        /// If the inner parameter is not a null reference, the current exception is raised in a catch block that handles the inner exception.
        /// </param>
        public LicenseFeatureException(string message, Exception inner)
            : this(string.Empty, message, inner)
        {
        }

        /// <summary>
        /// This is the constructor.
        /// <para>This requires an installation license string.</para>
        /// <para>If the machine code is bad, an exception is thrown.</para>
        /// </summary>
        /// <param name="feature">
        /// Feature associated with the license exception.
        /// </param>
        /// <param name="message">
        /// The message that describes the error.
        /// </param>
        /// <param name="inner">
        /// The exception that is the cause of the current exception.
        /// If the inner parameter is not a null reference, the current exception is raised in a catch block that handles the inner exception.
        /// </param>
        public LicenseFeatureException(string feature, string message, Exception inner)
            : base(message, inner)
        {
            this.Feature = feature;
        }

        private LicenseFeatureException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
		{
            if (info == null)
                throw new System.ArgumentNullException("info");

            this.Feature = (string)info.GetValue("Feature", typeof(string));
        }

		/// <summary>
		/// When overridden in a derived class, sets the <see cref="T:System.Runtime.Serialization.SerializationInfo"/> 
        /// with information about the exception.
		/// </summary>
		/// <param name="info">
        /// The <see cref="T:System.Runtime.Serialization.SerializationInfo"/> that holds the serialized 
        /// object data about the exception being thrown.
		/// </param>
		/// <param name="context">
        /// The <see cref="T:System.Runtime.Serialization.StreamingContext"/> that contains contextual 
        /// information about the source or destination.
		/// </param>
		[System.Security.SecurityCritical]
		public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			if (info == null)
				throw new System.ArgumentNullException("info");

            info.AddValue("Feature", this.Feature);
			base.GetObjectData(info, context);
		}

        /// <summary>
        /// Feature requested when throwing license exception.
        /// </summary>
        public string Feature
        {
            get;
            private set;
        }
    }
}
