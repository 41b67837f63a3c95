using System;

namespace Agilent.SA.Vsa
{
    /// <summary>
    /// A line graphed over a measurement trace.
    /// </summary>
    public abstract class LimitLine : RemotableObject
    {
        /// <summary>
        /// Gets or sets the name of this limit line.
        /// </summary>
        /// <value>The name.</value>
        public abstract string Name { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="LimitLine"/> is enable.
        /// </summary>
        /// <value><c>true</c> if enable; otherwise, <c>false</c>.</value>
        public abstract bool IsEnable { get; set; }

        /// <summary>
        /// Gets or sets the display.
        /// </summary>
        /// <value>The display.</value>
        public abstract LimitLineDisplay Display { get; set; }

        /// <summary>
        /// Gets or sets the line draw.
        /// </summary>
        /// <value>The line draw.</value>
        public abstract LimitLineDraw LineDraw { get; set; }

        /// <summary>
        /// Gets or sets the trace fail.
        /// </summary>
        /// <value>The trace fail.</value>
        public abstract LimitLineTraceFail TraceFail { get; set; }

        /// <summary>
        /// Gets or sets the X reference.
        /// </summary>
        /// <value>The X reference.</value>
        public abstract LimitLineXReference XReference { get; set; }

        /// <summary>
        /// Gets or sets the Y reference.
        /// </summary>
        /// <value>The Y reference.</value>
        public abstract LimitLineYReference YReference { get; set; }

        /// <summary>
        /// Gets or sets the Y side.
        /// </summary>
        /// <value>The Y side.</value>
        public abstract LimitLineYSide YSide { get; set; }

        /// <summary>
        /// Gets or sets the unit of the Y data.
        /// </summary>
        /// <value>The Y unit.</value>
        public abstract LimitLineYUnit YUnit { get; set; }

        /// <summary>
        /// Gets or sets the Y format.
        /// </summary>
        /// <value>The format.</value>
        public abstract LimitLineYFormat YFormat { get; set; }

        /// <summary>
        /// Gets or sets the XDomain.
        /// </summary>
        /// <value>The XDomain.</value>
        public abstract LimitLineXDomain XDomain { get; set; }

        /// <summary>
        /// Gets or sets the Y margin (dB).
        /// </summary>
        /// <value>The Y margin.</value>
        /// <example>
        /// <code>
        /// LimitLine limitLine = limitTests["1"].LimitLines.Create();
        /// limitLine.YMargin = 3.0; // Units of y margin is [dB]
        /// </code>
        /// </example>
        public abstract double YMargin { get; set; }

        /// <summary>
        /// Gets or sets the Y reference user.
        /// </summary>
        /// <value>The Y reference user.</value>
        public abstract double YReferenceUser { get; set; }

        /// <summary>
        /// Gets or sets the Y reference trace.
        /// </summary>
        /// <value>The Y reference trace.</value>
        public abstract string YReferenceTrace { get; set; }

        /// <summary>
        /// Gets the X unit name.
        /// </summary>
        /// <value>The name of the X unit.</value>
        public abstract string XUnitName { get; }

        /// <summary>
        /// Gets the name of the Y unit absolute.
        /// </summary>
        /// <value>The name of the Y unit absolute.</value>
        public abstract string YUnitNameAbsolute { get; }

        /// <summary>
        /// Gets the name of the Y unit.
        /// </summary>
        /// <value>The name of the Y unit.</value>
        public abstract string YUnitName { get; }

        /// <summary>
        /// Gets the name of the Y margin unit.
        /// </summary>
        /// <value>The name of the Y margin unit.</value>
        public abstract string YMarginUnitName { get; }

        /// <summary>
        /// Gets or sets the connect points.
        /// </summary>
        /// <value>The connect points.</value>
        public abstract bool[] ConnectPoints { get; set; }

        /// <summary>
        /// Gets or sets the X points.
        /// </summary>
        /// <value>The X points.</value>
        /// <example>
        /// <code>
        /// LimitLine limitLine = limitTests["1"].LimitLines.Create();
        /// limitLine.XPoints = new double[] { 0, 1, 2 }; // units of XPoints is [Hz], [s] and [Code] depending on XDomain
        /// </code>
        /// </example>
        public abstract double[] XPoints { get; set; }

        /// <summary>
        /// Gets or sets the Y points.
        /// </summary>
        /// <value>The Y points.</value>
        /// <example>
        /// <code>
        /// LimitLine limitLine = limitTests["1"].LimitLines.Create();
        /// limitLine.YPoints = new double[] { 0, 1, 2 }; // default unit of YPoints is [dBm] which can be changed by using YUnit property
        /// </code>
        /// </example>
        public abstract double[] YPoints { get; set; }

        /// <summary>
        /// Gets the point count.
        /// </summary>
        /// <value>The count.</value>
        public abstract int Count { get; }

        /// <summary>
        /// Adds the point.
        /// </summary>
        /// <param name="x">The x.</param>
        /// <param name="y">The y.</param>
        /// <param name="isConnect">if set to <c>true</c> [is connect].</param>
        public abstract int AddPoint(double x, double y, bool isConnect);

        /// <summary>
        /// Adds the points.
        /// </summary>
        /// <param name="x">Array of Frequency Points..</param>
        /// <param name="y">Array of Amplitude Points.</param>
        /// <param name="isConnect">Connect Type per point.</param>
        public abstract void AddPoints(double[] x, double[] y, bool[] isConnect);

        /// <summary>
        /// Sets the point.
        /// </summary>
        /// <param name="index">The index.</param>
        /// <param name="x">Frequency point.</param>
        /// <param name="y">Amplitude point.</param>
        /// <param name="isConnect">Connect type for the point.</param>
        public abstract int SetPoint(int index, double x, double y, bool isConnect);

        /// <summary>
        /// Sets the points.
        /// </summary>
        /// <param name="x">Array of Frequency Points..</param>
        /// <param name="y">Array of Amplitude Points.</param>
        /// <param name="isConnect">Connect Type per point.</param>
        public abstract void SetPoints(double[] x, double[] y, bool[] isConnect);

        /// <summary>
        /// Removes the point.
        /// </summary>
        /// <param name="index">The index of the point to remove.</param>
        public abstract void RemovePoint(int index);

        /// <summary>
        /// Removes all points.
        /// </summary>
        public abstract void RemoveAllPoints();

        /// <summary>
        /// Recalls a limit line file.
        /// </summary>
        /// <param name="fileName">Name of the file.</param>
        public abstract void RecallFile(string fileName);

        /// <summary>
        /// Saves the limit line file.
        /// </summary>
        /// <param name="fileName">Name of the file.</param>
        public abstract void SaveFile(string fileName);
    }
}
