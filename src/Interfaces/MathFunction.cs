using System;
using System.Collections.Generic;

namespace Agilent.SA.Vsa
{
    /// <summary>
    /// User defined math user.
    /// </summary>
    /// <example>Usage pattern ...
    /// <code>
    /// MathFunction mathFunction = app.MathFunctions.Create();
    /// mathFunction.Expression = "10+2";
    /// mathFunction.SaveFile("10plus2");
    /// mathFunction.Remove();
    /// mathFunction = app.MathFunctions.Create();
    /// mathFunction.RecallFile("10plus2");
    /// mathFunction.Save();
    /// String expression = mathFunction.Expression;
    /// mathFunction.Description = "TestExpression";
    /// mathFunction.Enabled = false;
    /// mathFunction.FullPath = app.MathFunctions[0].FullPath;
    /// mathFunction.Name = "Testing";
    /// mathFunction.Remove();
    /// </code>
    /// </example>
    public abstract class MathFunction : RemotableObject
    {
        /// <summary>
        /// Gets or sets the description of the MathFunction object.
        /// </summary>
        public abstract String Description { get; set; }

        /// <summary>
        /// Gets or sets Boolean value indicating whether the math function is enabled.
        /// </summary>
        public abstract Boolean Enabled { get; set; }

        /// <summary>
        /// Gets or sets a string representing a math expression.
        /// The string is similar to a trace name, but is evaluated as a math operation.
        /// This math expression is evaluated each time there is a new measurement.
        /// </summary>
        /// <remarks>
        /// The expression supports operations (+ - * /) between vectors of the same size but different measurements.
        /// <para>Example</para>
        /// <code>
        /// using Agilent.SA.Vsa;
        /// Application app = new Application();
        /// Spectrum spectrum = (Spectrum)app.Measurements[VsaMeasurement.Spectrum];
        /// SpectrumTrace spectrumTrace1 = spectrum.Traces[0];
        /// MathFunction mathFunction1 = app.MathFunctions.Create("TestingMathFunction");
        /// // Math expression is a function that returns 2x the data in Trace1
        /// mathFunction1.Expression = "TestingMathFunction = 2 * Trace1";
        /// mathFunction1.Save();
        /// spectrumTrace1.IsMath = true;
        /// spectrumTrace1.Math = mathFunction1.Name;
        /// </code>
        /// </remarks>
        public abstract String Expression { get; set; }

        /// <summary>
        /// Returns the full path to the MathFunction object.
        /// </summary>
        /// <seealso cref="Save"/>
        /// <seealso cref="RecallFile"/>
        /// <seealso cref="SaveFile"/>
        public abstract String FullPath { get; }

        /// <summary>
        /// <para>Gets and sets the name of the user math object. This is automatically prepended to the expression in the parameter.</para>
        /// </summary>
        /// <seealso cref="Save"/>
        /// <seealso cref="RecallFile"/>
        /// <seealso cref="SaveFile"/>
        public abstract String Name { get; set; }

        /// <summary>
        /// Save the current instance of MathFunction.
        /// </summary>
        /// <seealso cref="RecallFile"/>
        /// <seealso cref="SaveFile"/>
        public abstract void Save();

        /// <summary>
        /// Recalls the specified math function file.
        /// </summary>
        /// <param name="fileName">
        /// File name containing expression to recall.
        /// <para>".udm" is appended to the file name by the instrument (file is saved by using AUNIT:MATH, SAVE command), don't append ths to the param.</para>
        /// </param>
        /// <seealso cref="Save"/>
        /// <seealso cref="SaveFile"/>
        public abstract void RecallFile(string fileName);

        /// <summary>
        /// Saves the current instance to a file.
        /// </summary>
        /// <param name="fileName">
        /// File name to save to.
        /// <para>".udm" is appended to the file name by the instrument (file is saved by using AUNIT:MATH, SAVE command), don't append ths to the param.</para>
        /// </param>
        /// <seealso cref="Save"/>
        /// <seealso cref="RecallFile"/>
        public abstract void SaveFile(string fileName);
    }
}
