using System;

namespace Agilent.SA.Vsa
{
    /// <summary>
    /// This attribute is used to associate a datakey to an enumerated value.
    /// This is used VsaWindow to determine if the key/value is "reserved" for internal use.
    /// </summary>
    [AttributeUsage(AttributeTargets.Enum, AllowMultiple = true, Inherited = true)]
    public sealed class DataKeyAttribute : Attribute
    {
        private string _dataKey;
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="dataKey">DataKey (GenericAppFramework.Data.DataKeys.eValue)</param>
        public DataKeyAttribute(string dataKey)
        {
            _dataKey = dataKey;
        }

        /// <summary>
        /// Property of DataKey
        /// </summary>
        public string DataKey
        {
            get { return _dataKey; }
        }
    }
}
