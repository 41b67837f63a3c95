/*
 * Step implements ICustomStep with plain properties, and RaiseAll raises its five events in a
 * fixed order, skipping any that has no subscriber. The test subscribes only to a
 * CustomStepEventWrapper around the step and checks that each event reaches the wrapper's handlers
 * once, in order, with the step itself as sender, and that none arrive once the wrapper is
 * disposed.
 */
using System;
using System.Collections.Generic;
using Agilent.SA.Vsa;
using Xunit;

namespace VsaInterfaces.Tests
{
    /// <summary>
    /// A custom step as the VSA program would implement one, raising its events on request.
    /// </summary>
    public class Step : ICustomStep
    {
        public bool IsEnable { get; set; }
        public string Name { get; set; }
        public int InputCount { get; set; }
        public int OutputCount { get; set; }
        public string[] OutputNames { get; set; }
        public string[] InputNames { get; set; }
        public bool IsConnect { get; set; }
        public MeasurementData Input(int inx) { return null; }
        public MeasurementData Output(int inx) { return null; }

        public event EventHandler<CustomStepExecutingEventArgs> Executing;
        public event EventHandler<CustomStepUpdatingEventArgs> Updating;
        public event EventHandler<CustomStepUpdatingRevPassEventArgs> UpdatingRevPass;
        public event EventHandler<CustomStepUpdatingPass1EventArgs> UpdatingPass1;
        public event EventHandler<CustomStepResettingAverageEventArgs> ResettingAverage;

        public void RaiseAll()
        {
            // Executing is raised with true, which the handler reads back as IsRecomputing, giving
            // the entry "Executing True".
            if (Executing != null) Executing(this, new CustomStepExecutingEventArgs(true));
            if (Updating != null) Updating(this, new CustomStepUpdatingEventArgs());
            if (UpdatingRevPass != null) UpdatingRevPass(this, new CustomStepUpdatingRevPassEventArgs());
            if (UpdatingPass1 != null) UpdatingPass1(this, new CustomStepUpdatingPass1EventArgs());
            if (ResettingAverage != null) ResettingAverage(this, new CustomStepResettingAverageEventArgs());
        }
    }

    public class CustomStepEventWrapperTests
    {
        [Fact]
        public void WrapperReraisesEachStepEventUntilDisposed()
        {
            var step = new Step();
            var wrapper = new CustomStepEventWrapper(step);
            var seen = new List<string>();
            wrapper.Executing += (sender, e) => { Assert.Same(step, sender); seen.Add("Executing " + e.IsRecomputing); };
            wrapper.Updating += (sender, e) => { Assert.Same(step, sender); seen.Add("Updating"); };
            wrapper.UpdatingRevPass += (sender, e) => { Assert.Same(step, sender); seen.Add("UpdatingRevPass"); };
            wrapper.UpdatingPass1 += (sender, e) => { Assert.Same(step, sender); seen.Add("UpdatingPass1"); };
            wrapper.ResettingAverage += (sender, e) => { Assert.Same(step, sender); seen.Add("ResettingAverage"); };

            // The first RaiseAll is seen through the wrapper; after Dispose the second one must
            // add nothing, so seen holds exactly five entries.
            step.RaiseAll();
            wrapper.Dispose();
            step.RaiseAll();

            Assert.Equal(new[] { "Executing True", "Updating", "UpdatingRevPass", "UpdatingPass1", "ResettingAverage" }, seen);
        }
    }
}
