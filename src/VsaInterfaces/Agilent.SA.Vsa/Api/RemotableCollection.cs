using System;
using System.Collections;
using System.Collections.Specialized;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Threading;

namespace Agilent.SA.Vsa
{
	/// <summary>
	/// Base collection derived from RemotableObject.
	/// This collection implements the IList&lt;T&gt; and IList interfaces.
	/// As such it is cross-domain capable in this vsa architecture.
	/// </summary>
	/// <typeparam name="T"></typeparam>
	/// <remarks>Subclasses should provide their own strongly typed index accessor that delegates to CountCore, ContainsCore, and the indexer provided by the ICollection&lt;T&gt; interface.</remarks>
	public abstract class RemotableCollection<T> : RemotableObject, INotifyCollectionChanged, ICollectionBase<T>, ICollectionBase, IList<T>, IList where T : class
	{
		private const string IS_READONLY = "Collection is read-only.";
		private const string METHOD_NOT_SUPPORTED = "Collection does not support this method.";

		/// <summary>
		/// Held by the CopyToCore overloads while they enumerate _list.
		/// </summary>
		private object _sync = new object();
		private VsaObservableCollection<T> _list;

		#region ctor
		/// <summary>
		/// Protected constructor so only derived classes can be constructed
		/// </summary>
		protected RemotableCollection()
		{
			// The inner list keeps a back-reference so its removal paths can call FixSelection on
			// this collection.
			_list = new VsaObservableCollection<T>(this);
			// Re-raise with this as the sender so subscribers see the RemotableCollection, not the
			// inner list. The local copy avoids a null call if the last handler unsubscribes
			// between the check and the call.
			_list.CollectionChanged += (sender, e) => { var handler = CollectionChanged; if (handler != null) handler(this, e); };
		}

		#endregion

		#region Data
		/// <summary>
		/// Adds an item to the underlying list.
		/// </summary>
		/// <param name="item"></param>
		protected virtual void Add(T item)
		{
			_list.Add(item);
		}

		/// <summary>
		/// if changing the collection and the data both, need to notify the client of the change
		/// </summary>
		/// <param name="items"></param>
		protected virtual void AddRange(IEnumerable<T> items)
		{
			// A null sequence is ignored. The whole batch raises one Add notification.
			_list.AddRange(items);
		}

		/// <summary>
		/// if changing the collection and the data both, need to notify the client of the change
		/// </summary>
		/// <param name="items">The full new data set</param>
		protected virtual void ChangeRange(IEnumerable<T> items)
		{
			// Reorders, inserts and removes so the contents match items, then raises a single
			// Reset.
			_list.ChangeRange(items);
		}

		/// <summary>
		/// enable this for collection derived classes
		/// </summary>
		/// <param name="item"></param>
		/// <param name="index"></param>
		protected virtual void InsertCore(int index, T item)
		{
			_list.Insert(index, item);
		}

		/// <summary>
		/// the collection should notify the client when items are changed
		/// </summary>
		/// <param name="item"></param>
		protected virtual void ItemReplaced(T item)
		{
			// Raises Replace with the same item as both old and new; null is ignored.
			_list.ItemReplaced(item);
		}

		/// <summary>
		/// move the item to the new index.
		/// the collection should notify the client appropriately
		/// </summary>
		/// <param name="oldIndex"></param>
		/// <param name="newIndex"></param>
		protected virtual void Move(int oldIndex, int newIndex)
		{
			_list.Move(oldIndex, newIndex);
		}

		/// <summary>
		/// Clears the collection, disposing the items that are disposable.
		/// </summary>
		protected virtual void ClearAndDisposeCore()
		{
			// Goes through the ClearItems override, so disposable items are disposed and one
			// Remove event is raised rather than a Reset.
			_list.Clear();
		}

		/// <summary>
		/// Called after items are removed so that derived classes can adjust their selection.
		/// The base implementation does nothing.
		/// </summary>
		/// <param name="index"></param>
		protected virtual void FixSelection(int index)
		{
		}

