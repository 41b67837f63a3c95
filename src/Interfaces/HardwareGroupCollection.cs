using System;
using System.Linq;

namespace Agilent.SA.Vsa
{
    /// <summary>
    /// Collection of hardware groups.
    /// </summary>
    public abstract class HardwareGroupCollection : RemotableCollection<HardwareGroup>
    {
        /// <summary>
        /// Creates a hardware group from the specified existing instruments, or throws an exception on failure.
        /// </summary>
        /// <remarks>
        /// To create a new hardware group in the SA application, use the Hardware property of the application object
        /// to get the HardwareGroupCollection, call this method of the HardwareGroupCollection object to create
        /// a new hardware group object, then set the UserInput property of the hardware group to one of the
        /// valid user inputs, then call the ApplyChanges method to put the hardware group into effect.
        /// Note that the new group replaces the default group for that specified user input.
        /// </remarks>
        /// <param name="adcAddress">
        /// An address of an ADC (Analog to Digital Converter) that is already present in the system  in the form of a string.
        /// </param>
        public abstract HardwareGroup Create(string adcAddress);

        /// <summary>
        /// Creates a hardware group from the specified existing instruments, or throws an exception on failure.
        /// </summary>
        /// <remarks>
        /// To create a new hardware group in the SA application, use the Hardware property of the application object
        /// to get the HardwareGroupCollection, call this method of the HardwareGroupCollection object to create
        /// a new hardware group object, then set the UserInput property of the hardware group to one of the
        /// valid user inputs, then call the ApplyChanges method to put the hardware group into effect.
        /// Note that the new group replaces the default group for that specified user input.
        /// </remarks>
        /// <param name="instrumentIds">
        /// A collection of identifiers, each representing an instrument in an array.
        /// </param>
        public abstract HardwareGroup Create(params InstrumentId[] instrumentIds);       

        /// <summary>
        /// Clears pending changes to the collection.
        /// </summary>
        public abstract void Clear();

        /// <summary>
        /// Applies changes done to the collection.
        /// </summary>
        public abstract void ApplyChanges();
    }
}
