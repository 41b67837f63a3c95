namespace Agilent.SA.Vsa
{
    /// <summary>
    /// Register used to detect that the user has interacted with the VSA UI.
    /// 
    /// The enumeration of the UserInputChangeBits has been defined as a bit mask since multiple bits can be expected to 
    /// be sampled once and then read to minimize latencies of sampling.
    /// </summary>
    public abstract partial class UserInputChangeRegister : RemotableObject
    {
        /// <summary>
        /// Gets the current register value.
        /// </summary>
        public abstract UserInputChangeBits Value { get; }

        /// <summary>
        /// Gets/Sets the mask for the register.
        /// </summary>
        public abstract UserInputChangeBits Mask { get; set; }
    }
}
