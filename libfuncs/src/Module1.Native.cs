/*
 * Declares, as static members of Module1, the imports from libfuncs and the start-up state fields
 * that go with them. Each import binds lazily by its own method name: the library and the export
 * are first looked for when that method is first called, so a missing one throws
 * DllNotFoundException or EntryPointNotFoundException at that call, not at load. Most arguments
 * are raw pointers, integers or one-byte bools, which the marshaler passes through unchanged, so
 * the native side sees exactly the addresses and values the caller holds. The static fields start
 * at their zero values: false, 0, null and the enum's only member.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using libfuncs;

/// <summary>
/// The native half of Module1: functions compiled into the binding's own native image and the
/// statics of its C runtime start-up, declared as Module1's call sites use them.
/// </summary>
internal partial class Module1
{
	/// <summary>
	/// With only one member, whose value is 0, a field of this type defaults to __uninitialized;
	/// any other state would have to be an unnamed integer cast.
	/// </summary>
	internal enum __enative_startup_state
	{
		__uninitialized
	}

	/// <summary>
	/// A uint with no initializer, so it reads 0 until assigned; like every static here it holds
	/// one value per AppDomain, shared by all threads in it.
	/// </summary>
	internal static uint __native_dllmain_reason;

	internal static uint __native_vcclrit_reason;

	internal static __enative_startup_state __native_startup_state;

	/// <summary>
	/// Starts false, as do initialized and nativeInitialized; they are separate fields, so setting
	/// one changes nothing about the others, and reading any of them runs no start-up code.
	/// </summary>
	internal static bool perProcessInitialized;

	internal static bool initialized;

	internal static bool nativeInitialized;

	/// <summary>
	/// Starts at 0; ++ on a static is a separate read and write, so counting from several threads
	/// at once needs Interlocked.Increment to keep every step.
	/// </summary>
	internal static int moduleLoadCount;

	internal static bool nativeStartedByModule;

	/// <summary>
	/// Typed as the same std._Fac_node* that FacNodeDestruct takes, so a node reached from here can
	/// be passed there without a cast; it starts null, which must be checked before dereferencing.
	/// </summary>
	internal static unsafe std._Fac_node* facetListHead;

	/// <summary>
	/// Starts at 0; being unsigned, subtracting 1 from 0 wraps to 4294967295 instead of going
	/// negative.
	/// </summary>
	internal static uint __exit_list_size_m;

	/// <summary>
	/// A pointer to delegate*&lt;void&gt; slots: adding 1 to it advances one function pointer, 4
	/// bytes in a 32-bit process and 8 in a 64-bit one. It starts null, as does __onexitend_m.
	/// </summary>
	internal static unsafe delegate*<void>* __onexitbegin_m;

	/// <summary>
	/// Having the same pointer type as __onexitbegin_m, the two can be subtracted in C# to get a
	/// slot count, e.g. ends 16 bytes apart in a 64-bit process give 2.
	/// </summary>
	internal static unsafe delegate*<void>* __onexitend_m;

	/// <summary>
	/// SetLastError, set on every import here, makes the runtime save the thread's last Win32 error
	/// right after the call so Marshal.GetLastWin32Error can read it, even for calls like this one
	/// that return nothing.
	/// </summary>
	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void _app_exit_callback();

	/// <summary>
	/// Cdecl means the caller pops the arguments after the call; on x86 this must match how the
	/// export was built, or the stack is left off by the size of the arguments.
	/// </summary>
	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void _exit_callback();

	/// <summary>
	/// The function pointer crosses as a bare address, and the int result comes back unchanged as
	/// the only thing this call reports.
	/// </summary>
	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int _atexit_m_appdomain(delegate*<void> p0);

	/// <summary>
	/// The one import here using ThisCall: on x86 its first argument goes in ECX as the object
	/// pointer and the callee cleans the stack; in a 64-bit process there is a single convention,
	/// so the choice only matters for 32-bit builds.
	/// </summary>
	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int ClientAdapterRelease(ClientAdapter* p0);

	/// <summary>
	/// Pointer arguments cross unmarshaled, so a pointer into a managed struct must stay pinned, by
	/// fixed or a pinned GCHandle, for the whole call; the bool is sent as one byte because of U1,
	/// not the four-byte default.
	/// </summary>
	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void RectSet(_cef_rect_t* p0, _cef_rect_t* p1, [MarshalAs(UnmanagedType.U1)] bool p2);

	/// <summary>
	/// Same shape as RectSet and CookieSet: two pointers to one struct type and a one-byte flag.
	/// </summary>
	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void TimeSet(_cef_time_t* p0, _cef_time_t* p1, [MarshalAs(UnmanagedType.U1)] bool p2);

	/// <summary>
	/// Each Destroy import takes its pointer by value, so the caller's own copy still holds the old
	/// address afterward and is not nulled by the call.
	/// </summary>
	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void RectStructDestroy(RectStruct* p0);

	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void TimeStructDestroy(TimeStruct* p0);

	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void WindowInfoStructDestroy(WindowInfoStruct* p0);

	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void CefBaseDestroy(CefBase* p0);

	/// <summary>
	/// Returns a pointer to 16-bit C# chars, not bytes; with CefStringLength it can be read as new
	/// string(ptr, 0, (int)length), e.g. a length of 5 reads 10 bytes.
	/// </summary>
	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe char* CefStringStr(CefString* p0);

	/// <summary>
	/// The result is a uint; casting it to int for string constructors turns values above
	/// 2147483647 negative in an unchecked context or throws in a checked one.
	/// </summary>
	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe uint CefStringLength(CefString* p0);

	/// <summary>
	/// Same T*(T*, int) shape as BrowserRefAssignPointer, StreamReaderRefAssignPointer,
	/// FrameRefAssignPointer and bof; the returned pointer is handed back as is, and the marshaler
	/// tracks no ownership of it.
	/// </summary>
	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe V8ValueRef* V8ValueRefAssignPointer(V8ValueRef* p0, int p1);

	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void CookieSet(_cef_cookie_t* p0, _cef_cookie_t* p1, [MarshalAs(UnmanagedType.U1)] bool p2);

	/// <summary>
	/// Bound by the method name, so the export looked up is SchemeFactoryWrapperDestroy even though
	/// the argument type is SchemeHandlerFactoryWrapper*; renaming either import changes the symbol
	/// searched for.
	/// </summary>
	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void SchemeFactoryWrapperDestroy(SchemeHandlerFactoryWrapper* p0);

	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void CookieVisitorDestroy(CookieVisitor* p0);

	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void TaskDestroy(hk* p0);

	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void Task2Destroy(hl* p0);

	/// <summary>
	/// Under Cdecl the arguments are pushed right to left as plain stack words, so a native
	/// signature with the int and pointer in the other order would not be caught at bind time.
	/// </summary>
	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void TaskInvoke(int p0, hi* p1);

	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void Task2Invoke(int p0, hj* p1);

	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe std._Container_base_aux* IteratorBaseContainer(std._Iterator_base_aux* p0);

	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void DOMVisitorDestroy(DOMVisitor* p0);

	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void ClientAdapterDestroy(ClientAdapter* p0);

	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void ScriptCoreDestruct(ScriptCore* p0);

	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void BrowserRefDestroy(BrowserRef* p0);

	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe BrowserRef* BrowserRefAssignPointer(BrowserRef* p0, int p1);

	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void FrameRefDestruct(ew* p0);

	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void bgr(std.hb* p0);

	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void bha(std.hc* p0);

	/// <summary>
	/// U1 reads the result as a single byte, nonzero meaning true; without it the runtime would
	/// read a four-byte BOOL and take stray upper bytes into account.
	/// </summary>
	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public static extern unsafe bool CefStringIsEmpty(CefString* p0);

	/// <summary>
	/// Takes and returns nothing, as do CallEventVectorXlen, PtrVectorXlen, CharVectorXlen and
	/// CefStringVectorXlen, so a caller gets no result from any of them.
	/// </summary>
	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void FrameVectorXlen();

	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void CallEventVectorXlen();

	/// <summary>
	/// The uint count sits between two CallEvent** pointers and before the allocator;
	/// FrameUninitFill, PtrUninitFill and CharUninitFill keep the same order with their own element
	/// and allocator types.
	/// </summary>
	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void CallEventUninitFill(CallEvent** p0, uint p1, CallEvent** p2, std.CallEventAllocator* p3);

	/// <summary>
	/// Both ends are ew*, the type FrameAllocate returns, so its block can be passed without casts;
	/// subtracting the two pointers in C# gives an element count, e.g. p0 + 3 minus p0 is 3.
	/// </summary>
	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void FrameDestroyRange(ew* p0, ew* p1, std.FrameAllocator* p2);

	/// <summary>
	/// The count is a uint, so a negative int cast to it becomes huge, e.g. -1 becomes 4294967295.
	/// </summary>
	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe ew* FrameAllocate(uint p0, int p1);

	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void CallEventDestroyRange(CallEvent** p0, CallEvent** p1, std.CallEventAllocator* p2);

	/// <summary>
	/// Returns a pointer to pointer-sized slots, so n elements span n * 4 bytes in a 32-bit process
	/// and n * 8 in a 64-bit one.
	/// </summary>
	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe CallEvent** CallEventAllocate(uint p0, int p1);

	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe std._Aux_cont* AuxContAllocate(uint p0, int p1);

	/// <summary>
	/// With no EntryPoint set, this overload and the ew* one both bind to the export named
	/// FrameUninitCopy; C# picks between them by the static type of the first two arguments,
	/// passing iterator structs by value here and raw pointers there, so those structs' managed
	/// layout must match the native one field for field.
	/// </summary>
	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe ew* FrameUninitCopy(std.FrameConstIterator p0, std.FrameConstIterator p1, ew* p2, std.FrameAllocator* p3);

	/// <summary>
	/// Three CallEvent** and an allocator, in the same order as CallEventUninitCopy and the Ptr and
	/// Frame copy and move imports; each of these returns the element pointer type of its third
	/// argument.
	/// </summary>
	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe CallEvent** CallEventUninitMove(CallEvent** p0, CallEvent** p1, CallEvent** p2, std.CallEventAllocator* p3);

	/// <summary>
	/// Like PtrFillN and CharFillN, takes no allocator argument, unlike the UninitFill imports.
	/// </summary>
	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void CallEventFillN(CallEvent** p0, uint p1, CallEvent** p2);

	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe CallEvent** CallEventUninitCopy(CallEvent** p0, CallEvent** p1, CallEvent** p2, std.CallEventAllocator* p3);

	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void FrameRefConstruct(ew* p0, ew* p1);

	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void DownloadHandlerDestroy(CefStreamDownloadHandler* p0);

	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void PtrVectorClear(std.PtrVector* p0);

	/// <summary>
	/// Takes a single std.fw*, while the Ptr imports work on std.fw**, slots that hold such
	/// pointers.
	/// </summary>
	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void CharVectorDestruct(std.fw* p0);

	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe StreamReaderRef* StreamReaderRefAssignPointer(StreamReaderRef* p0, int p1);

	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void StringMapDestroy(std.jv* p0);

	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe iq* bof(iq* p0, int p1);

	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void bpb(std.hd* p0);

	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void bpg(std.he* p0);

	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void bpo(std.km* p0);

	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void PtrVectorXlen();

	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void CharVectorXlen();

	/// <summary>
	/// Returns the same std.kd._Node* type as NodeAllocate, so nodes from either have one pointer
	/// type in C#.
	/// </summary>
	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe std.kd._Node* StringMapBuyNode(std.jv* p0);

	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe std.fw** PtrCopy(std.fw** p0, std.fw** p1, std.fw** p2);

	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void FrameUninitFill(ew* p0, uint p1, ew* p2, std.FrameAllocator* p3);

	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void PtrDestroyRange(std.fw** p0, std.fw** p1, std.PtrAllocator* p2);

	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void PtrUninitFill(std.fw** p0, uint p1, std.fw** p2, std.PtrAllocator* p3);

	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe std.fw** PtrAllocate(uint p0, int p1);

	/// <summary>
	/// sbyte is a signed 8-bit unit, one byte per element, unlike the 16-bit chars that
	/// CefStringStr returns.
	/// </summary>
	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void CharDestroyRange(sbyte* p0, sbyte* p1, std.CharAllocator* p2);

	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void CharUninitFill(sbyte* p0, uint p1, sbyte* p2, std.CharAllocator* p3);

	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe std.kd._Node* NodeAllocate(uint p0, int p1);

	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void StringMapPairDestroy(std.StringMapPair* p0);

	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe std.fw** PtrUninitCopy(std.fw** p0, std.fw** p1, std.fw** p2, std.PtrAllocator* p3);

	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe ew* FrameUninitMove(ew* p0, ew* p1, ew* p2, std.FrameAllocator* p3);

	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe std.fw** PtrUninitMove(std.fw** p0, std.fw** p1, std.fw** p2, std.PtrAllocator* p3);

	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe ew* FrameRefAssignPointer(ew* p0, int p1);

	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void PtrFillN(std.fw** p0, uint p1, std.fw** p2);

	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void CharFillN(sbyte* p0, uint p1, sbyte* p2);

	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe ew* FrameUninitCopy(ew* p0, ew* p1, ew* p2, std.FrameAllocator* p3);

	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void JsExtendHandlerDestroy(JsExtendHandler* p0);

	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void SchemeHandlerWrapperDestroy(SchemeHandlerWrapper* p0);

	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void ExecuteMessageDestroy(ExecuteMessage* p0);

	/// <summary>
	/// The middle argument is a struct passed by value, so its managed layout is copied onto the
	/// stack and must match the native one field for field.
	/// </summary>
	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void ExecuteMessageInvoke(int p0, c.ne p1, ng* p2);

	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void StreamAdapterDestroy(StreamAdapter* p0);

	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void cal(std.ot* p0);

	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void CefStringVectorXlen();

	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void CefStringDestroyRange(CefString* p0, CefString* p1, std.CefStringAllocator* p2);

	/// <summary>
	/// For a count of n the block holds n CefString values of sizeof(CefString) bytes each; the
	/// uint count cannot be negative, so a count of 0 is the smallest request.
	/// </summary>
	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe CefString* CefStringAllocate(uint p0, int p1);

	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void CefStringDestroy(CefString* p0);

	/// <summary>
	/// Its bool result is read as one byte through U1, as with cbh and CefStringIsEmpty.
	/// </summary>
	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public static extern bool cbg();

	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public static extern bool cbh();

	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void InitializeDefaultAppDomain();

	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void cby(CefBridge.LanguageSupport* p0);

	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void ccb();

	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void FacNodeDestruct(std._Fac_node* p0);

	/// <summary>
	/// The one managed-object parameter here: with no MarshalAs it is marshaled as a COM VARIANT
	/// built from the argument's runtime type, e.g. an int becomes VT_I4 and null becomes VT_EMPTY.
	/// </summary>
	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void ccp(object p0);

	/// <summary>
	/// Like ccb, takes and returns nothing; SetLastError still makes the runtime save the thread's
	/// last error after it returns.
	/// </summary>
	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void ccr();
}
