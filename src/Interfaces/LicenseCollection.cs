using System;
using System.ComponentModel;

namespace Agilent.SA.Vsa
{
    /// <summary>
    /// A collection of License objects.
    /// </summary>
    public abstract class LicenseCollection : RemotableCollection<License>
    {
        /// <summary>
        /// Index Operator to get a particular license item by using a key.
        /// </summary>
        /// <param name="key">Key to look up the license item.  Key must exist or the collection will throw an CollectionLookupByNameFailException.</param>
        /// <returns>License corresponding to the supplied key.</returns>
        public abstract License this[string key] { get; }

        /// <summary>
        /// The software key is used to unlock a license. The key is buried in the license file.
        /// </summary>
        public abstract String SoftwareKey { get; }

        /// <summary>
        /// Loads the machine codes into the software.
        /// </summary>
        /// <param name="value">The filename of the machine codes.</param>
        [Browsable(false)]
        public abstract void Key(string value);

        /// <summary>
        /// Make check if a feature key (a combination of SoftwareKey and license feature key) is licensed.
        /// </summary>
        /// <param name="key">The feature key to check.</param>
        /// <returns>True if the key is licensed; false otherwise.</returns>
        public abstract bool IsLicensed(string key);
    }
}
