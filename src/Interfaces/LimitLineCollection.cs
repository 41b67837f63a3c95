using System.Linq;

namespace Agilent.SA.Vsa
{
    /// <summary>
    /// A collection of LimitLines.
    /// </summary>
    public abstract class LimitLineCollection : RemotableCollection<LimitLine>
    {
        /// <summary>
        /// Gets or sets the index of the selected limit line.
        /// </summary>
        /// <value>The index of the selected limit line.</value>
        public abstract int SelectedIndex { get; set; }

        /// <summary>
        /// Gets or sets the selected limit line.
        /// </summary>
        /// <value>The selected limit line.</value>
        public abstract LimitLine SelectedItem { get; set; }

        /// <summary>
        /// Clears this instance.
        /// </summary>
        public abstract void Clear();

        /// <summary>
        /// Determines whether [contains] [the specified item].
        /// </summary>
        /// <param name="item">The item.</param>
        /// <returns>
        /// 	<c>true</c> if [contains] [the specified item]; otherwise, <c>false</c>.
        /// </returns>
        public abstract bool Contains(LimitLine item);

        /// <summary>
        /// Creates this instance.
        /// </summary>
        public abstract LimitLine Create();
        /// <summary>
        /// Moves to.
        /// </summary>
        /// <param name="indexFrom">The index from.</param>
        /// <param name="indexTo">The index to.</param>
        public abstract void MoveTo(int indexFrom, int indexTo);

        /// <summary>
        /// Removes the specified item.
        /// </summary>
        /// <param name="item">The item.</param>
        public abstract bool Remove(LimitLine item);

        /// <summary>
        /// Removes at the specified index.
        /// </summary>
        /// <param name="index">The index.</param>
        public abstract bool RemoveAt(int index);
    }
}
