/*
 * ObservableCollection makes the protected change methods of RemotableCollection public and
 * records every index passed to FixSelection. The tests check that each change raises one
 * CollectionChanged of the matching action, that removed items are disposed, that the indexer
 * gives null out of range, that changes through the list interfaces are refused, that lookups of
 * another type find nothing, and that CopyTo checks its arguments.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using Agilent.SA.Vsa;
using Xunit;

namespace VsaInterfaces.Tests
{
    /// <summary>
    /// A collection as the VSA program would implement one, with its protected changes opened for the tests.
    /// </summary>
    public class ObservableCollection : RemotableCollection<Observable>
    {
        public List<int> FixedSelections = new List<int>();

        /// <summary>
        /// new hides each protected base method with a public one that only forwards to it.
        /// </summary>
        public new void AddRange(IEnumerable<Observable> items) { base.AddRange(items); }
        public new void ChangeRange(IEnumerable<Observable> items) { base.ChangeRange(items); }
        public new void RemoveRange(int index, int count) { base.RemoveRange(index, count); }
        public new void Move(int oldIndex, int newIndex) { base.Move(oldIndex, newIndex); }
        public new void ItemReplaced(Observable item) { base.ItemReplaced(item); }

        protected override void FixSelection(int index)
        {
            FixedSelections.Add(index);
        }
    }

    public class RemotableCollectionTests
    {
        private static Observable[] Items(int count)
        {
            var items = new Observable[count];
            for (int i = 0; i < count; i++)
            {
                items[i] = new Observable();
            }
            return items;
        }

        [Fact]
        public void EachChangeRaisesOneCollectionChangedOnTheCollection()
        {
            var collection = new ObservableCollection();
            var items = Items(3);
            var actions = new List<NotifyCollectionChangedAction>();
            collection.CollectionChanged += (sender, e) => { Assert.Same(collection, sender); actions.Add(e.Action); };

            // Trace: AddRange gives 0,1,2 (Add); Move(0,2) gives 1,2,0 (Move); replacing items[1]
            // raises Replace; ChangeRange sets 0,1,2 (Reset); RemoveRange(0,2) leaves only
            // items[2] (Remove).
            collection.AddRange(items);
            collection.Move(0, 2);
            collection.ItemReplaced(items[1]);
            collection.ChangeRange(new[] { items[0], items[1], items[2] });
            collection.RemoveRange(0, 2);

            Assert.Equal(new[]
            {
                NotifyCollectionChangedAction.Add,
                NotifyCollectionChangedAction.Move,
                NotifyCollectionChangedAction.Replace,
                NotifyCollectionChangedAction.Reset,
                NotifyCollectionChangedAction.Remove,
            }, actions.ToArray());
            Assert.Equal(new[] { items[2] }, collection);
        }

        [Fact]
        public void AddRangeReportsTheItemsOfAOneShotSequence()
        {
            var collection = new ObservableCollection();
            IList added = null;
            collection.CollectionChanged += (sender, e) => added = e.NewItems;

            // Select makes new objects on every enumeration, so the reported items match the
            // stored ones only if AddRange enumerates the sequence once.
            collection.AddRange(Enumerable.Range(0, 2).Select(i => new Observable()));

            Assert.Equal(collection.Cast<object>(), added.Cast<object>());
        }

        [Fact]
        public void RemovedItemsAreDisposedAndSelectionFixed()
        {
            var collection = new ObservableCollection();
            var items = Items(4);
            collection.AddRange(items);

            // Trace: ChangeRange to 1,0,2 drops items[3]; RemoveRange(0,1) then removes items[1],
            // leaving items[0] and items[2], so only items[1] and items[3] are disposed, each
            // once.
            collection.ChangeRange(new[] { items[1], items[0], items[2] });
            collection.RemoveRange(0, 1);

            Assert.Equal(new[] { 0, 1, 0, 1 }, Array.ConvertAll(items, item => item.DisposeCount));
            // The test expects exactly one FixSelection call, with index 3.
            Assert.Equal(new[] { 3 }, collection.FixedSelections);
            Assert.Equal(new[] { items[0], items[2] }, collection);
        }

        [Fact]
        public void IndexerGivesNullOutOfRange()
        {
            var collection = new ObservableCollection();
            var items = Items(1);
            collection.AddRange(items);

            Assert.Same(items[0], collection[0]);
            // Indexes below zero or at the count give null instead of throwing.
            Assert.Null(collection[-1]);
            Assert.Null(collection[1]);
        }

        [Fact]
        public void ListViewsRefuseChanges()
        {
            var collection = new ObservableCollection();
            var item = Items(1)[0];
            collection.AddRange(new[] { item });
            IList list = collection;
            ICollection<Observable> typed = collection;

            // Every change through IList, ICollection<Observable> or IList<Observable> throws
            // NotSupportedException, so the collection still holds its one item.
            Assert.Throws<NotSupportedException>(() => list.Add(item));
            Assert.Throws<NotSupportedException>(() => list.Insert(0, item));
            Assert.Throws<NotSupportedException>(() => list.Remove(item));
            Assert.Throws<NotSupportedException>(() => list.RemoveAt(0));
            Assert.Throws<NotSupportedException>(() => list.Clear());
            Assert.Throws<NotSupportedException>(() => list[0] = item);
            Assert.Throws<NotSupportedException>(() => typed.Add(item));
            Assert.Throws<NotSupportedException>(() => typed.Remove(item));
            Assert.Throws<NotSupportedException>(() => typed.Clear());
            Assert.Throws<NotSupportedException>(() => ((IList<Observable>)collection).Insert(0, item));
            Assert.Single(collection);
        }

        [Fact]
        public void ListViewsFindNothingOfAnotherType()
        {
            var collection = new ObservableCollection();
            var items = Items(1);
            collection.AddRange(items);
            IList list = collection;

            Assert.Equal(0, list.IndexOf(items[0]));
            Assert.True(list.Contains(items[0]));
            // A string can't be an Observable, so IndexOf gives -1 and Contains false rather than
            // throwing.
            Assert.Equal(-1, collection.IndexOf("text"));
            Assert.Equal(-1, list.IndexOf("text"));
            Assert.False(list.Contains("text"));
        }

        [Fact]
        public void CopyToChecksItsArguments()
        {
            var collection = new ObservableCollection();
            var items = Items(2);
            collection.AddRange(items);
            ICollection view = collection;

            // Refused in turn: a null array, a negative index, a two-dimensional array, two items
            // from index 1 in an array of length 2, and an element type that can't hold
            // Observable.
            Assert.Throws<ArgumentNullException>(() => view.CopyTo(null, 0));
            Assert.Throws<ArgumentOutOfRangeException>(() => view.CopyTo(new object[2], -1));
            Assert.Throws<ArgumentException>(() => view.CopyTo(new object[2, 2], 0));
            Assert.Throws<ArgumentException>(() => view.CopyTo(new object[2], 1));
            Assert.Throws<ArgumentException>(() => view.CopyTo(new string[2], 0));

            var copy = new object[3];
            // Copying at index 1 leaves slot 0 untouched, so it stays null.
            view.CopyTo(copy, 1);
            Assert.Equal(new object[] { null, items[0], items[1] }, copy);
        }
    }
}
