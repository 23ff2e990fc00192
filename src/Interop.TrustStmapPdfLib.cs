#pragma warning disable 1591

namespace TrustStmapPdfLib {
    
    
    /// <summary>
    /// Receives the control's events on the managed side, one method per event, each with the same
    /// shape as its delegate field. ClassInterfaceType.None means no class interface is generated,
    /// so COM reaches the sink only through _DTrustStmapPdfEvents, and FHidden marks the type as
    /// hidden in type-library browsers. The class is sealed, and its constructor is internal, so
    /// only code in this assembly creates sinks and fills their fields. The sink holds no other
    /// state, keeps no list of handlers beyond what each delegate itself combines, and never queues
    /// an event.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class _DTrustStmapPdfEvents_SinkHelper : _DTrustStmapPdfEvents {
        
        /// <summary>
        /// Target of AfterUploadFile. It is a public field rather than an event, so code that
        /// assigns it replaces whatever was there. A combined (multicast) delegate still runs every
        /// handler it holds, in the order they were combined. Null means the upload-finished
        /// notification is dropped.
        /// </summary>
        public _DTrustStmapPdfEvents_AfterUploadFileEventHandler m_AfterUploadFileDelegate;
        
        /// <summary>
        /// Target of UploadFileCallback and the only delegate here with two parameters, an int
        /// status code and a string response, received in that order.
        /// </summary>
        public _DTrustStmapPdfEvents_UploadFileCallbackEventHandler m_UploadFileCallbackDelegate;
        
        /// <summary>
        /// Target of AfterDelSignature, which carries one string. Null makes the notification a
        /// no-op.
        /// </summary>
        public _DTrustStmapPdfEvents_AfterDelSignatureEventHandler m_AfterDelSignatureDelegate;
        
        /// <summary>
        /// Target of AfterSignPDF, which carries one string. Null makes the notification a no-op.
        /// </summary>
        public _DTrustStmapPdfEvents_AfterSignPDFEventHandler m_AfterSignPDFDelegate;
        
        /// <summary>
        /// Set to 0 by the constructor. Nothing in this class reads it or changes it again, so any
        /// other value has to come from code outside the class that assigns this public field.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// Runs when the COM side raises the upload-finished event. It adds nothing, passing str
        /// through unchanged. For example, if the control reports "a.pdf" while the field holds
        /// handler h, the result is h("a.pdf"), and no copy or parsing happens here.
        /// </summary>
        public void AfterUploadFile(string str) {
            // The guard keeps an unset field from throwing a NullReferenceException back into the
            // control. With no handler, the call simply returns. An exception thrown by the
            // handler itself is not caught here, so it leaves this method toward whatever invoked
            // the sink.
            if (this.m_AfterUploadFileDelegate != null) {
                this.m_AfterUploadFileDelegate(str);
            }
        }
        
        /// <summary>
        /// Forwards the two arguments in the order received, with no check of the code's range and
        /// no reading of the response text. For example, a call with (200, "ok") reaches the
        /// delegate as exactly (200, "ok"), and an empty or null response is passed on as it is.
        /// </summary>
        public void UploadFileCallback(int statusCode, string response) {
            if (this.m_UploadFileCallbackDelegate != null) {
                this.m_UploadFileCallbackDelegate(statusCode, response);
            }
        }
        
        /// <summary>
        /// Forwards the signature-deleted notification's string untouched. Like the other three
        /// relays, it returns nothing, so the control gets no answer from the handler.
        /// </summary>
        public void AfterDelSignature(string str) {
            if (this.m_AfterDelSignatureDelegate != null) {
                this.m_AfterDelSignatureDelegate(str);
            }
        }
        
        /// <summary>
        /// Forwards the PDF-signed notification's string untouched. When the field is null, the
        /// control's notification is lost without any trace on the managed side.
        /// </summary>
        public void AfterSignPDF(string str) {
            if (this.m_AfterSignPDFDelegate != null) {
                this.m_AfterSignPDFDelegate(str);
            }
        }
        
