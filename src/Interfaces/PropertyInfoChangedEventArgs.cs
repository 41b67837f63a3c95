using System;

namespace Agilent.SA.Vsa
{
    /// <summary>
    /// Event arguments naming the property whose information changed.
    /// </summary>
    [Serializable]
    public class PropertyInfoChangedEventArgs : EventArgs
    {
        private string _propertyName;

        /// <summary>
        /// Constructs new event arguments for the named property.
        /// </summary>
        /// <param name="propertyName">property name</param>
        public PropertyInfoChangedEventArgs(string propertyName)
        {
            _propertyName = propertyName;
        }

        /// <summary>
        /// Gets the name of the property whose information changed.
        /// </summary>
        public string PropertyName { get { return _propertyName; } }
    }
}
