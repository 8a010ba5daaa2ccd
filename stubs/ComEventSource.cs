// Stand-in for the Windows COM servers that raise this library's events (ConceptComTimeSurvey's
// quantity object, xnComToolsCore's xnDialogs and xnTimer), which can't be had here. Used by the
// example and the tests, not compiled into the library: a connection point container that keeps
// the advised sinks of each source interface, and raises an event by calling each of them.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace Stubs
{
    public sealed class ComEventSource : IConnectionPointContainer
    {
        private readonly Dictionary<Guid, ConnectionPoint> points = new Dictionary<Guid, ConnectionPoint>();

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            if (!points.TryGetValue(riid, out ConnectionPoint point))
            {
                points[riid] = point = new ConnectionPoint();
            }
            // Handed out as a COM object, as a real server's is: the providers release it with Marshal.ReleaseComObject.
            IntPtr unknown = Marshal.GetIUnknownForObject(point);
            try
            {
                ppCP = (IConnectionPoint)Marshal.GetTypedObjectForIUnknown(unknown, typeof(ConnectionPointObject));
            }
            finally
            {
                Marshal.Release(unknown);
            }
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) => throw new NotImplementedException();

        /// <summary>The COM runtime's part when a caller uses an event of this object: it creates the
        /// provider that the event interface names in its ComEventInterfaceAttribute, with the object.</summary>
        public TEvent Events<TEvent>()
        {
            var attribute = (ComEventInterfaceAttribute)Attribute.GetCustomAttribute(typeof(TEvent), typeof(ComEventInterfaceAttribute));
            return (TEvent)Activator.CreateInstance(attribute.EventProvider, this);
        }

        /// <summary>How many sinks of source interface T are advised.</summary>
        public int Advised<T>() => points.TryGetValue(typeof(T).GUID, out ConnectionPoint point) ? point.Sinks.Count : 0;

        /// <summary>Raises an event: calls each advised sink of source interface T.</summary>
        public void Raise<T>(Action<T> call)
        {
            if (points.TryGetValue(typeof(T).GUID, out ConnectionPoint point))
            {
                foreach (object sink in point.Sinks.Values.ToList())
                {
                    call((T)sink);
                }
            }
        }
    }

    public sealed class ConnectionPoint : IConnectionPoint
    {
        internal readonly Dictionary<int, object> Sinks = new Dictionary<int, object>();
        private int lastCookie;

        public void Advise(object pUnkSink, out int pdwConnection)
        {
            pdwConnection = ++lastCookie;
            Sinks.Add(pdwConnection, pUnkSink);
        }

        public void Unadvise(int dwCookie)
        {
            if (!Sinks.Remove(dwCookie))
            {
                throw new COMException("no connection for this cookie", unchecked((int)0x80040200)); // CONNECT_E_NOCONNECTION
            }
        }

        public void GetConnectionInterface(out Guid pIID) => throw new NotImplementedException();
        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) => throw new NotImplementedException();
        public void EnumConnections(out IEnumConnections ppEnum) => throw new NotImplementedException();
    }

    [ComImport]
    [Guid("4E7D3A1C-2B7F-4E0A-9C55-0F3D9A6B1E21")]
    internal class ConnectionPointObject
    {
    }
}
