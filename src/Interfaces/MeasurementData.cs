using System;

namespace Agilent.SA.Vsa
{
    /// <summary>
    /// Measured data of a trace or data register.
    /// </summary>
    public abstract class MeasurementData : RemotableObject
    {
        /// <summary>
        /// Gets whether the data can be changed.
        /// </summary>
        public abstract bool IsReadOnly { get; }

        /// <summary>
        /// Gets or sets whether the data is complex.
        /// </summary>
        public abstract bool IsComplex { get; set; }

        /// <summary>
        /// Gets or sets the number of points.
        /// </summary>
        public abstract int Points { get; set; }

        /// <summary>
        /// Gets or sets the data.
        /// </summary>
        public abstract Array Data { get; set; }

        /// <summary>
        /// Gets or sets the data as single precision values.
        /// </summary>
        public abstract float[] FloatData { get; set; }

        /// <summary>
        /// Gets or sets the data as double precision values.
        /// </summary>
        public abstract double[] DoubleData { get; set; }

        /// <summary>
        /// Gets or sets the X value of the first point.
        /// </summary>
        public abstract double XStart { get; set; }

        /// <summary>
        /// Gets or sets the X spacing between points.
        /// </summary>
        public abstract double XDelta { get; set; }

        /// <summary>
        /// Gets the status of the data.
        /// </summary>
        public abstract MeasurementDataStatus Status { get; }

        /// <summary>
        /// Gets the reason for the indicator.
        /// </summary>
        public abstract string IndicatorReason { get; }

        /// <summary>
        /// Gets the indicator.
        /// </summary>
        public abstract string Indicator { get; }

        /// <summary>
        /// Gets the names of the summary values.
        /// </summary>
        public abstract string[] SummaryNames { get; }

        /// <summary>
        /// Gets a summary value by index.
        /// </summary>
        /// <param name="index0">Zero based index of the summary value.</param>
        public abstract object Summary(int index0);

        /// <summary>
        /// Gets a summary value by name.
        /// </summary>
        /// <param name="name">Name of the summary value.</param>
        public abstract object Summary(string name);

        /// <summary>
        /// Gets the unit of a summary value by index.
        /// </summary>
        /// <param name="index0">Zero based index of the summary value.</param>
        public abstract string SummaryUnit(int index0);

        /// <summary>
        /// Gets the unit of a summary value by name.
        /// </summary>
        /// <param name="name">Name of the summary value.</param>
        public abstract string SummaryUnit(string name);

        /// <summary>
        /// Gets whether the data is recorded.
        /// </summary>
        public abstract bool IsRecorded { get; }

        /// <summary>
        /// Copies this data to another MeasurementData object.
        /// </summary>
        /// <param name="dst">The destination.</param>
        public abstract void CopyTo(MeasurementData dst);

        /// <summary>
        /// Allocates the data.
        /// </summary>
        /// <param name="points">Number of points.</param>
        /// <param name="isComplex">Whether the data is complex.</param>
        public abstract void Allocate(int points, bool isComplex);

        /// <summary>
        /// Gets the state associated with the data.
        /// </summary>
        public abstract StateDictionary State { get; }
    }
}
