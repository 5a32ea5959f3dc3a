// Stand-in for the host engine's Microsoft.XLANGs.RuntimeTypes, which can't be had: the tracking
// types that src/ builds; tracking itself is a no-op here. See README.md.
namespace Microsoft.XLANGs.RuntimeTypes {
    using System;
    using System.Collections.Generic;
    using Microsoft.XLANGs.BaseTypes;

    [Flags]
    public enum Operation {
        Start = 1, End = 2, Body = 4, Receive = 8, Send = 16, Scope = 32, Catch = 64, Construct = 128, Terminate = 256
    }

    public class Location {
        public Location(int index, string shapeId, int scope, bool start) { }
    }

    public class EventData {
        public readonly List<XLANGMessage> Messages = new List<XLANGMessage>();
        public string PortName;

        public EventData(Operation operation) { }
    }
}
