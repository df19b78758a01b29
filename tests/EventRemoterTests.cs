/*
 * Checks the seven event remoter types, each of which passes a call of its OnRemoteEvent on to the
 * handlers of its RemoteEventOccurred event. Received stores the last sender and args in two
 * fields. AssertHandedOn clears those fields, fires with a fresh sender, and then asserts by
 * reference that the very same objects arrived. The second test checks that firing with no
 * handler, or after the only handler was removed, neither throws nor reaches Received.
 */
using System;
using Xunit;
using Zalrotor.LogicAnalyzer.Common;
using Zalrotor.LogicAnalyzer.TpiNet;

namespace Zalrotor.LogicAnalyzer.Tests
{
    public class EventRemoterTests
    {
        /// <summary>
        /// xUnit creates a new instance of the class for each test, so these fields start null in
        /// every test.
        /// </summary>
        private object m_sender;
        private EventArgs m_args;

        private void Received(object sender, EventArgs args)
        {
            m_sender = sender;
            m_args = args;
        }

        private void AssertHandedOn(Action<object> fire, EventArgs args)
        {
            // Because this object is new, Assert.Same can only pass if the remoter handed on this
            // exact sender.
            var sender = new object();
            // Clearing the fields first stops a value left by the previous remoter from letting
            // the asserts pass.
            m_sender = null;
            m_args = null;

            fire(sender);

            Assert.Same(sender, m_sender);
            Assert.Same(args, m_args);
        }

        [Fact]
        public void EachRemoterHandsItsSubscriberTheSenderAndArgs()
        {
            var objectArgs = new ObjectEventArgs("source");
            var objectRemoter = new ObjectEventRemoter();
            // Received takes EventArgs, so method-group conversion lets this one method serve
            // every remoter's handler type whose args derive from EventArgs.
            objectRemoter.RemoteEventOccurred += Received;
            AssertHandedOn(s => objectRemoter.OnRemoteEvent(s, objectArgs), objectArgs);

            var runArgs = new RunStateEventArgs(RunStateValue.Ready);
            var runRemoter = new RunStateChangedRemoter();
            runRemoter.RemoteEventOccurred += Received;
            AssertHandedOn(s => runRemoter.OnRemoteEvent(s, runArgs), runArgs);

            var searchArgs = new SearchCompletedEventArgs(true, 1.25m);
            var searchRemoter = new SearchCompletedRemoter();
            searchRemoter.RemoteEventOccurred += Received;
            AssertHandedOn(s => searchRemoter.OnRemoteEvent(s, searchArgs), searchArgs);

            var lockArgs = new LockingWindowEventArgs(LockingWindowItem.Cursor2);
            var lockRemoter = new LockedItemChangedRemoter();
            lockRemoter.RemoteEventOccurred += Received;
            AssertHandedOn(s => lockRemoter.OnRemoteEvent(s, lockArgs), lockArgs);

            var collectionArgs = new SystemCollectionEventArgs("element", true);
            var collectionRemoter = new CollectionChangedRemoter();
            collectionRemoter.RemoteEventOccurred += Received;
            AssertHandedOn(s => collectionRemoter.OnRemoteEvent(s, collectionArgs), collectionArgs);

            var plainArgs = new EventArgs();
            var plainRemoter = new EventRemoter();
            plainRemoter.RemoteEventOccurred += Received;
            AssertHandedOn(s => plainRemoter.OnRemoteEvent(s, plainArgs), plainArgs);

            var stopArgs = new RepetitiveStopArgs(RepetitiveStopReason.CountReached);
            var stopRemoter = new RepetitiveStopRemoter();
            stopRemoter.RemoteEventOccurred += Received;
            AssertHandedOn(s => stopRemoter.OnRemoteEvent(s, stopArgs), stopArgs);
        }

        [Fact]
        public void FiringWithNoHandlerLeftCallsNothing()
        {
            var plainRemoter = new EventRemoter();
            plainRemoter.RemoteEventOccurred += Received;
            plainRemoter.RemoteEventOccurred -= Received;

            // The remoters below are new and have no handler at all, unlike plainRemoter, whose
            // only handler was removed.
            plainRemoter.OnRemoteEvent(this, EventArgs.Empty);
            new CollectionChangedRemoter().OnRemoteEvent(this, new SystemCollectionEventArgs("element", true));
            new SearchCompletedRemoter().OnRemoteEvent(this, new SearchCompletedEventArgs(true, 1.25m));
            new ObjectEventRemoter().OnRemoteEvent(this, new ObjectEventArgs("source"));
            new RunStateChangedRemoter().OnRemoteEvent(this, new RunStateEventArgs(RunStateValue.Ready));
            new LockedItemChangedRemoter().OnRemoteEvent(this, new LockingWindowEventArgs(LockingWindowItem.Cursor2));
            new RepetitiveStopRemoter().OnRemoteEvent(this, new RepetitiveStopArgs(RepetitiveStopReason.CountReached));

            // Only the sender is checked; since no call reached Received, it is still null from
            // the start of the test.
            Assert.Null(m_sender);
        }
    }
}
