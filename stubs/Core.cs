// Stand-in for the host engine's Microsoft.XLANGs.Core, which can't be had: the queue of segments
// that runs a service instance, its contexts and their errors, messages, parts and subscriptions,
// with only the members that src/ calls. Tracking, reference counts and commits are no-ops. See README.md.
namespace Microsoft.XLANGs.Core {
    using System;
    using System.Collections.Generic;
    using System.Reflection;
    using System.Security.Cryptography;
    using System.Text;
    using System.Web.Services.Description;
    using System.Xml;
    using Microsoft.XLANGs.BaseTypes;
    using Microsoft.XLANGs.RuntimeTypes;

    [Flags]
    public enum StopConditions {
        Completed = 1, Paused = 2, Blocked = 4, Initialized = 8, InBreakpoint = 16, OutgoingRqst = 32, OutgoingResp = 64
    }

    public enum ActivityFlags { NextActivityPersists }

    /// <summary>How a service instance stands: running until it is done, terminated or fails.</summary>
    public enum InstanceState { Running, Completed, Terminated, NotHandled }

    public class UserVariableAttribute : Attribute {
        public UserVariableAttribute(string name) { }
    }

    public class UnknownException : Exception { }

    public class FaultReceiveException : Exception { }

    public class CorrelationType { }

    public class CachedObject {
        public CachedObject(Guid id) { }
    }

    public static class HashHelper {
        public static Guid HashServiceType(Type service) {
            return Hash(service.FullName);
        }

        public static Guid HashPort(Type service, string port) {
            return Hash(service.FullName + "/" + port);
        }

        private static Guid Hash(string text) {
            return new Guid(MD5.HashData(Encoding.UTF8.GetBytes(text)));
        }
    }

    public class OperationInfo {
        public OperationInfo(string name, OperationFlow flow, Type portType, Type request, Type response,
            Type[] faults, string[] faultNames) { }
    }

    public class PortInfo {
        public readonly string Name;

        public PortInfo(OperationInfo[] operations, FieldInfo field, Polarity polarity, bool a, Guid id, Type binding) {
            Name = field.Name;
        }
    }

    public interface IServiceProxy { }

    public interface IStateManager {
        object TrackDataStream { get; }
    }

    public class Envelope {
        public readonly XmlDocument Body;

        public Envelope(XmlDocument body) {
            Body = body;
        }
    }

    public class Segment {
        public delegate StopConditions SegmentCode(StopConditions stopOn);

        internal readonly SegmentCode Code;
        internal readonly int ContextIndex;

        public int Progress { get; internal set; }

        /// <param name="contextIndex">The slot in the service's _stateMgrs of the context it runs in.</param>
        public Segment(SegmentCode code, int depth, int contextIndex, int index) {
            Code = code;
            ContextIndex = contextIndex;
        }

        public void Reset(int progress) {
            Progress = progress;
        }

        /// <summary>Makes this segment runnable again, at its current Progress.</summary>
        public void PredecessorDone(Service service) {
            service.MakeRunnable(this);
        }

        public void SegmentDone() { }
    }

    public class SubscriptionWrapper {
        internal readonly Guid Id;

        public SubscriptionWrapper(Guid id, PortBase port, Service service) {
            Id = id;
        }

        public SubscriptionWrapper getSubscription(Service service) {
            return this;
        }

        public void Destroy(Service service, Context ctx) {
            service._delivered.Remove(Id);
        }
    }

    public abstract class PortBase {
        public abstract PortBase Clone();
    }

    public abstract class Service : IServiceProxy {
        public Segment[] _segments;
        protected IStateManager[] _stateMgrs;
        protected Context _rootContext;
        protected int _Locks;

        /// <summary>What was delivered on each subscription: an Envelope, or the Exception of a failed delivery.</summary>
        internal readonly Dictionary<Guid, object> _delivered = new Dictionary<Guid, object>();
        private readonly Queue<Segment> _runnable = new Queue<Segment>();

        public InstanceState State { get; private set; }

        /// <summary>The reason given when the instance terminated.</summary>
        public string Reason { get; private set; }

        /// <summary>The error that no context handled.</summary>
        public Exception Error { get; private set; }

        public abstract string odXml { get; }
        protected abstract Guid[] ActivationSubGuids { get; set; }
        public abstract CorrelationType[] CorrelationTypes { get; }
        public abstract Guid[] ConvoySetGuids { get; set; }
        public abstract PortInfo[] PortInformation { get; }
        protected abstract object StaleStateLock { get; }
        protected abstract bool HasActivation { get; }
        public abstract Location[] EventLocations { get; }
        public abstract int[][] ProgressLocations { get; }
        public abstract Guid ServiceId { get; }

