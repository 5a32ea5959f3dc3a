// Stand-in for the host engine's Microsoft.BizTalk.XLANGs.BTXEngine, which can't be had: the port,
// message and service bases that src/ derives from, and the host's part (BTXSession) that binds
// used ports to adapters and submits requests on implemented ports. See README.md.
namespace Microsoft.BizTalk.XLANGs.BTXEngine {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;
    using System.Runtime.ExceptionServices;
    using System.Xml;
    using Microsoft.XLANGs.BaseTypes;
    using Microsoft.XLANGs.Core;
    using Microsoft.XLANGs.RuntimeTypes;

    public class BTXEvents {
        public void FireEvent(Location location, EventData data, object trackDataStream) { }
    }

    public abstract class BTXMessage : XMessage {
        protected BTXMessage(string msgName, Context ctx) : base(msgName, ctx) { }
    }

    public abstract class BTXPortBase : PortBase {
        private readonly int _portInfo;
        private readonly BTXService _service;

        protected BTXPortBase(int portInfo, IServiceProxy s) {
            _portInfo = portInfo;
            _service = (BTXService)s;
        }

        protected BTXPortBase(BTXPortBase p) : this(p._portInfo, p._service) { }

        /// <summary>
        /// Takes what was delivered on the subscription: false while nothing is; a failed
        /// delivery throws its own exception.
        /// </summary>
        public bool GetMessageId(SubscriptionWrapper sub, Segment seg, Context ctx, out Envelope envelope) {
            envelope = null;
            if (!_service._delivered.Remove(sub.Id, out object delivered)) {
                return false;
            }
            if (delivered is Exception e) {
                ExceptionDispatchInfo.Throw(e);
            }
            envelope = (Envelope)delivered;
            return true;
        }

        public bool GetMessageId(SubscriptionWrapper sub, Segment seg, Context ctx, out Envelope envelope, CachedObject location) {
            return GetMessageId(sub, seg, ctx, out envelope);
        }

        public void ReceiveMessage(int operation, Envelope envelope, XLANGMessage msg, object[] correlations, Context ctx, Segment seg) {
            ((XMessage)msg).Parts[0].LoadFrom(envelope.Body);
        }

        /// <summary>On an implemented port: hands the reply to the waiting caller.</summary>
        public void SendMessage(int operation, XLANGMessage msg, object[] initCorrelations, object[] followCorrelations,
            Context ctx, Segment seg, ActivityFlags flags) {
            _service.Reply = (XmlDocument)Body(msg);
        }

        /// <summary>On an implemented port: hands the fault to the waiting caller.</summary>
        public void SendFault(int operation, int fault, XLANGMessage msg, object[] initCorrelations, object[] followCorrelations,
            Context ctx, Segment seg) {
            _service.Fault = Body(msg);
        }

        /// <summary>
        /// On a used port: passes the message's document to the adapter bound to this port and
        /// keeps its reply, or its exception, for the subscription returned.
        /// </summary>
        public void SendMessage(int operation, XLANGMessage msg, object[] initCorrelations, object[] followCorrelations,
            out SubscriptionWrapper sub, Context ctx, Segment seg) {
            sub = new SubscriptionWrapper(Guid.NewGuid(), this, _service);
            try {
                string name = _service.PortInformation[_portInfo].Name;
                _service._delivered[sub.Id] = new Envelope(_service.Session.Adapter(name)((XmlDocument)Body(msg)));
            } catch (Exception e) {
                _service._delivered[sub.Id] = e;
            }
        }

        public void Close(Context ctx, Segment seg) { }

        private static object Body(XLANGMessage msg) {
            return ((XMessage)msg).Parts[0].RetrieveAs(typeof(object));
        }
    }

    public abstract class BTXService : Service {
        internal readonly BTXSession Session;

        protected BTXEvents Tracker { get; }

        /// <summary>The reply sent back on the implemented port.</summary>
        public XmlDocument Reply { get; internal set; }

        /// <summary>The fault sent back on the implemented port.</summary>
        public object Fault { get; internal set; }

        protected BTXService(Guid instanceId, BTXSession session, string name, BTXEvents tracker) {
            Session = session;
            Tracker = tracker;
        }

        protected BTXService(int callIndex, Guid instanceId, BTXService parent, string name) :
                this(instanceId, parent.Session, name, parent.Tracker) { }

        public static void CacheStaticState(Guid serviceId) { }

        /// <summary>Gives the instance its activation subscription, delivers the request on it and runs it.</summary>
        internal void Activate(XmlDocument request) {
            ActivationSubGuids ??= new Guid[] { Guid.NewGuid() };
            _delivered[ActivationSubGuids[0]] = new Envelope(request);
            Run();
        }
    }

    /// <summary>The host's part: binds used ports to adapters and submits requests on implemented ports.</summary>
    public class BTXSession {
        private readonly Assembly _services;
        private readonly Dictionary<string, Func<XmlDocument, XmlDocument>> _adapters = new Dictionary<string, Func<XmlDocument, XmlDocument>>();

        /// <param name="services">The assembly whose services this session runs.</param>
        public BTXSession(Assembly services) {
            _services = services;
        }

        public void Bind(string portName, Func<XmlDocument, XmlDocument> adapter) {
            _adapters[portName] = adapter;
        }

        internal Func<XmlDocument, XmlDocument> Adapter(string portName) {
            return _adapters[portName];
        }

        /// <summary>
        /// Runs a new instance of the service whose static subscription names the port and
        /// operation on the request; returns it, with its reply or fault and how it ended.
        /// </summary>
        public BTXService Submit(string portName, string operation, XmlDocument request) {
            Type type = _services.GetTypes().First(t => t.GetCustomAttribute<StaticSubscriptionAttribute>() is StaticSubscriptionAttribute s
                && s.PortName == portName && s.Operation == operation);
            BTXService service = (BTXService)Activator.CreateInstance(type, Guid.NewGuid(), this, new BTXEvents());
            service.Activate(request);
            return service;
        }
    }
}
