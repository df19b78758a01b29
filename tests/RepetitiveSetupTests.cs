/*
 * Exercises RepetitiveSetup directly, with Moq supplying module objects whose behaviour is never
 * used. One test pins the defaults the constructor leaves alongside the run flag. The other shows
 * that compares are keyed by module, that each module is allowed only once, and that compares can
 * be removed singly or all together.
 */
using System;
using Moq;
using Xunit;
using Zalrotor.LogicAnalyzer.TpiNet;

namespace Zalrotor.LogicAnalyzer.Tests
{
    public class RepetitiveSetupTests
    {
        [Fact]
        public void ConstructorKeepsTheRunFlagOverTheDefaults()
        {
            var setup = new RepetitiveSetup(false);

            Assert.False(setup.IsInfiniteRun);
            Assert.Equal(RepetitiveSaveOptions.DoNotSave, setup.SaveFileOptions);
            Assert.Equal(1, setup.StartingSuffix);
            Assert.Equal(1, setup.IterationLimit);
            Assert.Null(setup.SavePath);
            Assert.Empty(setup.GetComparisons());
        }

        [Fact]
        public void ComparesAreRecordedOncePerModuleAndRemoved()
        {
            var setup = new RepetitiveSetup(false);
            // Separate mocks give distinct keys for the comparison dictionary.
            var first = new Mock<ILAModule>().Object;
            var second = new Mock<ILAModule>().Object;

            setup.AddCompare(first, RepetitiveCompareOperator.NotEqual);
            setup.AddCompare(second, RepetitiveCompareOperator.Equal);

            Assert.Equal(RepetitiveCompareOperator.NotEqual, setup.GetComparisons()[first]);
            // A second compare for the same module throws instead of replacing the first.
            Assert.Throws<ArgumentException>(() => setup.AddCompare(first, RepetitiveCompareOperator.Equal));

            setup.RemoveCompare(first);
            Assert.False(setup.GetComparisons().ContainsKey(first));
            Assert.Single(setup.GetComparisons());

            setup.RemoveAllCompares();
            Assert.Empty(setup.GetComparisons());
        }
    }
}
