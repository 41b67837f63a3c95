/*
 * Observable opens RemotableObject's protected change notifications and counts calls to
 * Dispose(bool); the collection tests use the same class. The tests check that one change raises
 * both PropertyChanged and RemotePropertyChanged, that NotifyPropertyChangedWrapper forwards
 * changes only until disposed, that IPropertyInfo reports info changes and its defaults, and that
 * disposing twice reaches Dispose(bool) once.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Agilent.SA.Vsa;
using Xunit;

namespace VsaInterfaces.Tests
{
    /// <summary>
    /// A remotable object as the VSA program would implement one: it raises its changes and counts its disposals.
    /// </summary>
    public class Observable : RemotableObject
    {
        public int DisposeCount;

        public void Change(string propertyName)
        {
            NotifyPropertyChanged(propertyName);
        }

        public void ChangeInfo(string propertyName)
        {
            NotifyPropertyInfoChanged(propertyName);
        }

        /// <summary>
        /// Base Dispose(bool) is not called, so the count is the only effect.
        /// </summary>
        protected override void Dispose(bool isDisposing)
        {
            DisposeCount++;
        }
    }

    public class RemotableObjectTests
    {
        [Fact]
        public void ChangeRaisesPropertyChangedAndRemotePropertyChanged()
        {
            var obj = new Observable();
            var local = new List<string>();
            var remote = new List<string>();
            obj.PropertyChanged += (sender, e) => { Assert.Same(obj, sender); local.Add(e.PropertyName); };
            obj.RemotePropertyChanged += (sender, e) => { Assert.Same(obj, sender); remote.Add(e.PropertyName); };

            // One change raises each of the two events once, both with obj as sender.
            obj.Change("Title");

            Assert.Equal(new[] { "Title" }, local);
            Assert.Equal(new[] { "Title" }, remote);
        }

        [Fact]
        public void WrapperReraisesChangesWithTheObjectAsSenderUntilDisposed()
        {
            var obj = new Observable();
            var wrapper = new NotifyPropertyChangedWrapper(obj);
            var seen = new List<string>();
            wrapper.PropertyChanged += (sender, e) => { Assert.Same(obj, sender); seen.Add(e.PropertyName); };

            // The change after the wrapper's Dispose isn't forwarded, so only "Title" is seen.
            obj.Change("Title");
            wrapper.Dispose();
            obj.Change("IsVisible");

            Assert.Equal(new[] { "Title" }, seen);
        }

        [Fact]
        public void PropertyInfoChangeAndDefaults()
        {
            var obj = new Observable();
            IPropertyInfo info = obj;
            string changed = null;
            info.PropertyInfoChanged += (sender, e) => changed = e.PropertyName;

            obj.ChangeInfo("Span");

            Assert.Equal("Span", changed);
            // With nothing overridden, a property has no step value, no valid values and counts as
            // enabled.
            Assert.Null(info.StepValue("Span"));
            Assert.Null(info.ValidValues<double>("Span"));
            Assert.True(info.IsEnabled("Span"));
        }

        [Fact]
        public void DisposeTwiceDisposesOnce()
        {
            var obj = new Observable();

            // The second Dispose must not reach Dispose(bool) again, so the count stays 1.
            obj.Dispose();
            obj.Dispose();

            Assert.Equal(1, obj.DisposeCount);
        }
    }
}
