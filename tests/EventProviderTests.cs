/*
 * Tests the event providers of the encoder's COM event interfaces against in-memory fakes of a
 * connection point container and its connection point. The fake container records each interface
 * id it is asked for and hands back one shared point, which keeps every advised sink and every
 * unadvised cookie. Each test subscribes and unsubscribes through a provider's add_ and remove_
 * methods, then calls the advised sinks directly as the COM source would. It then checks which
 * handlers ran, which cookies were unadvised, and when the provider looked the container up again.
 * Warning 618 is disabled because the UCOM* interfaces are marked obsolete.
 */
#pragma warning disable 618
namespace WMEncoderLib.Tests
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using Xunit;

    /// <summary>A connection point that records what the providers ask of it.</summary>
    internal sealed class FakeConnectionPoint : UCOMIConnectionPoint
    {
        /// <summary>
        /// Sinks in the order they were advised; Unadvise never removes from it, so a sink's index
        /// plus one stays equal to its cookie.
        /// </summary>
        public readonly List<object> Sinks = new List<object>();
        public readonly List<int> Unadvised = new List<int>();

        public void Advise(object pUnkSink, out int pdwCookie)
        {
            Sinks.Add(pUnkSink);
            // The cookie is the count after adding, so the first sink gets 1 and the second 2.
            pdwCookie = Sinks.Count;
        }

        /// <summary>
        /// Only records the cookie; the sink stays in Sinks so tests can still reach it.
        /// </summary>
        public void Unadvise(int dwCookie) { Unadvised.Add(dwCookie); }
        /// <summary>
        /// Members no provider should call throw, so an unexpected call fails the test.
        /// </summary>
        public void GetConnectionInterface(out Guid pIID) { throw new NotSupportedException(); }
        public void GetConnectionPointContainer(out UCOMIConnectionPointContainer ppCPC) { throw new NotSupportedException(); }
        public void EnumConnections(out UCOMIEnumConnections ppEnum) { throw new NotSupportedException(); }
    }

    internal sealed class FakeContainer : UCOMIConnectionPointContainer
    {
        public readonly List<Guid> Lookups = new List<Guid>();
        public readonly FakeConnectionPoint Point = new FakeConnectionPoint();

        public void FindConnectionPoint(ref Guid riid, out UCOMIConnectionPoint ppCP)
        {
            // The number of entries shows how many times a provider went back to the container,
            // which tests use to tell whether it was reset.
            Lookups.Add(riid);
            // Every lookup, whatever the interface id, returns the same point, so cookies keep
            // counting across lookups.
            ppCP = Point;
        }

        public void EnumConnectionPoints(out UCOMIEnumConnectionPoints ppEnum) { throw new NotSupportedException(); }
    }

    public class EventProviderTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so each test starts with empty lists.
        /// </summary>
        private readonly FakeContainer container = new FakeContainer();

        /// <summary>A handler of the event's own delegate type that adds the event's name to fired.</summary>
        private static Delegate Recorder(EventInfo evt, List<string> fired)
        {
            // One expression parameter per parameter of the delegate's Invoke, with the same
            // types, so the lambda matches the handler type; the body ignores them.
            var parameters = evt.EventHandlerType.GetMethod("Invoke").GetParameters()
                .Select(p => Expression.Parameter(p.ParameterType, p.Name)).ToArray();
            var add = Expression.Call(Expression.Constant(fired), "Add", null, Expression.Constant(evt.Name));
            // Typing the lambda as the event's handler type lets it be passed to add_ and remove_,
            // which take exactly that delegate type.
            return Expression.Lambda(evt.EventHandlerType, add, parameters).Compile();
        }

        private static object[] DefaultArguments(MethodInfo method)
        {
            // Value types get their default instance and reference types null; for example
            // OnError(int) is called with 0.
            return method.GetParameters().Select(p => p.ParameterType.IsValueType ? Activator.CreateInstance(p.ParameterType) : null).ToArray();
        }

        [Theory]
        [InlineData(typeof(_IWMEncoderEvents_Event))]
        [InlineData(typeof(_IWMEncBasicEditEvents_Event))]
        [InlineData(typeof(_IWMEncoderAppEvents_Event))]
        public void EachEventOfAnEventInterfaceReachesOnlyItsOwnHandlerThroughItsProvider(Type eventInterface)
        {
            // The attribute ties the event interface to its source interface and its provider
            // type; Single fails if it is absent.
            var join = (ComEventInterfaceAttribute) eventInterface.GetCustomAttributes(typeof(ComEventInterfaceAttribute), false).Single();
            var provider = (IDisposable) Activator.CreateInstance(join.EventProvider, container);
            var fired = new List<string>();
            foreach (EventInfo evt in eventInterface.GetEvents())
            {
                Delegate handler = Recorder(evt, fired);
                MethodInfo remove = join.EventProvider.GetMethod("remove_" + evt.Name, new[] { evt.EventHandlerType });
                // With no subscription left, a removal finds nothing to detach and changes nothing.
                remove.Invoke(provider, new object[] { handler });
                // This is the provider's first subscription, so it must look up the connection
                // point by the source interface's id.
                join.EventProvider.GetMethod("add_" + evt.Name, new[] { evt.EventHandlerType }).Invoke(provider, new object[] { handler });
                Assert.Equal(join.SourceInterface.GUID, container.Lookups.Last());
                // Last, because sinks from earlier events stay in the list.
                object sink = container.Point.Sinks.Last();
                Assert.IsAssignableFrom(join.SourceInterface, sink);

                // Fires every callback of the source interface; only the one named like the event
                // may reach the recorder, all others must leave fired empty.
                foreach (MethodInfo callback in join.SourceInterface.GetMethods())
                {
                    fired.Clear();
                    callback.Invoke(sink, DefaultArguments(callback));
                    Assert.Equal(callback.Name == evt.Name ? new[] { evt.Name } : new string[0], fired);
                }

                remove.Invoke(provider, new object[] { handler });
                // The removed sink is the latest advised, so its cookie equals the sink count: for
                // the third event, 3.
                Assert.Equal(container.Point.Sinks.Count, container.Point.Unadvised.Last());
            }
            // Each removal of a last subscription reset the provider, so each add_ looked it up anew.
            Assert.Equal(eventInterface.GetEvents().Length, container.Lookups.Count);
            // Every subscription is already gone, so Dispose must unadvise nothing more.
            int unadvised = container.Point.Unadvised.Count;
            provider.Dispose();
            Assert.Equal(unadvised, container.Point.Unadvised.Count);
        }

        [Fact]
        public void SubscribingTwiceAdvisesTwoSinksAfterOneLookup()
        {
            var provider = new _IWMEncoderEvents_EventProvider(container);
            int calls = 0;
            _IWMEncoderEvents_OnErrorEventHandler handler = hResult => calls++;

            // The same delegate added twice still gets two subscriptions.
            provider.add_OnError(handler);
            provider.add_OnError(handler);

            // Only the first add looks up the connection point, using the source interface's GUID.
            Assert.Equal(new[] { typeof(_IWMEncoderEvents).GUID }, container.Lookups);
            // Distinct shows two separate sink objects, not one sink advised twice.
            Assert.Equal(2, container.Point.Sinks.Distinct().Count());
            foreach (_IWMEncoderEvents sink in container.Point.Sinks)
            {
                sink.OnError(1);
            }
            // Each sink runs the handler once, so two sinks give two calls.
            Assert.Equal(2, calls);
        }

        [Fact]
        public void TheCredentialsHandlerWritesItsAnswersBackThroughTheSink()
        {
            var provider = new _IWMEncoderEvents_EventProvider(container);
            provider.add_OnAcquireCredentials((string realm, string site, ref object user, ref object password, ref object flags) =>
            {
                user = "user";
                password = "secret";
            });
            // options starts at 7 to show that a ref argument the handler leaves alone comes back
            // unchanged.
            object userName = null, pass = null, options = 7;

            ((_IWMEncoderEvents) container.Point.Sinks[0]).OnAcquireCredentials("realm", "site", ref userName, ref pass, ref options);

            // The handler's assignments travel back through the sink's ref parameters into the
            // caller's variables.
            Assert.Equal(new object[] { "user", "secret", 7 }, new[] { userName, pass, options });
        }

        [Fact]
        public void RemoveTakesOutTheFirstMatchingSubscriptionAndTheLastOneResetsTheProvider()
        {
            var provider = new _IWMEncBasicEditEvents_EventProvider(container);
            var states = new List<WMENC_BASICEDIT_STATE>();
            // A method-group delegate; a new one built from states.Add later equals it, having the
            // same target and method.
            _IWMEncBasicEditEvents_OnStateChangeEventHandler handler = states.Add;
            _IWMEncBasicEditEvents_OnStateChangeEventHandler other = state => { };
            provider.add_OnStateChange(handler);
            provider.add_OnStateChange(handler);
            // Cookies 1 and 2 belong to handler, 3 to other.
            provider.add_OnStateChange(other);

            // An equal but distinct delegate removes the first matching subscription, cookie 1,
            // and leaves the second.
            provider.remove_OnStateChange(states.Add);
            Assert.Equal(new[] { 1 }, container.Point.Unadvised);
            ((_IWMEncBasicEditEvents) container.Point.Sinks[1]).OnStateChange(WMENC_BASICEDIT_STATE.WMENC_BASICEDIT_RUNNING);
            // The sink with cookie 2 still delivers to handler.
            Assert.Equal(WMENC_BASICEDIT_STATE.WMENC_BASICEDIT_RUNNING, Assert.Single(states));

            // Removing an OnError handler that was never added unadvises nothing.
            provider.remove_OnError(hResult => { });
            Assert.Equal(new[] { 1 }, container.Point.Unadvised);

            provider.remove_OnStateChange(other);
            provider.remove_OnStateChange(handler);
            // other's cookie 3 goes first, then handler's 2; the container was still looked up
            // only once.
            Assert.Equal(new[] { 1, 3, 2 }, container.Point.Unadvised);
            Assert.Single(container.Lookups);

            provider.add_OnStateChange(handler);
            // With no subscription left, the next add looks the connection point up again.
            Assert.Equal(2, container.Lookups.Count);
        }

        [Fact]
        public void DisposeDetachesEverySubscriptionLeftAndResetsTheProvider()
        {
            var provider = new _IWMEncoderEvents_EventProvider(container);
            _IWMEncoderEvents_OnErrorEventHandler onError = hResult => { };
            provider.add_OnStateChange(state => { });
            provider.add_OnError(onError);
            provider.add_OnConfigChange((hResult, bstr) => { });
            // Cookies are 1 for OnStateChange, 2 for OnError and 3 for OnConfigChange; this
            // removal unadvises 2.
            provider.remove_OnError(onError);

            provider.Dispose();

            // 2 from the removal, then Dispose unadvises the remaining 1 and 3 in subscription
            // order.
            Assert.Equal(new[] { 2, 1, 3 }, container.Point.Unadvised);
            provider.add_OnStateChange(state => { });
            // A second lookup after Dispose shows the provider was reset.
            Assert.Equal(2, container.Lookups.Count);
        }

        [Fact]
        public void EachCoClassInterfaceNamesAClassThatImplementsItAndCarriesItsDefaultInterfacesGuid()
        {
            // Only interfaces that declare CoClassAttribute themselves, in the assembly holding
            // WMEncBasicEdit.
            var coClassInterfaces = typeof(WMEncBasicEdit).Assembly.GetTypes().Where(t => t.IsInterface && t.IsDefined(typeof(CoClassAttribute), false)).ToList();

            // Exactly six such interfaces are expected, so adding or losing one fails here.
            Assert.Equal(6, coClassInterfaces.Count);
            foreach (Type coClassInterface in coClassInterfaces)
            {
                var coClass = ((CoClassAttribute) coClassInterface.GetCustomAttributes(typeof(CoClassAttribute), false)[0]).CoClass;
                Assert.True(coClassInterface.IsAssignableFrom(coClass), coClassInterface.Name);
                // Among the interfaces it extends, one shares its GUID, which is the coclass
                // interface's default interface.
                Assert.Contains(coClassInterface.GetInterfaces(), i => i.GUID == coClassInterface.GUID);
            }
        }
    }
}
