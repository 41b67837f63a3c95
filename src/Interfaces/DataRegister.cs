using System;
using System.Collections.Generic;
using System.Linq;

namespace Agilent.SA.Vsa
{
    /// <summary>
    /// A single measurement data register
    /// </summary>
    /// <example>
    /// <code>
    /// using Agilent.SA.Vsa;
    /// Application app = new Application();
    /// DataRegister dataRegister0 = app.DataRegisters[0];
    /// 
    /// string name = dataRegister0. Name;
    /// MeasurementData md = dataRegister0.MeasurementData;
    /// dataRegister0.RecallFile("C:/temp", "123");
    /// dataRegister0.Remove();
    /// dataRegister0.Reset(DataRegisterResetType.Recompute);
    /// dataRegister0.Update();
    /// bool empty = dataRegister0.IsEmpty;
    /// </code>
    /// </example> 
    public abstract class DataRegister : RemotableObject
    {
        /// <summary>
        /// Gets if this DataRegister is empty..
        /// <remarks>Returns a True Boolean.</remarks>
        /// </summary>
        public abstract Boolean IsEmpty { get; }

        /// <summary>
        /// Get the measurement data associated with this data register
        /// <remarks>This object allows access (read/write) to the actual
        /// measured data associated with the data register.</remarks>
        /// </summary>
        public abstract MeasurementData MeasurementData { get; }

        /// <summary>
        /// Gets the unique string used to access this data register.
        /// <remarks>Returns System.String.</remarks>
        /// </summary>
        public abstract string Name { get; }

        /// <summary>
        /// Recalls the data from a file on the analyzer hard drive.
        /// </summary>
        /// <param name="fileName">Path and/or file name of the data register file.</param>
        /// <param name="format">Format of the data file that is recalled.
        /// <example>
        /// using Agilent.SA.Vsa;
        /// Application app = new Application();
        /// DataRegister dataRegister0 = app.DataRegisters[0];
        /// 
        /// dataRegister0.RecallFile("C:/temp", "123");
        /// </example>
        /// </param>
        public abstract void RecallFile(string fileName, string format);

        /// <summary>
        /// Resets this data register. 
        /// </summary>
        /// <remarks>
        /// Available reset types are; Clear - will clear or empty the value stored in the register.
        /// The Recompute ResetType - will update the data contained in regenerating the spectrum results.
        /// </remarks>
        /// <example>
        /// using Agilent.SA.Vsa;
        /// Application app = new Application();
        /// DataRegister dataRegister0 = app.DataRegisters[0];
        /// 
        /// dataRegister0.Reset(DataRegisterResetType.Recompute);
        /// </example>
        public abstract void Reset(DataRegisterResetType resetType);

        /// <summary>
        /// Removes the reference of this object to this measurement.
        /// </summary>
        /// <remarks>
        /// The object will no longer be valid after a call to Remove. 
        /// This method must be used when a object is no longer needed 
        /// because of the implicit object references.  
        /// If this method is not used, the object will not be released until 
        /// the application exits.
        /// </remarks>
        public abstract void Remove();

        /// <summary>
        /// Upate the contents of the register to the current measurement data.
        /// </summary>
        /// <example>
        /// using Agilent.SA.Vsa;
        /// Application app = new Application();
        /// DataRegister dataRegister0 = app.DataRegisters[0];
        /// 
        /// dataRegister0.Update();
        /// </example>
        public abstract void Update();
    }
}
