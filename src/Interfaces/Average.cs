using System;
using System.Linq;

namespace Agilent.SA.Vsa
{
    /// <summary>
    /// Average class is used to average results from multiple measurements.
    /// </summary>
    public abstract class Average : RemotableObject
    {
        /// <summary>
        /// Gets and sets the number of measurements used to create an Average result.
        /// </summary>
        public abstract int Count { get; set; }

        /// <summary>
        /// Gets and sets a Boolean state that controls whether averaging is fast.
        /// </summary>
        public abstract bool IsFast { get ; set; }

        /// <summary>
        /// Gets and sets a Boolean state that controls whether a single measurement or a repeating measurement is used to create
        /// an average.
        /// </summary>
        public abstract bool IsRepeat { get; set; }

        /// <summary>
        /// Gets and sets the averaging style.
        /// </summary>
        public abstract AverageStyle Style { get; set; }

        /// <summary>
        /// Gets and sets the update rate of the averaging for it's trace.
        /// </summary>
        public abstract int UpdateRate { get; set; }

        /// <summary>
        /// Gets and sets a Boolean state indicating whether the UpdateRate is a time or a measurement count.
        /// </summary>
        public abstract bool IsUpdateRateCount { get; set; }
    }
}
