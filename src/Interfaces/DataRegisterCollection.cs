using System;

namespace Agilent.SA.Vsa
{
    /// <summary>
    /// This interface defines a collection of DataRegisters
    /// in the measurement application.
    /// </summary>
    public abstract class DataRegisterCollection : RemotableCollection<DataRegister>
    {
        /// <summary>
        /// Clears all the data registers.
        /// </summary>
        /// <example>
        /// using Agilent.SA.Vsa;
        /// Application app = new Application();
        /// DataRegisterCollection dataRegisters = app.DataRegisters;
        /// 
        /// dataRegisters.Clear();
        /// </example>
        public abstract void Clear();


        /// <summary>
        /// Gets the list of valid names used to access data registers
        /// by the GetReg and SaveReg commands.
        /// </summary>
      /// <example>
      /// using Agilent.SA.Vsa;
      /// Application app = new Application();
      /// DataRegisterCollection dataRegisters = app.DataRegisters;
      /// 
      /// System.String[] names = dataRegisters.Names;
      /// </example>
        public abstract string[] Names {get; }


        /// <summary>
        /// Gets the list of valid names currently used to access data registers
        /// by the GetReg and SaveReg commands.
        /// </summary>
        /// <example>
        /// using Agilent.SA.Vsa;
        /// Application app = new Application();
        /// DataRegisterCollection dataRegisters = app.DataRegisters;
        /// 
        /// System.String[] names = dataRegisters.UsedNames
        /// </example>
        public abstract string[] UsedNames { get; }

        /// <summary>
        /// Index operator for getting a specific data register.
        /// </summary>
        /// <param name="name"> Name of DataRegister to get.</param>
        /// <returns>The DataRegister with the supplied name.</returns>
        /// <example>
        /// using Agilent.SA.Vsa;
        /// Application app = new Application();
        /// DataRegisterCollection dataRegisters = app.DataRegisters;
        /// 
        /// DataRegister dataRegister0 = dataRegisters["Spectrum0"];
        /// </example>
        public abstract DataRegister this[string name] { get; }  
    }
}