		/// <summary>
		/// Removes a range of items and raises a single change notification.
		/// </summary>
		/// <param name="index"></param>
		/// <param name="count"></param>
		protected virtual void RemoveRange(int index, int count)
		{
			_list.RemoveRange(index, count);
		}

		#endregion

		#region IEnumerable<T> interface

		/// <summary>
		/// Returns an enumerator that iterates through the elements of the collection.
		/// </summary>
		/// <returns>An enumerator over the items in the collection.</returns>
		public IEnumerator<T> GetEnumerator()
		{
			return this._list.GetEnumerator();
		}

		/// <summary>
		/// Returns an enumerator that iterates through the elements of the collection.
		/// </summary>
		/// <returns>An enumerator over the items in the collection.</returns>
		IEnumerator IEnumerable.GetEnumerator()
		{
			return this._list.GetEnumerator();
		}

		#endregion

		#region ICollectionBase implementation
		/// <summary>
		/// The number of items in the collection.
		/// </summary>
		public int Count
		{
			get
			{
				// Goes through CountCore so a derived override also changes Count.
				return this.CountCore;
			}
		}

		/// <summary>
		/// Gets index of the specifed item.
		/// </summary>
		/// <param name="item"></param>
		/// <returns>Index if found or -1 if item not found.</returns>
		public int IndexOf(object item)
		{
			// null is passed on and finds a stored null, if any. Objects of any other type return
			// -1 without an invalid cast.
			return (item is T || item == null) ? this.IndexOf((T)item) : -1;
		}

		/// <summary>
		/// Gets the element at the given index.
		/// </summary>
		/// <param name="index"></param>
		/// <returns></returns>
		/// <remarks>If index is outside range of items in collection, returns null.</remarks>
		public T this[int index]
		{
			get
			{
				// Out-of-range indexes return null instead of throwing, so a null result cannot be
				// told apart from a stored null.
				if (index < 0 || index >= this._list.Count) return null;
				return this._list[index];
			}
		}

		#endregion

		#region IndexOf implementation of int IList.IndexOf(T item)

		/// <summary>
		/// Gets index of the specifed item.
		/// </summary>
		/// <param name="item"></param>
		/// <returns>Index if found or -1 if item not found.</returns>
		/// <remarks>If item is null returns -1.</remarks>
		public int IndexOf(T item)
		{
			return this._list.IndexOf(item);
		}
		#endregion

		#region INotifyCollectionChanged Members

		/// <summary>
		/// Occurs when something changes on the collection, such as adding or removing an object.
		/// </summary>
		public event NotifyCollectionChangedEventHandler CollectionChanged;

		#endregion

		#region VsaObservableCollection

		/// <summary>
		/// Allow range operations
		/// </summary>
		/// <typeparam name="TItemType"></typeparam>
		private class VsaObservableCollection<TItemType> : ObservableCollection<TItemType> where TItemType : class
		{
			private RemotableCollection<TItemType> _parent;

			/// <summary>
			/// While true, OnCollectionChanged drops the per-item events raised by base Insert,
			/// Move and RemoveAt. The range methods reset it in finally and then raise one summary
			/// event.
			/// </summary>
			private bool _ignoreCollectionChanged = false;

			public VsaObservableCollection(RemotableCollection<TItemType> parent)
			{
				this._parent = parent;
			}

			#region CollectionChanged

			/// <summary>
			/// Hide and implement the base in order to implement VSA specific notion of combining
			/// events.
			/// </summary>
			public override event NotifyCollectionChangedEventHandler CollectionChanged;

			/// <summary>
			/// Allow VSA to have range operations AND supress subitem firing of events
			/// </summary>
			/// <param name="e"></param>
			protected override void OnCollectionChanged(NotifyCollectionChangedEventArgs e)
			{
				// Ignore event notification while a range operation is in progress.
				if (this._ignoreCollectionChanged) return;

				NotifyCollectionChangedEventHandler handler = this.CollectionChanged;
				if (handler != null)
				{
					// Block reentrancy while the handlers run.
					using (BlockReentrancy())
					{
						handler(this, e);
					}
				}
			}
			#endregion

