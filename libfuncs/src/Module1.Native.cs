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
	internal enum __enative_startup_state
	{
		__uninitialized
	}

	internal static uint __native_dllmain_reason;

	internal static uint __native_vcclrit_reason;

	internal static __enative_startup_state __native_startup_state;

	internal static bool anp;

	internal static bool anq;

	internal static bool anr;

	internal static int ans;

	internal static bool aoa;

	internal static unsafe std._Fac_node* aog;

	internal static uint aoh;

	internal static unsafe delegate*<void>* aoi;

	internal static unsafe delegate*<void>* aoj;

	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void _app_exit_callback();

	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void _exit_callback();

	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int _atexit_m_appdomain(delegate*<void> p0);

	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int ClientAdapterRelease(ClientAdapter* p0);

	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void apg(_cef_rect_t* p0, _cef_rect_t* p1, [MarshalAs(UnmanagedType.U1)] bool p2);

	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void apm(_cef_time_t* p0, _cef_time_t* p1, [MarshalAs(UnmanagedType.U1)] bool p2);

	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void apw(bh* p0);

	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void apy(bi* p0);

	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void aqa(bl* p0);

	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void aqv(CefBase* p0);

	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe char* asb(bk* p0);

	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe uint asc(bk* p0);

	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe dv* asl(dv* p0, int p1);

	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void atk(_cef_cookie_t* p0, _cef_cookie_t* p1, [MarshalAs(UnmanagedType.U1)] bool p2);

	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void atu(SchemeHandlerFactoryWrapper* p0);

	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void auf(CookieVisitor* p0);

	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void awe(hk* p0);

	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void awk(hl* p0);

	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void axe(int p0, hi* p1);

	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void axf(int p0, hj* p1);

	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe std._Container_base_aux* ayb(std._Iterator_base_aux* p0);

	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void bba(DOMVisitor* p0);

	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void bbh(ClientAdapter* p0);

	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void bds(ScriptCore* p0);

	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void bdx(ev* p0);

	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe ev* bea(ev* p0, int p1);

	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void bec(ew* p0);

	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void bgr(std.hb* p0);

	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void bha(std.hc* p0);

	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public static extern unsafe bool bhd(bk* p0);

	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void bhg();

	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void bhp();

	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void bim(CallEvent** p0, uint p1, CallEvent** p2, std.GuardTwo* p3);

	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void bin(ew* p0, ew* p1, std.GuardOne* p2);

	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe ew* bip(uint p0, int p1);

	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void biq(CallEvent** p0, CallEvent** p1, std.GuardTwo* p2);

	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe CallEvent** biv(uint p0, int p1);

	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe std._Aux_cont* biw(uint p0, int p1);

	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe ew* bix(std.iy p0, std.iy p1, ew* p2, std.GuardOne* p3);

	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe CallEvent** bjb(CallEvent** p0, CallEvent** p1, CallEvent** p2, std.GuardTwo* p3);

	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void bjl(CallEvent** p0, uint p1, CallEvent** p2);

	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe CallEvent** bju(CallEvent** p0, CallEvent** p1, CallEvent** p2, std.GuardTwo* p3);

	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void bjv(ew* p0, ew* p1);

	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void blb(CefStreamDownloadHandler* p0);

	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void bnh(std.gl* p0);

	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void bnj(std.fw* p0);

	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe io* bnv(io* p0, int p1);

	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void bnx(std.jv* p0);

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
	public static extern void bqa();

	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void bre();

	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe std.kd._Node* brn(std.jv* p0);

	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe std.fw** bsd(std.fw** p0, std.fw** p1, std.fw** p2);

	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void bsg(ew* p0, uint p1, ew* p2, std.GuardOne* p3);

	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void bsh(std.fw** p0, std.fw** p1, std.GuardThree* p2);

	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void bsi(std.fw** p0, uint p1, std.fw** p2, std.GuardThree* p3);

	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe std.fw** bsq(uint p0, int p1);

	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void bsr(sbyte* p0, sbyte* p1, std.bm* p2);

	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void bss(sbyte* p0, uint p1, sbyte* p2, std.bm* p3);

	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe std.kd._Node* bsy(uint p0, int p1);

	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void bte(std.ka* p0);

	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe std.fw** btj(std.fw** p0, std.fw** p1, std.fw** p2, std.GuardThree* p3);

	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe ew* btp(ew* p0, ew* p1, ew* p2, std.GuardOne* p3);

	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe std.fw** btt(std.fw** p0, std.fw** p1, std.fw** p2, std.GuardThree* p3);

	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe ew* btz(ew* p0, int p1);

	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void buc(std.fw** p0, uint p1, std.fw** p2);

	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void buh(sbyte* p0, uint p1, sbyte* p2);

	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe ew* buk(ew* p0, ew* p1, ew* p2, std.GuardOne* p3);

	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void bvh(JsExtendHandler* p0);

	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void bxb(SchemeHandlerWrapper* p0);

	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void byv(nh* p0);

	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void bzi(int p0, c.ne p1, ng* p2);

	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void bzr(StreamAdapter* p0);

	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void cal(std.ot* p0);

	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void cap();

	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void cau(bk* p0, bk* p1, std.oo* p2);

	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe bk* caw(uint p0, int p1);

	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void caz(bk* p0);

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
	public static extern void cbk();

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
	public static extern unsafe void ccj(std._Fac_node* p0);

	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void ccp(object p0);

	[DllImport("libfuncs", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void ccr();
}
