/*
 * Declares the managed view of a COM control whose members open and save files, page and zoom a
 * view, and handle stamps, signatures and uploads, so .NET code can call it and receive its
 * events. Callers use the TrustStmapPdf interface, whose CoClass attribute lets `new
 * TrustStmapPdf()` create a TrustStmapPdfClass object. Its methods come from the _DTrustStmapPdf
 * dispatch interface and its events from _DTrustStmapPdfEvents_Event. Every call is late-bound
 * through IDispatch by DispId, and strings cross the boundary as BSTRs. Events flow the other way:
 * the control calls the methods of the _DTrustStmapPdfEvents source interface, and these surface
 * as .NET events typed by the four delegates declared here.
 */
namespace TrustStmapPdfLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    
    /// <summary>
    /// Handler type for AfterUploadFile; the BSTR argument arrives as a managed string.
    /// ComVisible(false) keeps these delegate types out of what COM sees, since they exist only for
    /// the .NET event surface.
    /// </summary>
    [ComVisibleAttribute(false)]
    public delegate void _DTrustStmapPdfEvents_AfterUploadFileEventHandler([MarshalAs(UnmanagedType.BStr)] string str);
    
    /// <summary>
    /// Carries both an integer status code and a BSTR response, matching DispId 2 of the source
    /// interface, so a handler with any other parameter list cannot be attached to
    /// UploadFileCallback.
    /// </summary>
    [ComVisibleAttribute(false)]
    public delegate void _DTrustStmapPdfEvents_UploadFileCallbackEventHandler(int statusCode, [MarshalAs(UnmanagedType.BStr)] string response);
    
    [ComVisibleAttribute(false)]
    public delegate void _DTrustStmapPdfEvents_AfterDelSignatureEventHandler([MarshalAs(UnmanagedType.BStr)] string str);
    
    [ComVisibleAttribute(false)]
    public delegate void _DTrustStmapPdfEvents_AfterSignPDFEventHandler([MarshalAs(UnmanagedType.BStr)] string str);
    
    /// <summary>
    /// InterfaceIsIDispatch means every call goes through IDispatch::Invoke with the member's
    /// DispId, so the order of members here does not matter. Each DispId must still match the
    /// control's type library, or a call reaches a different member or fails. The methods have no
    /// managed body; the runtime forwards each call to the COM object.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [Guid("5235B193-92E9-44DA-9B2C-FFA411113124")]
    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DTrustStmapPdf
    {
        #pragma warning disable 109
        /// <summary>
        /// -552 is the standard COM DISPID_ABOUTBOX, the id containers use to show a control's
        /// About dialog.
        /// </summary>
        [DispId(-552)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void AboutBox();
        #pragma warning restore 109
        
        #pragma warning disable 109
        /// <summary>
        /// The path is passed as a reference to one sbyte, not as a string. OpenFileEx at DispId 16
        /// takes the path as a BSTR and so accepts a managed string directly. Both return an int
        /// status whose codes the control defines.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int OpenFile(ref sbyte pszFilePath, int nPbs);
        #pragma warning restore 109
        
        #pragma warning disable 109
        [DispId(2)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void CloseFile();
        #pragma warning restore 109
        
        #pragma warning disable 109
        [DispId(3)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void PageUp();
        #pragma warning restore 109
        
        #pragma warning disable 109
        [DispId(4)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void PageDown();
        #pragma warning restore 109
        
        #pragma warning disable 109
        [DispId(5)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void PageGo();
        #pragma warning restore 109
        
        #pragma warning disable 109
        [DispId(6)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void GoPage();
        #pragma warning restore 109
        
        #pragma warning disable 109
        [DispId(7)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void GotoPage(int nPage);
        #pragma warning restore 109
        
        #pragma warning disable 109
        [DispId(8)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Zoom(int nResolution);
        #pragma warning restore 109
        
        #pragma warning disable 109
        [DispId(9)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ZoomIn();
        #pragma warning restore 109
        
        #pragma warning disable 109
        [DispId(10)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ZoomOut();
        #pragma warning restore 109
        
        #pragma warning disable 109
        /// <summary>
        /// zDelta is a short, so only values from -32768 to 32767 can be passed.
        /// </summary>
        [DispId(11)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ScrollView(short zDelta);
        #pragma warning restore 109
        
        #pragma warning disable 109
        [DispId(12)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ShowToolBar();
        #pragma warning restore 109
        
        #pragma warning disable 109
        [DispId(13)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void HideToolBar();
        #pragma warning restore 109
        
        #pragma warning disable 109
        /// <summary>
        /// The BSTR the control returns is converted by the marshaller into a managed string, and
        /// the marshaller frees the native BSTR, so callers never handle that memory.
        /// </summary>
        [DispId(14)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetFileName();
        #pragma warning restore 109
        
        #pragma warning disable 109
        [DispId(15)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetBtnStyle(int nStyle);
        #pragma warning restore 109
        
        #pragma warning disable 109
        [DispId(16)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int OpenFileEx([MarshalAs(UnmanagedType.BStr)] string bstrFilePath, int nPbs);
        #pragma warning restore 109
        
        #pragma warning disable 109
        /// <summary>
        /// nCopyIfExists is a plain int flag; the values it accepts and the meaning of the int
        /// result are defined by the control.
        /// </summary>
        [DispId(17)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SaveAsFile([MarshalAs(UnmanagedType.BStr)] string bstrNewFileName, int nCopyIfExists);
        #pragma warning restore 109
        
        #pragma warning disable 109
        [DispId(18)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int GetDocSignNumber();
        #pragma warning restore 109
        
        #pragma warning disable 109
        /// <summary>
        /// The result crosses IDispatch as a VARIANT boolean and is converted to a managed bool.
        /// </summary>
        [DispId(19)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool IsSignValid();
        #pragma warning restore 109
        
        #pragma warning disable 109
        /// <summary>
        /// nIdx selects one signature. Nothing on this side checks it against GetDocSignNumber, so
        /// an out-of-range value reaches the control unchanged.
        /// </summary>
        [DispId(20)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int CheckSignValid(int nIdx);
        #pragma warning restore 109
        
        #pragma warning disable 109
        /// <summary>
        /// The button is chosen by a name string and shown or hidden by an int flag. An unknown
        /// name is passed through as is, because nothing here validates it.
        /// </summary>
        [DispId(21)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ShowToolbarBtn([MarshalAs(UnmanagedType.BStr)] string bstrBtnName, int nVisible);
        #pragma warning restore 109
        
        #pragma warning disable 109
        /// <summary>
        /// Both arguments are ints passed by reference, so the control can read and overwrite them
        /// in place. As C# ints they are 32-bit in every process.
        /// </summary>
        [DispId(22)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void FileNameCallback(ref int pfn, ref int nameContainer);
        #pragma warning restore 109
        
        #pragma warning disable 109
        [DispId(23)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int OpenFileByHwSign([MarshalAs(UnmanagedType.BStr)] string bstrJson);
        #pragma warning restore 109
        
        #pragma warning disable 109
        [DispId(24)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetUploadParam([MarshalAs(UnmanagedType.BStr)] string url, [MarshalAs(UnmanagedType.BStr)] string filename);
        #pragma warning restore 109
        
        #pragma warning disable 109
        [DispId(25)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetCurrentFilePath();
        #pragma warning restore 109
        
        #pragma warning disable 109
        /// <summary>
        /// GetStampData through AddQRCode share one pattern: a single BSTR request in and a BSTR
        /// result out, both converted from and to managed strings. The content format of request
        /// and result is set by the control and is not checked here.
        /// </summary>
        [DispId(26)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetStampData([MarshalAs(UnmanagedType.BStr)] string bstrJson);
        #pragma warning restore 109
        
        #pragma warning disable 109
        [DispId(27)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string CreateStampWithText([MarshalAs(UnmanagedType.BStr)] string bstrJson);
        #pragma warning restore 109
        
        #pragma warning disable 109
        [DispId(28)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetCertList([MarshalAs(UnmanagedType.BStr)] string bstrJson);
        #pragma warning restore 109
        
        #pragma warning disable 109
        [DispId(29)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SignPdf([MarshalAs(UnmanagedType.BStr)] string bstrJson);
        #pragma warning restore 109
        
        #pragma warning disable 109
        [DispId(30)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string RemoveStamp([MarshalAs(UnmanagedType.BStr)] string bstrJson);
        #pragma warning restore 109
        
        #pragma warning disable 109
        /// <summary>
        /// Three BSTR arguments and no return value, so this call gives no direct sign of whether
        /// the values were accepted.
        /// </summary>
        [DispId(31)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetCloudKeyParam([MarshalAs(UnmanagedType.BStr)] string id, [MarshalAs(UnmanagedType.BStr)] string user, [MarshalAs(UnmanagedType.BStr)] string password);
        #pragma warning restore 109
        
        #pragma warning disable 109
        [DispId(32)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string AddQRCode([MarshalAs(UnmanagedType.BStr)] string bstrJson);
        #pragma warning restore 109
        
        #pragma warning disable 109
        /// <summary>
        /// Receives a URL, a local path and a name, and returns an int. Outcomes of uploads may
        /// also be reported through the UploadFileCallback and AfterUploadFile events, so callers
        /// can attach handlers before calling.
        /// </summary>
        [DispId(33)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int HttppostUploadFile([MarshalAs(UnmanagedType.BStr)] string url, [MarshalAs(UnmanagedType.BStr)] string filepath, [MarshalAs(UnmanagedType.BStr)] string filename);
        #pragma warning restore 109
        
        #pragma warning disable 109
        [DispId(34)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetVersion();
        #pragma warning restore 109
        
        #pragma warning disable 109
        [DispId(35)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetSignatureInfo([MarshalAs(UnmanagedType.BStr)] string bstrJson);
        #pragma warning restore 109
        
        #pragma warning disable 109
        [DispId(36)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ShowSideBar(int nTab);
        #pragma warning restore 109
        
        #pragma warning disable 109
        [DispId(37)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void HideSideBar();
        #pragma warning restore 109
        
        #pragma warning disable 109
        [DispId(38)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ExitStamp();
        #pragma warning restore 109
        
        #pragma warning disable 109
        [DispId(39)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int GetDocSignTimes();
        #pragma warning restore 109
        
        #pragma warning disable 109
        [DispId(40)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string Ep_GetSignatureInfo();
        #pragma warning restore 109
        
        #pragma warning disable 109
        [DispId(41)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string Ep_GetSignInfoFromFile([MarshalAs(UnmanagedType.BStr)] string bstrJson);
        #pragma warning restore 109
        
        #pragma warning disable 109
        /// <summary>
        /// Same three-string shape as HttppostUploadFile (url, filepath, filename), with an int
        /// result.
        /// </summary>
        [DispId(42)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int Ep_MergeSign([MarshalAs(UnmanagedType.BStr)] string url, [MarshalAs(UnmanagedType.BStr)] string filepath, [MarshalAs(UnmanagedType.BStr)] string filename);
        #pragma warning restore 109
        
        #pragma warning disable 109
        [DispId(43)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetStampInfo();
        #pragma warning restore 109
        
        #pragma warning disable 109
        [DispId(44)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetHideInfo([MarshalAs(UnmanagedType.BStr)] string bstrJson);
        #pragma warning restore 109
        
        #pragma warning disable 109
        /// <summary>
        /// GetPageCount and GetCurrentPage return plain ints, which give the bounds to keep in mind
        /// before calling GotoPage.
        /// </summary>
        [DispId(45)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int GetPageCount();
        #pragma warning restore 109
        
        #pragma warning disable 109
        [DispId(46)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int GetCurrentPage();
        #pragma warning restore 109
    }
    
    /// <summary>
    /// Outgoing (source) interface: the control calls these methods on a sink to report finished
    /// actions. Its DispIds 1 to 4 must match the ones the control fires, and they are independent
    /// of the DispIds on _DTrustStmapPdf.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [Guid("6EE29308-54DC-4E68-B3B4-D92EFD092A83")]
    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DTrustStmapPdfEvents
    {
        #pragma warning disable 109
        /// <summary>
        /// Receives one BSTR converted to a managed string, the same shape as AfterDelSignature and
        /// AfterSignPDF.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void AfterUploadFile([MarshalAs(UnmanagedType.BStr)] string str);
        #pragma warning restore 109
        
        #pragma warning disable 109
        [DispId(2)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void UploadFileCallback(int statusCode, [MarshalAs(UnmanagedType.BStr)] string response);
        #pragma warning restore 109
        
        #pragma warning disable 109
        [DispId(3)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void AfterDelSignature([MarshalAs(UnmanagedType.BStr)] string str);
        #pragma warning restore 109
        
        #pragma warning disable 109
        [DispId(4)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void AfterSignPDF([MarshalAs(UnmanagedType.BStr)] string str);
        #pragma warning restore 109
    }
    
    /// <summary>
    /// Shares its Guid with _DTrustStmapPdf, so it denotes the same COM interface while adding the
    /// events of _DTrustStmapPdfEvents_Event. Because of CoClass, `new TrustStmapPdf()` compiles to
    /// creating a TrustStmapPdfClass and casting it to this interface.
    /// </summary>
    [Guid("5235B193-92E9-44DA-9B2C-FFA411113124")]
    [ComImport()]
    [CoClass(typeof(TrustStmapPdfClass))]
    public interface TrustStmapPdf : _DTrustStmapPdf, _DTrustStmapPdfEvents_Event
    {
    }
    
    /// <summary>
    /// ComEventInterface ties these .NET events to the _DTrustStmapPdfEvents source interface and
    /// names _DTrustStmapPdfEvents_EventProvider as the class where adding and removing handlers is
    /// implemented. FHidden and ComVisible(false) keep this interface out of COM type browsing.
    /// </summary>
    [ComEventInterface(typeof(_DTrustStmapPdfEvents), typeof(_DTrustStmapPdfEvents_EventProvider))]
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _DTrustStmapPdfEvents_Event
    {
        /// <summary>
        /// Each event's name matches a method of _DTrustStmapPdfEvents and uses the delegate with
        /// the same parameter list. A rename or signature change here must be made in both places.
        /// </summary>
        event _DTrustStmapPdfEvents_AfterUploadFileEventHandler AfterUploadFile;
        
        event _DTrustStmapPdfEvents_UploadFileCallbackEventHandler UploadFileCallback;
        
        event _DTrustStmapPdfEvents_AfterDelSignatureEventHandler AfterDelSignature;
        
        event _DTrustStmapPdfEvents_AfterSignPDFEventHandler AfterSignPDF;
    }
}