			/// <summary>
			/// Removes the item, lets the parent adjust its selection and
			/// disposes the item if it is disposable.
			/// </summary>
			/// <param name="index"></param>
			protected override void RemoveItem(int index)
			{
				// store the to be displaced item in case it's an IDisposable.
				IDisposable itemToDispose = this.Items[index] as IDisposable;

				// The item is captured before removal and disposed last, after the Remove event
				// and FixSelection, so both still see a live object.
				base.RemoveItem(index);

				// let the parent adjust its selection
				_parent.FixSelection(index);

				if (itemToDispose != null)
				{
					itemToDispose.Dispose();
				}
			}

			protected override void ClearItems()
			{
				// An empty collection raises no event and does not call FixSelection.
				if (this.Count == 0) return;

				// Clear goes through RemoveRange, so removed items are disposed and reported in
				// one Remove event.
				RemoveRange(0, this.Count);
				_parent.FixSelection(0);
			}

			public void AddRange(IEnumerable<TItemType> dataToAdd)
			{
				CheckReentrancy();

				if (dataToAdd == null) return;

				// Copying first enumerates dataToAdd once, so the event lists exactly what was
				// added. Items.Add bypasses InsertItem, so no per-item events are raised.
				List<TItemType> toAdd = new List<TItemType>(dataToAdd);
				foreach (TItemType item in toAdd)
				{
					Items.Add(item);
				}

				// fire the changed event
				OnPropertyChanged(new PropertyChangedEventArgs("Count"));
				OnPropertyChanged(new PropertyChangedEventArgs("Items"));

				OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Add, toAdd));
			}

