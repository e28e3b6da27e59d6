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

// Instantiations of CEF's and MSVC's templates (CefRefPtr, CefStringBase, gcroot, ...) whose names
// the decompiler shortened
internal struct bh { }
internal struct c
{
	internal struct ne { }
}
internal struct bi { }
internal struct bk { }
internal struct bl { }
internal struct dv { }
internal struct dx { }
internal struct dy { }
internal struct dz { }
internal struct ea { }
internal struct eb { }
internal struct ep { }
internal struct eq { }
internal struct er { }
internal struct ev { }
internal struct ew { }
internal struct ex { }
internal struct ey { }
internal struct ez { }
internal struct fa { }
internal struct fp { }
internal struct fq { }
internal struct fu { }
internal struct ga { }
internal struct gb { }
internal struct gc { }
internal struct gd { }
internal struct ge { }
internal struct gh { }
internal struct gi { }
internal struct hi { }
internal struct hj { }
internal struct hk { }
internal struct hl { }
internal struct ht { }
internal struct il { }
internal struct io { }
internal struct iq { }
internal struct jx { }
internal struct jz { }
internal struct ln { }
internal struct mv { }
internal struct nf { }
internal struct ng { }
internal struct nh { }
internal struct ni { }

// Win32 and the MSVC runtime
internal struct HWND__ { }
internal struct _RTL_CRITICAL_SECTION { }
internal struct _SECURITY_ATTRIBUTES { }
internal struct _iobuf { }
internal struct _s__ThrowInfo { }
internal struct tagRECT { }
internal struct _EXCEPTION_POINTERS { }

// MSVC's C++ standard library, its containers and iterators under shortened names
namespace std
{
	internal struct GuardOne { }
	internal struct GuardThree { }
	internal struct GuardTwo { }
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
	internal struct af { }
	internal struct aq { }
	internal struct bm { }
	internal struct bo { }
	internal struct dw { }
	internal struct et { }
	internal struct exception { }
	internal struct forward_iterator_tag { }
	internal struct fw { }
	internal struct gg { }
	internal struct gj { }
	internal struct gk { }
	internal struct gl { }
	internal struct gm { }
	internal struct gr { }
	internal struct gv { }
	internal struct gz { }
	internal struct ha { }
	internal struct hb { }
	internal struct hc { }
	internal struct hd { }
	internal struct he { }
	internal struct hf { }
	internal struct hg { }
	internal struct hh { }
	internal struct iy { }
	internal struct iz { }
	internal struct jc { }
	internal struct jd { }
	internal struct je { }
	internal struct jf { }
	internal struct jg { }
	internal struct jh { }
	internal struct jv {
		internal struct const_iterator { }
		internal struct iterator { }
	}
	internal struct jw { }
	internal struct jy { }
	internal struct ka { }
	internal struct kb { }
	internal struct kc { }
	internal struct kd {
		internal struct _Node { }
	}
	internal struct ke { }
	internal struct kf { }
	internal struct km { }
	internal struct kn { }
	internal struct ko { }
	internal struct kp { }
	internal struct kq { }
	internal struct locale {
		internal struct facet { }
	}
	internal struct logic_error { }
	internal struct om { }
	internal struct oo { }
	internal struct os { }
	internal struct ot { }
	internal struct random_access_iterator_tag { }
	internal struct runtime_error { }
}
