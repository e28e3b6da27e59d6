/*
 * Connects managed code to the native CEF browser library. It declares the native entry points it
 * calls and rebuilds, over raw pointers and fixed byte offsets, the small native types around
 * them: reference counts, UTF-16 string holders, settings structs, checked vectors and iterators,
 * and a string-keyed red-black tree. Managed objects reach native memory through GCHandle slots,
 * which the *RootInit, *RootAssign, *RootGet and *RootFree methods allocate, retarget, read and
 * release in that order. Counts inside native objects change only through InterlockedIncrement and
 * InterlockedDecrement, and ScriptCoreRelease frees its object when the count reaches 0. Module
 * load, unload and per-domain exit-list setup share the static fields declared first. Pointers are
 * read and written as 32-bit ints throughout, so each offset depends on the native layouts
 * matching exactly.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using System.Threading;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Security;
using System.Runtime.InteropServices;
using System.Reflection;
using libfuncs;

internal partial class Module1
{
	/// <summary>
	/// Stays zero until OnAppDomainExit swaps in 1 with Interlocked.Exchange. Once it holds 1,
	/// later exit calls do nothing until ResetExitGuard sets it back to zero. FixedAddressValueType
	/// keeps this field and the statics below it at one address for the domain's lifetime, so
	/// native code can hold pointers to them.
	/// </summary>
	[FixedAddressValueType]
	internal static int exitGuard;

	/// <summary>
	/// The progress fields here are only set back to Uninitialized by the Reset methods further
	/// down. Nothing else in this file moves them forward.
	/// </summary>
	[FixedAddressValueType]
	internal static CefBridge.Progress.State initProgress;

	/// <summary>
	/// Only ResetExitHandled writes this flag in this file.
	/// </summary>
	[FixedAddressValueType]
	internal static bool exitHandled;

	[FixedAddressValueType]
	internal static CefBridge.Progress.State loadProgress;

	/// <summary>
	/// OnAppDomainExit does its work only while this is nonzero. ResetAppExitRegistered clears it,
	/// after which that method returns at once.
	/// </summary>
	[FixedAddressValueType]
	internal static int appExitRegistered;

	[FixedAddressValueType]
	internal static CefBridge.Progress.State startupProgress;

	[FixedAddressValueType]
	internal static CefBridge.Progress.State shutdownProgress;

	/// <summary>
	/// Set to 32 by _initatexit_app_domain. That is the entry count it records for the 128-byte
	/// block it allocates.
	/// </summary>
	[FixedAddressValueType]
	internal static uint __exit_list_size_app_domain;

	/// <summary>
	/// Holds the start of the per-domain exit list as produced by _encode_pointer. It has to go
	/// through _decode_pointer before it can be used as an address.
	/// </summary>
	[FixedAddressValueType]
	internal static unsafe delegate*<void>* __onexitbegin_app_domain;

	/// <summary>
	/// Set equal to the begin pointer during setup, in the same encoded form, so an empty list has
	/// begin equal to end.
	/// </summary>
	[FixedAddressValueType]
	internal static unsafe delegate*<void>* __onexitend_app_domain;

	/// <summary>
	/// Holds a GCHandle in raw pointer form, or null when no thread data exists. GetThreadData
	/// rebuilds the handle from it. SetThreadData and EnsureThreadData null it before calling ccp.
	/// </summary>
	[FixedAddressValueType]
	internal static unsafe void* threadDataHandle;

	/// <summary>
	/// Counts nested thread-data scopes. EnsureThreadData resets it to 0 when it creates the data
	/// and then adds one on every call. ExitLockScope and ReleaseLockDepth subtract one and call
	/// ccr when it reaches 0.
	/// </summary>
	[FixedAddressValueType]
	internal static int lockDepth;

	/// <summary>
	/// With ThisCall, p0 is passed as the object being constructed. This overload fills it from the
	/// existing std::string p1.
	/// </summary>
	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe std.@string* StdStringConstruct(std.@string* p0, std.@string* p1);

	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void StdStringDestroy(std.@string* p0);

	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe sbyte* StdStringCStr(std.@string* p0);

	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe std.bo* AllocatorCopyConstruct(std.bo* p0, std.bo* p1);

	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void delete(void* p0);

	/// <summary>
	/// A nonzero p3 copies the p1 characters at p0 into memory owned by p2. Zero makes p2 refer to
	/// p0's buffer without copying. A nonzero return means success.
	/// </summary>
	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int cef_string_utf16_set(char* p0, uint p1, _cef_string_utf16_t* p2, int p3);

	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void DeleteArray(void* p0);

	/// <summary>
	/// Always called here with p1 = 0, to zero struct bodies and new 12-byte string structs before
	/// first use.
	/// </summary>
	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void* memset(void* p0, int p1, uint p2);

	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void cef_string_utf16_clear(_cef_string_utf16_t* p0);

	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe std.exception* StdExceptionConstruct(std.exception* p0, std.exception* p1);

	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void StdExceptionDestroy(std.exception* p0);

	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe std.@string* StdStringConstruct(std.@string* p0, sbyte* p1);

	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe uint StdStringSize(std.@string* p0);

	/// <summary>
	/// MarshalAs U1 reads the result as a one-byte native bool instead of the four-byte Win32 BOOL.
	/// Every bool-returning extern below is marshalled the same way.
	/// </summary>
	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public static extern unsafe bool StdStringEmpty(std.@string* p0);

	/// <summary>
	/// Allocates p0 bytes natively. CefStringAllocIfNeeded asks for 12 and FacetRegister for 8.
	/// </summary>
	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void* @new(uint p0);

	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int cef_string_utf8_to_utf16(sbyte* p0, uint p1, _cef_string_utf16_t* p2);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe V8ValueRef* V8ValueCreateObject(V8ValueRef* p0, dx* p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe V8ValueRef* V8ValueCreateFunction(V8ValueRef* p0, CefString* p1, V8HandlerRef* p2);

	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void _invalid_parameter_noinfo();

	/// <summary>
	/// Atomic decrement that returns the new value. RefCountDecrement passes that value on, and
	/// ScriptCoreRelease deletes its object only when it is exactly 0.
	/// </summary>
	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int InterlockedDecrement(int* p0);

	/// <summary>
	/// Atomic increment that returns the new value. RefCountIncrement and every *AddRef below
	/// return that result.
	/// </summary>
	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int InterlockedIncrement(int* p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public static extern unsafe bool CefRegisterSchemeHandlerFactory(CefString* p0, CefString* p1, SchemeHandlerFactoryRef* p2);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public static extern unsafe bool CefRegisterCustomScheme(CefString* p0, [MarshalAs(UnmanagedType.U1)] bool p1, [MarshalAs(UnmanagedType.U1)] bool p2, [MarshalAs(UnmanagedType.U1)] bool p3);

	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void cef_string_list_append(void* p0, _cef_string_utf16_t* p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe CookieManagerRef* GetGlobalCookieManager(CookieManagerRef* p0);

	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void* cef_string_list_alloc();

	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void* CreateEventA(_SECURITY_ATTRIBUTES* p0, int p1, int p2, sbyte* p3);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public static extern unsafe bool CefPostTask(cef_thread_id_t p0, SmartHandle* p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public static extern bool CefCurrentlyOn(cef_thread_id_t p0);

	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int WideCharToMultiByte(uint p0, uint p1, char* p2, int p3, sbyte* p4, int p5, sbyte* p6, int* p7);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public static extern unsafe bool CefInitialize(SettingsStruct* p0, fp* p1);

	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void cef_string_list_free(void* p0);

	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int SetEvent(void* p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void CefShutdown();

	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe uint WaitForSingleObject(void* p0, uint p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void* AllocateRaw(uint p0);

	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe std.@string* StdStringConstruct(std.@string* p0);

	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe std.@string* StdStringConstruct(std.@string* p0, sbyte* p1, uint p2);

	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe std.@string* StdStringAssign(std.@string* p0, std.@string* p1);

	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe std.@string* StdStringAssign(std.@string* p0, sbyte* p1);

	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe sbyte* StdStringAt(std.@string* p0, uint p1);

	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void StdStringReserve(std.@string* p0, uint p1);

	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern int __CxxQueryExceptionSize();

	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int __CxxDetectRethrow(void* p0);

	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void DeleteCriticalSection(_RTL_CRITICAL_SECTION* p0);

	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void _CxxThrowException(void* p0, _s__ThrowInfo* p1);

	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void __CxxUnregisterExceptionObject(void* p0, int p1);

	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int GetClientRect(HWND__* p0, tagRECT* p1);

	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int __CxxExceptionFilter(void* p0, void* p1, int p2, void* p3);

	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void InitializeCriticalSection(_RTL_CRITICAL_SECTION* p0);

	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void cef_string_utf8_clear(_cef_string_utf8_t* p0);

	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int __CxxRegisterExceptionObject(void* p0, void* p1);

	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void* DeferWindowPos(void* p0, HWND__* p1, HWND__* p2, int p3, int p4, int p5, int p6, uint p7);

	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void* BeginDeferWindowPos(int p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public static extern unsafe bool CreateBrowser(CefWindowInfo* p0, SmartIndex* p1, CefString* p2, BrowserSettingsStruct* p3);

	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int EndDeferWindowPos(void* p0);

	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int cef_string_utf16_to_utf8(char* p0, uint p1, _cef_string_utf8_t* p2);

	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe std.exception* StdExceptionConstruct(std.exception* p0, sbyte** p1);

	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe std.exception* StdExceptionConstruct(std.exception* p0);

	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public static extern unsafe bool StdStringEquals(std.@string* p0, sbyte* p1);

	/// <summary>
	/// Unlike memcpy, memmove_s copies correctly when source and destination overlap, which the
	/// backward copies rely on. Here p1, the room at the destination, always equals p3, the byte
	/// count.
	/// </summary>
	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int memmove_s(void* p0, uint p1, void* p2, uint p3);

	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe std.wstring* StdWStringConstruct(std.wstring* p0, char* p1, uint p2);

	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe std.wstring* StdWStringConstruct(std.wstring* p0, std.wstring* p1);

	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void StdWStringDestroy(std.wstring* p0);

	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe char* StdWStringCStr(std.wstring* p0);

	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe uint StdWStringSize(std.wstring* p0);

	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe std.CharAllocator* CharAllocator(std.CharAllocator* p0);

	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe std.wstring* StdWStringConstruct(std.wstring* p0, char* p1);

	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void CharAllocatorDeallocate(std.CharAllocator* p0, sbyte* p1, uint p2);

	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public static extern unsafe bool StdWStringEmpty(std.wstring* p0);

	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe sbyte* CharAllocatorAllocate(std.CharAllocator* p0, uint p1);

	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe uint CharAllocatorMaxSize(std.CharAllocator* p0);

	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int fclose(_iobuf* p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public static extern unsafe bool CefRegisterExtension(CefString* p0, CefString* p1, V8HandlerRef* p2);

	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe uint fwrite(void* p0, uint p1, uint p2, _iobuf* p3);

	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void EnterCriticalSection(_RTL_CRITICAL_SECTION* p0);

	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void LeaveCriticalSection(_RTL_CRITICAL_SECTION* p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe StreamReaderRef* CreateStreamReader(StreamReaderRef* p0, jx* p1);

	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe _iobuf* _wfopen(char* p0, char* p1);

	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void* CreateFileA(sbyte* p0, uint p1, uint p2, _SECURITY_ATTRIBUTES* p3, uint p4, uint p5, void* p6);

	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void* memcpy(void* p0, void* p1, uint p2);

	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int cef_string_utf16_cmp(_cef_string_utf16_t* p0, _cef_string_utf16_t* p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe V8ValueRef* V8ValueCreateInt(V8ValueRef* p0, int p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe V8ValueRef* V8ValueCreateString(V8ValueRef* p0, CefString* p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe V8ValueRef* V8ValueCreateNull(V8ValueRef* p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe V8ValueRef* V8ValueCreateUndefined(V8ValueRef* p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe V8ValueRef* V8ValueCreateBool(V8ValueRef* p0, [MarshalAs(UnmanagedType.U1)] bool p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe V8ValueRef* V8ValueCreateDouble(V8ValueRef* p0, double p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe V8ValueRef* V8ValueCreateArray(V8ValueRef* p0, int p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void* _getFiberPtrId();

	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void _amsg_exit(int p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void __security_init_cookie();

	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void Sleep(uint p0);

	/// <summary>
	/// LoadNativeModule calls this with the message held in its StringRoot and the exception it
	/// caught, or null when the thrown object was not an Exception.
	/// </summary>
	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void ThrowModuleLoadException(string p0, Exception p1);

	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void ThrowModuleLoadException(string p0);

	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void ThrowModuleLoadFailure();

	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void ThrowNestedModuleLoadException(Exception p0, Exception p1);

	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void RegisterModuleUninitializer(EventHandler p0);

	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void _cexit();

	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int __FrameUnwindFilter(_EXCEPTION_POINTERS* p0);

	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void terminate();

	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe std.locale.facet* FacetDecref(std.locale.facet* p0);

	/// <summary>
	/// Takes a lock kind number. _Fac_tidy_m uses kind 0 and always pairs LockitEnter with
	/// LockitLeave.
	/// </summary>
	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void LockitEnter(int p0);

	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void LockitLeave(int p0);

	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void abort();

	/// <summary>
	/// Stores the exit-list start in encoded form. _decode_pointer turns such a value back into an
	/// address.
	/// </summary>
	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void* _encode_pointer(void* p0);

	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void* _decode_pointer(void* p0);

	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void* _encoded_null();

	/// <summary>
	/// Copying the container base changes nothing. It only returns the destination a.
	/// </summary>
	[SpecialName]
	internal static unsafe std._Container_base_aux* ContainerBase(std._Container_base_aux* a, std._Container_base_aux* b)
	{
		return a;
	}

	/// <summary>
	/// The message std::string sits 12 bytes into the exception object. The returned C string
	/// belongs to that string and is valid only while the exception exists.
	/// </summary>
	internal static unsafe sbyte* LogicErrorWhat(std.logic_error* a)
	{
		sbyte* b = StdStringCStr((std.@string*)((nint)a + 12));
		return b;
	}

	/// <summary>
	/// Same layout as logic_error: the message string is at offset 12.
	/// </summary>
	internal static unsafe sbyte* RuntimeErrorWhat(std.runtime_error* a)
	{
		sbyte* b = StdStringCStr((std.@string*)((nint)a + 12));
		return b;
	}

	/// <summary>
	/// Empty, because RectStructInit has already zeroed the 16 rect bytes before calling it.
	/// </summary>
	internal unsafe static void RectInit(_cef_rect_t* s)
	{
	}

	internal unsafe static void RectClear(_cef_rect_t* s)
	{
	}

	/// <summary>
	/// Treats the CefRect as the RectStruct at the same address and destroys it that way.
	/// </summary>
	internal unsafe static void CefRectDestroy(CefRect* a)
	{
		RectStructDestroy((RectStruct*)a);
	}

	internal unsafe static void TimeInit(_cef_time_t* s)
	{
	}

	internal unsafe static void TimeClear(_cef_time_t* s)
	{
	}

	internal unsafe static void CefTimeDestroy(CefTime* a)
	{
		TimeStructDestroy((TimeStruct*)a);
	}

	internal unsafe static void WindowInfoInit(_cef_window_info_t* s)
	{
	}

	/// <summary>
	/// Only the string at offset 4 is released. The other fields are ints that WindowInfoSet copies
	/// word by word.
	/// </summary>
	internal unsafe static void WindowInfoClear(_cef_window_info_t* s)
	{
		cef_string_utf16_clear((_cef_string_utf16_t*)((nint)s + 4));
	}

	/// <summary>
	/// The int at offset 0 is copied directly. The string at offsets 4 to 15 goes through
	/// cef_string_utf16_set, so with copy true the target gets its own buffer. The ten ints at
	/// offsets 16 through 52 are copied one by one.
	/// </summary>
	internal unsafe static void WindowInfoSet(_cef_window_info_t* src, _cef_window_info_t* target, [MarshalAs(UnmanagedType.U1)] bool copy)
	{
		*(int*)target = *(int*)src;
		// The source characters are at src+4 and the length at src+8; the length is read as an int
		// and passed as uint. With copy false, target points into src's characters, so src must
		// outlive target.
		cef_string_utf16_set(*(char**)((nint)src + 4), (uint)(*(int*)((nint)src + 8)), (_cef_string_utf16_t*)((nint)target + 4), copy ? 1 : 0);
		*(int*)((nint)target + 16) = *(int*)((nint)src + 16);
		*(int*)((nint)target + 20) = *(int*)((nint)src + 20);
		*(int*)((nint)target + 24) = *(int*)((nint)src + 24);
		*(int*)((nint)target + 28) = *(int*)((nint)src + 28);
		*(int*)((nint)target + 32) = *(int*)((nint)src + 32);
		*(int*)((nint)target + 36) = *(int*)((nint)src + 36);
		*(int*)((nint)target + 40) = *(int*)((nint)src + 40);
		*(int*)((nint)target + 44) = *(int*)((nint)src + 44);
		*(int*)((nint)target + 48) = *(int*)((nint)src + 48);
		*(int*)((nint)target + 52) = *(int*)((nint)src + 52);
	}

	internal unsafe static void CefWindowInfoDestroy(CefWindowInfo* a)
	{
		WindowInfoStructDestroy((WindowInfoStruct*)a);
	}

	/// <summary>
	/// A null s stays null. Otherwise the inner _cef_rect_t four bytes in is passed to the overload
	/// below, which always copies.
	/// </summary>
	internal unsafe static RectStruct* RectStructCopy(RectStruct* a, RectStruct* s)
	{
		RectStruct* pResult = RectStructCopy(a, (_cef_rect_t*)((s != null) ? ((nint)s + 4) : ((nint)0)));
		return pResult;
	}

	/// <summary>
	/// Copy is always true. Returning a lets calls be chained like an assignment.
	/// </summary>
	internal unsafe static RectStruct* RectStructCopy(RectStruct* a, _cef_rect_t* s)
	{
		RectStructSet(a, s, true);
		return a;
	}

	/// <summary>
	/// Zeroes the 16-byte body at a+4 and the int right after it at 4 + 16 = 20, then runs RectInit
	/// on the body.
	/// </summary>
	internal unsafe static void RectStructInit(RectStruct* a)
	{
		memset((void*)((a != null) ? ((nint)a + 4) : ((nint)0)), 0, 16u);
		*(int*)((nint)a + 20) = 0;
		RectInit((_cef_rect_t*)((a != null) ? ((nint)a + 4) : ((nint)0)));
	}

	internal unsafe static void RectStructClear(_cef_rect_t* s)
	{
		RectClear(s);
	}

	/// <summary>
	/// Same pattern as RectStructCopy: a null source stays null, otherwise the body at offset 4 is
	/// copied with copy true.
	/// </summary>
	internal unsafe static TimeStruct* TimeStructCopy(TimeStruct* a, TimeStruct* s)
	{
		TimeStruct* pResult = TimeStructCopy(a, (_cef_time_t*)((s != null) ? ((nint)s + 4) : ((nint)0)));
		return pResult;
	}

	internal unsafe static TimeStruct* TimeStructCopy(TimeStruct* a, _cef_time_t* s)
	{
		TimeStructSet(a, s, true);
		return a;
	}

	/// <summary>
	/// Same layout rule as RectStructInit. The body is 32 bytes from offset 4, so the trailing int
	/// sits at 4 + 32 = 36.
	/// </summary>
	internal unsafe static void TimeStructInit(TimeStruct* a)
	{
		memset((void*)((a != null) ? ((nint)a + 4) : ((nint)0)), 0, 32u);
		*(int*)((nint)a + 36) = 0;
		TimeInit((_cef_time_t*)((a != null) ? ((nint)a + 4) : ((nint)0)));
	}

	internal unsafe static void TimeStructClear(_cef_time_t* s)
	{
		TimeClear(s);
	}

	/// <summary>
	/// Same pattern as RectStructCopy. A null source stays null, otherwise WindowInfoSet runs with
	/// copy true, so the name string gets its own buffer.
	/// </summary>
	internal unsafe static WindowInfoStruct* WindowInfoStructCopy(WindowInfoStruct* a, WindowInfoStruct* s)
	{
		WindowInfoStruct* pResult = WindowInfoStructCopy(a, (_cef_window_info_t*)((s != null) ? ((nint)s + 4) : ((nint)0)));
		return pResult;
	}

	internal unsafe static WindowInfoStruct* WindowInfoStructCopy(WindowInfoStruct* a, _cef_window_info_t* s)
	{
		WindowInfoStructSet(a, s, true);
		return a;
	}

	/// <summary>
	/// The body is 56 bytes from offset 4, so the trailing int lands at 60. WindowInfoInit adds
	/// nothing more.
	/// </summary>
	internal unsafe static void WindowInfoStructInit(WindowInfoStruct* a)
	{
		memset((void*)((a != null) ? ((nint)a + 4) : ((nint)0)), 0, 56u);
		*(int*)((nint)a + 60) = 0;
		WindowInfoInit((_cef_window_info_t*)((a != null) ? ((nint)a + 4) : ((nint)0)));
	}

	internal unsafe static void WindowInfoStructClear(_cef_window_info_t* s)
	{
		WindowInfoClear(s);
	}

	/// <summary>
	/// The argument order flips here. RectSet takes the source first and the destination, the body
	/// at a+4, second.
	/// </summary>
	internal unsafe static void RectStructSet(RectStruct* a, _cef_rect_t* source, [MarshalAs(UnmanagedType.U1)] bool copy)
	{
		RectSet(source, (_cef_rect_t*)((a != null) ? ((nint)a + 4) : ((nint)0)), copy);
	}

	internal unsafe static void TimeStructSet(TimeStruct* a, _cef_time_t* source, [MarshalAs(UnmanagedType.U1)] bool copy)
	{
		TimeSet(source, (_cef_time_t*)((a != null) ? ((nint)a + 4) : ((nint)0)), copy);
	}

	/// <summary>
	/// Same flip as RectStructSet. The copy flag is passed straight through to WindowInfoSet, which
	/// decides whether the string is duplicated or shared.
	/// </summary>
	internal unsafe static void WindowInfoStructSet(WindowInfoStruct* a, _cef_window_info_t* source, [MarshalAs(UnmanagedType.U1)] bool copy)
	{
		WindowInfoSet(source, (_cef_window_info_t*)((a != null) ? ((nint)a + 4) : ((nint)0)), copy);
	}

	internal unsafe static void Utf16Clear(_cef_string_utf16_t* s)
	{
		cef_string_utf16_clear(s);
	}

	internal unsafe static int Utf16Set(char* src, uint src_size, _cef_string_utf16_t* output, int copy)
	{
		return cef_string_utf16_set(src, src_size, output, copy);
	}

	/// <summary>
	/// Passes the byte count from StdStringSize instead of relying on a NUL terminator. A nonzero
	/// result from the conversion becomes true.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool Utf8ToUtf16(std.@string* str, _cef_string_utf16_t* s)
	{
		return cef_string_utf8_to_utf16(StdStringCStr(str), StdStringSize(str), s) != 0;
	}

	/// <summary>
	/// Starts at 0, not 1, so the first AddRef brings an object to 1.
	/// </summary>
	internal unsafe static CefRefCount* RefCountInit(CefRefCount* a)
	{
		*(int*)a = 0;
		return a;
	}

	/// <summary>
	/// Atomic, so several threads may add references at once. Returns the count after the
	/// increment.
	/// </summary>
	internal unsafe static int RefCountIncrement(CefRefCount* a)
	{
		return InterlockedIncrement((int*)a);
	}

	internal unsafe static int RefCountDecrement(CefRefCount* a)
	{
		return InterlockedDecrement((int*)a);
	}

	/// <summary>
	/// A plain read, not interlocked. Another thread may change the count right after it returns.
	/// </summary>
	internal unsafe static int RefCountGet(CefRefCount* a)
	{
		return *(int*)a;
	}

	/// <summary>
	/// BindingData keeps its GcRoot at offset 4 and its reference count at offset 8.
	/// </summary>
	internal unsafe static object BindingDataGetObject(BindingData* a)
	{
		return GcRootGet((GcRoot*)((nint)a + 4));
	}

	internal unsafe static int BindingDataAddRef(BindingData* a)
	{
		return RefCountIncrement((CefRefCount*)((nint)a + 8));
	}

	internal unsafe static int BindingDataGetRefCt(BindingData* a)
	{
		return RefCountGet((CefRefCount*)((nint)a + 8));
	}

	/// <summary>
	/// -12 + 8 adds up to -4. The count is the word four bytes before the pointer passed in, which
	/// points into the object rather than at its start.
	/// </summary>
	internal unsafe static int BindingHandlerAddRef(BindingHandler* a)
	{
		return RefCountIncrement((CefRefCount*)((nint)a + -12 + 8));
	}

	internal unsafe static int BindingHandlerGetRefCt(BindingHandler* a)
	{
		return RefCountGet((CefRefCount*)((nint)a + -12 + 8));
	}

	/// <summary>
	/// True only for a closed Nullable type such as int?. A plain int or any reference type gives
	/// false.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsNullable(Type type)
	{
		return Nullable.GetUnderlyingType(type) != null;
	}

	/// <summary>
	/// Scores how well value fits conversionType. -1 means no conversion, 0 an exact match, and
	/// higher numbers a looser fit, with one extra point when the target is Nullable. ChangeType
	/// refuses anything below 0. Only null, bool, int, double and string values, or values whose
	/// runtime type already equals the target or its Nullable base, can score 0 or more.
	/// </summary>
	internal static int GetConversionCost(object value, Type conversionType)
	{
		int result;
		// Long and ulong targets, plain or Nullable, are refused before anything else, even when
		// value is itself a long.
		if (conversionType == typeof(long) || conversionType == typeof(long?) || conversionType == typeof(ulong) || conversionType == typeof(ulong?))
		{
			result = -1;
		}
		else if (value == null)
		{
			if (!conversionType.IsValueType)
			{
				result = 0;
			}
			else if (IsNullable(conversionType))
			{
				result = 0;
			}
			else
			{
				result = -1;
			}
		}
		else
		{
			Type type = value.GetType();
			if (type == conversionType)
			{
				result = 0;
			}
			else
			{
				// num2 is the Nullable penalty. For int 5 to int?, the target is unwrapped to int,
				// num2 becomes 1, and the exact match below returns 1.
				int num2 = 0;
				Type underlyingType = Nullable.GetUnderlyingType(conversionType);
				if (underlyingType != null)
				{
					conversionType = underlyingType;
					num2 = num2 + 1;
				}
				if (type == conversionType)
				{
					result = num2;
				}
				else if (type == typeof(bool))
				{
					result = ((conversionType != typeof(bool)) ? (-1) : num2);
				}
				else if (type == typeof(int))
				{
					int num3 = (int)value;
					if (conversionType == typeof(int))
					{
						result = num2;
					}
					else if (conversionType == typeof(uint) && num3 >= 0)
					{
						result = num2 + 1;
					}
					else if (conversionType == typeof(short) && num3 >= -32768 && num3 <= 32767)
					{
						result = num2 + 2;
					}
					else if (conversionType == typeof(ushort) && num3 >= 0 && num3 <= 65535)
					{
						result = num2 + 3;
					}
					else if (conversionType == typeof(char) && num3 >= 0 && num3 <= 65535)
					{
						result = num2 + 4;
					}
					else if (conversionType == typeof(sbyte) && num3 >= -128 && num3 <= 127)
					{
						result = num2 + 5;
					}
					else if (conversionType == typeof(byte) && num3 >= 0 && num3 <= 255)
					{
						result = num2 + 6;
					}
					else if (conversionType == typeof(double))
					{
						result = num2 + 9;
					}
					else if (conversionType == typeof(float))
					{
						result = num2 + 10;
					}
					else if (conversionType == typeof(decimal))
					{
						result = num2 + 11;
					}
					else
					{
						result = -1;
					}
				}
				else if (type == typeof(double))
				{
					double num4 = (double)value;
					if (conversionType == typeof(double))
					{
						result = num2;
					}
					else if (conversionType == typeof(float) && num4 >= float.MinValue && num4 <= 3.4028234663852886E+38)
					{
						result = num2 + 1;
					}
					else if (conversionType == typeof(decimal))
					{
						result = num2 + 2;
					}
					else if (conversionType == typeof(int) && num4 >= -2147483648.0 && num4 <= 2147483647.0)
					{
						result = num2 + 3;
					}
					else if (conversionType == typeof(uint) && num4 >= 0.0 && num4 <= 4294967295.0)
					{
						result = num2 + 4;
					}
					else if (conversionType == typeof(short) && num4 >= -32768.0 && num4 <= 32767.0)
					{
						result = num2 + 5;
					}
					else if (conversionType == typeof(ushort) && num4 >= 0.0 && num4 <= 65535.0)
					{
						result = num2 + 6;
					}
					else if (conversionType == typeof(char) && num4 >= 0.0 && num4 <= 65535.0)
					{
						result = num2 + 7;
					}
					else if (conversionType == typeof(sbyte) && num4 >= -128.0 && num4 <= 127.0)
					{
						result = num2 + 8;
					}
					else if (conversionType == typeof(byte) && num4 >= 0.0 && num4 <= 255.0)
					{
						result = num2 + 9;
					}
					else
					{
						result = -1;
					}
				}
				else
				{
					result = ((value.GetType() != typeof(string)) ? (-1) : ((!(conversionType == typeof(string))) ? (-1) : num2));
				}
			}
		}
		return result;
	}

	/// <summary>
	/// Checked first by GetConversionCost, so a refused pair throws a plain Exception before
	/// Convert is reached. A null that passes comes back as null.
	/// </summary>
	internal static object ChangeType(object value, Type conversionType)
	{
		if (GetConversionCost(value, conversionType) < 0)
		{
			throw new Exception("No conversion available.");
		}
		object result;
		if (value == null)
		{
			result = null;
		}
		else
		{
			// Convert.ChangeType cannot target Nullable directly, so the base type is used and the
			// boxed result still fits the Nullable. For a double target of int, Convert rounds to
			// the nearest even integer, so 2.5 becomes 2 and 3.5 becomes 4.
			Type underlyingType = Nullable.GetUnderlyingType(conversionType);
			if (underlyingType != null)
			{
				conversionType = underlyingType;
			}
			result = Convert.ChangeType(value, conversionType);
		}
		return result;
	}

	internal unsafe static void V8HandlerDestroy(CefV8Handler* a)
	{
	}

	/// <summary>
	/// Shifts the pointer 12 bytes, runs the handler's own destroy, then CefBaseDestroy on the same
	/// shifted pointer. That gives derived-before-base order. Every *BaseDestroy below follows this
	/// shape with its own offset.
	/// </summary>
	internal unsafe static void BindingHandlerBaseDestroy(BindingHandler* a)
	{
		BindingHandlerDestroy((BindingHandler*)((nint)a + 12));
		CefBaseDestroy((CefBase*)((nint)a + 12));
	}

	/// <summary>
	/// -12 + 8 adds up to -4, so the V8 handler part is taken four bytes before the pointer given.
	/// </summary>
	internal unsafe static void BindingHandlerDestroy(BindingHandler* a)
	{
		V8HandlerDestroy((CefV8Handler*)((nint)a + -12 + 8));
	}

	internal unsafe static void V8HandlerBaseDestroy(CefV8Handler* a)
	{
		V8HandlerDestroy((CefV8Handler*)((nint)a + 8));
		CefBaseDestroy((CefBase*)((nint)a + 8));
	}

	/// <summary>
	/// Always copies, so a ends up with characters independent of str. An empty str clears a
	/// instead, through CefStringSet's null or zero-length path.
	/// </summary>
	internal unsafe static CefString* CefStringCopy(CefString* a, CefString* str)
	{
		CefStringSet(a, CefStringStr(str), CefStringLength(str), true);
		return a;
	}

	/// <summary>
	/// Allocates a normal GCHandle with no target yet. GcRootAssign sets the target later, and
	/// GcRootFree must release the handle or it stays allocated for the life of the domain.
	/// </summary>
	[DebuggerStepThrough]
	internal unsafe static GcRoot* GcRootInit(GcRoot* a)
	{
		IntPtr intPtr = (IntPtr)GCHandle.Alloc(null);
		*(void**)a = intPtr.ToPointer();
		return a;
	}

	/// <summary>
	/// Zeroes the slot after freeing, so the stored value no longer names a released handle.
	/// </summary>
	[DebuggerStepThrough]
	internal unsafe static void GcRootFree(GcRoot* a)
	{
		IntPtr intPtr = new IntPtr(*(int*)a);
		GCHandle gCHandle = (GCHandle)intPtr;
		gCHandle.Free();
		*(int*)a = 0;
	}

	/// <summary>
	/// Retargets the existing handle in place without allocating a new one. Only the handle from
	/// GcRootInit needs freeing.
	/// </summary>
	[DebuggerStepThrough]
	internal unsafe static GcRoot* GcRootAssign(GcRoot* a, object t)
	{
		IntPtr intPtr = new IntPtr(*(int*)a);
		GCHandle gCHandle = (GCHandle)intPtr;
		gCHandle.Target = t;
		return a;
	}

	internal unsafe static object GcRootGet(GcRoot* a)
	{
		IntPtr intPtr = new IntPtr(*(int*)a);
		GCHandle gCHandle = (GCHandle)intPtr;
		object target = gCHandle.Target;
		return target;
	}

	internal unsafe static CefV8Value* V8ValueRefGet(V8ValueRef* a)
	{
		return *(CefV8Value**)a;
	}

	/// <summary>
	/// Hands r's stored pointer to V8ValueRefAssignPointer, so assigning one reference to another
	/// goes through the same path as assigning a raw pointer.
	/// </summary>
	internal unsafe static V8ValueRef* V8ValueRefAssign(V8ValueRef* a, V8ValueRef* r)
	{
		return V8ValueRefAssignPointer(a, *(int*)r);
	}

	internal unsafe static BindingData* BindingDataRefGet(BindingDataRef* a)
	{
		return *(BindingData**)a;
	}

	internal unsafe static BindingData* BindingDataRefArrow(BindingDataRef* a)
	{
		return *(BindingData**)a;
	}

	internal unsafe static CefBase* CefBaseRefGet(CefBaseRef* a)
	{
		return *(CefBase**)a;
	}

	/// <summary>
	/// Counts elements from the last pointer (+16) and first pointer (+12). A byte gap of 16
	/// shifted right by 2 gives 4 four-byte entries.
	/// </summary>
	internal unsafe static uint V8ValueListSize(std.V8ValueList* a)
	{
		return (uint)(*(int*)((nint)a + 16) - *(int*)((nint)a + 12) >> 2);
	}

	/// <summary>
	/// Checks _Pos against the size, not the capacity. In a list of 4, position 3 is the last one
	/// accepted, at first + 12.
	/// </summary>
	internal unsafe static V8ValueRef* V8ValueListAt(std.V8ValueList* a, uint _Pos)
	{
		if (_Pos >= V8ValueListSize(a))
		{
			_invalid_parameter_noinfo();
		}
		V8ValueRef* result = (V8ValueRef*)(*(int*)((nint)a + 12) + (int)(_Pos * 4u));
		return result;
	}

	/// <summary>
	/// The owner byte at offset 8 decides whether to free. When set, the text is cleared and the
	/// 12-byte struct deleted. When clear, the struct belongs to someone else and is left alone.
	/// Either way the pointer and flag are zeroed, so a second call returns at the first test.
	/// </summary>
	internal unsafe static void CefStringRelease(CefString* a)
	{
		if (*(int*)((nint)a + 4) == 0)
		{
			return;
		}
		if (*(byte*)((nint)a + 8) != 0)
		{
			CefStringClear(a);
			delete(*(void**)((nint)a + 4));
		}
		*(int*)((nint)a + 4) = 0;
		*(sbyte*)((nint)a + 8) = 0;
	}

	/// <summary>
	/// A null source or zero length clears a and reports success without allocating. Otherwise a
	/// struct is attached if needed and cef_string_utf16_set fills it. With copy false, a refers to
	/// src's characters, so src must stay alive.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool CefStringSet(CefString* a, char* src, uint src_len, [MarshalAs(UnmanagedType.U1)] bool copy)
	{
		bool result;
		if (src == null || src_len == 0u)
		{
			CefStringClear(a);
			result = true;
		}
		else
		{
			CefStringAllocIfNeeded(a);
			result = Utf16Set(src, src_len, *(_cef_string_utf16_t**)((nint)a + 4), copy ? 1 : 0) != 0;
		}
		return result;
	}

	/// <summary>
	/// An empty std::string clears a. Otherwise its UTF-8 bytes are converted into a's UTF-16
	/// struct, which always produces new characters.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool CefStringSet(CefString* a, std.@string* str)
	{
		bool @bool;
		if (StdStringEmpty(str))
		{
			CefStringClear(a);
			@bool = true;
		}
		else
		{
			CefStringAllocIfNeeded(a);
			@bool = Utf8ToUtf16(str, *(_cef_string_utf16_t**)((nint)a + 4));
		}
		return @bool;
	}

	/// <summary>
	/// Empties the text but keeps the struct and the owner flag, so a later set reuses the same
	/// allocation.
	/// </summary>
	internal unsafe static void CefStringClear(CefString* a)
	{
		if (*(int*)((nint)a + 4) != 0)
		{
			Utf16Clear(*(_cef_string_utf16_t**)((nint)a + 4));
		}
	}

	/// <summary>
	/// Allocates and zeroes a 12-byte struct only when none is attached, and marks a as its owner
	/// so CefStringRelease will free it. A struct that was attached with the flag clear stays
	/// unowned.
	/// </summary>
	internal unsafe static void CefStringAllocIfNeeded(CefString* a)
	{
		if (*(int*)((nint)a + 4) == 0)
		{
			*(void**)((nint)a + 4) = @new(12u);
			memset(*(void**)((nint)a + 4), 0, 12u);
			*(sbyte*)((nint)a + 8) = 1;
		}
	}

	/// <summary>
	/// Writes 132, the same byte count SettingsStructInit zeroes, into the first int, so the struct
	/// carries its own size.
	/// </summary>
	internal unsafe static void SettingsInit(_cef_settings_t* s)
	{
		*(int*)s = 132;
	}

	/// <summary>
	/// Clears each string field and frees the string list at offset 56 when its pointer is nonzero.
	/// </summary>
	internal unsafe static void SettingsClear(_cef_settings_t* s)
	{
		cef_string_utf16_clear((_cef_string_utf16_t*)((nint)s + 8));
		cef_string_utf16_clear((_cef_string_utf16_t*)((nint)s + 20));
		cef_string_utf16_clear((_cef_string_utf16_t*)((nint)s + 32));
		cef_string_utf16_clear((_cef_string_utf16_t*)((nint)s + 44));
		if (*(int*)((nint)s + 56) != 0)
		{
			cef_string_list_free(*(void**)((nint)s + 56));
		}
		cef_string_utf16_clear((_cef_string_utf16_t*)((nint)s + 60));
		cef_string_utf16_clear((_cef_string_utf16_t*)((nint)s + 88));
		cef_string_utf16_clear((_cef_string_utf16_t*)((nint)s + 104));
		cef_string_utf16_clear((_cef_string_utf16_t*)((nint)s + 116));
	}

	internal unsafe static void CookieInit(_cef_cookie_t* s)
	{
	}

	/// <summary>
	/// The cookie's four strings follow each other 12 bytes apart, at 0, 12, 24 and 36.
	/// </summary>
	internal unsafe static void CookieClear(_cef_cookie_t* s)
	{
		cef_string_utf16_clear((_cef_string_utf16_t*)s);
		cef_string_utf16_clear((_cef_string_utf16_t*)((nint)s + 12));
		cef_string_utf16_clear((_cef_string_utf16_t*)((nint)s + 24));
		cef_string_utf16_clear((_cef_string_utf16_t*)((nint)s + 36));
	}

	/// <summary>
	/// -20 + 12 adds up to -8, so the factory wrapper's count is eight bytes before the pointer
	/// passed in.
	/// </summary>
	internal unsafe static int SchemeFactoryAddRef(SchemeHandlerFactoryWrapper* a)
	{
		return RefCountIncrement((CefRefCount*)((nint)a + -20 + 12));
	}

	internal unsafe static int SchemeFactoryGetRefCt(SchemeHandlerFactoryWrapper* a)
	{
		return RefCountGet((CefRefCount*)((nint)a + -20 + 12));
	}

	internal unsafe static void SchemeHandlerFactoryDestroy(CefSchemeHandlerFactory* a)
	{
	}

	/// <summary>
	/// Pointer shifted by 20, the wrapper's own destroy first, then the base part.
	/// </summary>
	internal unsafe static void SchemeFactoryWrapperBaseDestroy(SchemeHandlerFactoryWrapper* a)
	{
		SchemeFactoryWrapperDestroy((SchemeHandlerFactoryWrapper*)((nint)a + 20));
		CefBaseDestroy((CefBase*)((nint)a + 20));
	}

	internal unsafe static void SchemeHandlerFactoryBaseDestroy(CefSchemeHandlerFactory* a)
	{
		SchemeHandlerFactoryDestroy((CefSchemeHandlerFactory*)((nint)a + 8));
		CefBaseDestroy((CefBase*)((nint)a + 8));
	}

	/// <summary>
	/// Same layout as the factory wrapper: -20 + 12 adds up to -8.
	/// </summary>
	internal unsafe static int CookieVisitorAddRef(CookieVisitor* a)
	{
		return RefCountIncrement((CefRefCount*)((nint)a + -20 + 12));
	}

	internal unsafe static int CookieVisitorGetRefCt(CookieVisitor* a)
	{
		return RefCountGet((CefRefCount*)((nint)a + -20 + 12));
	}

	internal unsafe static void CefCookieVisitorDestroy(CefCookieVisitor* a)
	{
	}

	internal unsafe static void CookieVisitorBaseDestroy(CookieVisitor* a)
	{
		CookieVisitorDestroy((CookieVisitor*)((nint)a + 20));
		CefBaseDestroy((CefBase*)((nint)a + 20));
	}

	internal unsafe static void CefCookieVisitorBaseDestroy(CefCookieVisitor* a)
	{
		CefCookieVisitorDestroy((CefCookieVisitor*)((nint)a + 8));
		CefBaseDestroy((CefBase*)((nint)a + 8));
	}

	internal unsafe static CefCookieManager* CookieManagerRefGet(CookieManagerRef* cptr)
	{
		return *(CefCookieManager**)cptr;
	}

	/// <summary>
	/// The handle holds t from the start, so the factory stays reachable for the garbage collector
	/// until SchemeFactoryRootFree runs.
	/// </summary>
	internal unsafe static SchemeFactoryRoot* SchemeFactoryRootInit(SchemeFactoryRoot* a, ISchemeHandlerFactory t)
	{
		IntPtr intPtr = (IntPtr)GCHandle.Alloc(t);
		*(void**)a = intPtr.ToPointer();
		return a;
	}

	[DebuggerStepThrough]
	internal unsafe static void SchemeFactoryRootFree(SchemeFactoryRoot* a)
	{
		IntPtr intPtr = new IntPtr(*(int*)a);
		GCHandle gCHandle = (GCHandle)intPtr;
		gCHandle.Free();
		*(int*)a = 0;
	}

	/// <summary>
	/// Like GcRootInit, the handle starts with no target. CookieVisitorRootAssign sets the visitor
	/// and CookieVisitorRootFree releases the handle.
	/// </summary>
	[DebuggerStepThrough]
	internal unsafe static CookieVisitorRoot* CookieVisitorRootInit(CookieVisitorRoot* a)
	{
		IntPtr intPtr = (IntPtr)GCHandle.Alloc(null);
		*(void**)a = intPtr.ToPointer();
		return a;
	}

	[DebuggerStepThrough]
	internal unsafe static void CookieVisitorRootFree(CookieVisitorRoot* a)
	{
		IntPtr intPtr = new IntPtr(*(int*)a);
		GCHandle gCHandle = (GCHandle)intPtr;
		gCHandle.Free();
		*(int*)a = 0;
	}

	[DebuggerStepThrough]
	internal unsafe static CookieVisitorRoot* CookieVisitorRootAssign(CookieVisitorRoot* a, ICookieVisitor t)
	{
		IntPtr intPtr = new IntPtr(*(int*)a);
		GCHandle gCHandle = (GCHandle)intPtr;
		gCHandle.Target = t;
		return a;
	}

	internal unsafe static CookieVisitor* CookieVisitorRefGet(CookieVisitorRef* a)
	{
		return *(CookieVisitor**)a;
	}

	/// <summary>
	/// Holds one owned char pointer. CharPtrHolderFree deletes it when nonzero, and
	/// CharPtrHolderRelease hands it over and zeroes the slot so a later Free does nothing.
	/// </summary>
	internal unsafe static std.CharPtrHolder* CharPtrHolderInit(std.CharPtrHolder* a, sbyte* _Ptr)
	{
		*(sbyte**)a = _Ptr;
		return a;
	}

	internal unsafe static void CharPtrHolderFree(std.CharPtrHolder* a)
	{
		if (*(int*)a != 0)
		{
			delete(*(void**)a);
		}
	}

	internal unsafe static sbyte* CharPtrHolderGet(std.CharPtrHolder* a)
	{
		return *(sbyte**)a;
	}

	/// <summary>
	/// The slot is zeroed before returning, so ownership passes to the caller and the holder no
	/// longer frees it.
	/// </summary>
	internal unsafe static sbyte* CharPtrHolderRelease(std.CharPtrHolder* a)
	{
		sbyte* @ptr = *(sbyte**)a;
		*(int*)a = 0;
		return @ptr;
	}

	internal unsafe static CefRequest* RequestRefGet(RequestRef* a)
	{
		return *(CefRequest**)a;
	}

	/// <summary>
	/// The body is 132 bytes from offset 4, so the trailing int is at 4 + 132 = 136. SettingsInit
	/// then writes the size.
	/// </summary>
	internal unsafe static void SettingsStructInit(SettingsStruct* a)
	{
		memset((void*)((a != null) ? ((nint)a + 4) : ((nint)0)), 0, 132u);
		*(int*)((nint)a + 136) = 0;
		SettingsInit((_cef_settings_t*)((a != null) ? ((nint)a + 4) : ((nint)0)));
	}

	internal unsafe static void SettingsStructClear(_cef_settings_t* s)
	{
		SettingsClear(s);
	}

	/// <summary>
	/// The body is 152 bytes from offset 4, so the trailing int is at 156. CookieInit adds nothing
	/// more.
	/// </summary>
	internal unsafe static void CookieStructInit(CookieStruct* a)
	{
		memset((void*)((a != null) ? ((nint)a + 4) : ((nint)0)), 0, 152u);
		*(int*)((nint)a + 156) = 0;
		CookieInit((_cef_cookie_t*)((a != null) ? ((nint)a + 4) : ((nint)0)));
	}

	internal unsafe static void CookieStructClear(_cef_cookie_t* s)
	{
		CookieClear(s);
	}

	/// <summary>
	/// These allocators hold no data, so copy-constructing one only returns the destination.
	/// </summary>
	[SpecialName]
	internal static unsafe std.FrameAllocator* FrameAllocatorInit(std.FrameAllocator* a, std.FrameAllocator* b)
	{
		return a;
	}

	[SpecialName]
	internal static unsafe std.CallEventAllocator* CallEventAllocatorInit(std.CallEventAllocator* a, std.CallEventAllocator* b)
	{
		return a;
	}

	[SpecialName]
	internal static unsafe std.PtrAllocator* PtrAllocatorInit(std.PtrAllocator* a, std.PtrAllocator* b)
	{
		return a;
	}

	/// <summary>
	/// Runs only when the function slot at offset 8 is nonzero, passing the argument block that
	/// starts at offset 12. threadId is not used.
	/// </summary>
	internal unsafe static void TaskExecute(hk* a, cef_thread_id_t threadId)
	{
		if (*(int*)((nint)a + 8) != 0)
		{
			TaskInvoke(*(int*)((nint)a + 8), (hi*)((nint)a + 12));
		}
	}

	/// <summary>
	/// -192 + 184 adds up to -8 from the pointer passed in.
	/// </summary>
	internal unsafe static int TaskAddRef(hk* a)
	{
		return RefCountIncrement((CefRefCount*)((nint)a + -192 + 184));
	}

	internal unsafe static int TaskGetRefCt(hk* a)
	{
		return RefCountGet((CefRefCount*)((nint)a + -192 + 184));
	}

	/// <summary>
	/// Same guard as TaskExecute: the slot at 8 must be nonzero, and the block starting at 12 is
	/// passed on.
	/// </summary>
	internal unsafe static void Task2Execute(hl* a, cef_thread_id_t threadId)
	{
		if (*(int*)((nint)a + 8) != 0)
		{
			Task2Invoke(*(int*)((nint)a + 8), (hj*)((nint)a + 12));
		}
	}

	/// <summary>
	/// -44 + 36 adds up to -8, the same relative place as for the other tasks.
	/// </summary>
	internal unsafe static int Task2AddRef(hl* a)
	{
		return RefCountIncrement((CefRefCount*)((nint)a + -44 + 36));
	}

	internal unsafe static int Task2GetRefCt(hl* a)
	{
		return RefCountGet((CefRefCount*)((nint)a + -44 + 36));
	}

	internal unsafe static void CefTaskDestroy(CefTask* a)
	{
	}

	internal unsafe static void TaskBaseDestroy(hk* a)
	{
		TaskDestroy((hk*)((nint)a + 192));
		CefBaseDestroy((CefBase*)((nint)a + 192));
	}

	internal unsafe static void Task2BaseDestroy(hl* a)
	{
		Task2Destroy((hl*)((nint)a + 44));
		CefBaseDestroy((CefBase*)((nint)a + 44));
	}

	internal unsafe static void CefTaskBaseDestroy(CefTask* a)
	{
		CefTaskDestroy((CefTask*)((nint)a + 8));
		CefBaseDestroy((CefBase*)((nint)a + 8));
	}

	/// <summary>
	/// Same pattern as RectStructCopy, so the cookie strings are copied, not shared.
	/// </summary>
	internal unsafe static CookieStruct* CookieStructCopy(CookieStruct* a, CookieStruct* s)
	{
		CookieStruct* pResult = CookieStructCopy(a, (_cef_cookie_t*)((s != null) ? ((nint)s + 4) : ((nint)0)));
		return pResult;
	}

	internal unsafe static CookieStruct* CookieStructCopy(CookieStruct* a, _cef_cookie_t* s)
	{
		CookieStructSet(a, s, true);
		return a;
	}

	internal unsafe static void CookieStructSet(CookieStruct* a, _cef_cookie_t* source, [MarshalAs(UnmanagedType.U1)] bool copy)
	{
		CookieSet(source, (_cef_cookie_t*)((a != null) ? ((nint)a + 4) : ((nint)0)), copy);
	}

	/// <summary>
	/// Placement form. It returns _Where without allocating, so a value can be built in existing
	/// storage, as NodePtrConstructValue does.
	/// </summary>
	internal unsafe static void* @new(uint __unnamed000, void* _Where)
	{
		return _Where;
	}

	internal unsafe static void delete(void* a, void* b)
	{
	}

	internal unsafe static std._Aux_cont* AuxContInit(std._Aux_cont* a, std._Container_base_aux* _Pcont)
	{
		*(std._Container_base_aux**)a = _Pcont;
		return a;
	}

	internal unsafe static std._Container_base_aux* AuxContGet(std._Aux_cont* a)
	{
		return *(std._Container_base_aux**)a;
	}

	internal unsafe static std._Container_base_aux* ContainerBase(std._Container_base_aux* a)
	{
		return a;
	}

	internal unsafe static void ContainerBaseDestroy(std._Container_base_aux* a)
	{
	}

	/// <summary>
	/// A zero container word means the iterator belongs to no container. The checked operations
	/// below call _invalid_parameter_noinfo when they see it.
	/// </summary>
	internal unsafe static std._Iterator_base_aux* IteratorBaseInit(std._Iterator_base_aux* a)
	{
		*(int*)a = 0;
		return a;
	}

	/// <summary>
	/// Copies the container's first word, not the container's address. IteratorBaseSameContainer
	/// compares those words, so iterators match when they were adopted from the same container.
	/// </summary>
	internal unsafe static void IteratorBaseAdopt(std._Iterator_base_aux* a, std._Container_base_aux* _Pcont)
	{
		*(int*)a = *(int*)_Pcont;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IteratorBaseSameContainer(std._Iterator_base_aux* a, std._Iterator_base_aux* _Other)
	{
		return *(int*)a == *(int*)_Other;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IteratorBaseHasContainer(std._Iterator_base_aux* a)
	{
		return *(int*)a != 0;
	}

	/// <summary>
	/// Writes 164, the byte count BrowserSettingsStructInit zeroes, as the struct's size.
	/// </summary>
	internal unsafe static void BrowserSettingsInit(_cef_browser_settings_t* s)
	{
		*(int*)s = 164;
	}

	/// <summary>
	/// Only these eight offsets hold strings. The bytes between them are left as they are.
	/// </summary>
	internal unsafe static void BrowserSettingsClear(_cef_browser_settings_t* s)
	{
		cef_string_utf16_clear((_cef_string_utf16_t*)((nint)s + 8));
		cef_string_utf16_clear((_cef_string_utf16_t*)((nint)s + 20));
		cef_string_utf16_clear((_cef_string_utf16_t*)((nint)s + 32));
		cef_string_utf16_clear((_cef_string_utf16_t*)((nint)s + 44));
		cef_string_utf16_clear((_cef_string_utf16_t*)((nint)s + 56));
		cef_string_utf16_clear((_cef_string_utf16_t*)((nint)s + 68));
		cef_string_utf16_clear((_cef_string_utf16_t*)((nint)s + 100));
		cef_string_utf16_clear((_cef_string_utf16_t*)((nint)s + 136));
	}

	/// <summary>
	/// Default handler bodies. Each ignores its other arguments and only runs BrowserRefDestroy on
	/// the browser argument it was given.
	/// </summary>
	internal unsafe static void DisplayOnNavStateChange(CefDisplayHandler* a, BrowserRef* browser, [MarshalAs(UnmanagedType.U1)] bool canGoBack, [MarshalAs(UnmanagedType.U1)] bool canGoForward)
	{
		BrowserRefDestroy(browser);
	}

	internal unsafe static void DisplayOnTitleChange(CefDisplayHandler* a, BrowserRef* browser, CefString* title)
	{
		BrowserRefDestroy(browser);
	}

	internal unsafe static void DisplayOnStatusMessage(CefDisplayHandler* a, BrowserRef* browser, CefString* value, cef_handler_statustype_t type)
	{
		BrowserRefDestroy(browser);
	}

	internal unsafe static void FocusOnTakeFocus(CefFocusHandler* a, BrowserRef* browser, [MarshalAs(UnmanagedType.U1)] bool next)
	{
		BrowserRefDestroy(browser);
	}

	internal unsafe static void LifeSpanOnAfterCreated(CefLifeSpanHandler* a, BrowserRef* browser)
	{
		BrowserRefDestroy(browser);
	}

	internal unsafe static void LifeSpanOnBeforeClose(CefLifeSpanHandler* a, BrowserRef* browser)
	{
		BrowserRefDestroy(browser);
	}

	internal unsafe static void MenuGetMenuLabel(CefMenuHandler* a, BrowserRef* browser, cef_menu_id_t menuId, CefString* label)
	{
		BrowserRefDestroy(browser);
	}

	internal unsafe static void RequestOnResourceRedirect(CefRequestHandler* a, BrowserRef* browser, CefString* old_url, CefString* new_url)
	{
		BrowserRefDestroy(browser);
	}

	/// <summary>
	/// -16 + 12 adds up to -4.
	/// </summary>
	internal unsafe static int RSEventListenerAddRef(RSEventListener* a)
	{
		return RefCountIncrement((CefRefCount*)((nint)a + -16 + 12));
	}

	internal unsafe static int RSEventListenerGetRefCt(RSEventListener* a)
	{
		return RefCountGet((CefRefCount*)((nint)a + -16 + 12));
	}

	/// <summary>
	/// -140 + 132 adds up to -8.
	/// </summary>
	internal unsafe static int DOMVisitorAddRef(DOMVisitor* a)
	{
		return RefCountIncrement((CefRefCount*)((nint)a + -140 + 132));
	}

	internal unsafe static int DOMVisitorGetRefCt(DOMVisitor* a)
	{
		return RefCountGet((CefRefCount*)((nint)a + -140 + 132));
	}

	internal unsafe static void CefDOMVisitorDestroy(CefDOMVisitor* a)
	{
	}

	internal unsafe static void DOMVisitorBaseDestroy(DOMVisitor* a)
	{
		DOMVisitorDestroy((DOMVisitor*)((nint)a + 140));
		CefBaseDestroy((CefBase*)((nint)a + 140));
	}

	internal unsafe static void CefDOMEventListenerDestroy(CefDOMEventListener* a)
	{
	}

	internal unsafe static void CefDOMVisitorBaseDestroy(CefDOMVisitor* a)
	{
		CefDOMVisitorDestroy((CefDOMVisitor*)((nint)a + 8));
		CefBaseDestroy((CefBase*)((nint)a + 8));
	}

	internal unsafe static void RSEventListenerBaseDestroy(RSEventListener* a)
	{
		RSEventListenerDestroy((RSEventListener*)((nint)a + 16));
		CefBaseDestroy((CefBase*)((nint)a + 16));
	}

	internal unsafe static void RSEventListenerDestroy(RSEventListener* a)
	{
		CefDOMEventListenerDestroy((CefDOMEventListener*)((nint)a + -16 + 8));
	}

	internal unsafe static void CefDOMEventListenerBaseDestroy(CefDOMEventListener* a)
	{
		CefDOMEventListenerDestroy((CefDOMEventListener*)((nint)a + 8));
		CefBaseDestroy((CefBase*)((nint)a + 8));
	}

	/// <summary>
	/// The adapter keeps its window handle at offset 84.
	/// </summary>
	internal unsafe static HWND__* ClientAdapterGetHwnd(ClientAdapter* a)
	{
		return *(HWND__**)((nint)a + 84);
	}

	/// <summary>
	/// -184 + 176 adds up to -8.
	/// </summary>
	internal unsafe static int ClientAdapterAddRef(ClientAdapter* a)
	{
		return RefCountIncrement((CefRefCount*)((nint)a + -184 + 176));
	}

	internal unsafe static int ClientAdapterGetRefCt(ClientAdapter* a)
	{
		return RefCountGet((CefRefCount*)((nint)a + -184 + 176));
	}

	internal unsafe static void CefClientDestroy(CefClient* a)
	{
	}

	internal unsafe static void CefLifeSpanHandlerDestroy(CefLifeSpanHandler* a)
	{
	}

	internal unsafe static void CefLoadHandlerDestroy(CefLoadHandler* a)
	{
	}

	internal unsafe static void CefRequestHandlerDestroy(CefRequestHandler* a)
	{
	}

	internal unsafe static void CefDisplayHandlerDestroy(CefDisplayHandler* a)
	{
	}

	internal unsafe static void CefV8ContextHandlerDestroy(CefV8ContextHandler* a)
	{
	}

	internal unsafe static void CefMenuHandlerDestroy(CefMenuHandler* a)
	{
	}

	internal unsafe static void CefFocusHandlerDestroy(CefFocusHandler* a)
	{
	}

	internal unsafe static void CefKeyboardHandlerDestroy(CefKeyboardHandler* a)
	{
	}

	internal unsafe static void CefJSDialogHandlerDestroy(CefJSDialogHandler* a)
	{
	}

	/// <summary>
	/// Sets only the reference count at offset 52, to 0. Other fields keep whatever the memory
	/// already held.
	/// </summary>
	internal unsafe static RegisterEvents* RegisterEventsInit(RegisterEvents* a)
	{
		RefCountInit((CefRefCount*)((nint)a + 52));
		return a;
	}

	internal unsafe static void ClientAdapterBaseDestroy(ClientAdapter* a)
	{
		ClientAdapterDestroy((ClientAdapter*)((nint)a + 184));
		CefBaseDestroy((CefBase*)((nint)a + 184));
	}

	internal unsafe static void CefClientBaseDestroy(CefClient* a)
	{
		CefClientDestroy((CefClient*)((nint)a + 8));
		CefBaseDestroy((CefBase*)((nint)a + 8));
	}

	internal unsafe static void CefLifeSpanHandlerBaseDestroy(CefLifeSpanHandler* a)
	{
		CefLifeSpanHandlerDestroy((CefLifeSpanHandler*)((nint)a + 8));
		CefBaseDestroy((CefBase*)((nint)a + 8));
	}

	internal unsafe static void CefLoadHandlerBaseDestroy(CefLoadHandler* a)
	{
		CefLoadHandlerDestroy((CefLoadHandler*)((nint)a + 8));
		CefBaseDestroy((CefBase*)((nint)a + 8));
	}

	internal unsafe static void CefRequestHandlerBaseDestroy(CefRequestHandler* a)
	{
		CefRequestHandlerDestroy((CefRequestHandler*)((nint)a + 8));
		CefBaseDestroy((CefBase*)((nint)a + 8));
	}

	internal unsafe static void CefDisplayHandlerBaseDestroy(CefDisplayHandler* a)
	{
		CefDisplayHandlerDestroy((CefDisplayHandler*)((nint)a + 8));
		CefBaseDestroy((CefBase*)((nint)a + 8));
	}

	internal unsafe static void CefV8ContextHandlerBaseDestroy(CefV8ContextHandler* a)
	{
		CefV8ContextHandlerDestroy((CefV8ContextHandler*)((nint)a + 8));
		CefBaseDestroy((CefBase*)((nint)a + 8));
	}

	internal unsafe static void CefMenuHandlerBaseDestroy(CefMenuHandler* a)
	{
		CefMenuHandlerDestroy((CefMenuHandler*)((nint)a + 8));
		CefBaseDestroy((CefBase*)((nint)a + 8));
	}

	internal unsafe static void CefFocusHandlerBaseDestroy(CefFocusHandler* a)
	{
		CefFocusHandlerDestroy((CefFocusHandler*)((nint)a + 8));
		CefBaseDestroy((CefBase*)((nint)a + 8));
	}

	internal unsafe static void CefKeyboardHandlerBaseDestroy(CefKeyboardHandler* a)
	{
		CefKeyboardHandlerDestroy((CefKeyboardHandler*)((nint)a + 8));
		CefBaseDestroy((CefBase*)((nint)a + 8));
	}

	internal unsafe static void CefJSDialogHandlerBaseDestroy(CefJSDialogHandler* a)
	{
		CefJSDialogHandlerDestroy((CefJSDialogHandler*)((nint)a + 8));
		CefBaseDestroy((CefBase*)((nint)a + 8));
	}

	/// <summary>
	/// ScriptCore keeps its count at offset 40 with no pointer adjustment, unlike the wrapper types
	/// above.
	/// </summary>
	internal unsafe static int ScriptCoreAddRef(ScriptCore* a)
	{
		return RefCountIncrement((CefRefCount*)((nint)a + 40));
	}

	/// <summary>
	/// Deletes only on the exact change to 0. Three owners releasing in turn see 2, 1 and then 0,
	/// and only the last call destroys and frees. Once 0 is returned the object is gone.
	/// </summary>
	internal unsafe static int ScriptCoreRelease(ScriptCore* a)
	{
		int num = RefCountDecrement((CefRefCount*)((nint)a + 40));
		if (num == 0)
		{
			ScriptCore* b = a;
			if (b != null)
			{
				ScriptCoreDelete(b, 1u);
			}
		}
		return num;
	}

	/// <summary>
	/// Always runs the destructor, and frees the memory only when bit 0 of b is set. So 1 destroys
	/// and frees, while 0 only destroys.
	/// </summary>
	internal unsafe static void* ScriptCoreDelete(ScriptCore* a, uint b)
	{
		ScriptCoreDestruct(a);
		if ((b & 1) != 0)
		{
			delete(a);
		}
		return a;
	}

	/// <summary>
	/// A zero pointer means the reference holds no browser.
	/// </summary>
	internal unsafe static BrowserRef* BrowserRefInit(BrowserRef* a)
	{
		*(int*)a = 0;
		return a;
	}

	internal unsafe static CefBrowser* BrowserRefGet(BrowserRef* a)
	{
		return *(CefBrowser**)a;
	}

	internal unsafe static CefBrowser* BrowserRefArrow(BrowserRef* a)
	{
		return *(CefBrowser**)a;
	}

	/// <summary>
	/// Hands r's stored browser pointer to BrowserRefAssignPointer, so ref-to-ref assignment
	/// follows the same path as assigning a raw pointer.
	/// </summary>
	internal unsafe static BrowserRef* BrowserRefAssign(BrowserRef* a, BrowserRef* r)
	{
		BrowserRef* pResult = BrowserRefAssignPointer(a, *(int*)r);
		return pResult;
	}

	internal unsafe static CefFrame* FrameRefGet(ew* a)
	{
		return *(CefFrame**)a;
	}

	internal unsafe static CefDOMNode* DomNodeRefGet(DomNodeRef* a)
	{
		return *(CefDOMNode**)a;
	}

	internal unsafe static CefDOMNode* DomNodeRefArrow(DomNodeRef* a)
	{
		return *(CefDOMNode**)a;
	}

	internal unsafe static CefDOMDocument* DomDocumentRefGet(DomDocumentRef* a)
	{
		return *(CefDOMDocument**)a;
	}

	/// <summary>
	/// The handle holds t at once, so the browser stays reachable until WebBrowserRootFree releases
	/// it.
	/// </summary>
	internal unsafe static WebBrowserRoot* WebBrowserRootInit(WebBrowserRoot* a, IWebBrowser t)
	{
		IntPtr intPtr = (IntPtr)GCHandle.Alloc(t);
		*(void**)a = intPtr.ToPointer();
		return a;
	}

	[DebuggerStepThrough]
	internal unsafe static void WebBrowserRootFree(WebBrowserRoot* a)
	{
		IntPtr intPtr = new IntPtr(*(int*)a);
		GCHandle gCHandle = (GCHandle)intPtr;
		gCHandle.Free();
		*(int*)a = 0;
	}

	[DebuggerStepThrough]
	internal unsafe static WebBrowserRoot* WebBrowserRootAssign(WebBrowserRoot* a, IWebBrowser t)
	{
		IntPtr intPtr = new IntPtr(*(int*)a);
		GCHandle gCHandle = (GCHandle)intPtr;
		gCHandle.Target = t;
		return a;
	}

	[DebuggerStepThrough]
	internal unsafe static StringRoot* StringRootInit(StringRoot* a)
	{
		IntPtr intPtr = (IntPtr)GCHandle.Alloc(null);
		*(void**)a = intPtr.ToPointer();
		return a;
	}

	[DebuggerStepThrough]
	internal unsafe static void StringRootFree(StringRoot* a)
	{
		IntPtr intPtr = new IntPtr(*(int*)a);
		GCHandle gCHandle = (GCHandle)intPtr;
		gCHandle.Free();
		*(int*)a = 0;
	}

	/// <summary>
	/// Same counting as V8ValueListSize: (last - first) &gt;&gt; 2 elements.
	/// </summary>
	internal unsafe static uint FrameVectorSize(std.FrameVector* a)
	{
		return (uint)(*(int*)((nint)a + 16) - *(int*)((nint)a + 12) >> 2);
	}

	internal unsafe static void VectorValGrDestroy(std.gr* a)
	{
		bgr((std.hb*)a);
	}

	internal unsafe static void VectorValGvDestroy(std.gv* a)
	{
		bha((std.hc*)a);
	}

	/// <summary>
	/// The body is 164 bytes from offset 4, so the trailing int is at 168.
	/// </summary>
	internal unsafe static void BrowserSettingsStructInit(BrowserSettingsStruct* a)
	{
		memset((void*)((a != null) ? ((nint)a + 4) : ((nint)0)), 0, 164u);
		*(int*)((nint)a + 168) = 0;
		BrowserSettingsInit((_cef_browser_settings_t*)((a != null) ? ((nint)a + 4) : ((nint)0)));
	}

	internal unsafe static void BrowserSettingsStructClear(_cef_browser_settings_t* s)
	{
		BrowserSettingsClear(s);
	}

	/// <summary>
	/// Builds a checked iterator at the first element, with the vector itself as its container.
	/// </summary>
	internal unsafe static std.FrameIterator* FrameVectorBegin(std.FrameVector* a, std.FrameIterator* b)
	{
		FrameIteratorInit(b, *(ew**)((nint)a + 12), (std._Container_base_aux*)a);
		return b;
	}

	internal unsafe static std.FrameConstIterator* FrameVectorBegin(std.FrameVector* a, std.FrameConstIterator* b)
	{
		FrameConstIteratorInit(b, *(ew**)((nint)a + 12), (std._Container_base_aux*)a);
		return b;
	}

	/// <summary>
	/// The end iterator points at last (+16), one past the final element. FrameConstIteratorInit
	/// accepts it because its range check includes last.
	/// </summary>
	internal unsafe static std.FrameConstIterator* FrameVectorEnd(std.FrameVector* a, std.FrameConstIterator* b)
	{
		FrameConstIteratorInit(b, *(ew**)((nint)a + 16), (std._Container_base_aux*)a);
		return b;
	}

	/// <summary>
	/// Zeroes all three pointers first, so a zero request or a refused size leaves a valid empty
	/// vector. A zero capacity returns false with nothing allocated. A request over
	/// FrameVectorMaxSize takes the FrameVectorXlen path instead of allocating.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool FrameVectorBuy(std.FrameVector* a, uint _Capacity)
	{
		*(int*)((nint)a + 12) = 0;
		*(int*)((nint)a + 16) = 0;
		*(int*)((nint)a + 20) = 0;
		bool result;
		if (_Capacity == 0u)
		{
			result = false;
		}
		else
		{
			// For a capacity of 10: first becomes the new block, last starts equal to first (no
			// elements yet), and end is first + 40.
			if (FrameVectorMaxSize(a) < _Capacity)
			{
				FrameVectorXlen();
			}
			else
			{
				*(ew**)((nint)a + 12) = FrameAllocatorAllocate((std.FrameAllocator*)((nint)a + 8), _Capacity);
				*(int*)((nint)a + 16) = *(int*)((nint)a + 12);
				*(int*)((nint)a + 20) = *(int*)((nint)a + 12) + (int)_Capacity * 4;
			}
			result = true;
		}
		return result;
	}

	/// <summary>
	/// Destroys the live elements [first, last) before freeing the block, then zeroes all three
	/// pointers so the vector reads as empty with no storage. The capacity passed to the
	/// deallocator is (end - first) &gt;&gt; 2.
	/// </summary>
	internal unsafe static void FrameVectorTidy(std.FrameVector* a)
	{
		if (*(int*)((nint)a + 12) != 0)
		{
			FrameVectorDestroyRange(a, *(ew**)((nint)a + 12), *(ew**)((nint)a + 16));
			FrameAllocatorDeallocate((std.FrameAllocator*)((nint)a + 8), *(ew**)((nint)a + 12), (uint)(*(int*)((nint)a + 20) - *(int*)((nint)a + 12) >> 2));
		}
		*(int*)((nint)a + 12) = 0;
		*(int*)((nint)a + 16) = 0;
		*(int*)((nint)a + 20) = 0;
	}

	internal static unsafe std.FrameAllocator* FrameAllocatorInit(std.FrameAllocator* a)
	{
		return a;
	}

	/// <summary>
	/// A zero first pointer means no storage. Otherwise capacity counts up to end (+20), not last:
	/// first 0x100, last 0x108 and end 0x110 give size 2 and capacity 4.
	/// </summary>
	internal unsafe static uint CallEventVectorCapacity(std.CallEventVector* a)
	{
		uint result;
		if (*(int*)((nint)a + 12) == 0)
		{
			result = 0u;
		}
		else
		{
			result = (uint)(*(int*)((nint)a + 20) - *(int*)((nint)a + 12) >> 2);
		}
		return result;
	}

	internal unsafe static std.CallEventIterator* CallEventVectorEnd(std.CallEventVector* a, std.CallEventIterator* b)
	{
		CallEventIteratorInit(b, *(CallEvent***)((nint)a + 16), (std._Container_base_aux*)a);
		return b;
	}

	internal unsafe static uint CallEventVectorSize(std.CallEventVector* a)
	{
		return (uint)(*(int*)((nint)a + 16) - *(int*)((nint)a + 12) >> 2);
	}

	/// <summary>
	/// Same steps as FrameVectorBuy. The pointers are zeroed, 0 is refused, an oversized request
	/// goes to CallEventVectorXlen, and otherwise a block of _Capacity four-byte slots is set up
	/// with last equal to first.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool CallEventVectorBuy(std.CallEventVector* a, uint _Capacity)
	{
		*(int*)((nint)a + 12) = 0;
		*(int*)((nint)a + 16) = 0;
		*(int*)((nint)a + 20) = 0;
		bool result;
		if (_Capacity == 0u)
		{
			result = false;
		}
		else
		{
			if (CallEventVectorMaxSize(a) < _Capacity)
			{
				CallEventVectorXlen();
			}
			else
			{
				*(CallEvent***)((nint)a + 12) = CallEventAllocatorAllocate((std.CallEventAllocator*)((nint)a + 8), _Capacity);
				*(int*)((nint)a + 16) = *(int*)((nint)a + 12);
				*(int*)((nint)a + 20) = *(int*)((nint)a + 12) + (int)_Capacity * 4;
			}
			result = true;
		}
		return result;
	}

	/// <summary>
	/// CallEvent pointers need no teardown, because CallEventDestroyRange is empty. This frees the
	/// block and zeroes the three pointers.
	/// </summary>
	internal unsafe static void CallEventVectorTidy(std.CallEventVector* a)
	{
		if (*(int*)((nint)a + 12) != 0)
		{
			CallEventVectorDestroyRange(a, *(CallEvent***)((nint)a + 12), *(CallEvent***)((nint)a + 16));
			CallEventAllocatorDeallocate((std.CallEventAllocator*)((nint)a + 8), *(CallEvent***)((nint)a + 12), (uint)(*(int*)((nint)a + 20) - *(int*)((nint)a + 12) >> 2));
		}
		*(int*)((nint)a + 12) = 0;
		*(int*)((nint)a + 16) = 0;
		*(int*)((nint)a + 20) = 0;
	}

	/// <summary>
	/// Fills _Count raw slots with the pointer held in _Val and returns the slot after the last one
	/// written. Three slots starting at 0x200 return 0x20C.
	/// </summary>
	internal unsafe static CallEvent** CallEventVectorFill(std.CallEventVector* a, CallEvent** _Ptr, uint _Count, CallEvent** _Val)
	{
		CallEventUninitFill(_Ptr, _Count, _Val, (std.CallEventAllocator*)((nint)a + 8));
		return (CallEvent**)((nint)_Ptr + (int)(_Count * 4u));
	}

	internal static unsafe std.CallEventAllocator* CallEventAllocatorInit(std.CallEventAllocator* a)
	{
		return a;
	}

	internal unsafe static ew* FrameIteratorDeref(std.FrameIterator* a)
	{
		return FrameConstIteratorDeref((std.FrameConstIterator*)a);
	}

	internal unsafe static uint FrameVectorMaxSize(std.FrameVector* a)
	{
		return FrameAllocatorMaxSize((std.FrameAllocator*)((nint)a + 8));
	}

	internal unsafe static void FrameVectorDestroyRange(std.FrameVector* a, ew* _First, ew* _Last)
	{
		FrameDestroyRange(_First, _Last, (std.FrameAllocator*)((nint)a + 8));
	}

	/// <summary>
	/// The count is ignored, because delete frees the whole block.
	/// </summary>
	internal unsafe static void FrameAllocatorDeallocate(std.FrameAllocator* a, ew* _Ptr, uint __unnamed001)
	{
		delete(_Ptr);
	}

	internal unsafe static ew* FrameAllocatorAllocate(std.FrameAllocator* a, uint _Count)
	{
		return FrameAllocate(_Count, 0);
	}

	internal unsafe static void AuxAllocatorDeallocate(std.AuxAllocator* a, std._Aux_cont* _Ptr, uint __unnamed001)
	{
		delete(_Ptr);
	}

	internal unsafe static std.CallEventIterator* CallEventVectorBegin(std.CallEventVector* a, std.CallEventIterator* b)
	{
		CallEventIteratorInit(b, *(CallEvent***)((nint)a + 12), (std._Container_base_aux*)a);
		return b;
	}

	internal unsafe static uint CallEventVectorMaxSize(std.CallEventVector* a)
	{
		return CallEventAllocatorMaxSize((std.CallEventAllocator*)((nint)a + 8));
	}

	internal unsafe static void CallEventVectorDestroyRange(std.CallEventVector* a, CallEvent** _First, CallEvent** _Last)
	{
		CallEventDestroyRange(_First, _Last, (std.CallEventAllocator*)((nint)a + 8));
	}

	internal unsafe static void CallEventAllocatorDeallocate(std.CallEventAllocator* a, CallEvent** _Ptr, uint __unnamed001)
	{
		delete(_Ptr);
	}

	internal unsafe static CallEvent** CallEventAllocatorAllocate(std.CallEventAllocator* a, uint _Count)
	{
		return CallEventAllocate(_Count, 0);
	}

	/// <summary>
	/// Rejects a null vector or a pointer outside [first, last], with last itself allowed so end
	/// iterators can be built. With first 0x100 and last 0x10C, 0x10C is accepted and 0x110 is not.
	/// The container word goes at offset 0 and the element pointer at offset 4.
	/// </summary>
	internal unsafe static std.FrameConstIterator* FrameConstIteratorInit(std.FrameConstIterator* a, ew* _Ptr, std._Container_base_aux* _Pvector)
	{
		FrameRanitInit((std.FrameRanit*)a);
		if (_Pvector == null || (uint)(*(int*)((nint)_Pvector + 12)) > (nuint)(nint)_Ptr || !((nuint)(nint)_Ptr <= (uint)(*(int*)((nint)_Pvector + 16))))
		{
			_invalid_parameter_noinfo();
		}
		IteratorBaseAdopt((std._Iterator_base_aux*)a, _Pvector);
		*(ew**)((nint)a + 4) = _Ptr;
		return a;
	}

	/// <summary>
	/// Unlike construction, reading needs the pointer to be strictly below last, so the end
	/// iterator cannot be read.
	/// </summary>
	internal unsafe static ew* FrameConstIteratorDeref(std.FrameConstIterator* a)
	{
		if (!IteratorBaseHasContainer((std._Iterator_base_aux*)a))
		{
			_invalid_parameter_noinfo();
		}
		if ((uint)(*(int*)((nint)a + 4)) >= (uint)(*(int*)((nint)IteratorBaseContainer((std._Iterator_base_aux*)a) + 16)))
		{
			_invalid_parameter_noinfo();
		}
		ew* result = *(ew**)((nint)a + 4);
		return result;
	}

	internal unsafe static std.FrameIterator* FrameIteratorInit(std.FrameIterator* a, ew* _Ptr, std._Container_base_aux* _Pvector)
	{
		FrameConstIteratorInit((std.FrameConstIterator*)a, _Ptr, _Pvector);
		return a;
	}

	internal unsafe static std.FrameIterator* FrameIteratorAdvance(std.FrameIterator* a, int _Off)
	{
		FrameConstIteratorAdvance((std.FrameConstIterator*)a, _Off);
		return a;
	}

	internal unsafe static std.CallEventIterator* CallEventIteratorInit(std.CallEventIterator* a, CallEvent** _Ptr, std._Container_base_aux* _Pvector)
	{
		CallEventConstIteratorInit((std.CallEventConstIterator*)a, _Ptr, _Pvector);
		return a;
	}

	/// <summary>
	/// Both iterators must belong to the same container. The byte gap shifted right by 2 counts
	/// elements, so 0x10C minus 0x100 gives 3.
	/// </summary>
	internal unsafe static int CallEventConstIteratorDiff(std.CallEventConstIterator* a, std.CallEventConstIterator* _Right)
	{
		if (!IteratorBaseHasContainer((std._Iterator_base_aux*)a) || !IteratorBaseSameContainer((std._Iterator_base_aux*)a, (std._Iterator_base_aux*)_Right))
		{
			_invalid_parameter_noinfo();
		}
		return *(int*)((nint)a + 4) - *(int*)((nint)_Right + 4) >> 2;
	}

	/// <summary>
	/// The init chain ends in IteratorBaseInit, which leaves the iterator bound to no container
	/// until FrameConstIteratorInit adopts one.
	/// </summary>
	internal unsafe static std.FrameRanit* FrameRanitInit(std.FrameRanit* a)
	{
		FrameRanitBaseInit((std.FrameRanitBase*)a);
		return a;
	}

	internal unsafe static std.FrameRanitBase* FrameRanitBaseInit(std.FrameRanitBase* a)
	{
		IteratorBaseInit((std._Iterator_base_aux*)a);
		return a;
	}

	/// <summary>
	/// The comparison always holds for this constant, so the constant is returned and the fallback
	/// of 1 is never taken.
	/// </summary>
	internal unsafe static uint FrameAllocatorMaxSize(std.FrameAllocator* a)
	{
		uint num = 1073741823u;
		uint result;
		if (0u < num)
		{
			result = num;
		}
		else
		{
			result = 1u;
		}
		return result;
	}

	internal unsafe static std._Aux_cont* AuxAllocatorAllocate(std.AuxAllocator* a, uint _Count)
	{
		return AuxContAllocate(_Count, 0);
	}

	internal unsafe static uint CallEventAllocatorMaxSize(std.CallEventAllocator* a)
	{
		uint num = 1073741823u;
		uint result;
		if (0u < num)
		{
			result = num;
		}
		else
		{
			result = 1u;
		}
		return result;
	}

	/// <summary>
	/// _Off counts elements and is multiplied by 4. The result must stay within [first, last]. From
	/// 0x100 with last 0x10C, +3 reaches 0x10C and is accepted, +4 is refused, and -1 from first is
	/// refused.
	/// </summary>
	internal unsafe static std.FrameConstIterator* FrameConstIteratorAdvance(std.FrameConstIterator* a, int _Off)
	{
		if (!IteratorBaseHasContainer((std._Iterator_base_aux*)a))
		{
			_invalid_parameter_noinfo();
		}
		if ((uint)(*(int*)((nint)a + 4) + _Off * 4) > (uint)(*(int*)((nint)IteratorBaseContainer((std._Iterator_base_aux*)a) + 16)) || (uint)(*(int*)((nint)a + 4) + _Off * 4) < (uint)(*(int*)((nint)IteratorBaseContainer((std._Iterator_base_aux*)a) + 12)))
		{
			_invalid_parameter_noinfo();
		}
		*(int*)((nint)a + 4) = *(int*)((nint)a + 4) + _Off * 4;
		return a;
	}

	internal unsafe static std.CallEventIterator* CallEventIteratorAdvance(std.CallEventIterator* a, int _Off)
	{
		CallEventConstIteratorAdvance((std.CallEventConstIterator*)a, _Off);
		return a;
	}

	internal unsafe static std.CallEventConstIterator* CallEventConstIteratorInit(std.CallEventConstIterator* a, CallEvent** _Ptr, std._Container_base_aux* _Pvector)
	{
		CallEventRanitInit((std.CallEventRanit*)a);
		if (_Pvector == null || (uint)(*(int*)((nint)_Pvector + 12)) > (nuint)(nint)_Ptr || !((nuint)(nint)_Ptr <= (uint)(*(int*)((nint)_Pvector + 16))))
		{
			_invalid_parameter_noinfo();
		}
		IteratorBaseAdopt((std._Iterator_base_aux*)a, _Pvector);
		*(CallEvent***)((nint)a + 4) = _Ptr;
		return a;
	}

	internal unsafe static std.CallEventRanit* CallEventRanitInit(std.CallEventRanit* a)
	{
		CallEventRanitBaseInit((std.CallEventRanitBase*)a);
		return a;
	}

	internal unsafe static std.CallEventRanitBase* CallEventRanitBaseInit(std.CallEventRanitBase* a)
	{
		IteratorBaseInit((std._Iterator_base_aux*)a);
		return a;
	}

	internal unsafe static std.CallEventConstIterator* CallEventConstIteratorAdvance(std.CallEventConstIterator* a, int _Off)
	{
		if (!IteratorBaseHasContainer((std._Iterator_base_aux*)a))
		{
			_invalid_parameter_noinfo();
		}
		if ((uint)(*(int*)((nint)a + 4) + _Off * 4) > (uint)(*(int*)((nint)IteratorBaseContainer((std._Iterator_base_aux*)a) + 16)) || (uint)(*(int*)((nint)a + 4) + _Off * 4) < (uint)(*(int*)((nint)IteratorBaseContainer((std._Iterator_base_aux*)a) + 12)))
		{
			_invalid_parameter_noinfo();
		}
		*(int*)((nint)a + 4) = *(int*)((nint)a + 4) + _Off * 4;
		return a;
	}

	/// <summary>
	/// The iterators are taken by value and handed with the vector's allocator at offset 8 to
	/// FrameUninitCopy.
	/// </summary>
	internal unsafe static ew* FrameVectorUcopy(std.FrameVector* a, std.FrameConstIterator _First, std.FrameConstIterator _Last, ew* _Ptr)
	{
		return FrameUninitCopy(_First, _Last, _Ptr, (std.FrameAllocator*)((nint)a + 8));
	}

	internal unsafe static std.AuxAllocator* AuxAllocatorFromFrameAllocator(std.AuxAllocator* a, std.FrameAllocator* b)
	{
		return a;
	}

	internal unsafe static CallEvent** CallEventVectorUmove(std.CallEventVector* a, CallEvent** _First, CallEvent** _Last, CallEvent** _Ptr)
	{
		return CallEventUninitMove(_First, _Last, _Ptr, (std.CallEventAllocator*)((nint)a + 8));
	}

	internal static unsafe std.AuxAllocator* AuxAllocatorFromCallEventAllocator(std.AuxAllocator* a, std.CallEventAllocator* b)
	{
		return a;
	}

	/// <summary>
	/// These tag functions return empty markers that pick an overload. Scalar pointers are copied
	/// in bulk with memmove_s, while nonscalar elements such as frame references are assigned one
	/// at a time.
	/// </summary>
	internal unsafe static std._Scalar_ptr_iterator_tag CallEventPtrCategory(CallEvent*** a, CallEvent*** b)
	{
		std._Scalar_ptr_iterator_tag result = default(std._Scalar_ptr_iterator_tag);
		return result;
	}

	/// <summary>
	/// Raw pointers need no construction, so filling uninitialized slots is an ordinary fill.
	/// </summary>
	internal unsafe static void CallEventUninitFill(CallEvent** _First, uint _Count, CallEvent** _Val, std.CallEventAllocator* __unnamed003, std._Scalar_ptr_iterator_tag __unnamed004, std._Range_checked_iterator_tag __unnamed005)
	{
		CallEventFillN(_First, _Count, _Val);
	}

	internal unsafe static std._Nonscalar_ptr_iterator_tag FramePtrCategory(ew** a, ew** b)
	{
		std._Nonscalar_ptr_iterator_tag result = default(std._Nonscalar_ptr_iterator_tag);
		return result;
	}

	/// <summary>
	/// Destroys each frame reference in place, four bytes at a time. The block itself is freed
	/// later by the vector.
	/// </summary>
	internal unsafe static void FrameDestroyRange(ew* _First, ew* _Last, std.FrameAllocator* _Al, std._Nonscalar_ptr_iterator_tag __unnamed003)
	{
		while (_First != _Last)
		{
			FrameAllocatorDestroy(_Al, _First);
			_First = (ew*)((nint)_First + 4);
		}
	}

	/// <summary>
	/// Pointers here own nothing, so destroying a range of them does nothing.
	/// </summary>
	internal unsafe static void CallEventDestroyRange(CallEvent** _First, CallEvent** _Last, std.CallEventAllocator* _Al, std._Scalar_ptr_iterator_tag __unnamed003)
	{
	}

	internal unsafe static CallEvent** CallEventCheckedBase(CallEvent*** _It)
	{
		return CallEventCheckedBase(_It, default(std._Unchanged_checked_iterator_base_type_tag));
	}

	/// <summary>
	/// Copies the pointer value word by word into every slot up to _Last.
	/// </summary>
	internal unsafe static void CallEventFill(CallEvent** _First, CallEvent** _Last, CallEvent** _Val)
	{
		while (_First != _Last)
		{
			*(int*)_First = *(int*)_Val;
			_First = (CallEvent**)((nint)_First + 4);
		}
	}

	internal unsafe static std.random_access_iterator_tag* CallEventIterCategory(std.random_access_iterator_tag* a, CallEvent*** b, CallEvent*** e)
	{
		return a;
	}

	internal unsafe static std._Undefined_move_tag CallEventMoveCategory(CallEvent*** a)
	{
		std._Undefined_move_tag result = default(std._Undefined_move_tag);
		return result;
	}

	internal unsafe static void FrameAllocatorDestroy(std.FrameAllocator* a, ew* _Ptr)
	{
		FrameRefDestroy(_Ptr);
	}

	internal unsafe static ew* FrameCheckedBase(std.FrameConstIterator* _It)
	{
		return FrameCheckedBaseTagged(_It, default(std._Different_checked_iterator_base_type_tag));
	}

	internal unsafe static std._Nonscalar_ptr_iterator_tag FrameIterPtrCategory(std.FrameConstIterator* a, ew** b)
	{
		std._Nonscalar_ptr_iterator_tag result = default(std._Nonscalar_ptr_iterator_tag);
		return result;
	}

	/// <summary>
	/// No move is defined for these elements, so a move into raw storage falls back to a copy.
	/// </summary>
	internal unsafe static CallEvent** CallEventUmoveUndefined(CallEvent** _First, CallEvent** _Last, CallEvent** _Dest, std.CallEventAllocator* _Al, std._Undefined_move_tag __unnamed004, std._Range_checked_iterator_tag __unnamed005)
	{
		return CallEventUninitCopy(_First, _Last, _Dest, _Al);
	}

	internal unsafe static CallEvent** CallEventCheckedBase(CallEvent*** _It, std._Unchanged_checked_iterator_base_type_tag __unnamed001)
	{
		return *_It;
	}

	/// <summary>
	/// Copies [_First, _Last) so that it ends at _Dest, and returns the new start. Three entries
	/// with _Dest 0x210 land at 0x204 to 0x20F, and 0x204 is returned. memmove_s keeps this correct
	/// when the ranges overlap.
	/// </summary>
	internal unsafe static CallEvent** CallEventCopyBackward(CallEvent** _First, CallEvent** _Last, CallEvent** _Dest, std.random_access_iterator_tag __unnamed003, std._Scalar_ptr_iterator_tag __unnamed004, std._Range_checked_iterator_tag __unnamed005)
	{
		int num = (int)((nint)_Last - (nint)_First >> 2);
		CallEvent** result = (CallEvent**)((nint)_Dest - num * 4);
		if (num > 0)
		{
			memmove_s(result, (uint)(num * 4), _First, (uint)(num * 4));
		}
		return result;
	}

	/// <summary>
	/// Flag 0 runs the destructor but does not free the slot, which belongs to the vector's block.
	/// </summary>
	internal unsafe static void FrameRefDestroy(ew* _Ptr)
	{
		FrameRefDelete(_Ptr, 0u);
	}

	/// <summary>
	/// Same deleting-destructor rule as ScriptCoreDelete: destroy always, free only when bit 0 of b
	/// is set.
	/// </summary>
	internal unsafe static void* FrameRefDelete(ew* a, uint b)
	{
		FrameRefDestruct(a);
		if ((b & 1) != 0)
		{
			delete(a);
		}
		return a;
	}

	internal unsafe static void FrameAllocatorConstruct(std.FrameAllocator* a, ew* _Ptr, ew* _Val)
	{
		FrameRefConstruct(_Ptr, _Val);
	}

	internal unsafe static ew* FrameCheckedBaseTagged(std.FrameConstIterator* _It, std._Different_checked_iterator_base_type_tag __unnamed001)
	{
		return FrameConstIteratorBase(_It);
	}

	internal unsafe static std.random_access_iterator_tag* CallEventIterCategorySingle(std.random_access_iterator_tag* a, CallEvent*** b)
	{
		return a;
	}

	internal unsafe static ew* FrameConstIteratorBase(std.FrameConstIterator* a)
	{
		return *(ew**)((nint)a + 4);
	}

	/// <summary>
	/// Writes _Count copies. A count of 0 writes nothing.
	/// </summary>
	internal unsafe static void CallEventFillN(CallEvent** _First, uint _Count, CallEvent** _Val, std._Range_checked_iterator_tag __unnamed003)
	{
		while (0u < _Count)
		{
			*(int*)_First = *(int*)_Val;
			_Count = _Count - 1u;
			_First = (CallEvent**)((nint)_First + 4);
		}
	}

	/// <summary>
	/// Forward copy that returns the end of the destination. Two entries copied to 0x300 return
	/// 0x308.
	/// </summary>
	internal unsafe static CallEvent** CallEventCopy(CallEvent** _First, CallEvent** _Last, CallEvent** _Dest, std.CallEventAllocator* __unnamed003, std._Scalar_ptr_iterator_tag __unnamed004, std._Range_checked_iterator_tag __unnamed005)
	{
		uint num = (uint)(int)((nint)_Last - (nint)_First >> 2);
		CallEvent** result = (CallEvent**)((nint)_Dest + (int)(num * 4u));
		if (num > 0u)
		{
			memmove_s(_Dest, num * 4u, _First, num * 4u);
		}
		return result;
	}

	/// <summary>
	/// The last argument is always 1, so s gets its own copy and str may be destroyed afterwards.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool WStringToUtf16(std.wstring* str, _cef_string_utf16_t* s)
	{
		return cef_string_utf16_set(StdWStringCStr(str), StdWStringSize(str), s, 1) != 0;
	}

	/// <summary>
	/// The Windows critical section sits four bytes into CefCriticalSection. It can be entered
	/// again by the thread that holds it, so each lock needs its own unlock.
	/// </summary>
	internal unsafe static void CriticalSectionLock(CefCriticalSection* a)
	{
		EnterCriticalSection((_RTL_CRITICAL_SECTION*)((nint)a + 4));
	}

	internal unsafe static void CriticalSectionUnlock(CefCriticalSection* a)
	{
		LeaveCriticalSection((_RTL_CRITICAL_SECTION*)((nint)a + 4));
	}

	/// <summary>
	/// Stores the adapter and locks it at once. ClientAdapterAutoLockRelease unlocks the same
	/// stored adapter, so each Init needs exactly one Release on every exit path.
	/// </summary>
	internal unsafe static ClientAdapter.AutoLock* ClientAdapterAutoLockInit(ClientAdapter.AutoLock* a, ClientAdapter* @base)
	{
		*(ClientAdapter**)a = @base;
		ClientAdapterLock(*(ClientAdapter**)a);
		return a;
	}

	internal unsafe static void ClientAdapterAutoLockRelease(ClientAdapter.AutoLock* a)
	{
		ClientAdapterUnlock(*(ClientAdapter**)a);
	}

	/// <summary>
	/// The adapter's critical section is at offset 148.
	/// </summary>
	internal unsafe static void ClientAdapterLock(ClientAdapter* a)
	{
		CriticalSectionLock((CefCriticalSection*)((nint)a + 148));
	}

	internal unsafe static void ClientAdapterUnlock(ClientAdapter* a)
	{
		CriticalSectionUnlock((CefCriticalSection*)((nint)a + 148));
	}

	/// <summary>
	/// Closes the file held at offset 36 and zeroes that slot, so a second completion call skips
	/// fclose. The function pointer at offset 56 is then wrapped as a FileDownloadCompletedEvent
	/// and called. GetDelegateForFunctionPointer throws ArgumentNullException if that slot is zero.
	/// </summary>
	internal unsafe static void DownloadComplete(CefStreamDownloadHandler* a)
	{
		FileDownloadCompletedEvent fileDownloadCompletedEvent = null;
		if (*(int*)((nint)a + 36) != 0)
		{
			fclose(*(_iobuf**)((nint)a + 36));
			*(int*)((nint)a + 36) = 0;
		}
		fileDownloadCompletedEvent = (FileDownloadCompletedEvent)Marshal.GetDelegateForFunctionPointer(*(nint*)((nint)a + 56), typeof(FileDownloadCompletedEvent));
		fileDownloadCompletedEvent();
	}

	/// <summary>
	/// -116 + 80 adds up to -36.
	/// </summary>
	internal unsafe static int DownloadHandlerAddRef(CefStreamDownloadHandler* a)
	{
		return RefCountIncrement((CefRefCount*)((nint)a + -116 + 80));
	}

	internal unsafe static int DownloadHandlerGetRefCt(CefStreamDownloadHandler* a)
	{
		return RefCountGet((CefRefCount*)((nint)a + -116 + 80));
	}

	internal unsafe static void CefDownloadHandlerDestroy(CefDownloadHandler* a)
	{
	}

	/// <summary>
	/// Same deleting-destructor rule: destroy always, free only when bit 0 of b is set.
	/// </summary>
	internal unsafe static void* CharVectorDelete(std.fw* a, uint b)
	{
		CharVectorDestruct(a);
		if ((b & 1) != 0)
		{
			delete(a);
		}
		return a;
	}

	internal unsafe static void DownloadHandlerBaseDestroy(CefStreamDownloadHandler* a)
	{
		DownloadHandlerDestroy((CefStreamDownloadHandler*)((nint)a + 116));
		CefBaseDestroy((CefBase*)((nint)a + 116));
	}

	internal unsafe static void CefDownloadHandlerBaseDestroy(CefDownloadHandler* a)
	{
		CefDownloadHandlerDestroy((CefDownloadHandler*)((nint)a + 8));
		CefBaseDestroy((CefBase*)((nint)a + 8));
	}

	/// <summary>
	/// -48 + 40 adds up to -8.
	/// </summary>
	internal unsafe static int StreamAdapterAddRef(StreamAdapter* a)
	{
		return RefCountIncrement((CefRefCount*)((nint)a + -48 + 40));
	}

	internal unsafe static int StreamAdapterGetRefCt(StreamAdapter* a)
	{
		return RefCountGet((CefRefCount*)((nint)a + -48 + 40));
	}

	internal unsafe static void CefReadHandlerDestroy(CefReadHandler* a)
	{
	}

	internal unsafe static void StreamAdapterBaseDestroy(StreamAdapter* a)
	{
		StreamAdapterDestroy((StreamAdapter*)((nint)a + 48));
		CefBaseDestroy((CefBase*)((nint)a + 48));
	}

	internal unsafe static void CefReadHandlerBaseDestroy(CefReadHandler* a)
	{
		CefReadHandlerDestroy((CefReadHandler*)((nint)a + 8));
		CefBaseDestroy((CefBase*)((nint)a + 8));
	}

	internal unsafe static void StringMapValDestroy(std.StringMapVal* a)
	{
		StringMapDestroy((std.jv*)a);
	}

	internal unsafe static CefResponse* ResponseRefGet(ResponseRef* cptr)
	{
		return *(CefResponse**)cptr;
	}

	internal unsafe static CefV8Context* V8ContextRefGet(V8ContextRef* cptr)
	{
		return *(CefV8Context**)cptr;
	}

	/// <summary>
	/// The handle holds t from the start, so the stream stays reachable until StreamRootFree.
	/// </summary>
	internal unsafe static StreamRoot* StreamRootInit(StreamRoot* a, Stream t)
	{
		IntPtr intPtr = (IntPtr)GCHandle.Alloc(t);
		*(void**)a = intPtr.ToPointer();
		return a;
	}

	[DebuggerStepThrough]
	internal unsafe static void StreamRootFree(StreamRoot* a)
	{
		IntPtr intPtr = new IntPtr(*(int*)a);
		GCHandle gCHandle = (GCHandle)intPtr;
		gCHandle.Free();
		*(int*)a = 0;
	}

	/// <summary>
	/// A null target gives null. A target of another type makes the cast throw
	/// InvalidCastException.
	/// </summary>
	internal unsafe static IWebBrowser WebBrowserRootGet(WebBrowserRoot* a)
	{
		IntPtr intPtr = new IntPtr(*(int*)a);
		GCHandle gCHandle = (GCHandle)intPtr;
		return (IWebBrowser)gCHandle.Target;
	}

	internal unsafe static IWebBrowser WebBrowserRootArrow(WebBrowserRoot* a)
	{
		IntPtr intPtr = new IntPtr(*(int*)a);
		GCHandle gCHandle = (GCHandle)intPtr;
		return (IWebBrowser)gCHandle.Target;
	}

	[DebuggerStepThrough]
	internal unsafe static StringRoot* StringRootAssign(StringRoot* a, string t)
	{
		IntPtr intPtr = new IntPtr(*(int*)a);
		GCHandle gCHandle = (GCHandle)intPtr;
		gCHandle.Target = t;
		return a;
	}

	internal unsafe static string StringRootGet(StringRoot* a)
	{
		IntPtr intPtr = new IntPtr(*(int*)a);
		GCHandle gCHandle = (GCHandle)intPtr;
		return (string)gCHandle.Target;
	}

	/// <summary>
	/// Copies _Right's pointers into a, reusing a's block when it is big enough, and does nothing
	/// on self-assignment. There are four cases: an empty _Right clears a; one no larger than a's
	/// size overwrites in place and trims; one within a's capacity overwrites what exists and
	/// copies the rest into raw slots; anything larger frees a's block and buys one of exactly
	/// _Right's size.
	/// </summary>
	internal unsafe static std.PtrVector* PtrVectorAssign(std.PtrVector* a, std.PtrVector* _Right)
	{
		if (a != _Right)
		{
			if (PtrVectorSize(_Right) == 0u)
			{
				PtrVectorClear(a);
			}
			else if (PtrVectorSize(_Right) <= PtrVectorSize(a))
			{
				std.fw** last = PtrCopy(*(std.fw***)((nint)_Right + 12), *(std.fw***)((nint)_Right + 16), *(std.fw***)((nint)a + 12));
				PtrVectorDestroyRange(a, last, *(std.fw***)((nint)a + 16));
				*(int*)((nint)a + 16) = *(int*)((nint)a + 12) + (int)PtrVectorSize(_Right) * 4;
			}
			else if (PtrVectorSize(_Right) <= PtrVectorCapacity(a))
			{
				std.fw** ptr = (std.fw**)(*(int*)((nint)_Right + 12) + (int)(PtrVectorSize(a) * 4u));
				PtrCopy(*(std.fw***)((nint)_Right + 12), ptr, *(std.fw***)((nint)a + 12));
				*(std.fw***)((nint)a + 16) = PtrVectorUcopy(a, ptr, *(std.fw***)((nint)_Right + 16), *(std.fw***)((nint)a + 16));
			}
			else
			{
				// Capacity too small: a's old elements are destroyed and its block freed before
				// the new buy. PtrVectorBuy zeroes the pointers first, so if the buy fails a is
				// left empty.
				if (*(int*)((nint)a + 12) != 0)
				{
					PtrVectorDestroyRange(a, *(std.fw***)((nint)a + 12), *(std.fw***)((nint)a + 16));
					PtrAllocatorDeallocate((std.PtrAllocator*)((nint)a + 8), *(std.fw***)((nint)a + 12), (uint)(*(int*)((nint)a + 20) - *(int*)((nint)a + 12) >> 2));
				}
				if (PtrVectorBuy(a, PtrVectorSize(_Right)))
				{
					*(std.fw***)((nint)a + 16) = PtrVectorUcopy(a, *(std.fw***)((nint)_Right + 12), *(std.fw***)((nint)_Right + 16), *(std.fw***)((nint)a + 12));
				}
			}
		}
		return a;
	}

	internal unsafe static std.PtrIterator* PtrVectorBegin(std.PtrVector* a, std.PtrIterator* b)
	{
		PtrIteratorInit(b, *(std.fw***)((nint)a + 12), (std._Container_base_aux*)a);
		return b;
	}

	internal unsafe static std.PtrIterator* PtrVectorEnd(std.PtrVector* a, std.PtrIterator* b)
	{
		PtrIteratorInit(b, *(std.fw***)((nint)a + 16), (std._Container_base_aux*)a);
		return b;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool PtrVectorEmpty(std.PtrVector* a)
	{
		return PtrVectorSize(a) == 0u;
	}

	/// <summary>
	/// Elements are single bytes, so the pointer gap is the size with no shift.
	/// </summary>
	internal unsafe static uint CharVectorSize(std.fw* a)
	{
		return (uint)(*(int*)((nint)a + 16) - *(int*)((nint)a + 12));
	}

	/// <summary>
	/// Positions are bytes. In a 10-byte vector, 9 is the last one accepted, at first + 9.
	/// </summary>
	internal unsafe static sbyte* CharVectorAt(std.fw* a, uint _Pos)
	{
		if (_Pos >= CharVectorSize(a))
		{
			_invalid_parameter_noinfo();
		}
		sbyte* result = (sbyte*)(*(int*)((nint)a + 12) + (int)_Pos);
		return result;
	}

	internal unsafe static std.fw** PtrIteratorDeref(std.PtrIterator* a)
	{
		return PtrConstIteratorDeref((std.PtrConstIterator*)a);
	}

	internal unsafe static std.PtrIterator* PtrIteratorIncrement(std.PtrIterator* a)
	{
		PtrConstIteratorIncrement((std.PtrConstIterator*)a);
		return a;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool PtrConstIteratorNotEqual(std.PtrConstIterator* a, std.PtrConstIterator* _Right)
	{
		return !PtrConstIteratorEqual(a, _Right);
	}

	internal unsafe static StreamAdapter* StreamAdapterRefGet(StreamAdapterRef* a)
	{
		return *(StreamAdapter**)a;
	}

	/// <summary>
	/// Hands r's stored pointer to StreamReaderRefAssignPointer, like the other ref-to-ref
	/// assignments.
	/// </summary>
	internal unsafe static StreamReaderRef* StreamReaderRefAssign(StreamReaderRef* a, StreamReaderRef* r)
	{
		StreamReaderRef* pResult = StreamReaderRefAssignPointer(a, *(int*)r);
		return pResult;
	}

	/// <summary>
	/// Begin is the leftmost node, kept in the head node's left link. In an empty map that link
	/// points back at the head, so begin equals end.
	/// </summary>
	internal unsafe static std.jv.iterator* StringMapBegin(std.jv* a, std.jv.iterator* b)
	{
		StringMapIteratorInit(b, *StringMapLeftmost(a), a);
		return b;
	}

	/// <summary>
	/// The head node at offset 24 serves as the end position.
	/// </summary>
	internal unsafe static std.jv.iterator* StringMapEnd(std.jv* a, std.jv.iterator* b)
	{
		StringMapIteratorInit(b, *(std.kd._Node**)((nint)a + 24), a);
		return b;
	}

	internal unsafe static std.StringMapPair* StringMapIteratorDeref(std.jv.iterator* a)
	{
		return StringMapIteratorValue(a);
	}

	internal unsafe static std.jv.iterator* StringMapIteratorIncrement(std.jv.iterator* a)
	{
		StringMapConstIteratorIncrement((std.jv.const_iterator*)a);
		return a;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool StringMapConstIteratorNotEqual(std.jv.const_iterator* a, std.jv.const_iterator* _Right)
	{
		return !StringMapConstIteratorEqual(a, _Right);
	}

	internal unsafe static iq* IqRefAssign(iq* a, iq* r)
	{
		iq* pResult = bof(a, *(int*)r);
		return pResult;
	}

	internal unsafe static void VectorValGzDestroy(std.gz* a)
	{
		bpb((std.hd*)a);
	}

	internal unsafe static void VectorValHaDestroy(std.ha* a)
	{
		bpg((std.he*)a);
	}

	internal unsafe static void TreeKbDestroy(std.kb* a)
	{
		TreeKcDestroy((std.kc*)a);
	}

	internal unsafe static void TreeKcDestroy(std.kc* a)
	{
		TreeKdDestroy((std.kd*)a);
	}

	internal unsafe static void TreeKdDestroy(std.kd* a)
	{
		TreeKeDestroy((std.ke*)a);
	}

	internal unsafe static void TreeKeDestroy(std.ke* a)
	{
		bpo((std.km*)a);
	}

	/// <summary>
	/// Same shape as the std::string overload of CefStringSet, but the text is already UTF-16 and
	/// is copied as it is.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool CefStringFromWString(CefString* a, std.wstring* str)
	{
		bool result;
		if (StdWStringEmpty(str))
		{
			CefStringClear(a);
			result = true;
		}
		else
		{
			CefStringAllocIfNeeded(a);
			result = WStringToUtf16(str, *(_cef_string_utf16_t**)((nint)a + 4));
		}
		return result;
	}

	/// <summary>
	/// Same rule as CallEventVectorCapacity: 0 with no block, otherwise (end - first) &gt;&gt; 2.
	/// </summary>
	internal unsafe static uint FrameVectorCapacity(std.FrameVector* a)
	{
		uint result;
		if (*(int*)((nint)a + 12) == 0)
		{
			result = 0u;
		}
		else
		{
			result = (uint)(*(int*)((nint)a + 20) - *(int*)((nint)a + 12) >> 2);
		}
		return result;
	}

	internal unsafe static std.FrameIterator* FrameVectorEnd(std.FrameVector* a, std.FrameIterator* b)
	{
		FrameIteratorInit(b, *(ew**)((nint)a + 16), (std._Container_base_aux*)a);
		return b;
	}

	/// <summary>
	/// Fills through the allocator at offset 8 and returns the slot after the last one written,
	/// _Ptr + _Count * 4.
	/// </summary>
	internal unsafe static ew* FrameVectorFill(std.FrameVector* a, ew* _Ptr, uint _Count, ew* _Val)
	{
		FrameUninitFill(_Ptr, _Count, _Val, (std.FrameAllocator*)((nint)a + 8));
		return (ew*)((nint)_Ptr + (int)(_Count * 4u));
	}

	internal unsafe static uint PtrVectorCapacity(std.PtrVector* a)
	{
		uint result;
		if (*(int*)((nint)a + 12) == 0)
		{
			result = 0u;
		}
		else
		{
			result = (uint)(*(int*)((nint)a + 20) - *(int*)((nint)a + 12) >> 2);
		}
		return result;
	}

	/// <summary>
	/// (last - first) &gt;&gt; 2, as for the other pointer-sized vectors.
	/// </summary>
	internal unsafe static uint PtrVectorSize(std.PtrVector* a)
	{
		return (uint)(*(int*)((nint)a + 16) - *(int*)((nint)a + 12) >> 2);
	}

	/// <summary>
	/// Same steps as FrameVectorBuy, with end set to first + _Capacity * 4.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool PtrVectorBuy(std.PtrVector* a, uint _Capacity)
	{
		*(int*)((nint)a + 12) = 0;
		*(int*)((nint)a + 16) = 0;
		*(int*)((nint)a + 20) = 0;
		bool result;
		if (_Capacity == 0u)
		{
			result = false;
		}
		else
		{
			if (PtrVectorMaxSize(a) < _Capacity)
			{
				PtrVectorXlen();
			}
			else
			{
				*(std.fw***)((nint)a + 12) = PtrAllocatorAllocate((std.PtrAllocator*)((nint)a + 8), _Capacity);
				*(int*)((nint)a + 16) = *(int*)((nint)a + 12);
				*(int*)((nint)a + 20) = *(int*)((nint)a + 12) + (int)_Capacity * 4;
			}
			result = true;
		}
		return result;
	}

	internal unsafe static void PtrVectorDestroyRange(std.PtrVector* a, std.fw** _First, std.fw** _Last)
	{
		PtrDestroyRange(_First, _Last, (std.PtrAllocator*)((nint)a + 8));
	}

	/// <summary>
	/// Destroys [first, last), frees the block with its capacity as the count, and zeroes all three
	/// pointers.
	/// </summary>
	internal unsafe static void PtrVectorTidy(std.PtrVector* a)
	{
		if (*(int*)((nint)a + 12) != 0)
		{
			PtrVectorDestroyRange(a, *(std.fw***)((nint)a + 12), *(std.fw***)((nint)a + 16));
			PtrAllocatorDeallocate((std.PtrAllocator*)((nint)a + 8), *(std.fw***)((nint)a + 12), (uint)(*(int*)((nint)a + 20) - *(int*)((nint)a + 12) >> 2));
		}
		*(int*)((nint)a + 12) = 0;
		*(int*)((nint)a + 16) = 0;
		*(int*)((nint)a + 20) = 0;
	}

	internal unsafe static std.fw** PtrVectorFill(std.PtrVector* a, std.fw** _Ptr, uint _Count, std.fw** _Val)
	{
		PtrUninitFill(_Ptr, _Count, _Val, (std.PtrAllocator*)((nint)a + 8));
		return (std.fw**)((nint)_Ptr + (int)(_Count * 4u));
	}

	internal static unsafe std.PtrAllocator* PtrAllocatorInit(std.PtrAllocator* a)
	{
		return a;
	}

	internal unsafe static void PtrAllocatorDeallocate(std.PtrAllocator* a, std.fw** _Ptr, uint __unnamed001)
	{
		delete(_Ptr);
	}

	/// <summary>
	/// Sizes here are in bytes, so the capacity passed to CharAllocatorDeallocate is end minus
	/// first with no shift.
	/// </summary>
	internal unsafe static void CharVectorTidy(std.fw* a)
	{
		if (*(int*)((nint)a + 12) != 0)
		{
			CharVectorDestroyRange(a, *(sbyte**)((nint)a + 12), *(sbyte**)((nint)a + 16));
			CharAllocatorDeallocate((std.CharAllocator*)((nint)a + 8), *(sbyte**)((nint)a + 12), (uint)(*(int*)((nint)a + 20) - *(int*)((nint)a + 12)));
		}
		*(int*)((nint)a + 12) = 0;
		*(int*)((nint)a + 16) = 0;
		*(int*)((nint)a + 20) = 0;
	}

	internal unsafe static std.PtrIterator* PtrIteratorInit(std.PtrIterator* a, std.fw** _Ptr, std._Container_base_aux* _Pvector)
	{
		PtrConstIteratorInit((std.PtrConstIterator*)a, _Ptr, _Pvector);
		return a;
	}

	/// <summary>
	/// As with frames, reading needs the pointer strictly below last.
	/// </summary>
	internal unsafe static std.fw** PtrConstIteratorDeref(std.PtrConstIterator* a)
	{
		if (!IteratorBaseHasContainer((std._Iterator_base_aux*)a))
		{
			_invalid_parameter_noinfo();
		}
		if ((uint)(*(int*)((nint)a + 4)) >= (uint)(*(int*)((nint)IteratorBaseContainer((std._Iterator_base_aux*)a) + 16)))
		{
			_invalid_parameter_noinfo();
		}
		std.fw** result = *(std.fw***)((nint)a + 4);
		return result;
	}

	/// <summary>
	/// Stepping is refused at last, so incrementing the end iterator is reported. Otherwise the
	/// pointer moves four bytes.
	/// </summary>
	internal unsafe static std.PtrConstIterator* PtrConstIteratorIncrement(std.PtrConstIterator* a)
	{
		if (!IteratorBaseHasContainer((std._Iterator_base_aux*)a))
		{
			_invalid_parameter_noinfo();
		}
		if ((uint)(*(int*)((nint)a + 4)) >= (uint)(*(int*)((nint)IteratorBaseContainer((std._Iterator_base_aux*)a) + 16)))
		{
			_invalid_parameter_noinfo();
		}
		*(int*)((nint)a + 4) = *(int*)((nint)a + 4) + 4;
		return a;
	}

	/// <summary>
	/// Comparing iterators from different containers is reported before the element pointers at
	/// offset 4 are compared.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool PtrConstIteratorEqual(std.PtrConstIterator* a, std.PtrConstIterator* _Right)
	{
		if (!IteratorBaseHasContainer((std._Iterator_base_aux*)a) || !IteratorBaseSameContainer((std._Iterator_base_aux*)a, (std._Iterator_base_aux*)_Right))
		{
			_invalid_parameter_noinfo();
		}
		return *(int*)((nint)a + 4) == *(int*)((nint)_Right + 4);
	}

	/// <summary>
	/// The head node's left link holds the leftmost node.
	/// </summary>
	internal unsafe static std.kd._Node** StringMapLeftmost(std.jv* a)
	{
		return TreeLeft(*(std.kd._Node**)((nint)a + 24));
	}

	internal static unsafe std.TreeAllocator* TreeAllocatorInit(std.TreeAllocator* a)
	{
		return a;
	}

	internal unsafe static std.jv.iterator* StringMapIteratorInit(std.jv.iterator* a, std.kd._Node* _Pnode, std.jv* _Plist)
	{
		StringMapConstIteratorInit((std.jv.const_iterator*)a, _Pnode, _Plist);
		return a;
	}

	/// <summary>
	/// Goes through the const iterator's checked read, so the end position is refused here too.
	/// </summary>
	internal unsafe static std.StringMapPair* StringMapIteratorValue(std.jv.iterator* a)
	{
		return StringMapConstIteratorValue((std.jv.const_iterator*)a);
	}

	internal unsafe static std.jv.const_iterator* StringMapConstIteratorIncrement(std.jv.const_iterator* a)
	{
		TreeIncrement(a);
		return a;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool StringMapConstIteratorEqual(std.jv.const_iterator* a, std.jv.const_iterator* _Right)
	{
		if (!IteratorBaseHasContainer((std._Iterator_base_aux*)a) || !IteratorBaseSameContainer((std._Iterator_base_aux*)a, (std._Iterator_base_aux*)_Right))
		{
			_invalid_parameter_noinfo();
		}
		return *(int*)((nint)a + 4) == *(int*)((nint)_Right + 4);
	}

	internal unsafe static CallEvent** CallEventIteratorDeref(std.CallEventIterator* a)
	{
		return CallEventConstIteratorDeref((std.CallEventConstIterator*)a);
	}

	internal unsafe static uint PtrVectorMaxSize(std.PtrVector* a)
	{
		return PtrAllocatorMaxSize((std.PtrAllocator*)((nint)a + 8));
	}

	internal unsafe static std.fw** PtrAllocatorAllocate(std.PtrAllocator* a, uint _Count)
	{
		return PtrAllocate(_Count, 0);
	}

	/// <summary>
	/// Elements are single bytes, so end is first + _Capacity with no multiplier.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool CharVectorBuy(std.fw* a, uint _Capacity)
	{
		*(int*)((nint)a + 12) = 0;
		*(int*)((nint)a + 16) = 0;
		*(int*)((nint)a + 20) = 0;
		bool result;
		if (_Capacity == 0u)
		{
			result = false;
		}
		else
		{
			if (CharVectorMaxSize(a) < _Capacity)
			{
				CharVectorXlen();
			}
			else
			{
				*(sbyte**)((nint)a + 12) = CharAllocatorAllocate((std.CharAllocator*)((nint)a + 8), _Capacity);
				*(int*)((nint)a + 16) = *(int*)((nint)a + 12);
				*(int*)((nint)a + 20) = *(int*)((nint)a + 12) + (int)_Capacity;
			}
			result = true;
		}
		return result;
	}

	internal unsafe static void CharVectorDestroyRange(std.fw* a, sbyte* _First, sbyte* _Last)
	{
		CharDestroyRange(_First, _Last, (std.CharAllocator*)((nint)a + 8));
	}

	internal unsafe static sbyte* CharVectorFill(std.fw* a, sbyte* _Ptr, uint _Count, sbyte* _Val)
	{
		CharUninitFill(_Ptr, _Count, _Val, (std.CharAllocator*)((nint)a + 8));
		return (sbyte*)((nint)_Ptr + (int)_Count);
	}

	/// <summary>
	/// Same range rule as FrameConstIteratorInit: the pointer must lie in [first, last], with last
	/// allowed.
	/// </summary>
	internal unsafe static std.PtrConstIterator* PtrConstIteratorInit(std.PtrConstIterator* a, std.fw** _Ptr, std._Container_base_aux* _Pvector)
	{
		PtrRanitInit((std.PtrRanit*)a);
		if (_Pvector == null || (uint)(*(int*)((nint)_Pvector + 12)) > (nuint)(nint)_Ptr || !((nuint)(nint)_Ptr <= (uint)(*(int*)((nint)_Pvector + 16))))
		{
			_invalid_parameter_noinfo();
		}
		IteratorBaseAdopt((std._Iterator_base_aux*)a, _Pvector);
		*(std.fw***)((nint)a + 4) = _Ptr;
		return a;
	}

	internal unsafe static int PtrConstIteratorDiff(std.PtrConstIterator* a, std.PtrConstIterator* _Right)
	{
		if (!IteratorBaseHasContainer((std._Iterator_base_aux*)a) || !IteratorBaseSameContainer((std._Iterator_base_aux*)a, (std._Iterator_base_aux*)_Right))
		{
			_invalid_parameter_noinfo();
		}
		return *(int*)((nint)a + 4) - *(int*)((nint)_Right + 4) >> 2;
	}

	/// <summary>
	/// Node layout: left link at 0, parent at 4, right at 8, the key/value pair from 12, a color
	/// byte at 36 and a nil flag byte at 37.
	/// </summary>
	internal unsafe static std.kd._Node** TreeLeft(std.kd._Node* _Pnode)
	{
		return (std.kd._Node**)_Pnode;
	}

	internal unsafe static std.kd._Node** TreeParent(std.kd._Node* _Pnode)
	{
		return (std.kd._Node**)((nint)_Pnode + 4);
	}

	internal unsafe static std.kd._Node** TreeRight(std.kd._Node* _Pnode)
	{
		return (std.kd._Node**)((nint)_Pnode + 8);
	}

	/// <summary>
	/// Builds the empty tree around one head node. The head is flagged nil, its parent (root), left
	/// (leftmost) and right (rightmost) links all point back at itself, and the count at offset 28
	/// is 0. Walks stop at nodes whose nil flag is set, so the head ends every one of them.
	/// </summary>
	internal unsafe static void StringMapInit(std.jv* a)
	{
		*(std.kd._Node**)((nint)a + 24) = StringMapBuyNode(a);
		*TreeIsNil(*(std.kd._Node**)((nint)a + 24)) = 1;
		*StringMapRoot(a) = *(std.kd._Node**)((nint)a + 24);
		*StringMapLeftmost(a) = *(std.kd._Node**)((nint)a + 24);
		*StringMapRightmost(a) = *(std.kd._Node**)((nint)a + 24);
		*(int*)((nint)a + 28) = 0;
	}

	[SpecialName]
	internal static unsafe std.TreeAllocator* TreeAllocatorInit(std.TreeAllocator* a, std.TreeAllocator* b)
	{
		return a;
	}

	/// <summary>
	/// The count is ignored, because delete frees the single node.
	/// </summary>
	internal unsafe static void NodeDeallocate(std.NodeAllocator* a, std.kd._Node* _Ptr, uint __unnamed001)
	{
		delete(_Ptr);
	}

	internal unsafe static void NodePtrDestroy(std.NodePtrAllocator* a, std.kd._Node** _Ptr)
	{
		NodePtrDestroyValue(_Ptr);
	}

	/// <summary>
	/// Stores the node at offset 4 and binds the iterator to _Plist, which must not be null.
	/// </summary>
	internal unsafe static std.jv.const_iterator* StringMapConstIteratorInit(std.jv.const_iterator* a, std.kd._Node* _Pnode, std.jv* _Plist)
	{
		TreeIteratorBaseInit((std.TreeIteratorBase*)a);
		*(std.kd._Node**)((nint)a + 4) = _Pnode;
		if (_Plist == null)
		{
			_invalid_parameter_noinfo();
		}
		IteratorBaseAdopt((std._Iterator_base_aux*)a, (std._Container_base_aux*)_Plist);
		return a;
	}

	/// <summary>
	/// Refuses the head node, because end has no value. The pair starts 12 bytes into the node.
	/// </summary>
	internal unsafe static std.StringMapPair* StringMapConstIteratorValue(std.jv.const_iterator* a)
	{
		if (!IteratorBaseHasContainer((std._Iterator_base_aux*)a))
		{
			_invalid_parameter_noinfo();
		}
		if (*(int*)((nint)a + 4) == *(int*)((nint)IteratorBaseContainer((std._Iterator_base_aux*)a) + 24))
		{
			_invalid_parameter_noinfo();
		}
		std.StringMapPair* result = TreeValue(*(std.kd._Node**)((nint)a + 4));
		return result;
	}

	/// <summary>
	/// Finds the in-order successor. With a right subtree, that is the subtree's leftmost node.
	/// Otherwise it climbs while arriving from a right child and stops at the first ancestor
	/// reached from its left. Incrementing end is refused.
	/// </summary>
	internal unsafe static void TreeIncrement(std.jv.const_iterator* a)
	{
		if (!IteratorBaseHasContainer((std._Iterator_base_aux*)a))
		{
			_invalid_parameter_noinfo();
		}
		std.kd._Node** node = (std.kd._Node**)((nint)a + 4);
		if (*TreeIsNil(*node) != 0)
		{
			_invalid_parameter_noinfo();
		}
		else if (*TreeIsNil(*TreeRight(*node)) == 0)
		{
			*node = TreeMin(*TreeRight(*node));
		}
		else
		{
			std.kd._Node* ptr;
			// Example: from the largest key, every ancestor is reached from the right, so the
			// climb stops at the head, which is end.
			while (true)
			{
				ptr = *TreeParent(*node);
				if (*TreeIsNil(ptr) != 0 || *node != *TreeRight(ptr))
				{
					break;
				}
				*node = ptr;
			}
			*node = ptr;
		}
	}

	/// <summary>
	/// Same container rule and element count as the other iterator differences: the byte gap
	/// shifted right by 2.
	/// </summary>
	internal unsafe static int FrameConstIteratorDiff(std.FrameConstIterator* a, std.FrameConstIterator* _Right)
	{
		if (!IteratorBaseHasContainer((std._Iterator_base_aux*)a) || !IteratorBaseSameContainer((std._Iterator_base_aux*)a, (std._Iterator_base_aux*)_Right))
		{
			_invalid_parameter_noinfo();
		}
		return *(int*)((nint)a + 4) - *(int*)((nint)_Right + 4) >> 2;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool FrameConstIteratorNotEqual(std.FrameConstIterator* a, std.FrameConstIterator* _Right)
	{
		return !FrameConstIteratorEqual(a, _Right);
	}

	internal unsafe static CallEvent** CallEventConstIteratorDeref(std.CallEventConstIterator* a)
	{
		if (!IteratorBaseHasContainer((std._Iterator_base_aux*)a))
		{
			_invalid_parameter_noinfo();
		}
		if ((uint)(*(int*)((nint)a + 4)) >= (uint)(*(int*)((nint)IteratorBaseContainer((std._Iterator_base_aux*)a) + 16)))
		{
			_invalid_parameter_noinfo();
		}
		CallEvent** result = *(CallEvent***)((nint)a + 4);
		return result;
	}

	internal unsafe static std.PtrRanit* PtrRanitInit(std.PtrRanit* a)
	{
		PtrRanitBaseInit((std.PtrRanitBase*)a);
		return a;
	}

	internal unsafe static std.TreeIteratorBase* TreeIteratorBaseInit(std.TreeIteratorBase* a)
	{
		TreeIteratorBaseAuxInit((std.TreeIteratorBaseAux*)a);
		return a;
	}

	internal unsafe static std.PtrRanitBase* PtrRanitBaseInit(std.PtrRanitBase* a)
	{
		IteratorBaseInit((std._Iterator_base_aux*)a);
		return a;
	}

	internal unsafe static std.TreeIteratorBaseAux* TreeIteratorBaseAuxInit(std.TreeIteratorBaseAux* a)
	{
		IteratorBaseInit((std._Iterator_base_aux*)a);
		return a;
	}

	/// <summary>
	/// As with the other allocators, the comparison always holds, so the constant is returned.
	/// </summary>
	internal unsafe static uint PtrAllocatorMaxSize(std.PtrAllocator* a)
	{
		uint num = 1073741823u;
		uint result;
		if (0u < num)
		{
			result = num;
		}
		else
		{
			result = 1u;
		}
		return result;
	}

	internal unsafe static uint CharVectorMaxSize(std.fw* a)
	{
		return CharAllocatorMaxSize((std.CharAllocator*)((nint)a + 8));
	}

	internal unsafe static std.PtrIterator* PtrIteratorAdvance(std.PtrIterator* a, int _Off)
	{
		PtrConstIteratorAdvance((std.PtrConstIterator*)a, _Off);
		return a;
	}

	/// <summary>
	/// The nil flag is the byte at offset 37. Only the head node has it set.
	/// </summary>
	internal unsafe static sbyte* TreeIsNil(std.kd._Node* _Pnode)
	{
		return (sbyte*)((nint)_Pnode + 37);
	}

	internal unsafe static std.StringMapPair* TreeValue(std.kd._Node* _Pnode)
	{
		return (std.StringMapPair*)((nint)_Pnode + 12);
	}

	/// <summary>
	/// Frees every real node, then restores the empty form StringMapInit set up: root, leftmost and
	/// rightmost back to the head, and a count of 0. The head node itself remains.
	/// </summary>
	internal unsafe static void StringMapEraseAll(std.jv* a)
	{
		StringMapEraseSubtree(a, *StringMapRoot(a));
		*StringMapRoot(a) = *(std.kd._Node**)((nint)a + 24);
		*(int*)((nint)a + 28) = 0;
		*StringMapLeftmost(a) = *(std.kd._Node**)((nint)a + 24);
		*StringMapRightmost(a) = *(std.kd._Node**)((nint)a + 24);
	}

	/// <summary>
	/// Follows left links until the next one is nil, giving the smallest key under _Pnode.
	/// </summary>
	internal unsafe static std.kd._Node* TreeMin(std.kd._Node* _Pnode)
	{
		while (*TreeIsNil(*TreeLeft(_Pnode)) == 0)
		{
			_Pnode = *TreeLeft(_Pnode);
		}
		return _Pnode;
	}

	internal unsafe static std.kd._Node** StringMapRightmost(std.jv* a)
	{
		return TreeRight(*(std.kd._Node**)((nint)a + 24));
	}

	internal unsafe static std.kd._Node** StringMapRoot(std.jv* a)
	{
		return TreeParent(*(std.kd._Node**)((nint)a + 24));
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool FrameConstIteratorEqual(std.FrameConstIterator* a, std.FrameConstIterator* _Right)
	{
		if (!IteratorBaseHasContainer((std._Iterator_base_aux*)a) || !IteratorBaseSameContainer((std._Iterator_base_aux*)a, (std._Iterator_base_aux*)_Right))
		{
			_invalid_parameter_noinfo();
		}
		return *(int*)((nint)a + 4) == *(int*)((nint)_Right + 4);
	}

	internal unsafe static std.PtrConstIterator* PtrConstIteratorAdvance(std.PtrConstIterator* a, int _Off)
	{
		if (!IteratorBaseHasContainer((std._Iterator_base_aux*)a))
		{
			_invalid_parameter_noinfo();
		}
		if ((uint)(*(int*)((nint)a + 4) + _Off * 4) > (uint)(*(int*)((nint)IteratorBaseContainer((std._Iterator_base_aux*)a) + 16)) || (uint)(*(int*)((nint)a + 4) + _Off * 4) < (uint)(*(int*)((nint)IteratorBaseContainer((std._Iterator_base_aux*)a) + 12)))
		{
			_invalid_parameter_noinfo();
		}
		*(int*)((nint)a + 4) = *(int*)((nint)a + 4) + _Off * 4;
		return a;
	}

	internal unsafe static sbyte* TreeColor(std.kd._Node* _Pnode)
	{
		return (sbyte*)((nint)_Pnode + 36);
	}

	/// <summary>
	/// Recurses only into right subtrees and handles left children in the loop, so recursion depth
	/// follows right links, not the number of nodes. Each node's pair is destroyed (NodeDestroy,
	/// flag 0) before its memory is freed (NodeDeallocate).
	/// </summary>
	internal unsafe static void StringMapEraseSubtree(std.jv* a, std.kd._Node* _Rootnode)
	{
		std.kd._Node* ptr = _Rootnode;
		while (*TreeIsNil(ptr) == 0)
		{
			StringMapEraseSubtree(a, *TreeRight(ptr));
			ptr = *TreeLeft(ptr);
			NodeDestroy((std.NodeAllocator*)((nint)a + 12), _Rootnode);
			NodeDeallocate((std.NodeAllocator*)((nint)a + 12), _Rootnode, 1u);
			_Rootnode = ptr;
		}
	}

	/// <summary>
	/// Left rotation. The right child takes _Wherenode's place, _Wherenode becomes its left child,
	/// and the child's old left subtree becomes _Wherenode's right. The head's root link is updated
	/// when _Wherenode was the root.
	/// </summary>
	internal unsafe static void StringMapRotateLeft(std.jv* a, std.kd._Node* _Wherenode)
	{
		std.kd._Node* ptr = *TreeRight(_Wherenode);
		*TreeRight(_Wherenode) = *TreeLeft(ptr);
		if (*TreeIsNil(*TreeLeft(ptr)) == 0)
		{
			*TreeParent(*TreeLeft(ptr)) = _Wherenode;
		}
		*TreeParent(ptr) = *TreeParent(_Wherenode);
		if (_Wherenode == *StringMapRoot(a))
		{
			*StringMapRoot(a) = ptr;
		}
		else if (_Wherenode == *TreeLeft(*TreeParent(_Wherenode)))
		{
			*TreeLeft(*TreeParent(_Wherenode)) = ptr;
		}
		else
		{
			*TreeRight(*TreeParent(_Wherenode)) = ptr;
		}
		*TreeLeft(ptr) = _Wherenode;
		*TreeParent(_Wherenode) = ptr;
	}

	/// <summary>
	/// Follows right links until the next one is nil, giving the largest key under _Pnode.
	/// </summary>
	internal unsafe static std.kd._Node* TreeMax(std.kd._Node* _Pnode)
	{
		while (*TreeIsNil(*TreeRight(_Pnode)) == 0)
		{
			_Pnode = *TreeRight(_Pnode);
		}
		return _Pnode;
	}

	/// <summary>
	/// Mirror of StringMapRotateLeft: the left child moves up and _Wherenode becomes its right
	/// child.
	/// </summary>
	internal unsafe static void StringMapRotateRight(std.jv* a, std.kd._Node* _Wherenode)
	{
		std.kd._Node* ptr = *TreeLeft(_Wherenode);
		*TreeLeft(_Wherenode) = *TreeRight(ptr);
		if (*TreeIsNil(*TreeRight(ptr)) == 0)
		{
			*TreeParent(*TreeRight(ptr)) = _Wherenode;
		}
		*TreeParent(ptr) = *TreeParent(_Wherenode);
		if (_Wherenode == *StringMapRoot(a))
		{
			*StringMapRoot(a) = ptr;
		}
		else if (_Wherenode == *TreeRight(*TreeParent(_Wherenode)))
		{
			*TreeRight(*TreeParent(_Wherenode)) = ptr;
		}
		else
		{
			*TreeLeft(*TreeParent(_Wherenode)) = ptr;
		}
		*TreeRight(ptr) = _Wherenode;
		*TreeParent(_Wherenode) = ptr;
	}

	internal unsafe static std.kd._Node* NodeAllocate(std.NodeAllocator* a, uint _Count)
	{
		return NodeAllocate(_Count, 0);
	}

	internal unsafe static void NodeDestroy(std.NodeAllocator* a, std.kd._Node* _Ptr)
	{
		NodeDestroyValue(_Ptr);
	}

	internal unsafe static void NodePtrConstruct(std.NodePtrAllocator* a, std.kd._Node** _Ptr, std.kd._Node** _Val)
	{
		NodePtrConstructValue(_Ptr, _Val);
	}

	internal unsafe static std.kd._Node* StringMapConstIteratorNode(std.jv.const_iterator* a)
	{
		return *(std.kd._Node**)((nint)a + 4);
	}

	internal unsafe static std.fw** PtrVectorUcopy(std.PtrVector* a, std.fw** _First, std.fw** _Last, std.fw** _Ptr)
	{
		return PtrUninitCopy(_First, _Last, _Ptr, (std.PtrAllocator*)((nint)a + 8));
	}

	internal unsafe static ew* FrameVectorUmove(std.FrameVector* a, ew* _First, ew* _Last, ew* _Ptr)
	{
		return FrameUninitMove(_First, _Last, _Ptr, (std.FrameAllocator*)((nint)a + 8));
	}

	internal unsafe static std.fw** PtrVectorUmove(std.PtrVector* a, std.fw** _First, std.fw** _Last, std.fw** _Ptr)
	{
		return PtrUninitMove(_First, _Last, _Ptr, (std.PtrAllocator*)((nint)a + 8));
	}

	internal static unsafe std.AuxAllocator* AuxAllocatorFromPtrAllocator(std.AuxAllocator* a, std.PtrAllocator* b)
	{
		return a;
	}

	internal static unsafe std.AuxAllocator* AuxAllocatorFromChar(std.AuxAllocator* a, std.CharAllocator* b)
	{
		return a;
	}

	internal unsafe static void NodePtrDestroyValue(std.kd._Node** _Ptr)
	{
	}

	/// <summary>
	/// Same-address calls leave the byte untouched.
	/// </summary>
	internal unsafe static void SwapChars(sbyte* _Left, sbyte* _Right)
	{
		if (_Left != _Right)
		{
			sbyte b = *_Left;
			*_Left = *_Right;
			*_Right = b;
		}
	}

	internal static unsafe std.NodePtrAllocator* NodePtrAllocatorFromTree(std.NodePtrAllocator* a, std.TreeAllocator* b)
	{
		return a;
	}

	internal static unsafe std.NodeAllocator* NodeAllocatorFromTree(std.NodeAllocator* a, std.TreeAllocator* b)
	{
		return a;
	}

	/// <summary>
	/// Flag 0 destroys the pair but does not free the node. StringMapEraseSubtree frees it
	/// separately.
	/// </summary>
	internal unsafe static void NodeDestroyValue(std.kd._Node* _Ptr)
	{
		NodeDelete(_Ptr, 0u);
	}

	internal unsafe static void NodePtrConstructValue(std.kd._Node** _Ptr, std.kd._Node** _Val)
	{
		std.kd._Node** ptr = (std.kd._Node**)@new(4u, _Ptr);
		if (ptr != null)
		{
			*ptr = *_Val;
		}
	}

	internal static unsafe std.AuxAllocator* AuxAllocatorFromTree(std.AuxAllocator* a, std.TreeAllocator* b)
	{
		return a;
	}

	internal unsafe static void* NodeDelete(std.kd._Node* a, uint b)
	{
		NodeDestruct(a);
		if ((b & 1) != 0)
		{
			delete(a);
		}
		return a;
	}

	/// <summary>
	/// The node's pair starts at offset 12, and its key is the pair's first member.
	/// </summary>
	internal unsafe static void NodeDestruct(std.kd._Node* a)
	{
		StringMapPairDestroy((std.StringMapPair*)((nint)a + 12));
	}

	internal unsafe static std.fw** PtrCheckedBase(std.fw*** _It)
	{
		return PtrCheckedBase(_It, default(std._Unchanged_checked_iterator_base_type_tag));
	}

	internal unsafe static std.random_access_iterator_tag* PtrIterCategory(std.random_access_iterator_tag* a, std.fw*** b, std.fw*** e)
	{
		return a;
	}

	internal unsafe static std._Scalar_ptr_iterator_tag PtrPtrCategory(std.fw*** a, std.fw*** b)
	{
		std._Scalar_ptr_iterator_tag result = default(std._Scalar_ptr_iterator_tag);
		return result;
	}

	/// <summary>
	/// Forward copy returning the end of the destination. Three pointers copied to 0x400 return
	/// 0x40C.
	/// </summary>
	internal unsafe static std.fw** PtrCopy(std.fw** _First, std.fw** _Last, std.fw** _Dest, std.random_access_iterator_tag __unnamed003, std._Scalar_ptr_iterator_tag __unnamed004, std._Range_checked_iterator_tag __unnamed005)
	{
		int num = (int)((nint)_Last - (nint)_First >> 2);
		std.fw** result = (std.fw**)((nint)_Dest + num * 4);
		if (num > 0)
		{
			memmove_s(_Dest, (uint)(num * 4), _First, (uint)(num * 4));
		}
		return result;
	}

	internal unsafe static ew* FrameRefCheckedBase(ew** _It)
	{
		return FrameRefCheckedBase(_It, default(std._Unchanged_checked_iterator_base_type_tag));
	}

	internal unsafe static std.random_access_iterator_tag* FrameRefIterCategory(std.random_access_iterator_tag* a, ew** b, ew** e)
	{
		return a;
	}

	internal unsafe static void PtrDestroyRange(std.fw** _First, std.fw** _Last, std.PtrAllocator* _Al, std._Scalar_ptr_iterator_tag __unnamed003)
	{
	}

	internal unsafe static void PtrUninitFill(std.fw** _First, uint _Count, std.fw** _Val, std.PtrAllocator* __unnamed003, std._Scalar_ptr_iterator_tag __unnamed004, std._Range_checked_iterator_tag __unnamed005)
	{
		PtrFillN(_First, _Count, _Val);
	}

	/// <summary>
	/// Assigns each slot through FrameRefAssign instead of copying bytes, so each frame reference's
	/// own assignment runs.
	/// </summary>
	internal unsafe static void FrameRefFill(ew* _First, ew* _Last, ew* _Val)
	{
		while (_First != _Last)
		{
			FrameRefAssign(_First, _Val);
			_First = (ew*)((nint)_First + 4);
		}
	}

	internal unsafe static std._Undefined_move_tag FrameRefMoveCategory(ew** a)
	{
		std._Undefined_move_tag result = default(std._Undefined_move_tag);
		return result;
	}

	internal unsafe static void PtrFill(std.fw** _First, std.fw** _Last, std.fw** _Val)
	{
		while (_First != _Last)
		{
			*(int*)_First = *(int*)_Val;
			_First = (std.fw**)((nint)_First + 4);
		}
	}

	internal unsafe static std._Undefined_move_tag PtrMoveCategory(std.fw*** a)
	{
		std._Undefined_move_tag result = default(std._Undefined_move_tag);
		return result;
	}

	internal unsafe static std._Scalar_ptr_iterator_tag CharPtrCategory(sbyte** a, sbyte** b)
	{
		std._Scalar_ptr_iterator_tag result = default(std._Scalar_ptr_iterator_tag);
		return result;
	}

	internal unsafe static void CharDestroyRange(sbyte* _First, sbyte* _Last, std.CharAllocator* _Al, std._Scalar_ptr_iterator_tag __unnamed003)
	{
	}

	internal unsafe static void CharUninitFill(sbyte* _First, uint _Count, sbyte* _Val, std.CharAllocator* __unnamed003, std._Scalar_ptr_iterator_tag __unnamed004, std._Range_checked_iterator_tag __unnamed005)
	{
		CharFillN(_First, _Count, _Val);
	}

	internal unsafe static ew* FrameRefAssign(ew* a, ew* r)
	{
		ew* pResult = FrameRefAssignPointer(a, *(int*)r);
		return pResult;
	}

	internal unsafe static std.fw** PtrCheckedBase(std.fw*** _It, std._Unchanged_checked_iterator_base_type_tag __unnamed001)
	{
		return *_It;
	}

	/// <summary>
	/// Bulk copy with memmove_s that returns the destination end, the same as PtrCopy.
	/// </summary>
	internal unsafe static std.fw** PtrUncheckedCopy(std.fw** _First, std.fw** _Last, std.fw** _Dest, std.PtrAllocator* __unnamed003, std._Scalar_ptr_iterator_tag __unnamed004, std._Range_checked_iterator_tag __unnamed005)
	{
		uint num = (uint)(int)((nint)_Last - (nint)_First >> 2);
		std.fw** result = (std.fw**)((nint)_Dest + (int)(num * 4u));
		if (num > 0u)
		{
			memmove_s(_Dest, num * 4u, _First, num * 4u);
		}
		return result;
	}

	internal unsafe static ew* FrameRefCheckedBase(ew** _It, std._Unchanged_checked_iterator_base_type_tag __unnamed001)
	{
		return *_It;
	}

	/// <summary>
	/// Assigns element by element through FrameRefAssign and returns the destination end. A byte
	/// copy would skip the reference's own assignment.
	/// </summary>
	internal unsafe static ew* FrameRefCopy(ew* _First, ew* _Last, ew* _Dest, std.forward_iterator_tag __unnamed003, std._Nonscalar_ptr_iterator_tag __unnamed004, std._Range_checked_iterator_tag __unnamed005)
	{
		while (_First != _Last)
		{
			FrameRefAssign(_Dest, _First);
			_Dest = (ew*)((nint)_Dest + 4);
			_First = (ew*)((nint)_First + 4);
		}
		return _Dest;
	}

	internal unsafe static ew* FrameRefUmove(ew* _First, ew* _Last, ew* _Dest, std.FrameAllocator* _Al, std._Undefined_move_tag __unnamed004, std._Range_checked_iterator_tag __unnamed005)
	{
		return FrameUninitCopy(_First, _Last, _Dest, _Al);
	}

	internal unsafe static std.fw** PtrUmove(std.fw** _First, std.fw** _Last, std.fw** _Dest, std.PtrAllocator* _Al, std._Undefined_move_tag __unnamed004, std._Range_checked_iterator_tag __unnamed005)
	{
		return PtrUninitCopy(_First, _Last, _Dest, _Al);
	}

	/// <summary>
	/// Same result as CallEventCopyBackward: the copy ends at _Dest and the new start is returned.
	/// </summary>
	internal unsafe static std.fw** PtrCopyBackward(std.fw** _First, std.fw** _Last, std.fw** _Dest, std.random_access_iterator_tag __unnamed003, std._Scalar_ptr_iterator_tag __unnamed004, std._Range_checked_iterator_tag __unnamed005)
	{
		int num = (int)((nint)_Last - (nint)_First >> 2);
		std.fw** ptr = (std.fw**)((nint)_Dest - num * 4);
		if (num > 0)
		{
			memmove_s(ptr, (uint)(num * 4), _First, (uint)(num * 4));
		}
		return ptr;
	}

	internal unsafe static std.random_access_iterator_tag* PtrIterCategorySingle(std.random_access_iterator_tag* a, std.fw*** b)
	{
		return a;
	}

	/// <summary>
	/// Walks both ranges from the back, so a range moved right inside the same block is read before
	/// it is overwritten. Returns the new start.
	/// </summary>
	internal unsafe static ew* FrameRefCopyBackward(ew* _First, ew* _Last, ew* _Dest, std.forward_iterator_tag __unnamed003, std._Nonscalar_ptr_iterator_tag __unnamed004, std._Range_checked_iterator_tag __unnamed005)
	{
		while (_First != _Last)
		{
			_Last = (ew*)((nint)_Last - 4);
			_Dest = (ew*)((nint)_Dest - 4);
			FrameRefAssign(_Dest, _Last);
		}
		return _Dest;
	}

	internal unsafe static std.random_access_iterator_tag* CharIterCategorySingle(std.random_access_iterator_tag* a, sbyte** b)
	{
		return a;
	}

	internal unsafe static void PtrFillN(std.fw** _First, uint _Count, std.fw** _Val, std._Range_checked_iterator_tag __unnamed003)
	{
		while (0u < _Count)
		{
			*(int*)_First = *(int*)_Val;
			_Count = _Count - 1u;
			_First = (std.fw**)((nint)_First + 4);
		}
	}

	internal unsafe static sbyte* CharCheckedBase(sbyte** _It)
	{
		return CharCheckedBase(_It, default(std._Unchanged_checked_iterator_base_type_tag));
	}

	/// <summary>
	/// Writes one byte per step, so _Count bytes from _First are set to *_Val.
	/// </summary>
	internal unsafe static void CharFillN(sbyte* _First, uint _Count, sbyte* _Val, std._Range_checked_iterator_tag __unnamed003)
	{
		while (0u < _Count)
		{
			*_First = *_Val;
			_Count = _Count - 1u;
			_First = (sbyte*)((nint)_First + 1);
		}
	}

	internal unsafe static sbyte* CharCheckedBase(sbyte** _It, std._Unchanged_checked_iterator_base_type_tag __unnamed001)
	{
		return *_It;
	}

	internal unsafe static ICookieVisitor CookieVisitorRootGet(CookieVisitorRoot* a)
	{
		IntPtr intPtr = new IntPtr(*(int*)a);
		GCHandle gCHandle = (GCHandle)intPtr;
		return (ICookieVisitor)gCHandle.Target;
	}

	/// <summary>
	/// Passes both structs straight to cef_string_utf16_cmp. The sign of the result orders the
	/// strings and 0 means equal.
	/// </summary>
	internal unsafe static int Utf16Compare(_cef_string_utf16_t* s1, _cef_string_utf16_t* s2)
	{
		return cef_string_utf16_cmp(s1, s2);
	}

	/// <summary>
	/// -20 + 12 adds up to -8.
	/// </summary>
	internal unsafe static int JsExtendHandlerAddRef(JsExtendHandler* a)
	{
		return RefCountIncrement((CefRefCount*)((nint)a + -20 + 12));
	}

	internal unsafe static int JsExtendHandlerGetRefCt(JsExtendHandler* a)
	{
		return RefCountGet((CefRefCount*)((nint)a + -20 + 12));
	}

	internal unsafe static void JsExtendHandlerBaseDestroy(JsExtendHandler* a)
	{
		JsExtendHandlerDestroy((JsExtendHandler*)((nint)a + 20));
		CefBaseDestroy((CefBase*)((nint)a + 20));
	}

	/// <summary>
	/// Equality follows CefStringCompare, so two empty operands count as equal.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool CefStringEquals(CefString* a, CefString* str)
	{
		return CefStringCompare(a, str) == 0;
	}

	/// <summary>
	/// An empty operand sorts before any other, and two such operands are equal. Only
	/// when both sides hold text is the UTF-16 text compared. StringLess uses this, so it sets the
	/// map's key order.
	/// </summary>
	internal unsafe static int CefStringCompare(CefString* a, CefString* str)
	{
		int result;
		if (CefStringIsEmpty(a) && CefStringIsEmpty(str))
		{
			result = 0;
		}
		else if (CefStringIsEmpty(a))
		{
			result = -1;
		}
		else if (CefStringIsEmpty(str))
		{
			result = 1;
		}
		else
		{
			// The left struct is read from offset 4 directly and the right one through
			// CefStringGetStruct, the same field.
			result = Utf16Compare(*(_cef_string_utf16_t**)((nint)a + 4), CefStringGetStruct(str));
		}
		return result;
	}

	/// <summary>
	/// Returns the struct pointer at offset 4, which is zero when no struct has been attached.
	/// </summary>
	internal unsafe static _cef_string_utf16_t* CefStringGetStruct(CefString* a)
	{
		return *(_cef_string_utf16_t**)((nint)a + 4);
	}

	internal unsafe static IRenderWebBrowser RenderWebBrowserRootGet(RenderWebBrowserRoot* a)
	{
		IntPtr intPtr = new IntPtr(*(int*)a);
		GCHandle gCHandle = (GCHandle)intPtr;
		return (IRenderWebBrowser)gCHandle.Target;
	}

	/// <summary>
	/// The key is the pair's first member, 12 bytes into the node.
	/// </summary>
	internal unsafe static CefString* TreeKey(std.kd._Node* _Pnode)
	{
		return PairKey(TreeValue(_Pnode));
	}

	internal unsafe static CefString* PairKey(std.StringMapPair* _Val)
	{
		return (CefString*)_Val;
	}

	/// <summary>
	/// Map key order: a key sorts first exactly when CefStringCompare is negative, so an empty key
	/// comes before any other.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool StringLess(std.StringKeyLess* a, CefString* _Left, CefString* _Right)
	{
		return CefStringLess(_Left, _Right);
	}

	internal unsafe static std.jv.iterator* StringMapIteratorDecrement(std.jv.iterator* a)
	{
		StringMapConstIteratorDecrement((std.jv.const_iterator*)a);
		return a;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool CefStringLess(CefString* a, CefString* str)
	{
		return CefStringCompare(a, str) < 0;
	}

	/// <summary>
	/// The tree allocator sits at offset 20 in the map.
	/// </summary>
	internal unsafe static uint StringMapMaxSize(std.jv* a)
	{
		return TreeAllocatorMaxSize((std.TreeAllocator*)((nint)a + 20));
	}

	internal unsafe static std.jv.const_iterator* StringMapConstIteratorDecrement(std.jv.const_iterator* a)
	{
		TreeDecrement(a);
		return a;
	}

	/// <summary>
	/// The comparison always holds for this constant, so the constant is returned.
	/// </summary>
	internal unsafe static uint TreeAllocatorMaxSize(std.TreeAllocator* a)
	{
		uint num = 178956970u;
		uint result;
		if (0u < num)
		{
			result = num;
		}
		else
		{
			result = 1u;
		}
		return result;
	}

	/// <summary>
	/// Finds the in-order predecessor. Stepping back from end (the head) goes to the rightmost node
	/// through the head's right link, and is refused if that is the head itself, as in an empty
	/// map. Otherwise it moves to the largest node of the left subtree, or to the first ancestor
	/// reached from its right child.
	/// </summary>
	internal unsafe static void TreeDecrement(std.jv.const_iterator* a)
	{
		if (!IteratorBaseHasContainer((std._Iterator_base_aux*)a))
		{
			_invalid_parameter_noinfo();
		}
		std.kd._Node** node = (std.kd._Node**)((nint)a + 4);
		if (*TreeIsNil(*node) != 0)
		{
			*node = *TreeRight(*node);
			if (*TreeIsNil(*node) != 0)
			{
				_invalid_parameter_noinfo();
			}
		}
		else if (*TreeIsNil(*TreeLeft(*node)) == 0)
		{
			*node = TreeMax(*TreeLeft(*node));
		}
		else
		{
			std.kd._Node* ptr;
			while (true)
			{
				ptr = *TreeParent(*node);
				if (*TreeIsNil(ptr) != 0 || *node != *TreeLeft(ptr))
				{
					break;
				}
				*node = ptr;
			}
			if (*TreeIsNil(*node) != 0)
			{
				_invalid_parameter_noinfo();
			}
			else
			{
				*node = ptr;
			}
		}
	}

	/// <summary>
	/// Locks the wrapper's critical section at offset 28 as soon as the AutoLock is built.
	/// SchemeHandlerAutoLockRelease unlocks the same stored wrapper.
	/// </summary>
	internal unsafe static SchemeHandlerWrapper.AutoLock* SchemeHandlerAutoLockInit(SchemeHandlerWrapper.AutoLock* a, SchemeHandlerWrapper* @base)
	{
		*(SchemeHandlerWrapper**)a = @base;
		SchemeHandlerLock(*(SchemeHandlerWrapper**)a);
		return a;
	}

	internal unsafe static void SchemeHandlerAutoLockRelease(SchemeHandlerWrapper.AutoLock* a)
	{
		SchemeHandlerUnlock(*(SchemeHandlerWrapper**)a);
	}

	internal unsafe static void SchemeHandlerLock(SchemeHandlerWrapper* a)
	{
		CriticalSectionLock((CefCriticalSection*)((nint)a + 28));
	}

	internal unsafe static void SchemeHandlerUnlock(SchemeHandlerWrapper* a)
	{
		CriticalSectionUnlock((CefCriticalSection*)((nint)a + 28));
	}

	/// <summary>
	/// -64 + 56 adds up to -8.
	/// </summary>
	internal unsafe static int SchemeHandlerAddRef(SchemeHandlerWrapper* a)
	{
		return RefCountIncrement((CefRefCount*)((nint)a + -64 + 56));
	}

	internal unsafe static int SchemeHandlerGetRefCt(SchemeHandlerWrapper* a)
	{
		return RefCountGet((CefRefCount*)((nint)a + -64 + 56));
	}

	internal unsafe static void CefSchemeHandlerDestroy(CefSchemeHandler* a)
	{
	}

	internal unsafe static void SchemeHandlerWrapperBaseDestroy(SchemeHandlerWrapper* a)
	{
		SchemeHandlerWrapperDestroy((SchemeHandlerWrapper*)((nint)a + 64));
		CefBaseDestroy((CefBase*)((nint)a + 64));
	}

	internal unsafe static void CefSchemeHandlerBaseDestroy(CefSchemeHandler* a)
	{
		CefSchemeHandlerDestroy((CefSchemeHandler*)((nint)a + 8));
		CefBaseDestroy((CefBase*)((nint)a + 8));
	}

	/// <summary>
	/// Drops the stream by retargeting the handle at offset 12 to null. The handle stays allocated,
	/// and SchemeHandlerGetSize then returns 0.
	/// </summary>
	internal unsafe static void SchemeHandlerCancel(SchemeHandlerWrapper* a)
	{
		StreamRootAssign((StreamRoot*)((nint)a + 12), null);
	}

	/// <summary>
	/// Returns 0 with no stream and -1 when it cannot seek. A seekable stream is measured by
	/// seeking to its end and reading Position, then rewound to the start. A 5000-byte stream gives
	/// 5000 and is left at position 0, whatever its position before.
	/// </summary>
	internal unsafe static int SchemeHandlerGetSize(SchemeHandlerWrapper* a)
	{
		if (StreamRootGet((StreamRoot*)((nint)a + 12)) == null)
		{
			return 0;
		}
		if (StreamRootArrow((StreamRoot*)((nint)a + 12)).CanSeek)
		{
			StreamRootArrow((StreamRoot*)((nint)a + 12)).Seek(0L, SeekOrigin.End);
			int position = (int)StreamRootArrow((StreamRoot*)((nint)a + 12)).Position;
			StreamRootArrow((StreamRoot*)((nint)a + 12)).Seek(0L, SeekOrigin.Begin);
			return position;
		}
		return -1;
	}

	internal unsafe static SchemeHandlerRoot* SchemeHandlerRootInit(SchemeHandlerRoot* a, ISchemeHandler t)
	{
		IntPtr intPtr = (IntPtr)GCHandle.Alloc(t);
		*(void**)a = intPtr.ToPointer();
		return a;
	}

	[DebuggerStepThrough]
	internal unsafe static void SchemeHandlerRootFree(SchemeHandlerRoot* a)
	{
		IntPtr intPtr = new IntPtr(*(int*)a);
		GCHandle gCHandle = (GCHandle)intPtr;
		gCHandle.Free();
		*(int*)a = 0;
	}

	internal unsafe static ISchemeHandler SchemeHandlerRootGet(SchemeHandlerRoot* a)
	{
		IntPtr intPtr = new IntPtr(*(int*)a);
		GCHandle gCHandle = (GCHandle)intPtr;
		return (ISchemeHandler)gCHandle.Target;
	}

	internal unsafe static ISchemeHandler SchemeHandlerRootArrow(SchemeHandlerRoot* a)
	{
		IntPtr intPtr = new IntPtr(*(int*)a);
		GCHandle gCHandle = (GCHandle)intPtr;
		return (ISchemeHandler)gCHandle.Target;
	}

	/// <summary>
	/// Starts with no target. StreamRootAssign sets the stream and SchemeHandlerCancel clears it
	/// again.
	/// </summary>
	[DebuggerStepThrough]
	internal unsafe static StreamRoot* StreamRootInit(StreamRoot* a)
	{
		IntPtr intPtr = (IntPtr)GCHandle.Alloc(null);
		*(void**)a = intPtr.ToPointer();
		return a;
	}

	[DebuggerStepThrough]
	internal unsafe static StreamRoot* StreamRootAssign(StreamRoot* a, Stream t)
	{
		IntPtr intPtr = new IntPtr(*(int*)a);
		GCHandle gCHandle = (GCHandle)intPtr;
		gCHandle.Target = t;
		return a;
	}

	internal unsafe static Stream StreamRootGet(StreamRoot* a)
	{
		IntPtr intPtr = new IntPtr(*(int*)a);
		GCHandle gCHandle = (GCHandle)intPtr;
		return (Stream)gCHandle.Target;
	}

	internal unsafe static Stream StreamRootArrow(StreamRoot* a)
	{
		IntPtr intPtr = new IntPtr(*(int*)a);
		GCHandle gCHandle = (GCHandle)intPtr;
		return (Stream)gCHandle.Target;
	}

	internal unsafe static ISchemeHandlerFactory SchemeFactoryRootGet(SchemeFactoryRoot* a)
	{
		IntPtr intPtr = new IntPtr(*(int*)a);
		GCHandle gCHandle = (GCHandle)intPtr;
		return (ISchemeHandlerFactory)gCHandle.Target;
	}

	internal unsafe static CefSchemeHandlerCallback* SchemeCallbackRefGet(SchemeCallbackRef* a)
	{
		return *(CefSchemeHandlerCallback**)a;
	}

	internal unsafe static SchemeHandlerWrapper* SchemeHandlerWrapperRefGet(SchemeHandlerWrapperRef* a)
	{
		return *(SchemeHandlerWrapper**)a;
	}

	/// <summary>
	/// Locks the ScriptCore's critical section at offset 12 at once. ScriptCoreAutoLockRelease
	/// unlocks it.
	/// </summary>
	internal unsafe static ScriptCore.AutoLock* ScriptCoreAutoLockInit(ScriptCore.AutoLock* a, ScriptCore* @base)
	{
		*(ScriptCore**)a = @base;
		ScriptCoreLock(*(ScriptCore**)a);
		return a;
	}

	internal unsafe static void ScriptCoreAutoLockRelease(ScriptCore.AutoLock* a)
	{
		ScriptCoreUnlock(*(ScriptCore**)a);
	}

	internal unsafe static void ScriptCoreLock(ScriptCore* a)
	{
		CriticalSectionLock((CefCriticalSection*)((nint)a + 12));
	}

	internal unsafe static void ScriptCoreUnlock(ScriptCore* a)
	{
		CriticalSectionUnlock((CefCriticalSection*)((nint)a + 12));
	}

	/// <summary>
	/// Copy constructor. It allocates a second handle to r's target instead of sharing r's handle,
	/// so each GcRoot frees its own handle without affecting the other.
	/// </summary>
	[SpecialName]
	internal static unsafe GcRoot* GcRootInit(GcRoot* a, GcRoot* r)
	{
		IntPtr intPtr = new IntPtr(*(int*)r);
		GCHandle gCHandle = (GCHandle)intPtr;
		IntPtr copy = (IntPtr)GCHandle.Alloc(gCHandle.Target);
		*(void**)a = copy.ToPointer();
		return a;
	}

	internal unsafe static ew* FrameRefInit(ew* a)
	{
		*(int*)a = 0;
		return a;
	}

	internal unsafe static CefFrame* FrameRefArrow(ew* a)
	{
		return *(CefFrame**)a;
	}

	internal unsafe static CefV8Context* V8ContextRefArrow(V8ContextRef* cptr)
	{
		return *(CefV8Context**)cptr;
	}

	internal unsafe static V8ValueRef* V8ValueRefInit(V8ValueRef* a)
	{
		*(int*)a = 0;
		return a;
	}

	internal unsafe static V8ExceptionRef* V8ExceptionRefInit(V8ExceptionRef* a)
	{
		*(int*)a = 0;
		return a;
	}

	internal unsafe static CefV8Exception* V8ExceptionRefGet(V8ExceptionRef* a)
	{
		return *(CefV8Exception**)a;
	}

	internal unsafe static CefV8Exception* V8ExceptionRefArrow(V8ExceptionRef* a)
	{
		return *(CefV8Exception**)a;
	}

	/// <summary>
	/// Same guard as TaskExecute. It invokes only with a nonzero function slot at offset 8, passing
	/// the value at 12 and the block at 16.
	/// </summary>
	internal unsafe static void ExecuteMessageExecute(ExecuteMessage* a, cef_thread_id_t threadId)
	{
		if (*(int*)((nint)a + 8) != 0)
		{
			ExecuteMessageInvoke(*(int*)((nint)a + 8), *(c.ne*)((nint)a + 12), (ng*)((nint)a + 16));
		}
	}

	/// <summary>
	/// -44 + 36 adds up to -8.
	/// </summary>
	internal unsafe static int ExecuteMessageAddRef(ExecuteMessage* a)
	{
		return RefCountIncrement((CefRefCount*)((nint)a + -44 + 36));
	}

	internal unsafe static int ExecuteMessageGetRefCt(ExecuteMessage* a)
	{
		return RefCountGet((CefRefCount*)((nint)a + -44 + 36));
	}

	internal unsafe static void ExecuteMessageBaseDestroy(ExecuteMessage* a)
	{
		ExecuteMessageDestroy((ExecuteMessage*)((nint)a + 44));
		CefBaseDestroy((CefBase*)((nint)a + 44));
	}

	internal static unsafe ScriptCoreTraits* ScriptCoreTraitsInit(ScriptCoreTraits* a)
	{
		return a;
	}

	internal unsafe static void ScriptCoreTraitsDestroy(ScriptCoreTraits* wrapper)
	{
	}

	/// <summary>
	/// A smart pointer using these traits counts through ScriptCore's own counter, so a release
	/// that reaches 0 frees the ScriptCore.
	/// </summary>
	internal unsafe static void ScriptCoreTraitsAddRef(ScriptCoreTraits* a, ScriptCore* obj)
	{
		ScriptCoreAddRef(obj);
	}

	internal unsafe static void ScriptCoreTraitsRelease(ScriptCoreTraits* a, ScriptCore* obj)
	{
		ScriptCoreRelease(obj);
	}

	/// <summary>
	/// Locks the adapter's critical section at offset 12 at once. Its stream handle is at offset 8.
	/// </summary>
	internal unsafe static StreamAdapter.AutoLock* StreamAdapterAutoLockInit(StreamAdapter.AutoLock* a, StreamAdapter* @base)
	{
		*(StreamAdapter**)a = @base;
		StreamAdapterLock(*(StreamAdapter**)a);
		return a;
	}

	internal unsafe static void StreamAdapterAutoLockRelease(StreamAdapter.AutoLock* a)
	{
		StreamAdapterUnlock(*(StreamAdapter**)a);
	}

	internal unsafe static void StreamAdapterLock(StreamAdapter* a)
	{
		CriticalSectionLock((CefCriticalSection*)((nint)a + 12));
	}

	internal unsafe static void StreamAdapterUnlock(StreamAdapter* a)
	{
		CriticalSectionUnlock((CefCriticalSection*)((nint)a + 12));
	}

	/// <summary>
	/// whence uses the C stdio values 0, 1 and 2 for SEEK_SET, SEEK_CUR and SEEK_END. Any other
	/// value returns -1 without touching the stream. An exception from Seek, such as on a stream
	/// that cannot seek, is caught and also gives -1. Success gives 0.
	/// </summary>
	internal unsafe static int StreamAdapterSeek(StreamAdapter* a, long offset, int whence)
	{
		SeekOrigin origin;
		switch (whence)
		{
		case 0:
			origin = SeekOrigin.Begin;
			break;
		case 1:
			origin = SeekOrigin.Current;
			break;
		case 2:
			origin = SeekOrigin.End;
			break;
		default:
			return -1;
		}
		try
		{
			StreamRootArrow((StreamRoot*)((nint)a + 8)).Seek(offset, origin);
		}
		catch (Exception)
		{
			return -1;
		}
		return 0;
	}

	/// <summary>
	/// Reads Position with no exception handling, so a stream that cannot report its position
	/// throws to the caller.
	/// </summary>
	internal unsafe static long StreamAdapterTell(StreamAdapter* a)
	{
		return StreamRootArrow((StreamRoot*)((nint)a + 8)).Position;
	}

	/// <summary>
	/// At end means Position equals Length, as with 100 and 100. Reading Length on a stream that
	/// does not support it throws NotSupportedException, which is not caught here.
	/// </summary>
	internal unsafe static int StreamAdapterEof(StreamAdapter* a)
	{
		int num;
		if (StreamRootArrow((StreamRoot*)((nint)a + 8)).Length == StreamRootArrow((StreamRoot*)((nint)a + 8)).Position)
		{
			num = 1;
		}
		else
		{
			num = 0;
		}
		return num;
	}

	/// <summary>
	/// new string(char*) reads up to the first NUL, so the struct's length field is not used. Text
	/// with an embedded NUL comes back cut short.
	/// </summary>
	internal unsafe static string ToManagedString(_cef_string_utf16_t* cefStr)
	{
		return new string(*(char**)cefStr);
	}

	internal unsafe static string ToManagedString(CefString* cefStr)
	{
		return new string(CefStringStr(cefStr));
	}

	/// <summary>
	/// Reads the std::string's bytes up to the first NUL through its C string.
	/// </summary>
	internal unsafe static string StdStringToManaged(std.@string* s)
	{
		return new string(StdStringCStr(s));
	}

	internal unsafe static CefV8Value* V8ValueRefArrow(V8ValueRef* a)
	{
		return *(CefV8Value**)a;
	}

	/// <summary>
	/// Each CefString takes 12 bytes, so a 36-byte gap means 3 strings. 12 is not a power of two,
	/// so this divides instead of shifting.
	/// </summary>
	internal unsafe static uint CefStringVectorSize(std.CefStringVector* a)
	{
		return (uint)((*(int*)((nint)a + 16) - *(int*)((nint)a + 12)) / 12);
	}

	/// <summary>
	/// Positions step 12 bytes. In a vector of 3, position 2 is the last one accepted, at first +
	/// 24.
	/// </summary>
	internal unsafe static CefString* CefStringVectorAt(std.CefStringVector* a, uint _Pos)
	{
		if (_Pos >= CefStringVectorSize(a))
		{
			_invalid_parameter_noinfo();
		}
		CefString* result = (CefString*)(*(int*)((nint)a + 12) + (int)(_Pos * 12u));
		return result;
	}

	internal unsafe static void CefStringVectorValDestroy(std.CefStringVectorVal* a)
	{
		cal((std.ot*)a);
	}

	/// <summary>
	/// Same steps as FrameVectorBuy, but end is first + _Capacity * 12.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool CefStringVectorBuy(std.CefStringVector* a, uint _Capacity)
	{
		*(int*)((nint)a + 12) = 0;
		*(int*)((nint)a + 16) = 0;
		*(int*)((nint)a + 20) = 0;
		bool result;
		if (_Capacity == 0u)
		{
			result = false;
		}
		else
		{
			if (CefStringVectorMaxSize(a) < _Capacity)
			{
				CefStringVectorXlen();
			}
			else
			{
				*(CefString**)((nint)a + 12) = CefStringAllocatorAllocate((std.CefStringAllocator*)((nint)a + 8), _Capacity);
				*(int*)((nint)a + 16) = *(int*)((nint)a + 12);
				*(int*)((nint)a + 20) = *(int*)((nint)a + 12) + (int)_Capacity * 12;
			}
			result = true;
		}
		return result;
	}

	/// <summary>
	/// Each string is destroyed through CefStringDestroy before the block is freed. The capacity
	/// passed on is (end - first) / 12.
	/// </summary>
	internal unsafe static void CefStringVectorTidy(std.CefStringVector* a)
	{
		if (*(int*)((nint)a + 12) != 0)
		{
			CefStringVectorDestroyRange(a, *(CefString**)((nint)a + 12), *(CefString**)((nint)a + 16));
			CefStringAllocatorDeallocate((std.CefStringAllocator*)((nint)a + 8), *(CefString**)((nint)a + 12), (uint)((*(int*)((nint)a + 20) - *(int*)((nint)a + 12)) / 12));
		}
		*(int*)((nint)a + 12) = 0;
		*(int*)((nint)a + 16) = 0;
		*(int*)((nint)a + 20) = 0;
	}

	internal unsafe static std.CefStringAllocator* CefStringAllocatorInit(std.CefStringAllocator* a)
	{
		return a;
	}

	[SpecialName]
	internal static unsafe std.CefStringAllocator* CefStringAllocatorInit(std.CefStringAllocator* a, std.CefStringAllocator* b)
	{
		return a;
	}

	internal unsafe static uint CefStringVectorMaxSize(std.CefStringVector* a)
	{
		return CefStringAllocatorMaxSize((std.CefStringAllocator*)((nint)a + 8));
	}

	internal unsafe static void CefStringVectorDestroyRange(std.CefStringVector* a, CefString* _First, CefString* _Last)
	{
		CefStringDestroyRange(_First, _Last, (std.CefStringAllocator*)((nint)a + 8));
	}

	internal unsafe static void CefStringAllocatorDeallocate(std.CefStringAllocator* a, CefString* _Ptr, uint __unnamed001)
	{
		delete(_Ptr);
	}

	internal unsafe static CefString* CefStringAllocatorAllocate(std.CefStringAllocator* a, uint _Count)
	{
		return CefStringAllocate(_Count, 0);
	}

	/// <summary>
	/// The comparison always holds for this constant, so the constant is returned.
	/// </summary>
	internal unsafe static uint CefStringAllocatorMaxSize(std.CefStringAllocator* a)
	{
		uint num = 357913941u;
		uint result;
		if (0u < num)
		{
			result = num;
		}
		else
		{
			result = 1u;
		}
		return result;
	}

	internal static unsafe std.AuxAllocator* AuxAllocatorFromCefString(std.AuxAllocator* a, std.CefStringAllocator* b)
	{
		return a;
	}

	internal unsafe static std._Nonscalar_ptr_iterator_tag CefStringPtrCategory(CefString** a, CefString** b)
	{
		std._Nonscalar_ptr_iterator_tag result = default(std._Nonscalar_ptr_iterator_tag);
		return result;
	}

	/// <summary>
	/// Steps 12 bytes per string, running each one's destroy until _First reaches _Last.
	/// </summary>
	internal unsafe static void CefStringDestroyRange(CefString* _First, CefString* _Last, std.CefStringAllocator* _Al, std._Nonscalar_ptr_iterator_tag __unnamed003)
	{
		while (_First != _Last)
		{
			CefStringAllocatorDestroy(_Al, _First);
			_First = (CefString*)((nint)_First + 12);
		}
	}

	internal unsafe static void CefStringAllocatorDestroy(std.CefStringAllocator* a, CefString* _Ptr)
	{
		CefStringDestroy(_Ptr);
	}

	/// <summary>
	/// uint.MaxValue means no DllMain reason has been recorded. Any other value means one was.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsProcessAttached()
	{
		return __native_dllmain_reason != uint.MaxValue;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsDllMainAttach()
	{
		return __native_dllmain_reason == 1u;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsDllMainDetach()
	{
		return __native_dllmain_reason == 0u;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsVcclritActive()
	{
		return __native_vcclrit_reason != uint.MaxValue;
	}

	/// <summary>
	/// Returns true when no DllMain reason is recorded, when __native_vcclrit_reason is set, or
	/// when the reason is neither 1 (attach, per IsDllMainAttach) nor 0 (detach, per
	/// IsDllMainDetach). Only a reason of 0 or 1 with no vcclrit reason gives false.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsOutsideLoaderLock()
	{
		if (__native_dllmain_reason == uint.MaxValue)
		{
			return true;
		}
		if (__native_vcclrit_reason != uint.MaxValue)
		{
			return true;
		}
		return __native_dllmain_reason != 1u && __native_dllmain_reason != 0u;
	}

	internal unsafe static int NoOpDomainCallback(void* cookie)
	{
		GC.KeepAlive(int.MaxValue);
		return 0;
	}

	/// <summary>
	/// True when cbg holds and per-process setup has not run, or when cbh holds, native setup has
	/// not run and the native startup state is still uninitialized.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsStartupPending()
	{
		return (cbg() && !perProcessInitialized) || (cbh() && !nativeInitialized && __native_startup_state == __enative_startup_state.__uninitialized);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsInitialized()
	{
		return initialized;
	}

	/// <summary>
	/// Each Reset method sets one static back to its starting value and touches nothing else.
	/// </summary>
	internal static void ResetAppExitRegistered()
	{
		appExitRegistered = 0;
	}

	internal static void ResetExitGuard()
	{
		exitGuard = 0;
	}

	internal static void ResetExitHandled()
	{
		exitHandled = false;
	}

	internal static void ResetStartupProgress()
	{
		startupProgress = CefBridge.Progress.State.Uninitialized;
	}

	internal static void ResetLoadProgress()
	{
		loadProgress = CefBridge.Progress.State.Uninitialized;
	}

	internal static void ResetShutdownProgress()
	{
		shutdownProgress = CefBridge.Progress.State.Uninitialized;
	}

	internal static void ResetInitProgress()
	{
		initProgress = CefBridge.Progress.State.Uninitialized;
	}

	/// <summary>
	/// Stores the message before the step it describes, so if InitializeDefaultAppDomain throws,
	/// the handle already holds the text to report.
	/// </summary>
	internal unsafe static void ReportDefaultAppDomainFailure(CefBridge.LanguageSupport* a)
	{
		StringRootAssign((StringRoot*)a, "The C++ module failed to load while attempting to initialize the default appdomain.\n");
		InitializeDefaultAppDomain();
	}

	/// <summary>
	/// Same order: the message is stored first, then OnAppDomainExit is registered as the
	/// uninitializer.
	/// </summary>
	[DebuggerStepThrough]
	internal unsafe static void ReportUnloadRegistrationFailure(CefBridge.LanguageSupport* a)
	{
		StringRootAssign((StringRoot*)a, "The C++ module failed to load during registration for the unload events.\n");
		RegisterModuleUninitializer(new EventHandler(OnAppDomainExit));
	}

	internal static void RunAppExitCallback()
	{
		_app_exit_callback();
	}

	/// <summary>
	/// Runs the exit callback first, then clears the state flags. _cexit runs only when nativeStartedByModule is set,
	/// and the startup state then returns to uninitialized so that a later load starts from the
	/// beginning.
	/// </summary>
	internal unsafe static int OnProcessExit(void* cookie)
	{
		_exit_callback();
		perProcessInitialized = false;
		if (nativeStartedByModule)
		{
			// _cexit runs the native exit routines without ending the process.
			_cexit();
			__native_startup_state = __enative_startup_state.__uninitialized;
			nativeStartedByModule = false;
		}
		nativeInitialized = false;
		return 0;
	}

	/// <summary>
	/// Runs at most once per reset of exitGuard. Interlocked.Exchange returns the old value, so
	/// only the first caller to swap 0 for 1 goes on. The module is counted out of moduleLoadCount,
	/// the app exit callback runs, and ccb is called only when the count has dropped to 0. From 1
	/// the decrement gives 0 and ccb runs; from 2 it gives 1 and ccb is skipped.
	/// </summary>
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	[PrePrepareMethod]
	internal static void OnAppDomainExit(object source, EventArgs arguments)
	{
		if (appExitRegistered != 0 && Interlocked.Exchange(ref exitGuard, 1) == 0)
		{
			// The decrement result is taken before the callback runs, so whatever the callback
			// does to the count cannot change whether ccb runs.
			bool num = Interlocked.Decrement(ref moduleLoadCount) == 0;
			_app_exit_callback();
			if (num)
			{
				ccb();
			}
		}
	}

	/// <summary>
	/// Undoes the count LoadNativeModule added, with the same last-one rule as OnAppDomainExit. Any
	/// exception thrown while undoing, managed or not, is rethrown through
	/// ThrowNestedModuleLoadException together with innerException, the failure that started this.
	/// </summary>
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	[DebuggerStepThrough]
	internal unsafe static void ReleaseOnFailure(CefBridge.LanguageSupport* a, Exception innerException)
	{
		try
		{
			bool last = Interlocked.Decrement(ref moduleLoadCount) == 0;
			RunAppExitCallback();
			if (last)
			{
				ccb();
			}
		}
		catch (Exception ex)
		{
			ThrowNestedModuleLoadException(innerException, ex);
		}
		catch
		{
			ThrowNestedModuleLoadException(innerException, null);
		}
	}

	/// <summary>
	/// The message is stored first so any later failure can report it. The increment sits in the
	/// finally of an empty try inside a constrained region, where the runtime does not inject a
	/// thread abort, so flag is true exactly when the count was raised. On failure the count is
	/// released only in that case, then ThrowModuleLoadException is called with the stored message.
	/// </summary>
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	[DebuggerStepThrough]
	internal unsafe static void LoadNativeModule(CefBridge.LanguageSupport* a)
	{
		bool flag = false;
		RuntimeHelpers.PrepareConstrainedRegions();
		try
		{
			StringRootAssign((StringRoot*)a, "The C++ module failed to load.\n");
			RuntimeHelpers.PrepareConstrainedRegions();
			try
			{
			}
			finally
			{
				Interlocked.Increment(ref moduleLoadCount);
				flag = true;
			}
			cby(a);
		}
		catch (Exception ex)
		{
			if (flag)
			{
				ReleaseOnFailure(a, ex);
			}
			ThrowModuleLoadException(StringRootGet((StringRoot*)a), ex);
		}
		catch
		{
			if (flag)
			{
				ReleaseOnFailure(a, null);
			}
			ThrowModuleLoadException(StringRootGet((StringRoot*)a), (Exception)null);
		}
	}

	/// <summary>
	/// The LanguageSupport begins with its StringRoot, so its message handle is allocated empty
	/// here and released by FreeLanguageSupportHandle.
	/// </summary>
	internal unsafe static CefBridge.LanguageSupport* AllocLanguageSupportHandle(CefBridge.LanguageSupport* a)
	{
		StringRootInit((StringRoot*)a);
		return a;
	}

	internal unsafe static void FreeLanguageSupportHandle(CefBridge.LanguageSupport* a)
	{
		StringRootFree((StringRoot*)a);
	}

	/// <summary>
	/// Any nonzero result from _atexit_m_appdomain aborts the process.
	/// </summary>
	internal unsafe static void _AtModuleExit_m(delegate*<void> pf)
	{
		if (_atexit_m_appdomain(pf) != 0)
		{
			abort();
		}
	}

	/// <summary>
	/// Facet node layout: the next node at offset 0 and the facet at offset 4.
	/// </summary>
	internal unsafe static std._Fac_node* FacNodeInit(std._Fac_node* a, std._Fac_node* _Nextarg, std.locale.facet* _Facptrarg)
	{
		*(std._Fac_node**)a = _Nextarg;
		*(std.locale.facet**)((nint)a + 4) = _Facptrarg;
		return a;
	}

	/// <summary>
	/// Takes lock 0 inside the finally of an empty try, so entering and setting the flag happen
	/// together. It then pops nodes from the head until the list is empty, freeing each with flag
	/// 1. The outer finally leaves the lock only if it was entered.
	/// </summary>
	internal unsafe static void _Fac_tidy_m()
	{
		int num = 0;
		bool flag = false;
		RuntimeHelpers.PrepareConstrainedRegions();
		try
		{
			RuntimeHelpers.PrepareConstrainedRegions();
			try
			{
			}
			finally
			{
				LockitEnter(num);
				flag = true;
			}
			while (facetListHead != null)
			{
				std._Fac_node* node = facetListHead;
				facetListHead = *(std._Fac_node**)facetListHead;
				FacNodeDelete(node, 1u);
			}
		}
		finally
		{
			if (flag)
			{
				LockitLeave(num);
			}
		}
	}

	internal unsafe static void* FacNodeDelete(std._Fac_node* a, uint b)
	{
		FacNodeDestruct(a);
		if ((b & 1) != 0)
		{
			delete(a);
		}
		return a;
	}

	/// <summary>
	/// When the list is empty, _Fac_tidy_m is first scheduled for module exit, so the cleanup is
	/// registered again each time the list restarts from empty. The new 8-byte node gets the old
	/// head as next and a as its facet, then becomes the head, so the list is last-in first-out.
	/// </summary>
	internal unsafe static void FacetRegister(std.locale.facet* a)
	{
		if (facetListHead == null)
		{
			_AtModuleExit_m(&_Fac_tidy_m);
		}
		std._Fac_node* node = (std._Fac_node*)@new(8u);
		bool flag = false;
		std._Fac_node* head;
		try
		{
			if (node != null)
			{
				*(std._Fac_node**)node = facetListHead;
				*(std.locale.facet**)((nint)node + 4) = a;
				head = node;
				flag = true;
			}
			else
			{
				head = null;
				flag = true;
			}
		}
		finally
		{
			if (!flag)
			{
				delete(node);
			}
		}
		facetListHead = head;
	}

	[SpecialName]
	internal static unsafe std.CharAllocator* CharAllocator(std.CharAllocator* a, std.CharAllocator* b)
	{
		return a;
	}

	/// <summary>
	/// Returns null when no handle pointer is stored. Otherwise GCHandle.FromIntPtr rebuilds the
	/// handle from the pointer and it is returned boxed as a ValueType.
	/// </summary>
	[DebuggerStepThrough]
	internal unsafe static ValueType GetThreadData()
	{
		if (threadDataHandle != null)
		{
			IntPtr intPtr = new IntPtr(threadDataHandle);
			return (ValueType)GCHandle.FromIntPtr(intPtr);
		}
		return null;
	}

	/// <summary>
	/// Clears the stored pointer before ccp receives the new value.
	/// </summary>
	[DebuggerStepThrough]
	internal unsafe static void SetThreadData(object value)
	{
		threadDataHandle = null;
		ccp(value);
	}

	[DebuggerStepThrough]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool HasThreadData()
	{
		return GetThreadData() != null;
	}

	/// <summary>
	/// Creates thread data on first use: a new object goes to ccp and the depth restarts at 0.
	/// Every call then adds one level, so two calls leave lockDepth at 2.
	/// </summary>
	[DebuggerStepThrough]
	internal unsafe static void EnsureThreadData()
	{
		if (!HasThreadData())
		{
			object o = new object();
			threadDataHandle = null;
			ccp(o);
			lockDepth = 0;
		}
		lockDepth = lockDepth + 1;
	}

	/// <summary>
	/// Undoes one EnsureThreadData level and calls ccr at 0. With depth 2 it takes two calls, and
	/// only the second reaches ccr.
	/// </summary>
	[DebuggerStepThrough]
	internal static void ExitLockScope()
	{
		lockDepth = lockDepth - 1;
		if (lockDepth == 0)
		{
			ccr();
		}
	}

	/// <summary>
	/// Locks whatever GetThreadData returns. With no handle stored that is null, and Monitor.Enter
	/// throws ArgumentNullException. TryEnterMonitor and TryExitMonitor check HasThreadData first
	/// and return false instead.
	/// </summary>
	[DebuggerStepThrough]
	internal static void EnterMonitor()
	{
		Monitor.Enter(GetThreadData());
	}

	[DebuggerStepThrough]
	internal static void ExitMonitor()
	{
		Monitor.Exit(GetThreadData());
	}

	[DebuggerStepThrough]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool TryEnterMonitor()
	{
		bool result = false;
		if (HasThreadData())
		{
			Monitor.Enter(GetThreadData());
			result = true;
		}
		return result;
	}

	[DebuggerStepThrough]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool TryExitMonitor()
	{
		bool result = false;
		if (HasThreadData())
		{
			Monitor.Exit(GetThreadData());
			result = true;
		}
		return result;
	}

	/// <summary>
	/// Adds a depth level on every call through EnsureThreadData, even when data already exists,
	/// then reports whether data is present.
	/// </summary>
	[DebuggerStepThrough]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool InitThreadDataIfNeeded()
	{
		EnsureThreadData();
		return HasThreadData();
	}

	/// <summary>
	/// Same steps as ExitLockScope: one level off, and ccr when the depth reaches 0.
	/// </summary>
	[DebuggerStepThrough]
	internal static void ReleaseLockDepth()
	{
		lockDepth = lockDepth - 1;
		if (lockDepth == 0)
		{
			ccr();
		}
	}

	/// <summary>
	/// Sets up the list only when thread data is present after InitThreadDataIfNeeded. It allocates
	/// 128 bytes, stores the start encoded, sets end equal to start so the list is empty, records
	/// 32 entries and returns 1. Otherwise it returns 0. Either way the call leaves lockDepth one
	/// higher.
	/// </summary>
	[DebuggerStepThrough]
	internal unsafe static int _initatexit_m()
	{
		bool flag = true;
		int result = 0;
		if (InitThreadDataIfNeeded() == flag)
		{
			// Marshal.AllocHGlobal throws OutOfMemoryException when it cannot allocate, rather
			// than returning zero.
			IntPtr intPtr = Marshal.AllocHGlobal(128);
			__onexitbegin_m = (delegate*<void>*)_encode_pointer(intPtr.ToPointer());
			__onexitend_m = __onexitbegin_m;
			__exit_list_size_m = 32u;
			result = 1;
		}
		return result;
	}

	/// <summary>
	/// Same setup for the per-domain fields declared at the top, but it returns 1 whether or not
	/// the list was created.
	/// </summary>
	[DebuggerStepThrough]
	internal unsafe static int _initatexit_app_domain()
	{
		bool flag = true;
		if (InitThreadDataIfNeeded() == flag)
		{
			IntPtr intPtr = Marshal.AllocHGlobal(128);
			__onexitbegin_app_domain = (delegate*<void>*)_encode_pointer(intPtr.ToPointer());
			__onexitend_app_domain = __onexitbegin_app_domain;
			__exit_list_size_app_domain = 32u;
		}
		return 1;
	}

	/// <summary>
	/// The module is found through the CefBridge.ThisModule type, so tokens are resolved against
	/// the module that defines that type.
	/// </summary>
	[DebuggerStepThrough]
	internal static ModuleHandle GetThisModuleHandle()
	{
		return typeof(CefBridge.ThisModule).Module.ModuleHandle;
	}

	/// <summary>
	/// The pointer argument is read as a metadata token, resolved against this module and turned
	/// into the method's entry point. A value that is not a valid method token in this module makes
	/// ResolveMethodHandle throw.
	/// </summary>
	[DebuggerStepThrough]
	internal unsafe static delegate*<void*> ResolveFunctionPointer(delegate*<void*> methodToken)
	{
		ModuleHandle moduleHandle = GetThisModuleHandle();
		RuntimeMethodHandle methodHandle = moduleHandle.ResolveMethodHandle((int)methodToken);
		IntPtr pointer = methodHandle.GetFunctionPointer();
		return (delegate*<void*>)pointer.ToPointer();
	}
}
