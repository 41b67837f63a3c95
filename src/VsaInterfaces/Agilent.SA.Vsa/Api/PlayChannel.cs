namespace Agilent.SA.Vsa
{
    /// <summary>
    /// Describes an output port that is made up of one or two analog circuits. 
    /// </summary>
    public abstract class PlayChannel : RemotableObject
    {
        #region PlayChannel Accessors
        
		/// <summary>
		/// Get the center frequency of the channel in Hertz
		/// </summary>
		public abstract double Center { get; }

		#endregion
    }
}
