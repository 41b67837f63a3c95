using System;
using System.Collections.Generic;
using System.Linq;

namespace Agilent.SA.Vsa
{
    /// <summary>
    /// Contains information about a syntax error in a math expression.
    /// </summary>
    /// <example>
    /// <code> 
    /// using Agilent.SA.Vsa;
    /// Application app = new Application();
    /// MathFunctionCollection mathFunctions = app.MathFunctions;
    ///  
    /// MathFunctionCollection functionCollection = (MathFunctionCollection)mathFunction.Parameters["AUNIT"].Collection;
    /// string errorMessage = result.ErrorMessage;
    /// int errorPosition = result.ErrorPosition;
    /// </code>
    /// </example>
    [Serializable]
    public class MathFunctionSyntaxResult
    {
        private string _errorMessage;
        private int _errorPosition;
        
        /// <summary>
        /// Create a MathFunctionSyntaxResult.
        /// </summary>
        /// <param name="errorMessage">Error message.</param>
        /// <param name="errorPosition">Character position within the expression that caused the error.</param>
        public MathFunctionSyntaxResult(string errorMessage, int errorPosition)
        {
            _errorMessage = errorMessage;
            _errorPosition = errorPosition; 
        }

        /// <summary>
        /// Gets the error message for the failed syntax test.
        /// </summary>
        /// <value>
        /// Error message.
        /// </value>
        public string ErrorMessage
        {
            get { return _errorMessage; }
        }

        /// <summary>
        /// Gets the character position within the expression assoicated with the failed test.
        /// </summary>
        /// <value>
        /// Index of error position.
        /// </value>
        public int ErrorPosition
        {
            get { return _errorPosition; }
        }
    }

    /// <summary>
    /// Collection of MathFunctions (either user math functions or scripted math functions).
    /// The main application has only one object of this type.
    /// </summary>
    /// <example>
    /// Usage pattern...
    /// <code>
    /// MathFunctionCollection mathFunctions = app.MathFunctions;
    /// MathFunction newFunction = mathFunctions.Create();
    /// string name = "Testing";
    /// MathFunction namedFunction = mathFunctions.Create(name);
    /// MathFunction indexedFunction = mathFunctions[0];
    /// MathFunction findFunction = mathFunctions[name];
    /// bool contains = mathFunctions.Contains(namedFunction);
    /// MathFunctionSyntaxResult result = mathFunctions.CheckSyntax("10 + 2");
    /// mathFunctions.Remove(findFunction);
    /// mathFunctions.RemoveAt(0);
    /// </code>
    /// </example>
    public abstract class MathFunctionCollection : RemotableCollection<MathFunction>
    {
        /// <summary>
        /// Checks a user defined math expression for incorrect formatting or invalid syntax.
        /// </summary>
        /// <param name="expression">The user defined math expression to check.</param>
        /// <returns>
        /// A MathFunctionSyntaxResult object with the error message and the character position
        /// within the expression that caused the error if the validation failed. 
        /// </returns>
        public abstract MathFunctionSyntaxResult CheckSyntax(string expression);

        /// <summary>Determines whether a specified MathFunction is in the MathFunctionCollection.
        /// </summary>
        /// <param name="item">The MathFunction whose name is to be determined if it is in the collection.</param>
        /// <returns>true if MathFunction is in collection, otherwise, false.</returns>
        public abstract bool Contains(MathFunction item);

        /// <summary>
        /// Creates a default instance of MathFunction in the MathFunctionCollection
        /// </summary>
        /// <returns>
        /// An instance of MathFunction.
        /// </returns>
        public abstract MathFunction Create();

        /// <summary>
        /// Create a MathFunction with the specified name.
        /// </summary>
        /// <param name="name">Name of the MathFunction.</param>
        /// <returns>An instance of MathFunction with the specified name.</returns>
        /// <exception cref="Agilent.SA.VsaImplementation.CollectionCreateNameExistsFailException">
        /// Specified name already exists in the collection.
        /// </exception>
        public abstract MathFunction Create(string name);

        /// <summary>
        /// Removes the specified MathFunction from the MathFunctionCollection.
        /// </summary>
        /// <param name="items">
        /// An IEnumerable collection of MathFunctions to remove to the MathFunctionCollection.
        /// </param>
        /// <returns>
        /// True if all removals are successful; otherwise, false.
        /// </returns>
        public abstract bool Remove(IEnumerable<MathFunction> items);

        /// <summary>
        /// Removes the specified object from the collection.
        /// </summary>
        /// <param name="item">MathFunction to remove from the collection.</param>
        /// <returns>True if the object is successfully found and removed;
        /// otherwise, false.</returns>
        public abstract bool Remove(MathFunction item);

        /// <summary>
        /// Removes the specified user function from the collection.
        /// </summary>
        /// <param name="index">Index of MathFunction item.</param>
        /// <returns>True if the user function item is successfully found and removed;
        /// otherwise, false.</returns>
        public abstract bool RemoveAt(int index);

        /// <summary>
        /// Index operator for getting a specific MathFunction.
        /// </summary>
        /// <param name="name">MathFunction to get.</param>
        /// <returns>A MathFunction from the collection</returns>
        public abstract MathFunction this[string name] { get; }
    }
}
