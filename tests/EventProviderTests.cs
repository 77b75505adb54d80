extern alias FreqViewTwo;

using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Runtime.InteropServices;
using ComHost;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The event job of every part: a caller subscribes through an _Event interface, the provider
    /// advises sink helpers on the component, and each event the component fires reaches the
    /// handlers with its arguments.
    /// </summary>
    public class EventProviderTests
    {
        // One assembly per part in the solution; a part brought in later is added here.
        private static readonly Assembly[] Parts =
        {
            typeof(galmeFen.DataSourceHelper).Assembly,
            typeof(ixriLix._IReportingEvents_Event).Assembly,
            typeof(LDSDisplayLib.LDSDisplay).Assembly,
            typeof(LIFEFREQVIEWLib.SignalViewer).Assembly,
            typeof(ComSignal.CCoSignal).Assembly,
            typeof(BradaRio.MisadexCdServ).Assembly,
            typeof(TalleFen.DLayout).Assembly,
            typeof(FreqViewTwo::LIFEFREQVIEWLib.SignalViewer).Assembly,
            typeof(ExportFormatsLib.ProgressIndicator).Assembly,
            typeof(pelmeVio.UserVariableDataSource).Assembly,
        };

        public static IEnumerable<object[]> EventInterfaces()
        {
            // Only interfaces that carry ComEventInterfaceAttribute and declare at least one event
            // become cases. They are sorted by assembly name, then full name, so the theory's case
            // order is stable, and they are passed as name strings rather than Type objects.
            return from part in Parts
                   from type in part.GetTypes()
                   where type.IsInterface && type.GetCustomAttribute<ComEventInterfaceAttribute>() != null && type.GetEvents().Length > 0
                   orderby part.GetName().Name, type.FullName
                   select new object[] { part.GetName().Name, type.FullName };
        }

        [Theory]
        [MemberData(nameof(EventInterfaces))]
        public void EveryEventReachesItsHandlers(string part, string eventInterface)
        {
            // The case names are resolved back to types; with throwOnError true, a type that
            // cannot be found fails the case instead of yielding null.
            Type events = Parts.Single(a => a.GetName().Name == part).GetType(eventInterface, true);
            Type source = events.GetCustomAttribute<ComEventInterfaceAttribute>().SourceInterface;
            ComComponent component = Component(events.Assembly, source);
            // Events<T> is generic, so it is closed over the runtime type through reflection,
            // giving the same provider a cast to the _Event interface would.
            object provider = typeof(ComComponent).GetMethod(nameof(ComComponent.Events)).MakeGenericMethod(events).Invoke(component, null);
            EventInfo[] all = events.GetEvents();

            var first = new List<(string, object[])>();
            var second = new List<(string, object[])>();
            var firstHandlers = new Dictionary<EventInfo, Delegate>();
            // Each event gets two separate handlers, logging into separate lists; only the first
            // is kept, because it is the one removed later.
            foreach (EventInfo e in all)
            {
                firstHandlers[e] = Recorder(e, first);
                e.AddEventHandler(provider, firstHandlers[e]);
                e.AddEventHandler(provider, Recorder(e, second));
            }
            // One sink per added handler is expected, so an interface with 3 events must show 6
            // sinks.
            Assert.Equal(2 * all.Length, component.SinkCount(source));

            var raised = new List<(string, object[])>();
            foreach (EventInfo e in all)
            {
                object[] args = DistinctArguments(source.GetMethod(e.Name));
                // The expected arguments are a copy, because MethodInfo.Invoke can write ref
                // results back into the array handed to Raise.
                raised.Add((e.Name, (object[])args.Clone()));
                component.Raise(e.Name, args);
            }
            // Each log must hold exactly one entry per raised event, in raise order; Assert.Equal
            // compares the object arrays element by element.
            AssertRecorded(raised, first);
            AssertRecorded(raised, second);

            // Only the first handler of each event is removed, one event at a time, while the
            // second handlers stay attached until Dispose.
            foreach (EventInfo e in all)
            {
                first.Clear();
                second.Clear();
                int before = component.SinkCount(source);
                e.RemoveEventHandler(provider, firstHandlers[e]);
                Assert.Equal(before - 1, component.SinkCount(source));
                object[] args = DistinctArguments(source.GetMethod(e.Name));
                component.Raise(e.Name, (object[])args.Clone());
                // First handlers of events not yet removed are still advised, but only this event
                // is raised, so the first log must stay empty.
                Assert.Empty(first);
                AssertRecorded(new List<(string, object[])> { (e.Name, args) }, second);
            }

            ((IDisposable)provider).Dispose();
            // Dispose must unadvise every remaining sink, which here are all the second handlers.
            Assert.Equal(0, component.SinkCount(source));
        }

        [Fact]
        public void PageEventChangesMatchTheEventGroupMask()
        {
            ComComponent page = Component(typeof(TalleFen.DLayout).Assembly, typeof(TalleFen._IDPagePropEvents));
            var eventChanges = new List<TalleFen.EventChangedMask>();
            page.Events<TalleFen._IDPagePropEvents_Event>().Changed += (origin, source, changed, param1, param2, mask) =>
            {
                // Only changes whose mask has the PageChangeMask_Event bit set are recorded.
                if ((mask & TalleFen.EventChangedMask.PageChangeMask_Event) != 0)
                    eventChanges.Add(mask);
            };

            var masks = new[]
            {
                TalleFen.EventChangedMask.PageChangeMask_Event_Show,
                TalleFen.EventChangedMask.PageChangeMask_Event_Height,
                TalleFen.EventChangedMask.PageChangeMask_XAnno_Mode,
                TalleFen.EventChangedMask.PageChangeMask_Separator_Show,
            };
            // Each mask is raised with default values in the other five Changed arguments, so the
            // mask alone decides what the handler records.
            foreach (TalleFen.EventChangedMask mask in masks)
                page.Raise("Changed", null, default(TalleFen.LayoutEventSourceType), default(TalleFen.LayoutEventChangedType), null, null, mask);
            // The expectation is that only the two Event masks carry the PageChangeMask_Event bit,
            // while the XAnno and Separator masks do not.
            Assert.Equal(masks.Take(2), eventChanges);
        }

        /// <summary>The component of the coclass that sources the interface, or one built from the interface itself.</summary>
        internal static ComComponent Component(Assembly part, Type source)
        {
            // The first class whose ComSourceInterfaces list contains the source is used; if none
            // does, the component sources just that one interface.
            Type coclass = part.GetTypes().FirstOrDefault(t => t.IsClass && ComComponent.SourceInterfacesOf(t).Contains(source));
            return coclass != null ? new ComComponent(coclass) : new ComComponent(new[] { source });
        }

        private static void AssertRecorded(List<(string, object[])> expected, List<(string, object[])> recorded)
        {
            // The counts are compared first, so the indexed loop below cannot run past the end of
            // the recorded list.
            Assert.Equal(expected.Count, recorded.Count);
            for (int i = 0; i < expected.Count; i++)
            {
                Assert.Equal(expected[i].Item1, recorded[i].Item1);
                Assert.Equal(expected[i].Item2, recorded[i].Item2);
            }
        }

        /// <summary>A handler of the event's delegate type that records the event's name and arguments.</summary>
        private static Delegate Recorder(EventInfo e, List<(string, object[])> log)
        {
            // Parameters are taken from the delegate's Invoke method, so the compiled lambda
            // matches the event's exact signature, including ref parameters.
            ParameterInfo[] parameters = e.EventHandlerType.GetMethod("Invoke").GetParameters();
            ParameterExpression[] arguments = parameters.Select(p => Expression.Parameter(p.ParameterType, p.Name)).ToArray();
            Expression record = Expression.Call(
                typeof(EventProviderTests).GetMethod(nameof(Record), BindingFlags.Static | BindingFlags.NonPublic),
                Expression.Constant(log),
                Expression.Constant(e.Name),
                Expression.NewArrayInit(typeof(object), arguments.Select(a => Expression.Convert(a, typeof(object)))));
            // The lambda is compiled to the event's own delegate type, which AddEventHandler
            // requires.
            return Expression.Lambda(e.EventHandlerType, record, arguments).Compile();
        }

        private static void Record(List<(string, object[])> log, string name, object[] args)
        {
            log.Add((name, args));
        }

        /// <summary>A distinct value for each parameter: numbers and enums by position, interfaces as null.</summary>
        private static object[] DistinctArguments(MethodInfo method)
        {
            ParameterInfo[] parameters = method.GetParameters();
            object[] args = new object[parameters.Length];
            for (int i = 0; i < parameters.Length; i++)
            {
                Type type = parameters[i].ParameterType;
                // A ref parameter is given a value of its element type, since Invoke reads that
                // value from the argument array.
                if (type.IsByRef)
                    type = type.GetElementType();
                // Each position gets n = 11 × (i + 1), so the third parameter gets 33, as an int,
                // as an enum value or as the string "value 33". This keeps same-typed parameters
                // distinct; bools alternate true and false by position.
                int n = 11 * (i + 1);
                if (type == typeof(string))
                    args[i] = "value " + n;
                else if (type == typeof(bool))
                    args[i] = i % 2 == 0;
                else if (type.IsEnum)
                    args[i] = Enum.ToObject(type, n);
                else if (type.IsPrimitive)
                    args[i] = Convert.ChangeType(n, type);
                else if (type == typeof(object))
                    args[i] = n;
                else if (type.IsValueType)
                    args[i] = Activator.CreateInstance(type);
                else
                    args[i] = null;
            }
            return args;
        }
    }
}
