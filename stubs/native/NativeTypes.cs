// Stand-in declarations, not a working native layer: the types of outside native code (CEF's C API
// and C++ wrapper, MSVC's std:: containers and CRT, Win32) that Module1 reaches only through pointers.
// They are opaque: Module1 works on them by byte offsets, so they declare no members. CEF, the MSVC
// runtime and Win32 are not on this machine, and no job runs through these types.

// CEF: C structs and enums of its C API, classes of its C++ wrapper
internal struct CefBase { }
internal struct CefBrowser { }
internal struct CefClient { }
internal struct CefCookieManager { }
internal struct CefCookieVisitor { }
internal struct CefCriticalSection { }
internal struct CefDOMDocument { }
internal struct CefDOMEventListener { }
internal struct CefDOMNode { }
internal struct CefDOMVisitor { }
internal struct CefDisplayHandler { }
internal struct CefDownloadHandler { }
internal struct CefFocusHandler { }
internal struct CefFrame { }
internal struct CefJSDialogHandler { }
internal struct CefKeyboardHandler { }
internal struct CefLifeSpanHandler { }
internal struct CefLoadHandler { }
internal struct CefMenuHandler { }
internal struct CefReadHandler { }
internal struct CefRect { }
internal struct CefRefCount { }
internal struct CefRequest { }
internal struct CefRequestHandler { }
internal struct CefResponse { }
internal struct CefSchemeHandler { }
internal struct CefSchemeHandlerCallback { }
internal struct CefSchemeHandlerFactory { }
internal struct CefStreamDownloadHandler { }
internal struct CefTask { }
internal struct CefTime { }
internal struct CefV8Context { }
internal struct CefV8ContextHandler { }
internal struct CefV8Exception { }
internal struct CefV8Handler { }
internal struct CefV8Value { }
internal struct CefWindowInfo { }
internal struct _cef_browser_settings_t { }
internal struct _cef_cookie_t { }
internal struct _cef_rect_t { }
internal struct _cef_settings_t { }
internal struct _cef_string_utf16_t { }
internal struct _cef_string_utf8_t { }
internal struct _cef_time_t { }
internal struct _cef_window_info_t { }
internal enum cef_thread_id_t { }
internal enum cef_menu_id_t { }
internal enum cef_handler_statustype_t { }

// Instantiations of CEF's and MSVC's templates (CefRefPtr, CefStringBase, CefStructBase, gcroot,
// ...), named by what Module1 does with them
internal struct BindingDataRef { }
internal struct BrowserRef { }
internal struct BrowserSettingsStruct { }
internal struct CefBaseRef { }
internal struct CefString { }
internal struct CookieManagerRef { }
internal struct CookieStruct { }
internal struct CookieVisitorRef { }
internal struct CookieVisitorRoot { }
internal struct DomDocumentRef { }
internal struct DomNodeRef { }
internal struct ExecuteMessage { }
internal struct GcRoot { }
internal struct RectStruct { }
internal struct RenderWebBrowserRoot { }
internal struct RequestRef { }
internal struct ResponseRef { }
internal struct SchemeCallbackRef { }
internal struct SchemeFactoryRoot { }
internal struct SchemeHandlerFactoryRef { }
internal struct SchemeHandlerRoot { }
internal struct SchemeHandlerWrapperRef { }
internal struct ScriptCoreTraits { }
internal struct SettingsStruct { }
internal struct StreamAdapterRef { }
internal struct StreamReaderRef { }
internal struct StreamRoot { }
internal struct StringRoot { }
internal struct TimeStruct { }
internal struct V8ContextRef { }
internal struct V8ExceptionRef { }
internal struct V8HandlerRef { }
internal struct V8ValueRef { }
internal struct WebBrowserRoot { }
internal struct WindowInfoStruct { }
// Instantiations still under the short names the decompiler gave them
internal struct c
{
	internal struct ne { }
}
internal struct dx { }
internal struct ew { }
internal struct fp { }
internal struct hi { }
internal struct hj { }
internal struct hk { }
internal struct hl { }
internal struct iq { }
internal struct jx { }
internal struct ng { }

// Win32 and the MSVC runtime
internal struct HWND__ { }
internal struct _RTL_CRITICAL_SECTION { }
internal struct _SECURITY_ATTRIBUTES { }
internal struct _iobuf { }
internal struct _s__ThrowInfo { }
internal struct tagRECT { }
internal struct _EXCEPTION_POINTERS { }

// MSVC's C++ standard library, its containers and iterators
namespace std
{
	internal struct _Aux_cont { }
	internal struct _Container_base_aux { }
	internal struct _Different_checked_iterator_base_type_tag { }
	internal struct _Fac_node { }
	internal struct _Iterator_base_aux { }
	internal struct _Nonscalar_ptr_iterator_tag { }
	internal struct _Range_checked_iterator_tag { }
	internal struct _Scalar_ptr_iterator_tag { }
	internal struct _Unchanged_checked_iterator_base_type_tag { }
	internal struct _Undefined_move_tag { }
	internal struct AuxAllocator { }
	internal struct CallEventAllocator { }
	internal struct CallEventConstIterator { }
	internal struct CallEventIterator { }
	internal struct CallEventRanit { }
	internal struct CallEventRanitBase { }
	internal struct CallEventVector { }
	internal struct CefStringAllocator { }
	internal struct CefStringVector { }
	internal struct CefStringVectorVal { }
	internal struct CharAllocator { }
	internal struct CharPtrHolder { }
	internal struct exception { }
	internal struct forward_iterator_tag { }
	internal struct FrameAllocator { }
	internal struct FrameConstIterator { }
	internal struct FrameIterator { }
	internal struct FrameRanit { }
	internal struct FrameRanitBase { }
	internal struct FrameVector { }
	internal struct locale {
		internal struct facet { }
	}
	internal struct logic_error { }
	internal struct NodeAllocator { }
	internal struct NodePtrAllocator { }
	internal struct PtrAllocator { }
	internal struct PtrConstIterator { }
	internal struct PtrIterator { }
	internal struct PtrRanit { }
	internal struct PtrRanitBase { }
	internal struct PtrVector { }
	internal struct random_access_iterator_tag { }
	internal struct runtime_error { }
	internal struct @string { }
	internal struct StringKeyLess { }
	internal struct StringMapPair { }
	internal struct StringMapVal { }
	internal struct TreeAllocator { }
	internal struct TreeIteratorBase { }
	internal struct TreeIteratorBaseAux { }
	internal struct V8ValueList { }
	internal struct wstring { }
	// still under the short names the decompiler gave them
	internal struct bo { }
	internal struct fw { }
	internal struct gr { }
	internal struct gv { }
	internal struct gz { }
	internal struct ha { }
	internal struct hb { }
	internal struct hc { }
	internal struct hd { }
	internal struct he { }
	internal struct jv {
		internal struct const_iterator { }
		internal struct iterator { }
	}
	internal struct kb { }
	internal struct kc { }
	internal struct kd {
		internal struct _Node { }
	}
	internal struct ke { }
	internal struct km { }
	internal struct ot { }
}
