/*
 * Stand-in for the event side of the TrustStmapPdf control, for machines without COM. The real
 * control is a Windows ActiveX component, which this repository does not contain. This class is
 * the control's connection point container and its one connection point for _DTrustStmapPdfEvents,
 * raises the four events on the sinks advised there, and does the runtime's part of creating the
 * event provider that the ComEventInterfaceAttribute of _DTrustStmapPdfEvents_Event names.
 */
namespace TrustStmapPdfStubs
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using TrustStmapPdfLib;

    public sealed class TrustStmapPdfStandIn : IConnectionPointContainer, IConnectionPoint
    {
        // CONNECT_E_NOCONNECTION: the control has no connection point for the IID asked for.
        const int CONNECT_E_NOCONNECTION = unchecked((int)0x80040200);

        readonly SortedDictionary<int, _DTrustStmapPdfEvents> m_Sinks = new SortedDictionary<int, _DTrustStmapPdfEvents>();

        int m_LastCookie;

        public TrustStmapPdfStandIn()
        {
            Events = CreateProvider(this);
        }

        // The provider created over this control, through which handlers are added and removed.
        public _DTrustStmapPdfEvents_Event Events { get; }

        // Creates the event provider over container, as the runtime does for a COM wrapper.
        public static _DTrustStmapPdfEvents_Event CreateProvider(object container)
        {
            Type provider = typeof(_DTrustStmapPdfEvents_Event).GetCustomAttribute<ComEventInterfaceAttribute>().EventProvider;
            return (_DTrustStmapPdfEvents_Event)Activator.CreateInstance(provider, container);
        }

        public void RaiseAfterUploadFile(string str) { foreach (var sink in AdvisedSinks()) sink.AfterUploadFile(str); }

        public void RaiseUploadFileCallback(int statusCode, string response) { foreach (var sink in AdvisedSinks()) sink.UploadFileCallback(statusCode, response); }

        public void RaiseAfterDelSignature(string str) { foreach (var sink in AdvisedSinks()) sink.AfterDelSignature(str); }

        public void RaiseAfterSignPDF(string str) { foreach (var sink in AdvisedSinks()) sink.AfterSignPDF(str); }

        // A copy, so that a handler may add or remove handlers while an event is raised.
        _DTrustStmapPdfEvents[] AdvisedSinks() => m_Sinks.Values.ToArray();

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            if (riid != typeof(_DTrustStmapPdfEvents).GUID)
                throw new COMException("No connection point for " + riid, CONNECT_E_NOCONNECTION);
            ppCP = this;
        }

        public void Advise(object pUnkSink, out int pdwCookie)
        {
            pdwCookie = ++m_LastCookie;
            m_Sinks.Add(pdwCookie, (_DTrustStmapPdfEvents)pUnkSink);
        }

        public void Unadvise(int dwCookie) => m_Sinks.Remove(dwCookie);

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) => throw new NotImplementedException();

        public void GetConnectionInterface(out Guid pIID) => throw new NotImplementedException();

        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) => throw new NotImplementedException();

        public void EnumConnections(out IEnumConnections ppEnum) => throw new NotImplementedException();
    }
}
