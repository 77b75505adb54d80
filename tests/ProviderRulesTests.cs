/*
 * Checks the subscription rules on one component that sources _IReportingEvents. Each += must
 * advise its own sink, each -= must remove only one sink of an equal delegate, and removing a
 * handler never added must change nothing. A lookup on a component without the source must be
 * refused, and ref parameter values must flow back through Raise.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using ComHost;
using ixriLix;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The rules every provider rests on, taken once on 002's: one sink per added handler, removal
    /// by the first equal delegate, and a failed lookup that advises nothing.
    /// </summary>
    public class ProviderRulesTests
    {
        private readonly List<string> calls = new List<string>();
        /// <summary>
        /// xUnit creates a new instance for each test, so every test starts with an empty call log
        /// and a component with no sinks.
        /// </summary>
        private readonly ComComponent component = new ComComponent(new[] { typeof(_IReportingEvents) });

        /// <summary>
        /// Each method-group conversion creates a new delegate, but these compare equal, so -=
        /// Twice matches an earlier += Twice.
        /// </summary>
        private void Twice(bool aborted) => calls.Add("twice " + aborted);
        private void Other(bool aborted) => calls.Add("other " + aborted);

        [Fact]
        public void HandlerAddedTwiceNeedsTwoRemovals()
        {
            _IReportingEvents_Event events = component.Events<_IReportingEvents_Event>();
            events.Finished += Twice;
            events.Finished += Twice;
            events.Finished += Other;

            // One removal must drop only one of the two Twice sinks, leaving Twice and then Other
            // in cookie order.
            events.Finished -= Twice;
            Assert.Equal(2, component.SinkCount(typeof(_IReportingEvents)));
            component.Raise("Finished", true);
            Assert.Equal(new[] { "twice True", "other True" }, calls);

            calls.Clear();
            events.Finished -= Twice;
            Assert.Equal(1, component.SinkCount(typeof(_IReportingEvents)));
            component.Raise("Finished", false);
            Assert.Equal(new[] { "other False" }, calls);
        }

        [Fact]
        public void RemovingAHandlerNeverAddedChangesNothing()
        {
            _IReportingEvents_Event events = component.Events<_IReportingEvents_Event>();
            // Removal is tried before any handler exists, and again below after others are added,
            // so both cases are covered.
            events.Finished -= Other;
            events.Finished += Twice;
            events.Finished += Twice;

            events.Finished -= Other;
            Assert.Equal(2, component.SinkCount(typeof(_IReportingEvents)));
            component.Raise("Finished", true);
            Assert.Equal(new[] { "twice True", "twice True" }, calls);
        }

        [Fact]
        public void ComponentWithoutTheSourceRefusesTheSubscription()
        {
            var other = new ComComponent(new[] { typeof(LIFEFREQVIEWLib._ILifeDisplayEvents) });
            _IReportingEvents_Event events = other.Events<_IReportingEvents_Event>();

            // Creating the provider does not fail; the refusal comes at the first +=, when
            // FindConnectionPoint throws CONNECT_E_NOCONNECTION.
            COMException refused = Assert.Throws<COMException>(() => events.Finished += Other);
            Assert.Equal(unchecked((int)0x80040200), refused.ErrorCode);
            Assert.Equal(0, other.SinkCount(typeof(LIFEFREQVIEWLib._ILifeDisplayEvents)));
            Assert.Equal(0, other.SinkCount(typeof(_IReportingEvents)));
        }

        [Fact]
        public void ValueSetThroughARefParameterReachesTheComponent()
        {
            var display = new ComComponent(typeof(LDSDisplayLib.LDSDisplayClass));
            display.Events<LDSDisplayLib._IAdvancedContainerEvents_Event>().DoContextMenu += (ref bool pbNeeded) => pbNeeded = true;
            display.Events<LDSDisplayLib._ILDSDisplayEvents_Event>().ControlNameChanged += (ref string name) => name += " (renamed)";

            // Raise returns the arguments array after the handler wrote through its ref parameter,
            // so the false passed in comes back as true.
            Assert.Equal(true, display.Raise("DoContextMenu", false)[0]);
            // "Display 1" comes back as "Display 1 (renamed)".
            Assert.Equal("Display 1 (renamed)", display.Raise("ControlNameChanged", "Display 1")[0]);
        }
    }
}
