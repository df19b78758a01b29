/*
 * Checks AcquisitionSummary's guarded getters. With a nonzero sample count and the trigger flag
 * set, the trigger sample, the trigger timestamp and the begin and end timestamps all come back as
 * passed. Without a trigger, only the two trigger values throw InvalidOperationException. With
 * zero samples, all four throw.
 */
using System;
using Xunit;
using Zalrotor.LogicAnalyzer.Common;

namespace Zalrotor.LogicAnalyzer.Tests
{
    public class AcquisitionSummaryTests
    {
        [Fact]
        public void GuardedValuesComeBackWhenTheSummaryHasSamplesAndATrigger()
        {
            // The argument order, traced from the asserts, is sample count, trigger flag, trigger
            // sample, begin, end and trigger timestamp; no assert reads the last argument.
            var summary = new AcquisitionSummary(1000, true, 250, 1.5m, 9.5m, 3.5m, 0.008m);

            Assert.Equal(250, summary.TriggerSample);
            Assert.Equal(3.5m, summary.TriggerTimestamp);
            Assert.Equal(1.5m, summary.BeginTimestamp);
            Assert.Equal(9.5m, summary.EndTimestamp);
        }

        [Fact]
        public void TriggerValuesNeedSamplesAndATrigger()
        {
            var noTrigger = new AcquisitionSummary(1000, false, 250, 1.5m, 9.5m, 3.5m, 0.008m);
            var noSamples = new AcquisitionSummary(0, true, 250, 1.5m, 9.5m, 3.5m, 0.008m);

            foreach (var summary in new[] { noTrigger, noSamples })
            {
                Assert.Throws<InvalidOperationException>(() => summary.TriggerSample);
                Assert.Throws<InvalidOperationException>(() => summary.TriggerTimestamp);
            }
        }

        [Fact]
        public void BeginAndEndTimestampsNeedSamplesOnly()
        {
            var noTrigger = new AcquisitionSummary(1000, false, 0, 1.5m, 9.5m, 0m, 0.008m);
            var noSamples = new AcquisitionSummary(0, true, 0, 1.5m, 9.5m, 0m, 0.008m);

            Assert.Equal(1.5m, noTrigger.BeginTimestamp);
            Assert.Equal(9.5m, noTrigger.EndTimestamp);
            Assert.Throws<InvalidOperationException>(() => noSamples.BeginTimestamp);
            Assert.Throws<InvalidOperationException>(() => noSamples.EndTimestamp);
        }
    }
}
