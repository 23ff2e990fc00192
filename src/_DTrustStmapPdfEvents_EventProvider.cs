/*
 * Bridges the COM component's event connection point to .NET delegates: each added handler gets
 * its own sink helper object, which is advised on the connection point and kept, with its cookie,
 * in a list. The connection point is looked up from the container given to the constructor on the
 * first add, through Init. Both the connection point and the list are dropped when removing a
 * handler leaves the list empty, so the next add looks them up again. All add and remove methods
 * lock on the provider instance, because the lookup, the list and the teardown are state shared
 * across every event.
 */
namespace TrustStmapPdfLib
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Collections;

    /// <summary>
    /// Each event has an add_ and remove_ pair that follow the same pattern and differ only in
    /// which delegate field of the sink helper they set and match. Sinks for all four events share
    /// one list and one connection point.
    /// </summary>
    [ComVisible(false)]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.StyleCop.CSharp.MaintainabilityRules", "SA1400:AccessModifierMustBeDeclared", Justification = "Reviewed. Suppression is OK here.")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.StyleCop.CSharp.ReadabilityRules", "SA1502:ElementMustNotBeOnASingleLine", Justification = "Reviewed. Suppression is OK here.")]
    sealed class _DTrustStmapPdfEvents_EventProvider : _DTrustStmapPdfEvents_Event, IDisposable
    {
        // Connection point container for the connection point cookies.
        IConnectionPointContainer m_ConnectionPointContainer;

        // Collection of 'helpers', one helper manages one event Sink
        ArrayList m_aEventSinkHelpers;

        // The connection point this class is providing events for.
        IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Called only from the add methods, under the lock, while m_ConnectionPoint is null. It
        /// fills m_ConnectionPoint and starts a fresh, empty sink list. If the constructor received
        /// null, the FindConnectionPoint call throws NullReferenceException before any field is
        /// assigned.
        /// </summary>
        private void Init()
        {
            // Filled by FindConnectionPoint through its out parameter.
            IConnectionPoint pCP = null;
            Guid g;

            // Initialization: check if the connection point for the dispinterface _DTrustStmapPdfEvents is available.
            g = typeof(_DTrustStmapPdfEvents).GUID;
            // The GUID identifies the event dispinterface. Through the ComTypes interface a
            // failing HRESULT surfaces as an exception, so m_ConnectionPoint stays null and a
            // later add repeats the lookup.
            m_ConnectionPointContainer.FindConnectionPoint(ref g, out pCP);

            // If you get here, this means your connection point 'is' available, now we need to hook the sinks to it.
            m_ConnectionPoint = pCP;

            // Create the collection of 'helpers'; each helper manages one sink to the object we are connecting to.
            m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Every call advises a new sink, even for a delegate that was already added. Adding the
        /// same handler twice therefore leaves two advised sinks holding it, and each remove call
        /// takes out only one of them.
        /// </summary>
        public void add_AfterUploadFile(_DTrustStmapPdfEvents_AfterUploadFileEventHandler h)
        {
            // Serializes all adds and removes, so Init runs once per connection and the shared
            // list is never changed concurrently.
            lock (this)
            {
                // This method demand-creates the connection point, then hooks the sink passed in.
                // Demand create the connection point.
                if (m_ConnectionPoint == null)
                    this.Init();

                // Store the sink, we need it to be able to unhook it when the consumer releases all of its references.
                _DTrustStmapPdfEvents_SinkHelper EvSink = new _DTrustStmapPdfEvents_SinkHelper();
                int iCookie = 0;

                // Store the cookie, used for unhooking.
                m_ConnectionPoint.Advise(EvSink, out iCookie);
                // Kept on the sink so the remove method can Unadvise exactly this sink later.
                EvSink.m_dwCookie = iCookie;
                // Only this one delegate field is set, so the sink is matched by the remove method
                // of this event alone.
                EvSink.m_AfterUploadFileDelegate = h;
                // The list keeps insertion order, and the remove methods scan it from the front,
                // so the earliest matching sink is removed first.
                m_aEventSinkHelpers.Add(EvSink);
            }
        }

        /// <summary>
        /// Finds the first sink whose AfterUploadFile delegate equals h under Delegate.Equals (same
        /// target and method), takes it out of the list and unadvises its cookie. Nothing happens
        /// when no add has run yet or when h matches no sink.
        /// </summary>
        public void remove_AfterUploadFile(_DTrustStmapPdfEvents_AfterUploadFileEventHandler h)
        {
            lock (this)
            {
                // This method unhooks the sink handler the user passed in.
                // Need to find the sink in the collection of sinks
                if (m_aEventSinkHelpers != null)
                {
                    // The count is captured once before the loop. This works because the loop
                    // breaks right after RemoveAt, before the stale count could index past the
                    // end.
                    int iSinkCount = m_aEventSinkHelpers.Count;
                    for (int iSink = 0; iSink < iSinkCount; iSink++)
                    {
                        _DTrustStmapPdfEvents_SinkHelper EvSink = (_DTrustStmapPdfEvents_SinkHelper)m_aEventSinkHelpers[iSink];
                        // Sinks added for the other three events have this field null, so they are
                        // skipped here.
                        if (EvSink.m_AfterUploadFileDelegate != null && EvSink.m_AfterUploadFileDelegate.Equals(h))
                        {
                            m_aEventSinkHelpers.RemoveAt(iSink);
                            // Example: with sinks [A cookie 5, B cookie 7], removing B's handler
                            // removes index 1 and unadvises cookie 7. The count was 2, so the
                            // connection point is kept.
                            m_ConnectionPoint.Unadvise(EvSink.m_dwCookie);

                            // If the collection of sink objects is zero, this means the user is no longer interested in firing events.
                            if (iSinkCount == 1)
                            {
                                // Reached only when the list held just this sink. The connection
                                // point RCW is released and both fields are nulled, so the next
                                // add calls Init again.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                // Setting the list to null makes later remove calls no-ops until
                                // an add runs Init again.
                                m_aEventSinkHelpers = null;
                            }

                            // Stops after the first match; continuing would read the shrunken list
                            // with the old count.
                            break;
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Same pattern as add_AfterUploadFile, storing h in the UploadFileCallback slot of a new
        /// sink.
        /// </summary>
        public void add_UploadFileCallback(_DTrustStmapPdfEvents_UploadFileCallbackEventHandler h)
        {
            lock (this)
            {
                // This method demand-creates the connection point, then hooks the sink passed in.
                // Demand create the connection point.
                if (m_ConnectionPoint == null)
                    this.Init();

                // Store the sink, we need it to be able to unhook it when the consumer releases all of its references.
                _DTrustStmapPdfEvents_SinkHelper EvSink = new _DTrustStmapPdfEvents_SinkHelper();
                int iCookie = 0;

                // Store the cookie, used for unhooking.
                m_ConnectionPoint.Advise(EvSink, out iCookie);
                EvSink.m_dwCookie = iCookie;
                EvSink.m_UploadFileCallbackDelegate = h;
                m_aEventSinkHelpers.Add(EvSink);
            }
        }

        /// <summary>
        /// Same search and teardown as remove_AfterUploadFile, matching only the UploadFileCallback
        /// delegate.
        /// </summary>
        public void remove_UploadFileCallback(_DTrustStmapPdfEvents_UploadFileCallbackEventHandler h)
        {
            lock (this)
            {
                // This method unhooks the sink handler the user passed in.
                // Need to find the sink in the collection of sinks
                if (m_aEventSinkHelpers != null)
                {
                    int iSinkCount = m_aEventSinkHelpers.Count;
                    for (int iSink = 0; iSink < iSinkCount; iSink++)
                    {
                        _DTrustStmapPdfEvents_SinkHelper EvSink = (_DTrustStmapPdfEvents_SinkHelper)m_aEventSinkHelpers[iSink];
                        if (EvSink.m_UploadFileCallbackDelegate != null && EvSink.m_UploadFileCallbackDelegate.Equals(h))
                        {
                            m_aEventSinkHelpers.RemoveAt(iSink);
                            m_ConnectionPoint.Unadvise(EvSink.m_dwCookie);

                            // If the collection of sink objects is zero, this means the user is no longer interested in firing events.
                            if (iSinkCount == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            break;
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Same pattern as the other add methods, storing h in the AfterDelSignature slot of a new
        /// sink.
        /// </summary>
        public void add_AfterDelSignature(_DTrustStmapPdfEvents_AfterDelSignatureEventHandler h)
        {
            lock (this)
            {
                // This method demand-creates the connection point, then hooks the sink passed in.
                // Demand create the connection point.
                if (m_ConnectionPoint == null)
                    this.Init();

                // Store the sink, we need it to be able to unhook it when the consumer releases all of its references.
                _DTrustStmapPdfEvents_SinkHelper EvSink = new _DTrustStmapPdfEvents_SinkHelper();
                int iCookie = 0;

                // Store the cookie, used for unhooking.
                m_ConnectionPoint.Advise(EvSink, out iCookie);
                EvSink.m_dwCookie = iCookie;
                EvSink.m_AfterDelSignatureDelegate = h;
                m_aEventSinkHelpers.Add(EvSink);
            }
        }

        /// <summary>
        /// Same search and teardown as the other remove methods, matching only the
        /// AfterDelSignature delegate. Removing the last sink of any event releases the connection
        /// point shared by all four events.
        /// </summary>
        public void remove_AfterDelSignature(_DTrustStmapPdfEvents_AfterDelSignatureEventHandler h)
        {
            lock (this)
            {
                // This method unhooks the sink handler the user passed in.
                // Need to find the sink in the collection of sinks
                if (m_aEventSinkHelpers != null)
                {
                    int iSinkCount = m_aEventSinkHelpers.Count;
                    for (int iSink = 0; iSink < iSinkCount; iSink++)
                    {
                        _DTrustStmapPdfEvents_SinkHelper EvSink = (_DTrustStmapPdfEvents_SinkHelper)m_aEventSinkHelpers[iSink];
                        if (EvSink.m_AfterDelSignatureDelegate != null && EvSink.m_AfterDelSignatureDelegate.Equals(h))
                        {
                            m_aEventSinkHelpers.RemoveAt(iSink);
                            m_ConnectionPoint.Unadvise(EvSink.m_dwCookie);

                            // If the collection of sink objects is zero, this means the user is no longer interested in firing events.
                            if (iSinkCount == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            break;
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Same pattern as the other add methods, storing h in the AfterSignPDF slot of a new sink.
        /// </summary>
        public void add_AfterSignPDF(_DTrustStmapPdfEvents_AfterSignPDFEventHandler h)
        {
            lock (this)
            {
                // This method demand-creates the connection point, then hooks the sink passed in.
                // Demand create the connection point.
                if (m_ConnectionPoint == null)
                    this.Init();

                // Store the sink, we need it to be able to unhook it when the consumer releases all of its references.
                _DTrustStmapPdfEvents_SinkHelper EvSink = new _DTrustStmapPdfEvents_SinkHelper();
                int iCookie = 0;

                // Store the cookie, used for unhooking.
                m_ConnectionPoint.Advise(EvSink, out iCookie);
                EvSink.m_dwCookie = iCookie;
                EvSink.m_AfterSignPDFDelegate = h;
                m_aEventSinkHelpers.Add(EvSink);
            }
        }

        /// <summary>
        /// Same search and teardown as the other remove methods, matching only the AfterSignPDF
        /// delegate.
        /// </summary>
        public void remove_AfterSignPDF(_DTrustStmapPdfEvents_AfterSignPDFEventHandler h)
        {
            lock (this)
            {
                // This method unhooks the sink handler the user passed in.
                // Need to find the sink in the collection of sinks
                if (m_aEventSinkHelpers != null)
                {
                    int iSinkCount = m_aEventSinkHelpers.Count;
                    for (int iSink = 0; iSink < iSinkCount; iSink++)
                    {
                        _DTrustStmapPdfEvents_SinkHelper EvSink = (_DTrustStmapPdfEvents_SinkHelper)m_aEventSinkHelpers[iSink];
                        if (EvSink.m_AfterSignPDFDelegate != null && EvSink.m_AfterSignPDFDelegate.Equals(h))
                        {
                            m_aEventSinkHelpers.RemoveAt(iSink);
                            m_ConnectionPoint.Unadvise(EvSink.m_dwCookie);

                            // If the collection of sink objects is zero, this means the user is no longer interested in firing events.
                            if (iSinkCount == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            break;
                        }
                    }
                }
            }
        }

        event _DTrustStmapPdfEvents_AfterUploadFileEventHandler _DTrustStmapPdfEvents_Event.AfterUploadFile
        {
            add { add_AfterUploadFile(value); }
            remove { remove_AfterUploadFile(value); }
        }

        event _DTrustStmapPdfEvents_UploadFileCallbackEventHandler _DTrustStmapPdfEvents_Event.UploadFileCallback
        {
            add { add_UploadFileCallback(value); }
            remove { remove_UploadFileCallback(value); }
        }

        event _DTrustStmapPdfEvents_AfterDelSignatureEventHandler _DTrustStmapPdfEvents_Event.AfterDelSignature
        {
            add { add_AfterDelSignature(value); }
            remove { remove_AfterDelSignature(value); }
        }

        event _DTrustStmapPdfEvents_AfterSignPDFEventHandler _DTrustStmapPdfEvents_Event.AfterSignPDF
        {
            add { add_AfterSignPDF(value); }
            remove { remove_AfterSignPDF(value); }
        }

        /// <summary>
        /// The cast throws InvalidCastException when container is non-null and does not implement
        /// IConnectionPointContainer. A null container passes the cast and fails only at the first
        /// add. No COM calls happen here; the connection point is looked up lazily.
        /// </summary>
        public _DTrustStmapPdfEvents_EventProvider(object container)
        {
            // Store the container as an IConnectionPoint container or else do nothing if container is null.
            m_ConnectionPointContainer = (IConnectionPointContainer)container;
        }

        /// <summary>
        /// Unadvises every sink still in the list and releases the connection point, as removing
        /// the last handler does, so no handler fires after the provider is disposed.
        /// </summary>
        public void Dispose()
        {
            lock (this)
            {
                // Nothing was added, or the last handler was removed: nothing is advised.
                if (m_ConnectionPoint != null)
                {
                    foreach (_DTrustStmapPdfEvents_SinkHelper EvSink in m_aEventSinkHelpers)
                        m_ConnectionPoint.Unadvise(EvSink.m_dwCookie);
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }

            // The class declares no finalizer, so this call only tells the runtime not to finalize
            // the instance.
            GC.SuppressFinalize(this);
        }
    }
}
