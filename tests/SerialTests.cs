/*
 * Checks serial setup values: group bits are copied on the way out, a null symbol file reads back
 * as empty, and SignalSetupEventArgs refuses InternalSignals.None.
 */
using System;
using Xunit;
using Zalrotor.LogicAnalyzer.Serial;

namespace Zalrotor.LogicAnalyzer.Tests
{
    public class SerialTests
    {
        [Fact]
        public void GroupDefinitionHandsBackACopyOfItsBits()
        {
            var group = new GroupDefinition("Address", true, new[] { 0, 1, 2 });

            // Writing through the getter's array and through a kept reference both leave the group
            // unchanged, so each read of Bits returns its own copy.
            group.Bits[0] = 7;
            var bits = group.Bits;
            bits[1] = 9;

            Assert.Equal(new[] { 0, 1, 2 }, group.Bits);
        }

        [Fact]
        public void GroupDefinitionReadsANullSymbolFileAsEmpty()
        {
            Assert.Equal(string.Empty, new GroupDefinition("Data", null, false, new[] { 3 }).SymbolFile);
            Assert.Equal("sym.tsf", new GroupDefinition("Data", "sym.tsf", false, new[] { 3 }).SymbolFile);
        }

        [Fact]
        public void SignalSetupEventArgsRefusesNone()
        {
            Assert.Throws<ArgumentException>(() => new SignalSetupEventArgs(InternalSignals.None, true, false));
            Assert.Equal(InternalSignals.Signal4, new SignalSetupEventArgs(InternalSignals.Signal4, true, false).Signal);
        }
    }
}
