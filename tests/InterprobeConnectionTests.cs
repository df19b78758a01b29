/*
 * Checks InterprobeConnection.DefineConnection against Moq mocks. LogicAnalyzer gives a module
 * with a set number of analog outputs. Scope gives a module whose logical module's channel
 * grouping holds the given number of groups, and that number bounds the input channel. With four
 * outputs and two groups, outputs 1 to 4 and inputs 1 and 2 pass, while output 0, output 5 and
 * input 3 throw ArgumentOutOfRangeException naming the parameter and leave the connection invalid.
 * ValidityChanged fires when a define makes the connection valid and again when a failed define
 * makes it invalid.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Moq;
using Xunit;
using Zalrotor.LogicAnalyzer.Common;
using Zalrotor.LogicAnalyzer.TpiNet;

namespace Zalrotor.LogicAnalyzer.Tests
{
    public class InterprobeConnectionTests
    {
        private static IPhysicalLAModule LogicAnalyzer(int analogOutputs)
        {
            var la = new Mock<IPhysicalLAModule>();
            // Moq's default mocks return default values for members that are not set up, so only
            // NumberAnalogOutputs carries a value.
            la.Setup(m => m.NumberAnalogOutputs).Returns(analogOutputs);
            return la.Object;
        }

        private static IPhysicalModule Scope(int channels)
        {
            var grouping = new Mock<IChannelGrouping>();
            var groups = new ArrayList();
            for (int i = 0; i < channels; i++)
            {
                // The group mocks are empty because only their count matters.
                groups.Add(new Mock<IChannelGroup>().Object);
            }
            grouping.Setup(g => g.Groups).Returns(groups);
            var module = new Mock<IModule>();
            module.Setup(m => m.GetChannelGroupingObject()).Returns(grouping.Object);
            var scope = new Mock<IPhysicalModule>();
            scope.Setup(s => s.LogicalModule).Returns(module.Object);
            return scope.Object;
        }

        [Fact]
        public void ValidOutputAndInputMakeTheConnectionValid()
        {
            var la = LogicAnalyzer(4);
            var scope = Scope(2);
            var connection = new InterprobeConnection();

            connection.DefineConnection(la, 4, scope, 2);

            Assert.True(connection.IsValid);
            Assert.Same(la, connection.PhysicalModule);
            Assert.Equal(4, connection.LAChannel);
            Assert.Same(scope, connection.OscilloscopeModule);
            Assert.Equal(2, connection.OscilloscopeChannel);
        }

        [Fact]
        public void ValidityChangedIsRaisedWhenDefiningMakesTheConnectionValidOrInvalid()
        {
            var connection = new InterprobeConnection();
            var seen = new List<bool>();
            connection.ValidityChanged += (sender, e) => seen.Add(((InterprobeConnection)sender).IsValid);

            connection.DefineConnection(LogicAnalyzer(4), 1, Scope(2), 1);
            // Output 5 exceeds the 4 outputs, so this define fails and turns the connection from
            // valid to invalid, which gives the second entry.
            Assert.Throws<ArgumentOutOfRangeException>(() => connection.DefineConnection(LogicAnalyzer(4), 5, Scope(2), 1));

            Assert.Equal(new[] { true, false }, seen);
        }

        [Theory]
        [InlineData(0, 1, "outputChannel")]
        [InlineData(5, 1, "outputChannel")]
        [InlineData(1, 3, "inputChannel")]
        public void NumbersOutOfRangeThrowAndLeaveTheConnectionInvalid(int output, int input, string parameter)
        {
            var connection = new InterprobeConnection();
            // Making the connection valid first shows that a failed define clears validity, rather
            // than just leaving the initial state in place.
            connection.DefineConnection(LogicAnalyzer(4), 1, Scope(2), 1);

            var e = Assert.Throws<ArgumentOutOfRangeException>(
                () => connection.DefineConnection(LogicAnalyzer(4), output, Scope(2), input));

            Assert.Equal(parameter, e.ParamName);
            Assert.False(connection.IsValid);
        }

        [Fact]
        public void ModuleWithoutAnalogOutputsOrNoModuleIsRefused()
        {
            var connection = new InterprobeConnection();

            // xUnit's Assert.Throws demands the exact type, so zero outputs must raise
            // ArgumentException itself, not a subclass of it.
            Assert.Throws<ArgumentException>(() => connection.DefineConnection(LogicAnalyzer(0), 1, Scope(2), 1));
            Assert.False(connection.IsValid);
            var e = Assert.Throws<ArgumentNullException>(() => connection.DefineConnection(null, 1, Scope(2), 1));
            Assert.Equal("physicalLA", e.ParamName);
            Assert.False(connection.IsValid);
        }
    }
}