			/// <summary>
			/// notify the collection the item has changed
			/// </summary>
			/// <param name="data"></param>
			public void ItemReplaced(TItemType data)
			{
				if (data != null)
				{
					OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Replace, data, data));
				}
			}

			public void ChangeRange(IEnumerable<TItemType> newData)
			{
				CheckReentrancy();

				if (newData == null) return;

				try
				{
					// Set inside try so the finally block clears it even if enumerating newData
					// throws.
					_ignoreCollectionChanged = true;
					int index = 0;
					foreach (TItemType data in newData)
					{
						// Items are matched with default equality. Example: [A,B,C] with newData
						// [C,A] moves C to 0, giving [C,A,B]; A is already at 1; index ends at 2
						// and B is removed, leaving [C,A].
						int oldIndex = base.IndexOf(data);
						if (oldIndex < 0)
						{
							base.Insert(index, data);
						}
						else
						{
							Move(oldIndex, index);
						}
						index++;
					}

					// remove items that are no more
					if (index < this.Count)
					{
						// Removing from the end keeps lower indexes valid. Each RemoveAt goes
						// through RemoveItem, so FixSelection and disposal run per item while
						// events stay suppressed.
						for (int ii = this.Count - 1; ii >= index; ii--)
						{
							this.RemoveAt(ii);
						}
					}
				}
				finally
				{
					_ignoreCollectionChanged = false;
				}

				// fire the changed event
				OnPropertyChanged(new PropertyChangedEventArgs("Count"));
				OnPropertyChanged(new PropertyChangedEventArgs("Items"));

				// A mix of inserts, moves and removes cannot be described by one Add or Remove, so
				// a Reset is raised.
				OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
			}

			/// <summary>
			/// Removes a range of items, raises a single change notification
			/// and disposes the removed items that are disposable.
			/// </summary>
			/// <param name="index"></param>
			/// <param name="count"></param>
			public void RemoveRange(int index, int count)
			{
				CheckReentrancy();

				// A zero count raises no events. A start index past the end still raises the
				// events, with an empty list.
				if (count == 0) return;

				List<TItemType> removedItems = new List<TItemType>();
				try
				{
					_ignoreCollectionChanged = true;
					// ii stays fixed because each removal shifts the next item into it. The loop
					// stops at the end, so [A,B,C,D] with RemoveRange(1, 5) removes B, C and D.
					// Items.RemoveAt bypasses RemoveItem, so FixSelection is not called per item.
					for (int ii = index, cnt = 0; ii < Items.Count && cnt < count; cnt++)
					{
						removedItems.Add(Items[ii]);
						this.Items.RemoveAt(ii);
					}
				}
				finally
				{
					_ignoreCollectionChanged = false;
				}

				// fire the changed event
				OnPropertyChanged(new PropertyChangedEventArgs("Count"));
				OnPropertyChanged(new PropertyChangedEventArgs("Items"));

				// The Remove event carries the removed items but no starting index.
				OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Remove, removedItems));

				// dispose the removed items that are disposable
				foreach (IDisposable disposable in removedItems.OfType<IDisposable>())
				{
					// Disposal runs after the event so handlers can still read the removed items.
					// OfType skips null and non-disposable entries.
					disposable.Dispose();
				}
			}
		}

		#endregion

		#region IList Members

		/// <summary>
		/// Not supported, the collection is read-only.
		/// </summary>
		/// <param name="value"></param>
		/// <returns></returns>
		protected virtual int Add(object value)
		{
			// IList.Add routes here, so a derived class can override this to accept additions.
			throw new NotSupportedException(IS_READONLY);
		}

		protected bool Contains(T item)
		{
			return ContainsCore(item);
		}

		/// <summary>
		/// Returns true if collection contains specified item.
		/// </summary>
		/// <param name="item"></param>
		/// <returns></returns>
		protected bool ContainsCore(T item)
		{
			return this._list.Contains(item);
		}

		/// <summary>
		/// copy into the array
		/// </summary>
		/// <param name="destinationArray"></param>
		/// <param name="destinationArrayIndex"></param>
		protected void CopyTo(T[] destinationArray, int destinationArrayIndex)
		{
			CopyToCore(destinationArray, destinationArrayIndex);
		}

		/// <summary>
		/// Copy into the Array provided.
		/// </summary>
		/// <param name="destinationArray"></param>
		/// <param name="destinationArrayIndex"></param>
		protected void CopyTo(Array destinationArray, int destinationArrayIndex)
		{
			CopyToCore(destinationArray, destinationArrayIndex);
		}

		/// <summary>
		/// Provides thread-safe access to the elements collection from the last subclass to manage the collection
		/// </summary>
		/// <param name="destinationArray"></param>
		/// <param name="destinationArrayIndex"></param>
		protected void CopyToCore(T[] destinationArray, int destinationArrayIndex)
		{
			lock (this._sync)
			{
				this._list.CopyTo(destinationArray, destinationArrayIndex);
			}
		}

		/// <summary>
		/// Thread-safe copy into the Array provided, after validating it.
		/// </summary>
		/// <param name="destinationArray"></param>
		/// <param name="destinationArrayIndex"></param>
		protected void CopyToCore(Array destinationArray, int destinationArrayIndex)
		{
			if (destinationArray == null)
			{
				throw new ArgumentNullException("destinationArray");
			}
			if (destinationArrayIndex < 0)
			{
				throw new ArgumentOutOfRangeException("destinationArrayIndex");
			}
			if (destinationArray.Rank != 1)
			{
				throw new ArgumentException("Array must be one dimension.", "destinationArray");
			}
			// Example: with 3 items and destinationArrayIndex 2 the array needs a length of at
			// least 5. The check uses _list.Count, not CountCore.
			if (destinationArray.Length < (destinationArrayIndex + this._list.Count))
			{
				throw new ArgumentException("Array too small to contain requested items.", "destinationArray");
			}
			// object[] accepts any T. An array whose element type derives from T is rejected.
			if (!destinationArray.GetType().GetElementType().IsAssignableFrom(typeof(T)))
			{
				throw new ArgumentException("Array type not assignable from item type", "destinationArray");
			}

			lock (this._sync)
			{
				foreach (T item in this._list)
				{
					destinationArray.SetValue(item, destinationArrayIndex++);
				}
			}
		}

		/// <summary>
		/// The number of items in the collection.  Is virtual to permit shortcuts where performance would suffer if the collection had
		/// to be enumerated just to determine a count.
		/// </summary>
		protected virtual int CountCore
		{
			get
			{
				// CopyToCore and the indexer use _list directly, so an override should report the
				// same count as _list.
				return this._list.Count;
			}
		}

		/// <summary>
		/// subclasses can implement this
		/// </summary>
		/// <param name="index"></param>
		/// <param name="item"></param>
		protected virtual void Insert(int index, T item)
		{
			throw new NotSupportedException(IS_READONLY);
		}

		/// <summary>
		/// Subclasses can implement this.
		/// </summary>
		/// <param name="index"></param>
		/// <param name="value"></param>
		protected virtual void Insert(int index, object value)
		{
			throw new NotSupportedException(IS_READONLY);
		}

		/// <summary>
		/// Collection is not fixed size
		/// </summary>
		protected bool IsFixedSize
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// The collection is read-only.
		/// </summary>
		protected bool IsReadOnly
		{
			get
			{
				return true;
			}
		}

		/// <summary>
		/// Always true, access to the elements is synchronized on SyncRoot.
		/// </summary>
		/// <returns></returns>
		protected bool IsSynchronized
		{
			get
			{
				return true;
			}
		}

		/// <summary>
		/// The lock used to protect accessing the elements collection
		/// </summary>
		protected object SyncRoot
		{
			get
			{
				return this._sync;
			}
		}

		#region Explicit duplication of IList Interface from base class RemotableObject
		/// <summary>
		///     Method Copies the collection to a designated Array
		/// </summary>
		/// <param name="destinationArray">
		///     Array to copy into
		/// </param>
		/// <param name="destinationArrayIndex">
		///     Starting index
		/// </param>
		void System.Collections.ICollection.CopyTo(Array destinationArray, int destinationArrayIndex)
		{
			CopyTo(destinationArray, destinationArrayIndex);
		}

		/// <summary>
		///     Returns the number of items in the collection
		/// </summary>
		int System.Collections.ICollection.Count
		{
			get
			{
				return this.CountCore;
			}
		}

		/// <summary>
		///     Thread safe access to the collection
		/// </summary>
		bool System.Collections.ICollection.IsSynchronized
		{
			get
			{
				return this.IsSynchronized;
			}
		}

		/// <summary>
		///     Synchronized object to allow thread access to the collection
		/// </summary>
		object System.Collections.ICollection.SyncRoot
		{
			get
			{
				return this.SyncRoot;
			}
		}

		/// <summary>
		///     Adds an item to the collection.
		/// </summary>
		/// <param name="value">
		///     Item to add
		/// </param>
		/// <returns>
		///     Index of the item
		/// </returns>
		int System.Collections.IList.Add(object value)
		{
			// Unlike IList.Clear, this goes to the overridable Add(object) rather than throwing
			// directly.
			return this.Add(value);
		}

		/// <summary>
		///     Collection is read-only.
		/// </summary>
		void System.Collections.IList.Clear()
		{
			throw new NotSupportedException(IS_READONLY);
		}

		/// <summary>
		///     Returns true if collection contains specified item.
		/// </summary>
		/// <param name="value"></param>
		/// <returns></returns>
		bool System.Collections.IList.Contains(object value)
		{
			// null is passed on to Contains; values of any other type return false without a cast.
			return (value is T || value == null) && this.Contains((T)value);
		}

		/// <summary>
		///     Explicitly implemented for IList.  When this is cast to an IList we don't want to hide it, particulary
		///     since this could happen in a client and that would not be typed as an IList&lt;T&gt;.
		/// </summary>
		/// <param name="value"></param>
		/// <returns></returns>
		int System.Collections.IList.IndexOf(object value)
		{
			return this.IndexOf(value);
		}

		/// <summary>
		///     throw not supported exception to indicate this item is read-only
		/// </summary>
		/// <param name="index"></param>
		/// <param name="value"></param>
		void System.Collections.IList.Insert(int index, object value)
		{
			// Routes to the virtual Insert(int, object) so a derived class can allow inserts.
			this.Insert(index, value);
		}

		/// <summary>
		///     Collection is not fixed size
		/// </summary>
		bool System.Collections.IList.IsFixedSize
		{
			get
			{
				return this.IsFixedSize;
			}
		}

		/// <summary>
		///     The collection is read-only.
		/// </summary>
		bool System.Collections.IList.IsReadOnly
		{
			get
			{
				return this.IsReadOnly;
			}
		}

		/// <summary>
		///     Collection is read-only.
		/// </summary>
		/// <param name="value"></param>
		void System.Collections.IList.Remove(object value)
		{
			throw new NotSupportedException(IS_READONLY);
		}

		/// <summary>
		///<para>Collection is read-only.</para>
		/// </summary>
		/// <param name="index">Index of element to remove.</param>
		void System.Collections.IList.RemoveAt(int index)
		{
			throw new NotSupportedException(IS_READONLY);
		}

		/// <summary>
		///     Gets the element at the given index; setting is not supported.
		/// </summary>
		/// <param name="index"></param>
		/// <returns></returns>
		/// <remarks>If index is outside range of items in collection, returns null.</remarks>
		object System.Collections.IList.this[int index]
		{
			get
			{
				// An out-of-range index returns null here too, not ArgumentOutOfRangeException.
				return this[index];
			}
			set
			{
				throw new NotSupportedException(IS_READONLY);
			}
		}

		#endregion

		#region Explicit duplication of ICollection<T> interface from IList<T>

		/// <summary>
		///     Throw not supported exception to indicate it is read-only.
		/// </summary>
		/// <param name="item"></param>
		void ICollection<T>.Add(T item)
		{
			throw new NotSupportedException(IS_READONLY);
		}

		/// <summary>
		///     Read-only - throw not supported exception
		/// </summary>
		void ICollection<T>.Clear()
		{
			throw new NotSupportedException(IS_READONLY);
		}

		/// <summary>
		///     Returns true if collection contains specified item.
		/// </summary>
		/// <param name="item"></param>
		/// <returns></returns>
		bool ICollection<T>.Contains(T item)
		{
			return Contains(item);
		}

		/// <summary>
		///     copy into the array
		/// </summary>
		/// <param name="destinationArray"></param>
		/// <param name="destinationArrayIndex"></param>
		void ICollection<T>.CopyTo(T[] destinationArray, int destinationArrayIndex)
		{
			CopyTo(destinationArray, destinationArrayIndex);
		}

		/// <summary>
		///     Returns the number of items in the collection
		/// </summary>
		int ICollection<T>.Count
		{
			get
			{
				return this.CountCore;
			}
		}

		/// <summary>
		///     Readonly collection
		/// </summary>
		bool ICollection<T>.IsReadOnly
		{
			get
			{
				return this.IsReadOnly;
			}
		}

		/// <summary>
		///     Collection is read-only.
		/// </summary>
		/// <param name="item"></param>
		bool ICollection<T>.Remove(T item)
		{
			throw new NotSupportedException(IS_READONLY);
		}
		#endregion

		#region Explicit duplication of IList<T> interface
		/// <summary>
		///     Gets index of the specified item.
		/// </summary>
		/// <param name="item"></param>
		int IList<T>.IndexOf(T item)
		{
			return IndexOf(item);
		}

		/// <summary>
		///     throw not supported exception to indicate it is read-only
		/// </summary>
		/// <param name="index"></param>
		/// <param name="item"></param>
		void IList<T>.Insert(int index, T item)
		{
			Insert(index, item);
		}

		/// <summary>
		///     Collection is read only.
		/// </summary>
		/// <param name="index">Index of element to remove.</param>
		void IList<T>.RemoveAt(int index)
		{
			throw new NotSupportedException(IS_READONLY);
		}

		/// <summary>
		///     Gets the element at the given index; setting is not supported.
		/// </summary>
		/// <param name="index"></param>
		/// <returns></returns>
		/// <remarks>If index is outside range of items in collection, returns null.</remarks>
		T IList<T>.this[int index]
		{
			get
			{
				return this[index];
			}
			set
			{
				throw new NotSupportedException(IS_READONLY);
			}
		}
		#endregion 
		#endregion
	}
}
