/*
 * Checks two plug-in helpers by using them directly: marking a class as always instantiated also
 * makes it count as instantiated at startup, and disposing saved info closes the stream it holds.
 */
using System;
using System.IO;
using Xunit;
using Zalrotor.LogicAnalyzer.PlugIn;
using Zalrotor.LogicAnalyzer.TpiNet;

namespace Zalrotor.LogicAnalyzer.Tests
{
    public class PlugInTests
    {
        [PlugInInstantiation(true, false, IsAlwaysInstantiated = true)]
        private class AlwaysInstantiated
        {
        }

        [Fact]
        public void AlwaysInstantiatedForcesInstantiationAtStartup()
        {
            var attribute = (PlugInInstantiationAttribute)Attribute.GetCustomAttribute(
                typeof(AlwaysInstantiated), typeof(PlugInInstantiationAttribute));

            Assert.True(attribute.IsAlwaysInstantiated);
            Assert.True(attribute.IsInstantiatedAtStartup);
        }

        [Fact]
        public void SavedInfoDisposeClosesItsStream()
        {
            var stream = new MemoryStream();
            new PlugInSavedInfo(null, stream).Dispose();
            // A closed MemoryStream reports CanRead as false, which is how the close is observed.
            Assert.False(stream.CanRead);

            // A null stream must not make Dispose throw.
            new PlugInSavedInfo(null, null).Dispose();
        }
    }
}