        /// <summary>
        /// Internal, so code outside this assembly cannot construct a sink and has to rely on one
        /// built here.
        /// </summary>
        internal _DTrustStmapPdfEvents_SinkHelper() {
            // These assignments only restate the default values a new object already has. They
            // leave the sink inert, with cookie 0 and all four delegates null, so every relay
            // method returns at once until its field is assigned.
            this.m_dwCookie = 0;
            this.m_AfterUploadFileDelegate = null;
            this.m_UploadFileCallbackDelegate = null;
            this.m_AfterDelSignatureDelegate = null;
            this.m_AfterSignPDFDelegate = null;
        }
    }

    /// <summary>
    /// Managed face of the COM control. Nothing inside the class is implemented in .NET: every
    /// method and event is extern, and InternalCall hands each call to the runtime, which forwards
    /// it to the COM object created from the GUID above. PreserveSig keeps each signature exactly
    /// as declared. Methods use dispatch ids 1 through 46, plus a negative id for AboutBox.
    /// FCanCreate with FControl marks the type as a creatable control. ComSourceInterfaces names
    /// _DTrustStmapPdfEvents, the interface the sink implements, as the event source, with the type
    /// name ended by two nulls. OpenFile takes a ref sbyte, the first byte of a native character
    /// buffer, while OpenFileEx takes a managed string sent as BSTR.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("FB5AD56C-F06C-3019-B26A-4E4A36103C87")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComSourceInterfaces("TrustStmapPdfLib._DTrustStmapPdfEvents\0\0")]
    [System.Runtime.InteropServices.TypeLibType((System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate | System.Runtime.InteropServices.TypeLibTypeFlags.FControl))]
    public class TrustStmapPdfClass : _DTrustStmapPdf, TrustStmapPdf, _DTrustStmapPdfEvents_Event {
        /// <summary>
        ///显示控件的相关信息。
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        [System.Runtime.InteropServices.DispIdAttribute(-552)]
        public virtual extern void AboutBox();

        /// <summary>
        ///打开PDF文件。
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public virtual extern int OpenFile(ref sbyte pszFilePath, int nPbs);

        /// <summary>
        ///关闭当前打开的PDF文件。
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public virtual extern void CloseFile();

        /// <summary>
        ///显示文档的上一页。
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public virtual extern void PageUp();

        /// <summary>
        ///显示文档的下一页。
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public virtual extern void PageDown();

        /// <summary>
        ///触发转到页码按钮。
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public virtual extern void PageGo();

        /// <summary>
        ///转到文档的指定页码。
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public virtual extern void GoPage();

        /// <summary>
        ///转到文档的指定页码。
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public virtual extern void GotoPage(int nPage);

        /// <summary>
        ///缩小或放大文档视图。
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public virtual extern void Zoom(int nResolution);

        /// <summary>
        ///放大文档视图。
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public virtual extern void ZoomIn();

        /// <summary>
        ///缩小文档视图。
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public virtual extern void ZoomOut();

        /// <summary>
        ///滚动鼠标拖动文档视图。
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public virtual extern void ScrollView(short zDelta);

        /// <summary>
        ///显示PDF文档的工具条。
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public virtual extern void ShowToolBar();

        /// <summary>
        ///隐藏PDF文档的工具条。
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        public virtual extern void HideToolBar();

        /// <summary>
        ///获取当前打开文件名称。
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetFileName();

        /// <summary>
        ///SetBtnStyle。
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        public virtual extern void SetBtnStyle(int nStyle);

        /// <summary>
        ///打开PDF。
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        public virtual extern int OpenFileEx([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrFilePath, int nPbs);

        /// <summary>
        ///另存为PDF文件。
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        public virtual extern int SaveAsFile([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrNewFileName, int nCopyIfExists);

        /// <summary>
        ///获取当前文档的印章数量。
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        public virtual extern int GetDocSignNumber();

        /// <summary>
        ///判断当前印章是否合法。
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        public virtual extern bool IsSignValid();

        /// <summary>
        ///检查指定印章是否合法。
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        public virtual extern int CheckSignValid(int nIdx);

        /// <summary>
        ///显示或隐藏特定工具条按钮。
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        public virtual extern void ShowToolbarBtn([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrBtnName, int nVisible);

        /// <summary>
        ///FileNameCallback。
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        public virtual extern void FileNameCallback(ref int pfn, ref int nameContainer);

        /// <summary>
        ///打开PDF。
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        public virtual extern int OpenFileByHwSign([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrJson);

        /// <summary>
        ///设置上传盖章文件的参数。
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        public virtual extern void SetUploadParam([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string url, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string filename);

        /// <summary>
        ///获取当前打开文件路径。
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        [System.Runtime.InteropServices.DispIdAttribute(25)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetCurrentFilePath();

        /// <summary>
        ///获取某个印章的相关信息。
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        [System.Runtime.InteropServices.DispIdAttribute(26)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetStampData([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrJson);

        /// <summary>
        ///CreateStampWithText。
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        [System.Runtime.InteropServices.DispIdAttribute(27)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string CreateStampWithText([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrJson);

        /// <summary>
        ///获取证书列表。
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        [System.Runtime.InteropServices.DispIdAttribute(28)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetCertList([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrJson);

        /// <summary>
        ///对PDF进行签章。
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        [System.Runtime.InteropServices.DispIdAttribute(29)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string SignPdf([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrJson);

        /// <summary>
        ///删除印章。
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        [System.Runtime.InteropServices.DispIdAttribute(30)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string RemoveStamp([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrJson);

        /// <summary>
        ///SetCloudKeyParam。
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        [System.Runtime.InteropServices.DispIdAttribute(31)]
        public virtual extern void SetCloudKeyParam([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string id, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string user, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string password);

        /// <summary>
        ///AddQRCode。
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        [System.Runtime.InteropServices.DispIdAttribute(32)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string AddQRCode([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrJson);

        /// <summary>
        ///HttppostUploadFile。
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        [System.Runtime.InteropServices.DispIdAttribute(33)]
        public virtual extern int HttppostUploadFile([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string url, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string filepath, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string filename);

        /// <summary>
        ///获取控件当前版本。
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        [System.Runtime.InteropServices.DispIdAttribute(34)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetVersion();

        /// <summary>
        ///获取印章的相关信息。
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        [System.Runtime.InteropServices.DispIdAttribute(35)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetSignatureInfo([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrJson);

        /// <summary>
        ///ShowSideBar。
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        [System.Runtime.InteropServices.DispIdAttribute(36)]
        public virtual extern void ShowSideBar(int nTab);

        /// <summary>
        ///HideSideBar。
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        [System.Runtime.InteropServices.DispIdAttribute(37)]
        public virtual extern void HideSideBar();

        /// <summary>
        ///ExitStamp。
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        [System.Runtime.InteropServices.DispIdAttribute(38)]
        public virtual extern void ExitStamp();

        /// <summary>
        ///获取当前文档中的印章次数。
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        [System.Runtime.InteropServices.DispIdAttribute(39)]
        public virtual extern int GetDocSignTimes();

        /// <summary>
        ///Ep_GetSignatureInfo。
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        [System.Runtime.InteropServices.DispIdAttribute(40)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string Ep_GetSignatureInfo();

        /// <summary>
        ///Ep_GetSignInfoFromFile。
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        [System.Runtime.InteropServices.DispIdAttribute(41)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string Ep_GetSignInfoFromFile([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrJson);

        /// <summary>
        ///Ep_MergeSign。
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        [System.Runtime.InteropServices.DispIdAttribute(42)]
        public virtual extern int Ep_MergeSign([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string url, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string filepath, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string filename);

        /// <summary>
        ///GetStampInfo。
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        [System.Runtime.InteropServices.DispIdAttribute(43)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetStampInfo();

        /// <summary>
        ///SetHideInfo。
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        [System.Runtime.InteropServices.DispIdAttribute(44)]
        public virtual extern void SetHideInfo([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrJson);

        /// <summary>
        ///GetPageCount。
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        [System.Runtime.InteropServices.DispIdAttribute(45)]
        public virtual extern int GetPageCount();

        /// <summary>
        ///GetCurrentPage。
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        [System.Runtime.InteropServices.DispIdAttribute(46)]
        public virtual extern int GetCurrentPage();

        /// <summary>
        /// Uses the same delegate type as the sink's m_AfterUploadFileDelegate, so a handler
        /// attached here has the shape the sink calls. Adding and removing handlers are extern like
        /// the methods, which makes the runtime, not this class, responsible for linking the
        /// handler to the COM source interface.
        /// </summary>
        public virtual extern event _DTrustStmapPdfEvents_AfterUploadFileEventHandler AfterUploadFile;

        /// <summary>
        /// Carries two values, unlike the other three events. Its handler receives the status code
        /// first and the response text second, matching the parameter order of the sink's
        /// UploadFileCallback method.
        /// </summary>
        public virtual extern event _DTrustStmapPdfEvents_UploadFileCallbackEventHandler UploadFileCallback;

        /// <summary>
        /// Shares its delegate type with the sink's m_AfterDelSignatureDelegate and delivers one
        /// string. Attach a handler before the matching action runs, because the sink drops the
        /// notification if no handler is set when it arrives.
        /// </summary>
        public virtual extern event _DTrustStmapPdfEvents_AfterDelSignatureEventHandler AfterDelSignature;

        /// <summary>
        /// Shares its delegate type with the sink's m_AfterSignPDFDelegate and delivers one string
        /// after the signing notification. Because SignPdf also returns a string directly, a caller
        /// can receive both that returned value and this event's argument.
        /// </summary>
        public virtual extern event _DTrustStmapPdfEvents_AfterSignPDFEventHandler AfterSignPDF;
    }
}
