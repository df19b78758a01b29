/*
 * Round-trips the library's exception types through BinaryFormatter and checks that the message
 * and each exception's own data survive, including a plug-in type and a plug-in instance.
 * SavedPlugIn is a minimal serializable IPlugIn whose Name field shows that the instance came back
 * by value. The second test checks SearchServiceException's layout: Message is the reason text, a
 * newline and then the client message, and NUM_MESSAGES gives a ReasonMessage that is a lone
 * newline.
 */
using System;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using Xunit;
using Zalrotor.LogicAnalyzer.Common;
using Zalrotor.LogicAnalyzer.PlugIn;
using Zalrotor.LogicAnalyzer.TpiNet;

namespace Zalrotor.LogicAnalyzer.Tests
{
    public class ExceptionTests
    {
        /// <summary>
        /// BinaryFormatter writes out the plug-in instance that the exceptions hold; without
        /// [Serializable], Serialize would throw SerializationException.
        /// </summary>
        [Serializable]
        private class SavedPlugIn : IPlugIn
        {
            public string Name;
            public Form PrimaryForm { get { return null; } }
            public bool IsValid { get { return true; } }
            public bool IsGarbage { get { return false; } }
            public event EventHandler ValidityChanged { add { } remove { } }
            public bool Initialize(ITlaPlugInSupport support, bool userInit) { return true; }
            public void Dispose() { }
        }

        private static T RoundTrip<T>(T value)
        {
            var formatter = new BinaryFormatter();
            using (var stream = new MemoryStream())
            {
                formatter.Serialize(stream, value);
                // Rewinding the stream makes Deserialize read from the start of what was just
                // written.
                stream.Position = 0;
                return (T)formatter.Deserialize(stream);
            }
        }

        [Fact]
        public void ExceptionsKeepMessageAndDataThroughSerialization()
        {
            var trigger = RoundTrip(new TlaTriggerResourceException("busy", TriggerResource.Clause, TriggerConflict.UnsupportedType));
            Assert.Equal("busy", trigger.Message);
            Assert.Equal(TriggerResource.Clause, trigger.ResourceType);
            Assert.Equal(TriggerConflict.UnsupportedType, trigger.ConflictType);

            var file = RoundTrip(new TlaFileOperationException(FileOperationFailures.HardwareMismatch, "mismatch"));
            Assert.Equal("mismatch", file.Message);
            Assert.Equal(FileOperationFailures.HardwareMismatch, file.Failure);

            var tlaPlugIn = RoundTrip(new TlaPlugInException(typeof(SavedPlugIn), new SavedPlugIn { Name = "one" }, "failed"));
            Assert.Equal("failed", tlaPlugIn.Message);
            Assert.Equal(typeof(SavedPlugIn), tlaPlugIn.PlugInType);
            // Name "one" comes back only if the instance was serialized along with the exception,
            // not just its type.
            Assert.Equal("one", ((SavedPlugIn)tlaPlugIn.Instance).Name);

            var plugIn = RoundTrip(new PlugInException("broken") { PlugInInstance = new SavedPlugIn { Name = "two" } });
            Assert.Equal("broken", plugIn.Message);
            Assert.Equal("two", ((SavedPlugIn)plugIn.PlugInInstance).Name);

            var search = RoundTrip(new SearchServiceException("no data", SearchServiceExceptionReason.SearchServiceCompareNotEnabled));
            Assert.Equal(SearchServiceExceptionReason.SearchServiceCompareNotEnabled, search.Reason);
            Assert.Equal("no data", search.ClientMessage);
        }

        [Fact]
        public void SearchServiceMessageStartsWithTheReasonText()
        {
            var e = new SearchServiceException("no data", SearchServiceExceptionReason.SearchServiceCompareNotEnabled);
            Assert.Equal("Data comparison not enabled\nno data", e.Message);
            Assert.Equal("no data", e.ClientMessage);

            var outside = new SearchServiceException("odd", SearchServiceExceptionReason.NUM_MESSAGES);
            Assert.Equal("\n", outside.ReasonMessage);
        }
    }
}
