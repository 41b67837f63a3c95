namespace Agilent.SA.VsaImplementation
{
    /// <summary>
    /// Static helper class for dealing with keys that have sub keys, etc.
    /// </summary>
    public static class KeyHelper
    {
        /// <summary>
        /// Sub-key marker put between the base key and the one-based channel number.
        /// </summary>
        private const string SUBKEY_IN_CHAN = "InCh";
        /// <summary>
        /// Based on the particular channel result, what is the key?
        /// </summary>
        /// <param name="key">base key</param>
        /// <param name="channel">zero based channel index</param>
        /// <returns>the key for the channel</returns>
        public static string KeyChannel(string key, int channel)
        {
            // Channel 0, and any negative index, keeps the bare base key. Only later channels get
            // a suffix, so existing first-channel keys stay unchanged.
            if (channel > 0)
            {
                // The suffix is one-based. For example, base "Spec" with channel 1 gives
                // "Spec.InCh2".
                key = key + "." + SUBKEY_IN_CHAN + (channel + 1).ToString();
            }
            return key;
        }

        private const string SUBKEY_TRACE = "Trace";

        /// <summary>
        /// Based on the particular trace result, what is the key?
        /// </summary>
        /// <param name="key">base key</param>
        /// <param name="trace">zero based trace index</param>
        /// <returns>the key for the trace</returns>
        public static string KeyTrace(string key, int trace)
        {
            // Trace 0 and negative indexes return the base key unchanged. Trace 2 on "Spec" gives
            // "Spec.Trace3".
            if (trace > 0)
            {
                key = key + "." + SUBKEY_TRACE + (trace + 1).ToString();
            }
            return key;
        }
    }
}
