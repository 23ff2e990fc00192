/*
 * Checks the event provider created over a TrustStmapPdfStandIn. Handlers instances add or remove
 * their methods through control.Events, RaiseAll raises the four events with fixed values, and
 * each test compares the shared log with what Received expects. Each call writes one line, so the
 * log's order and contents show which sinks were still advised when an event was raised. Removing
 * the last handler, or disposing a provider that has handlers, is expected to throw
 * ArgumentException yet leave no sink advised, and the empty log after RaiseAll shows that.
 */
namespace TrustStmapPdfTests
{
    using System;
    using System.Collections.Generic;
    using TrustStmapPdfLib;
    using TrustStmapPdfStubs;
    using Xunit;

    // Handlers are added through the event provider that the stand-in control creates, as the
    // runtime does over the real control, and the stand-in raises the events on the advised sinks.
    public class EventProviderTests
    {
        /// <summary>
        /// xUnit builds a new instance of the class for each test, so every test starts with an
        /// empty log and a control with no advised sinks.
        /// </summary>
        readonly List<string> log = new List<string>();
        readonly TrustStmapPdfStandIn control = new TrustStmapPdfStandIn();

        // One handler for each event, writing what it receives, under its name, into the log.
        sealed class Handlers
        {
            readonly List<string> log;
            readonly string name;

            /// <summary>
            /// Several instances write into the same log, and the name tells their lines apart.
            /// </summary>
            public Handlers(List<string> log, string name) { this.log = log; this.name = name; }

            public void AfterUploadFile(string str) => log.Add(name + " AfterUploadFile " + str);
            public void UploadFileCallback(int statusCode, string response) => log.Add(name + " UploadFileCallback " + statusCode + " " + response);
            public void AfterDelSignature(string str) => log.Add(name + " AfterDelSignature " + str);
            public void AfterSignPDF(string str) => log.Add(name + " AfterSignPDF " + str);

            /// <summary>
            /// Each += turns a method group into a new delegate. The -= in RemoveFrom still matches
            /// it, because delegates with the same target and method compare equal.
            /// </summary>
            public void AddTo(_DTrustStmapPdfEvents_Event events)
            {
                events.AfterUploadFile += AfterUploadFile;
                events.UploadFileCallback += UploadFileCallback;
                events.AfterDelSignature += AfterDelSignature;
                events.AfterSignPDF += AfterSignPDF;
            }

            public void RemoveFrom(_DTrustStmapPdfEvents_Event events)
            {
                events.AfterUploadFile -= AfterUploadFile;
                events.UploadFileCallback -= UploadFileCallback;
                events.AfterDelSignature -= AfterDelSignature;
                events.AfterSignPDF -= AfterSignPDF;
            }
        }

        void RaiseAll()
        {
            control.RaiseAfterUploadFile("uploaded.pdf");
            control.RaiseUploadFileCallback(200, "stored");
            control.RaiseAfterDelSignature("sig-1");
            control.RaiseAfterSignPDF("signed.pdf");
        }

        /// <summary>
        /// These are the lines RaiseAll produces for one Handlers, in raise order. For name "a" the
        /// second line is "a UploadFileCallback 200 stored".
        /// </summary>
        static string[] Received(string name) => new[]
        {
            name + " AfterUploadFile uploaded.pdf",
            name + " UploadFileCallback 200 stored",
            name + " AfterDelSignature sig-1",
            name + " AfterSignPDF signed.pdf",
        };

        [Fact]
        public void EachEventReachesOnlyItsOwnHandlerWithTheRaisedValues()
        {
            new Handlers(log, "a").AddTo(control.Events);

            RaiseAll();

            // Assert.Equal compares the sequences in order, so the test fails if a handler runs
            // for another event, runs twice, or runs out of order.
            Assert.Equal(Received("a"), log);
        }

        [Fact]
        public void RemovingOneOfSeveralHandlersUnadvisesOnlyItsSink()
        {
            new Handlers(log, "a").AddTo(control.Events);
            var b = new Handlers(log, "b");
            b.AddTo(control.Events);

            // Removing all four of b's handlers must leave a's sink advised, and no line from b
            // may appear.
            b.RemoveFrom(control.Events);
            RaiseAll();

            Assert.Equal(Received("a"), log);
        }

        [Fact]
        public void RemovingAHandlerThatWasNeverAddedChangesNothing()
        {
            var never = new Handlers(log, "never");
            // This removal runs on a provider that has no handlers at all, and the one below runs
            // after a has handlers. Neither may throw or remove a's sink.
            never.RemoveFrom(control.Events);
            new Handlers(log, "a").AddTo(control.Events);

            never.RemoveFrom(control.Events);
            RaiseAll();

            Assert.Equal(Received("a"), log);
        }

        [Fact]
        public void AHandlerAddedTwiceIsCalledTwiceUntilOneRemovalLeavesOneCall()
        {
            var a = new Handlers(log, "a");
            control.Events.AfterSignPDF += a.AfterSignPDF;
            control.Events.AfterSignPDF += a.AfterSignPDF;
            control.RaiseAfterSignPDF("first");

            // One -= undoes one of the two additions, so "second" is logged only once.
            control.Events.AfterSignPDF -= a.AfterSignPDF;
            control.RaiseAfterSignPDF("second");

            Assert.Equal(new[] { "a AfterSignPDF first", "a AfterSignPDF first", "a AfterSignPDF second" }, log);
        }

        [Fact]
        public void RemovingTheLastHandlerOfAnyEventUnadvisesItsSinkBeforeReleasingTheConnectionPoint()
        {
            var a = new Handlers(log, "a");
            var events = control.Events;

            // Marshal.ReleaseComObject takes only a COM object, and the stand-in is a managed one.
            events.AfterUploadFile += a.AfterUploadFile;
            // The exception comes from releasing the control. The empty log after RaiseAll shows
            // the sink was already unadvised.
            Assert.Throws<ArgumentException>(() => events.AfterUploadFile -= a.AfterUploadFile);
            events.UploadFileCallback += a.UploadFileCallback;
            Assert.Throws<ArgumentException>(() => events.UploadFileCallback -= a.UploadFileCallback);
            events.AfterDelSignature += a.AfterDelSignature;
            Assert.Throws<ArgumentException>(() => events.AfterDelSignature -= a.AfterDelSignature);
            events.AfterSignPDF += a.AfterSignPDF;
            Assert.Throws<ArgumentException>(() => events.AfterSignPDF -= a.AfterSignPDF);
            RaiseAll();

            Assert.Empty(log);
        }

        [Fact]
        public void DisposingTheProviderUnadvisesEverySinkBeforeReleasingTheConnectionPoint()
        {
            // A provider that never had a handler has nothing to release.
            ((IDisposable)TrustStmapPdfStandIn.CreateProvider(control)).Dispose();
            // Two instances mean two sinks, and Dispose must unadvise both of them.
            new Handlers(log, "a").AddTo(control.Events);
            new Handlers(log, "b").AddTo(control.Events);

            // As on removing the last handler, releasing the managed stand-in throws.
            Assert.Throws<ArgumentException>(() => ((IDisposable)control.Events).Dispose());
            RaiseAll();

            Assert.Empty(log);
        }

        [Fact]
        public void AProviderOverANullContainerThrowsAtTheFirstAdd()
        {
            // Creating the provider over null succeeds, and the failure only appears when adding a
            // handler needs the container.
            _DTrustStmapPdfEvents_Event events = TrustStmapPdfStandIn.CreateProvider(null);

            Assert.Throws<NullReferenceException>(() => events.AfterUploadFile += new Handlers(log, "a").AfterUploadFile);
        }
    }
}
