namespace Agilent.SA.Vsa
{
    /// <summary>
    /// A collection of objects that extend the hardware APIs (InputExtensions)
    /// </summary>
	public abstract class InputExtensionCollection : RemotableCollection<InputExtension>
	{
        /// <summary>
        /// Preset all the InputExtension objects.
        /// Implement this method to overload the default preset function, code that is
        /// placed here will be called instead of the default preset.
        /// </summary>
        public abstract void Preset();
	}
}
