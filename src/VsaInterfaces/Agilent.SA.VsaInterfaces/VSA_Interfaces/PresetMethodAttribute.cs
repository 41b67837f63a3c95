using System;

namespace Agilent.SA.VsaImplementation
{
    /// <summary>
    /// Marks the object model preset methods to be registered under "Optimization".
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class PresetMethodAttribute : Attribute
    {
        private string _displayName;

        public PresetMethodAttribute(string displayName)
        {
            _displayName = displayName;
        }

        public string DisplayName
        {
            get
            {
                return _displayName;
            }
        }
    }
}
