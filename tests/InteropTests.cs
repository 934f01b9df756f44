/*
 * Checks the COM event plumbing without a real control. A local class acts as both container and
 * connection point, recording the IID asked for, the sink advised and the cookie unadvised. The
 * first test fires an event on the recorded sink to watch a ref string reach a handler and the
 * handler's reply come back. The second test does the same through the ActiveX wrapper's
 * multicaster.
 */
using System;
using System.Runtime.InteropServices.ComTypes;
using AxDaldaLix;
using Xunit;

namespace DaldaLix.Tests
{
    public class InteropTests
    {
        /// <summary>
        /// A control's connection point, as far as _DHIPCamXEvents_EventProvider uses it.
        /// </summary>
        private class ConnectionPoint : IConnectionPointContainer, IConnectionPoint
        {
            public Guid iid;
            public object sink;
            public int unadvised;

            public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
            {
                this.iid = riid;
                ppCP = this;
            }

            public void Advise(object pUnkSink, out int pdwCookie)
            {
                this.sink = pUnkSink;
                // A fixed cookie lets the test prove that the provider unadvises with exactly the
                // cookie it was given.
                pdwCookie = 7;
            }

            public void Unadvise(int dwCookie)
            {
                this.unadvised = dwCookie;
            }

            /// <summary>
            /// The provider calls only FindConnectionPoint, Advise and Unadvise, so the remaining
            /// members throw.
            /// </summary>
            public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum)
            {
                throw new NotImplementedException();
            }

            public void GetConnectionInterface(out Guid pIID)
            {
                throw new NotImplementedException();
            }

            public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC)
            {
                throw new NotImplementedException();
            }

            public void EnumConnections(out IEnumConnections ppEnum)
            {
                throw new NotImplementedException();
            }
        }

        [Fact]
        public void EventProviderAdvisesASinkForAHandlerAndUnadvisesItWhenRemoved()
        {
            ConnectionPoint control = new ConnectionPoint();
            // The provider is internal, so it is looked up by name in the assembly of DaltaRixX
            // and built through reflection, which also runs its constructor against the recorder.
            Type provider = typeof(DaltaRixX).Assembly.GetType("DaldaLix._DHIPCamXEvents_EventProvider");
            _DHIPCamXEvents_Event events = (_DHIPCamXEvents_Event)Activator.CreateInstance(provider, control);
            Assert.Equal(typeof(_DHIPCamXEvents).GUID, control.iid);
            string received = null;
            _DHIPCamXEvents_OnExecuteCGIByBSTREventHandler handler = (int ReturnLen, ref string ReturnStr) =>
            {
                received = ReturnStr;
                ReturnStr = "reply";
            };
            events.OnExecuteCGIByBSTR += handler;
            string returnStr = "GetCameraType.cgi";
            ((_DHIPCamXEvents)control.sink).OnExecuteCGIByBSTR(17, ref returnStr);
            Assert.Equal("GetCameraType.cgi", received);
            // The handler's assignment to ReturnStr travels back through both ref parameters to
            // the caller.
            Assert.Equal("reply", returnStr);

            events.OnExecuteCGIByBSTR -= handler;
            // Removing the handler must unadvise with the cookie recorded at Advise time.
            Assert.Equal(7, control.unadvised);
        }

        [Fact]
        public void MulticasterRaisesTheEventOnAxDaltaRixXAndReturnsTheHandlersReply()
        {
            AxDaltaRixX ax = new AxDaltaRixX();
            object sender = null;
            ax.OnExecuteCGIByBSTR += (s, e) =>
            {
                sender = s;
                e.returnStr = "type=1";
            };
            string returnStr = "GetCameraType.cgi";
            new AxDaltaRixXEventMulticaster(ax).OnExecuteCGIByBSTR(17, ref returnStr);
            Assert.Same(ax, sender);
            Assert.Equal("type=1", returnStr);
        }
    }
}