        protected bool IsDebugged {
            get { return false; }
        }

        protected void FinalConstruct() { }

        protected bool PostProgressInc(Segment seg, Context ctx, int progress) {
            seg.Progress = progress;
            return true;
        }

        protected bool PreProgressInc(Segment seg, Context ctx, int progress) {
            return PostProgressInc(seg, ctx, progress);
        }

        protected void OnBeginCatchHandler(int scope) { }

        protected void OnEndCatchHandler(int scope, Segment seg) { }

        protected void ServiceDone(Segment seg, Context ctx) {
            if (State == InstanceState.Running) {
                State = InstanceState.Completed;
            }
        }

        protected void RequestTerminate(Context ctx, string reason) {
            State = InstanceState.Terminated;
            Reason = reason;
        }

        internal void MakeRunnable(Segment seg) {
            _runnable.Enqueue(seg);
        }

        /// <summary>Runs the root context's segments until the instance ends or nothing is runnable.</summary>
        internal void Run() {
            MakeRunnable(_rootContext.InitialSegment);
            while (State == InstanceState.Running && _runnable.Count > 0) {
                Segment seg = _runnable.Dequeue();
                try {
                    seg.Code(0);
                } catch (Exception e) {
                    OnSegmentError(seg, e);
                }
            }
        }

        /// <summary>
        /// Hands the error to the context that the segment runs in, then to each parent in turn,
        /// until one handles it; else the instance ends as not handled.
        /// </summary>
        private void OnSegmentError(Segment seg, Exception e) {
            for (Context ctx = (Context)_stateMgrs[seg.ContextIndex]; ctx != null; ctx = ctx.Parent) {
                ctx._exception = e;
                if (ctx.OnError()) {
                    return;
                }
            }
            State = InstanceState.NotHandled;
            Error = e;
        }
    }

    public abstract class Context : IStateManager {
        public Service _service;
        public Exception _exception;
        public bool PrologueCompleted;
        internal Context Parent;

        protected Context(Service svc, string name) {
            _service = svc;
        }

        public abstract int Index { get; }
        public abstract Segment InitialSegment { get; }
        public abstract Segment FinalSegment { get; }
        public abstract int CompensationSegment { get; }
        public abstract bool OnError();

        public virtual bool CombineParentCommit {
            get { return false; }
        }

        public object TrackDataStream {
            get { return null; }
        }

        /// <summary>Makes the child's initial segment runnable, with this context as its parent.</summary>
        public void StartContext(Segment seg, Context child) {
            child.Parent = this;
            _service.MakeRunnable(child.InitialSegment);
        }

        public bool CleanupAndPrepareToCommit(Segment seg) {
            return true;
        }

        public bool PrepareToPendingCommit(Segment seg) {
            return true;
        }

        public void Finally() { }

        public void OnCommit() { }

        public void RefMessage(XLANGMessage msg) { }

        public void UnrefMessage(XLANGMessage msg) { }
    }

    public abstract class ServiceContext : Context {
        protected ServiceContext(Service svc, string name) : base(svc, name) { }
    }

    public abstract class ExceptionHandlingContext : Context {
        protected ExceptionHandlingContext(Service svc, string name) : base(svc, name) { }
    }

    public abstract class XMessage : XLANGMessage {
        internal readonly List<Part> Parts = new List<Part>();

        protected XMessage(string msgName, Context ctx) { }

        protected void AddPart(string name, int index, Part part) {
            Parts.Insert(index, part);
        }

        public void ConstructionCompleteEvent(bool a) { }
    }

    /// <summary>A message part: it holds one value.</summary>
    public abstract class Part {
        private object _value;

        protected Part(XMessage msg, string name, int index) { }

        public void LoadFrom(object value) {
            _value = value;
        }

        /// <summary>
        /// The type argument is ignored here, and the stored value comes back exactly as it was
        /// loaded. The engine's part retrieval instead converts the part into the requested type.
        /// </summary>
        public object RetrieveAs(Type type) {
            return _value;
        }
    }

    /// <summary>A part holding a value of its Type.</summary>
    public abstract class DotNetPart : Part {
        protected DotNetPart(XMessage msg, string name, int index) : base(msg, name, index) { }

        public abstract Type Type { get; }

        public object RetrieveForWriteAs(Type type) {
            return RetrieveAs(type);
        }
    }

    /// <summary>A part holding an XML document.</summary>
    public abstract class XSDPart : Part {
        protected XSDPart(XMessage msg, string name, int index) : base(msg, name, index) { }
    }
}
