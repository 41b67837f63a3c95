namespace Agilent.SA.Vsa
{
    /// <summary>
    /// A collection of LimitLines, used to determine if a measurement is within defined limits.
    /// </summary>
    public abstract class LimitTest : RemotableObject
    {
        /// <summary>
        /// Gets the limit lines collection.
        /// </summary>
        /// <value>The limit lines collection.</value>
        public abstract LimitLineCollection LimitLines { get; }

        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        public abstract string Name { get; set; }

        /// <summary>
        /// Saves this instance.
        /// </summary>
        public abstract void Save();

        /// <summary>
        /// Recalls the limit line file.
        /// </summary>
        /// <param name="fileName">Name of the file.</param>
        public abstract void RecallFile(string fileName);

        /// <summary>
        /// Saves the file.
        /// </summary>
        /// <param name="fileName">Name of the file.</param>
        public abstract void SaveFile(string fileName);
    }
    
}
