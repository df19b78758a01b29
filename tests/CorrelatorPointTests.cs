/*
 * Pins down CorrelatorPoint's order and identity. Points compare by time (the third argument) and
 * then by item (the first). The second argument, called sample in the test names, is ignored by
 * Compare and the relational operators but still makes == and Equals tell points apart. The file
 * also checks that Invalidate turns a point into NoCorrelatorPoint, that ToString does not depend
 * on the thread culture, and that CompareTo(object) rejects other types.
 */
using System;
using Xunit;
using Zalrotor.LogicAnalyzer.TpiNet;

namespace Zalrotor.LogicAnalyzer.Tests
{
    public class CorrelatorPointTests
    {
        [Fact]
        public void OrdersByTimeThenItem()
        {
            var early = new CorrelatorPoint(5, 0, 1.0m);
            var lateLowItem = new CorrelatorPoint(1, 0, 2.0m);
            var lateHighItem = new CorrelatorPoint(2, 0, 2.0m);

            // early has the larger item (5) but the smaller time (1.0 against 2.0), so time
            // decides before item.
            Assert.True(early < lateLowItem);
            Assert.True(lateLowItem < lateHighItem);
            Assert.True(lateHighItem > lateLowItem);
            Assert.False(lateHighItem <= lateLowItem);
            Assert.False(lateLowItem >= lateHighItem);
            Assert.Equal(-1, CorrelatorPoint.Compare(early, lateLowItem));
            Assert.Equal(1, CorrelatorPoint.Compare(lateHighItem, lateLowItem));
        }

        [Fact]
        public void SampleIsIgnoredByTheOrderButCountedByEquality()
        {
            var a = new CorrelatorPoint(1, 10, 2.5m);
            var b = new CorrelatorPoint(1, 20, 2.5m);

            // Samples 10 and 20 compare as 0, so <= and >= hold while < and > fail, yet equality
            // still sees two different points.
            Assert.Equal(0, CorrelatorPoint.Compare(a, b));
            Assert.True(a <= b);
            Assert.True(a >= b);
            Assert.False(a < b);
            Assert.False(a > b);
            Assert.False(a == b);
            Assert.True(a != b);
            Assert.False(a.Equals((object)b));
            Assert.True(a == new CorrelatorPoint(1, 10, 2.5m));
            Assert.True(a.Equals((object)new CorrelatorPoint(1, 10, 2.5m)));
        }

        [Fact]
        public void InvalidateMakesThePointTheSentinel()
        {
            var point = new CorrelatorPoint(3, 100, 0.5m);
            Assert.True(point.IsValid());

            point.Invalidate();

            Assert.True(point == CorrelatorPoint.NoCorrelatorPoint);
            Assert.False(point.IsValid());
        }

        [Fact]
        public void ToStringUsesTheInvariantCulture()
        {
            var previous = System.Threading.Thread.CurrentThread.CurrentCulture;
            // Under de-DE a decimal prints as 0,5, which would clash with the comma separators;
            // the expected string needs the dot.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
            try
            {
                Assert.Equal("<3,100,0.5>", new CorrelatorPoint(3, 100, 0.5m).ToString());
            }
            finally
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = previous;
            }
        }

        [Fact]
        public void CompareToObjectRefusesAnythingButAPoint()
        {
            var point = new CorrelatorPoint(3, 100, 0.5m);

            Assert.Equal(0, point.CompareTo((object)new CorrelatorPoint(3, 7, 0.5m)));
            // A string is refused even when it matches ToString's output exactly.
            Assert.Throws<InvalidCastException>(() => point.CompareTo("<3,100,0.5>"));
        }
    }
}
