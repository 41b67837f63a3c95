/*
 * Declares an abstract remotable collection of limit tests that supports creation, lookup by name,
 * membership, removal, and a selected item and index that can each be read or set.
 */
namespace Agilent.SA.Vsa
{
    public abstract class LimitTestCollection : RemotableCollection<LimitTest>
    {
        public abstract bool Contains(LimitTest item);

        public abstract LimitTest Create();

        public abstract LimitTest Create(string name);

        public abstract bool Remove(LimitTest item);

        public abstract bool RemoveAt(int index);

        public abstract int SelectedIndex { get; set; }

        public abstract LimitTest SelectedItem { get; set; }

  
        public abstract LimitTest this[string name] { get; }
    }

}
