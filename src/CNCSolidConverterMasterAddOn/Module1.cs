/*
 * Gathers the native entry points used elsewhere in the module, small helpers that allocate, free
 * and guard native memory, and the module's load and unload bookkeeping. The sized allocators
 * share one recipe: a count above ulong.MaxValue divided by the element size goes to ajt first,
 * blocks of 4096 bytes or more come from alh, smaller ones from @new, and zero bytes give null.
 * Loading runs through bmc, which keeps a stage message in a GCHandle, counts the user in aia and
 * unwinds through blz on failure. bly does the teardown once per arming of ahs. A few methods call
 * Mastercam.Database and GeometryUtility to blank, select, move, offset and spline geometry.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Security;
using System.Threading;

internal static partial class Module1
{
	/// <summary>
	/// End pointer of the app-domain exit list. _initatexit_app_domain sets it equal to
	/// __onexitbegin_app_domain, so begin equal to end means the list is empty.
	/// FixedAddressValueType keeps the field's address from moving, so native code can hold a
	/// pointer to it.
	/// </summary>
	[FixedAddressValueType]
	internal unsafe static delegate*<void>* __onexitend_app_domain;

	/// <summary>
	/// Raw form of a GCHandle. bkg turns a non-null value back into a boxed GCHandle and returns
	/// null otherwise. bkh sets it to null before handing its value to bki.
	/// </summary>
	[FixedAddressValueType]
	internal unsafe static void* ahp;

	/// <summary>
	/// Balance of bkm calls not yet matched by bkn. bkm resets it to 0 only when it has to create a
	/// new object, so the first caller leaves it at 1. bkk runs when bkn brings it back to 0.
	/// </summary>
	[FixedAddressValueType]
	internal static int ahq;

	/// <summary>
	/// Slot count of the app-domain exit list. _initatexit_app_domain sets it to 32, which is the
	/// number of 8-byte function pointers that fit in its 256-byte buffer.
	/// </summary>
	[FixedAddressValueType]
	internal static ulong __exit_list_size_app_domain;

	/// <summary>
	/// Start of the app-domain exit list. It is stored as EncodePointer returned it, so any reader
	/// has to pass it through DecodePointer before using it as an address.
	/// </summary>
	[FixedAddressValueType]
	internal unsafe static delegate*<void>* __onexitbegin_app_domain;

	/// <summary>
	/// One-shot guard for bly. Interlocked.Exchange to 1 lets only the caller that finds 0 run the
	/// teardown, even when several unload events race. bli puts it back to 0, which arms the guard
	/// again.
	/// </summary>
	[FixedAddressValueType]
	internal static int ahs;

	/// <summary>
	/// g.Progress value that bll resets to 0.
	/// </summary>
	[FixedAddressValueType]
	internal static g.Progress ahu;

	/// <summary>
	/// g.Progress value that bln resets to 0.
	/// </summary>
	[FixedAddressValueType]
	internal static g.Progress ahw;

	/// <summary>
	/// bly does its teardown only while this is nonzero. blh sets it to 0, which turns bly into a
	/// no-op.
	/// </summary>
	[FixedAddressValueType]
	internal static int aib;

	/// <summary>
	/// Flag that blj clears to false.
	/// </summary>
	[FixedAddressValueType]
	internal static bool aid;

	/// <summary>
	/// g.Progress value that blk resets to 0.
	/// </summary>
	[FixedAddressValueType]
	internal static g.Progress aie;

	/// <summary>
	/// g.Progress value that blm resets to 0.
	/// </summary>
	[FixedAddressValueType]
	internal static g.Progress aig;

	/// <summary>
	/// Kernel32 call that reverses EncodePointer and returns the original pointer. It is needed
	/// before dereferencing __onexitbegin_app_domain.
	/// </summary>
	[DllImport("KERNEL32.dll", EntryPoint = "DecodePointer")]
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	[SecurityCritical]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void* DecodePointer(void* _Ptr);

	/// <summary>
	/// Kernel32 call that returns an encoded form of _Ptr. The exit list start pointers are stored
	/// in this form, so a raw read of them gives no usable address.
	/// </summary>
	[DllImport("KERNEL32.dll", EntryPoint = "EncodePointer")]
	[SecurityCritical]
	[SuppressUnmanagedCodeSecurity]
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	public static extern unsafe void* EncodePointer(void* _Ptr);

	/// <summary>
	/// MethodImplOptions.Unmanaged with no DllImport means the body is native code that the runtime
	/// binds directly. PreserveSig passes the native return value back unchanged instead of turning
	/// it into an exception.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int bou(_RTL_CRITICAL_SECTION* p0, uint p1, uint p2);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void bov(ATL.CAtlComModule* p0);

	/// <summary>
	/// Cdecl means the caller pops the arguments. SetLastError = true lets
	/// Marshal.GetLastWin32Error read the native error code right after the call. MarshalAs U1
	/// sends a bool across as one byte: 0 is false and any other value is true.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe IDArray* bow(IDArray* p0, [MarshalAs(UnmanagedType.U1)] bool p1, ck.SortMode p2);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void box(IDArray* p0);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void boy(Matrix33* p0);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe double boz(Cnc.Tool.TlToolMill* p0);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe ATL.bk* bpa(ATL.bk* p0, ATL.bk* p1);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void bpb(ATL.bk* p0);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe ATL.bk* bpc(ATL.bk* p0, char* p1);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe ATL.bk* bpc(ATL.bk* p0, ATL.bk* p1);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe ATL.bk* bpc(ATL.bk* p0);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe char* bpd(ATL.dm* p0);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe long bpe(ck* p0);

	/// <summary>
	/// C runtime routine that reports an invalid parameter. Under the runtime's contract it does
	/// not return to the caller.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void _invalid_parameter_noinfo_noreturn();

	/// <summary>
	/// Shows the common Open File dialog described by the tagOFNW block. It returns nonzero when
	/// the user picks a file, and 0 on cancel or error.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int GetOpenFileNameW(tagOFNW* p0);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe CWnd* get_MainFrame();

	/// <summary>
	/// Returns the ID of the button the user pressed, or 0 if the box could not be shown.
	/// MessageBox below forwards to it.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int MessageBoxW(HWND__* p0, char* p1, char* p2, uint p3);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void free(void* p0);

	/// <summary>
	/// Sends a window message synchronously and returns the value of the receiving window
	/// procedure. What that value means depends on the message in p1.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe long SendMessageW(HWND__* p0, uint p1, ulong p2, long p3);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern int __CxxQueryExceptionSize();

	/// <summary>
	/// Returns null on success and gives back the handle if freeing failed.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void* LocalFree(void* p0);

	/// <summary>
	/// Raises a C++ exception from the object at p0, using the throw description at p1.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void _CxxThrowException(void* p0, _s__ThrowInfo* p1);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern unsafe bool StoreSTLFileAsSTLMesh(char* p0, d.gl* p1, DB_LIST_ENT** p2);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void rewrite_ent(ent* p0, int p1);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void* bpf(ulong p0);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int __CxxDetectRethrow(void* p0);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void __CxxUnregisterExceptionObject(void* p0, int p1);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int __CxxExceptionFilter(void* p0, void* p1, int p2, void* p3);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern uint GetLicenseNumber();

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void __ExceptionPtrDestroy(void* p0);

	/// <summary>
	/// Sized delete. Callers in this class pass the same byte count the block was allocated with:
	/// 12208, 16, 24, 8, 48 or 1.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void delete(void* p0, ulong p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void delete(void* p0);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void __std_exception_copy(__std_exception_data* p0, __std_exception_data* p1);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe std.el* bph(Cnc.Tool.TlAssembly* p0, std.el* p1);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void bpi(sbyte* p0);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void __ExceptionPtrCopy(void* p0, void* p1);

	/// <summary>
	/// Raw allocator that the sized allocators use for blocks from 1 to 4095 bytes.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void* @new(ulong p0);

	/// <summary>
	/// Returns an HRESULT. p2 points to the attribute value and p3 gives that value's size in
	/// bytes.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int DwmSetWindowAttribute(HWND__* p0, uint p1, void* p2, uint p3);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe McByteApi.FolderSelector* bpj(McByteApi.FolderSelector* p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void bpk(McByteApi.FolderSelector* p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe std.ca* bpl(McByteApi.FolderSelector* p0, std.ca* p1, std.ca* p2);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe P3D* bpm(P3D* p0, double p1, double p2, double p3);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void bpn(P3D* p0);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe double bpo(P3D* p0, P3D* p1, [MarshalAs(UnmanagedType.U1)] bool p2);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int __CxxRegisterExceptionObject(void* p0, void* p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void bpp(void* p0, ulong p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void bpp(void* p0);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void __std_exception_destroy(__std_exception_data* p0);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern unsafe bool bpq(IDArray* p0);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe ATL.bk* bpa(ATL.bk* p0, char* p1);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int bpr(ATL.dm* p0);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe ATL.IAtlStringMgr* bps(ATL.bk* p0);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe ATL.bk* bpc(ATL.bk* p0, ATL.IAtlStringMgr* p1);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void bpt(ATL.dm* p0, char* p1, int p2, char* p3, int p4);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int bpu(char* p0);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void bpv(ATL.dm* p0);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe ATL.dm* bpw(ATL.dm* p0, ATL.IAtlStringMgr* p1);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int* bpx(ck* p0, long p1);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void RepaintGraphics([MarshalAs(UnmanagedType.U1)] bool p0);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern unsafe bool LogMastercamEvent(int p0, ATL.bk* p1, ATL.bk* p2, ATL.bk* p3);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void SetMainLevel(int p0);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void chain_manager(chain_manager_info* p0, short p1, bool* p2, short p3);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern bool sel_bit_is_off(short p0, short p1);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void set_level_visible(int p0, [MarshalAs(UnmanagedType.U1)] bool p1);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void UndoTransTerminate();

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern bool IsMetric();

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern bool sel_bit_is_on(short p0, short p1);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void UpdateStatusBarText(char* p0);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe Cnc.Tool.TpPartOpList* bpy(TpOpMgr* p0);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern bool UndoTransStart();

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void set_clr_sel_bits(short p0, short p1, short p2, short p3, int p4, [MarshalAs(UnmanagedType.U1)] bool p5, [MarshalAs(UnmanagedType.U1)] bool p6);

	/// <summary>
	/// Removes the hook at p0 and returns nonzero on success. amz uses it.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int UnhookWindowsHookEx(HHOOK__* p0);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe short get_ent_from_eptr(DB_LIST_ENT* p0, ent* p1);

	/// <summary>
	/// Returns the calling thread's Win32 identifier.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern uint GetCurrentThreadId();

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe MastercamPlanes* bpz();

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe DB_LIST_ENT** bqa();

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe TpOpMgr* bqb();

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern unsafe bool bqc(Cnc.Tool.TpPartOpList* p0, int p1, ent* p2, [MarshalAs(UnmanagedType.U1)] bool p3, [MarshalAs(UnmanagedType.U1)] bool p4);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern unsafe bool bqd(Cnc.Tool.TpPartOpList* p0, ent* p1, [MarshalAs(UnmanagedType.U1)] bool p2, [MarshalAs(UnmanagedType.U1)] bool p3, std.cw* p4);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe Cnc.MeshHelper.MESH_COLLISION bqe(DB_LIST_ENT* p0, DB_LIST_ENT* p1, std.ho* p2);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void OnScreenFitUnzoom(double p0);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void sel_bit_turn_on(short* p0, short p1);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe ATL.IAtlStringMgr* AfxGetStringManager();

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern unsafe bool SetLevelName(int p0, char* p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern unsafe bool bqf(int* p0, CHAIN** p1);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int bqg(MastercamPlanes* p0, PlaneType p1, ReservedPlanes.TypeID p2);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int GetEntityByID(int p0, ent* p1, bool* p2);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void store_ent(ent* p0, DB_LIST_ENT** p1, short p2, byte p3, int p4, attributes p5, bool* p6, [MarshalAs(UnmanagedType.U1)] bool p7);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void bqh(ATL.bk* p0, DB_LIST_ENT** p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void bqi(ATL.bk* p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void bqj(std.es* p0, int* p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void bqk(int p0, int* p1, std.es* p2);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void bql(ATL.bk* p0, ATL.bk* p1, [MarshalAs(UnmanagedType.U1)] bool p2, double p3, double p4, int p5, [MarshalAs(UnmanagedType.U1)] bool p6, [MarshalAs(UnmanagedType.U1)] bool p7, [MarshalAs(UnmanagedType.U1)] bool p8, [MarshalAs(UnmanagedType.U1)] bool p9, [MarshalAs(UnmanagedType.U1)] bool p10, [MarshalAs(UnmanagedType.U1)] bool p11, double p12, double p13, double p14, double p15, [MarshalAs(UnmanagedType.U1)] bool p16, std.cx* p17);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int bqm(std.dt* p0, double p1, double p2, double p3, double p4);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern double bqn(int p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern double bqo(int p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern double bqp(int p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void bqq(int p0, [MarshalAs(UnmanagedType.U1)] bool p1);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void free_chains(CHAIN** p0);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void operation_manager(operation* p0, short p1, DB_LIST_ENT** p2, bool* p3);

	/// <summary>
	/// Copies p2 bytes from p1 to p0, works correctly when the ranges overlap, and returns p0.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void* memmove(void* p0, void* p1, ulong p2);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe StockModelOperation* bqr(StockModelOperation* p0, char* p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int bqs(StockModelOperation* p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int bqt(StockModelOperation* p0, IDArray* p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int bqu(StockModelOperation* p0, [MarshalAs(UnmanagedType.U1)] bool p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern unsafe bool bqv(StockModelOperation* p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern unsafe bool bqw(StockModelOperation* p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern unsafe bool bqx(StockModelOperation* p0, char* p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe Mastercam.Data.Manipulation* bqy(Mastercam.Data.Manipulation* p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void bqz(Mastercam.Data.Manipulation* p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe CHAIN* bra(Mastercam.Data.Manipulation* p0, [MarshalAs(UnmanagedType.U1)] bool p1, short p2, double p3);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe long brb(IDArray* p0, int p1);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void sel_bit_turn_off(short* p0, short p1);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe char* brc(ATL.dm* p0);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe op_group* OMgetActiveMachineGroup([MarshalAs(UnmanagedType.U1)] bool p0);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void write_ent_sel(ent* p0, DB_LIST_ENT* p1);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void sort_outside_to_inside(CHAIN** p0);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void optimize_outer_nested_order(CHAIN** p0);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void copy_chain(CHAIN* p0, CHAIN** p1);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern unsafe bool DeleteEntity(DB_LIST_ENT* p0, [MarshalAs(UnmanagedType.U1)] bool p1, [MarshalAs(UnmanagedType.U1)] bool p2, [MarshalAs(UnmanagedType.U1)] bool p3, [MarshalAs(UnmanagedType.U1)] bool p4, [MarshalAs(UnmanagedType.U1)] bool p5);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe ATL.bk* GetTempDirectory(ATL.bk* p0);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe DB_LIST_ENT** brd();

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern unsafe bool bre(ent* p0, std.et* p1, std.dt* p2, std.jo* p3, std.gr* p4, [MarshalAs(UnmanagedType.U1)] bool p5, [MarshalAs(UnmanagedType.U1)] bool p6);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void sel_bit_turn_on(ent* p0, short p1);

	/// <summary>
	/// aua uses this to search a pointer range as raw 8-byte values.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void* __std_find_trivial_8(void* p0, void* p1, ulong p2);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void optimize_inner_nested_order(CHAIN** p0);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe double length_chain(CHAIN* p0);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern unsafe bool DoFileOpen(char* p0, [MarshalAs(UnmanagedType.U1)] bool p1, [MarshalAs(UnmanagedType.U1)] bool p2, short p3, [MarshalAs(UnmanagedType.U1)] bool p4, bool* p5, FileMergeOptions* p6, std.jp* p7);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe double brf(ConstrDepth* p0, double p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe std.ic* brg(std.ic* p0, std.et* p1, std.dt* p2);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern unsafe bool brh(StockModelOperation* p0, std.br* p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern unsafe bool bri(StockModelOperation* p0, double p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern unsafe bool brj(Mastercam.Data.Manipulation* p0, char* p1, operation* p2, op_group* p3);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void brk(Mastercam.Data.Manipulation* p0, double p1, double p2, int p3, [MarshalAs(UnmanagedType.U1)] bool p4, [MarshalAs(UnmanagedType.U1)] bool p5, double p6, CncGaf.bx* p7, [MarshalAs(UnmanagedType.U1)] bool p8);

	/// <summary>
	/// Passes hook data to the next hook in the chain and returns that hook's result.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe long CallNextHookEx(HHOOK__* p0, int p1, ulong p2, long p3);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern unsafe bool InsertThirdPartyRibbonTabs(char* p0);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe ulong brl(std.locale.id* p0);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern unsafe bool brm(std.codecvt_base* p0);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void brn(std.da* p0);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void bro(std.dc* p0);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void brp(std.de* p0);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void brq(std.dg* p0);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe std.da* brr(std.da* p0, sbyte* p1, long p2);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe std.dc* brs(std.dc* p0, sbyte* p1, long p2);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void brt(std.de* p0, int p1, [MarshalAs(UnmanagedType.U1)] bool p2);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe sbyte* bru(std.dg* p0);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe std.da* brv(std.da* p0, std.dg* p1, [MarshalAs(UnmanagedType.U1)] bool p2, int p3);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe std.dc* brw(std.dc* p0, std.dg* p1, [MarshalAs(UnmanagedType.U1)] bool p2, int p3);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe std.de* brx(std.de* p0);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void bry(std.dg* p0, sbyte** p1, sbyte** p2, int* p3, sbyte** p4, sbyte** p5, int* p6);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void bry(std.dg* p0);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void brz(std.dg* p0, sbyte* p1, sbyte* p2, sbyte* p3);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int bsa(std.dh* p0, _Mbstatet* p1, sbyte* p2, sbyte* p3, sbyte** p4);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe std.locale* bsb(std.dg* p0, std.locale* p1);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe std.dg* bsc(std.dg* p0);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe ulong bsd(std.locale.facet** p0, std.locale* p1);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int _get_stream_buffer_pointers(_iobuf* p0, sbyte*** p1, sbyte*** p2, int** p3);

	/// <summary>
	/// Returns the number of whole items written. A value below p2 means a write error or a short
	/// write.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe ulong fwrite(void* p0, ulong p1, ulong p2, _iobuf* p3);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe _iobuf* bse(char* p0, int p1, int p2);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void bsf(sbyte* p0);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe std.locale._Locimp* bsg();

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe std._Lockit* bsh(std._Lockit* p0, int p1);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void bsi(std._Lockit* p0);

	/// <summary>
	/// Returns 0 on success and EOF on failure. The stream must not be used after this call,
	/// whatever it returns.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int fclose(_iobuf* p0);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern unsafe bool bsj(std.ios_base* p0);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int bsk(std.ios_base* p0);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe long bsl(std.ios_base* p0);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe long bsl(std.ios_base* p0, long p1);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern bool bsm();

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern uint bsn(ulong p0);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void bso(std.cz* p0);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void bsp(std.dd* p0);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void bsq(std.df* p0);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void bsr(std.df* p0, int p1);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe char* bss(std.df* p0);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe char* bst(std.df* p0);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe ushort bsu(std.df* p0, [MarshalAs(UnmanagedType.U2)] char p1);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe char* bsv(std.df* p0);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe std.db* bsw(std.db* p0, long p1);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe std.cz* bsx(std.cz* p0, std.df* p1, int p2);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe std.dd* bsy(std.dd* p0);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U2)]
	internal static extern unsafe char bsz(std.dd* p0);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe std.df* bta(std.dd* p0);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void btb(std.dd* p0, int p1, [MarshalAs(UnmanagedType.U1)] bool p2);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void btc(std.df* p0, char* p1, char* p2, char* p3);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe char* btd(std.df* p0);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void bte(std.df* p0, char* p1, char* p2, char* p3);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe char* btf(std.df* p0);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe char* btg(std.df* p0);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe std.db* bth(std.db* p0);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void bti(std.db* p0);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe std.db* btj(std.dd* p0);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void btc(std.df* p0, char* p1, char* p2);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe std.df* btk(std.df* p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe std._Future_error_category2* btl();

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe long btm(std.df* p0, char* p1, long p2);

	/// <summary>
	/// ayl calls this on a condition variable's own storage, so the object is torn down where it
	/// lies and its memory is not freed.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void _Cnd_destroy_in_situ(void* p0);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe _Thrd_result _Cnd_broadcast(void* p0);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe _Thrd_result _Mtx_unlock(_Mtx_internal_imp_t* p0);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe _Thrd_result _Thrd_join(_Thrd_t p0, int* p1);

	/// <summary>
	/// Raw tick count. Elapsed seconds are the tick difference divided by _Query_perf_frequency;
	/// for example, 3,000,000 ticks at 10,000,000 per second is 0.3 s.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern long _Query_perf_counter();

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern uint _Thrd_id();

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe _Thrd_result _Cnd_wait(void* p0, _Mtx_internal_imp_t* p1);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void _Cnd_do_broadcast_at_thread_exit();

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void _Cnd_register_at_thread_exit(void* p0, _Mtx_internal_imp_t* p1, int* p2);

	/// <summary>
	/// Returns the smallest whole number not below p0, as a float: 2.1f gives 3 and -2.1f gives -2.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern float ceilf(float p0);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void _Mtx_init_in_situ(_Mtx_internal_imp_t* p0, int p1);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void __ExceptionPtrRethrow(void* p0);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void __ExceptionPtrCurrentException(void* p0);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe _Thrd_result _Mtx_lock(_Mtx_internal_imp_t* p0);

	/// <summary>
	/// Ends the process through the C++ terminate path. It does not return.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void terminate();

	/// <summary>
	/// ayo calls this on a std.mutex's own storage.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void _Mtx_destroy_in_situ(_Mtx_internal_imp_t* p0);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern unsafe bool __ExceptionPtrToBool(void* p0);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe sbyte* btn(int p0);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void bto();

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void btp(int p0);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern long _Query_perf_frequency();

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void __ExceptionPtrCopyException(void* p0, void* p1, void* p2);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void _Cnd_init_in_situ(void* p0);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void __ExceptionPtrCreate(void* p0);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void _Cnd_unregister_at_thread_exit(_Mtx_internal_imp_t* p0);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern uint _Thrd_hardware_concurrency();

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void __ExceptionPtrAssign(void* p0, void* p1);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe _Thrd_result _Cnd_signal(void* p0);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe short btq(PlaneBase* p0);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern unsafe bool btr(ATL.dm* p0);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void translate_silent(DB_LIST_ENT** p0, [MarshalAs(UnmanagedType.U1)] bool p1, short p2, p_3d* p3, p_3d* p4, short p5, short p6, bool* p7, [MarshalAs(UnmanagedType.U1)] bool p8);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern bool ps_is_face_planar(int p0);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern bool ps_is_body(int p0);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void rewind_solid_surfs_temp_file();

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe short eval_surf(surf_type* p0, short p1, double p2, double p3, p_3d* p4, [MarshalAs(UnmanagedType.U1)] bool p5, [MarshalAs(UnmanagedType.U1)] bool p6);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern bool is_level_visible(int p0);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int sld_get_tag_from_solid(DB_LIST_ENT* p0);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void UpdateLevelsManagerNow();

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern unsafe bool bts(ATL.bk* p0);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe SldGetFaceColorResult SldGetFaceColor(int p0, byte* p1);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern bool SldSetFaceColor(int p0, byte p1);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int ps_tag_to_mc_ents(int p0, DB_LIST_ENT*** p1);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int PSBodyAskFaces(int p0, CncGaf.cp* p1);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe Plane* btt(MastercamPlanes* p0, int p1);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int btu(MastercamPlanes* p0, PlaneType p1);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe short calc_surf_unit_norm(surf_type* p0, p_3d* p1, p_3d* p2, double p3, double p4, p_3d* p5, [MarshalAs(UnmanagedType.U1)] bool p6);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe double btv(std.ic* p0);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern bool ps_is_face(int p0);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void close_solid_surfs_temp_file();

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern short sld_all_solid_surfs_to_temp_file([MarshalAs(UnmanagedType.U1)] bool p0);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern unsafe bool read_next_solid_surf_from_temp_file_with_solid_info(ent* p0, DB_LIST_ENT** p1, int* p2);

	/// <summary>
	/// Builds a temporary file name from directory p0 and prefix p1 (only the first three
	/// characters are used) into p3, which must hold MAX_PATH characters. When p2 is 0 the call
	/// also creates the empty file. It returns the unique number it used, or 0 on failure.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe uint GetTempFileNameW(char* p0, char* p1, uint p2, char* p3);

	/// <summary>
	/// Returns INVALID_FILE_ATTRIBUTES, 0xFFFFFFFF, when the path cannot be read, which includes a
	/// path that does not exist.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe uint GetFileAttributesW(char* p0);

	/// <summary>
	/// p0 is the buffer size in characters. It returns the length copied without the terminator,
	/// the size needed if the buffer is too small, or 0 on failure. The path ends with a backslash.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe uint GetTempPathW(uint p0, char* p1);

	/// <summary>
	/// Returns nonzero on success. It fails if the directory already exists, and it creates only
	/// the last part of the path.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int CreateDirectoryW(char* p0, _SECURITY_ATTRIBUTES* p1);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe long btw(cr* p0);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe operation* btx(cr* p0, long p1);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern unsafe bool CFile_DoFileSave(ATL.bk* p0, CWnd* p1, [MarshalAs(UnmanagedType.U1)] bool p2, [MarshalAs(UnmanagedType.U1)] bool p3);

	/// <summary>
	/// Returns nonzero when the file was deleted.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int DeleteFileW(char* p0);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void set_save_with_mask([MarshalAs(UnmanagedType.U1)] bool p0);

	/// <summary>
	/// Returns nonzero when the path exists.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int PathFileExistsW(char* p0);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe Cnc.Tool.IToolSystem* bty();

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe DB_LIST_ENT* sld_new_primitive(SLD_PRIMITIVE_PARAMS* p0, char* p1);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe CBnciReadWrite* btz(CBnciReadWrite* p0);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void bua(CBnciReadWrite* p0);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe long bub(CBnciReadWrite* p0, int p1, [MarshalAs(UnmanagedType.U1)] bool p2, long p3);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe std.bs* buc(CBnciReadWrite* p0);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe ATL.bk* bpc(ATL.bk* p0, sbyte* p1);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int bud(ATL.bk* p0, char* p1);

	/// <summary>
	/// Returns text in a shared runtime buffer that later calls overwrite, or null for an invalid
	/// time.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe sbyte* _ctime64(long* p0);

	/// <summary>
	/// Returns seconds since the Unix epoch and also writes them to *p0 when p0 is not null. bka
	/// wraps this.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe long _time64(long* p0);

	/// <summary>
	/// Copies variable p3 into buffer p1, which holds p2 bytes. *p0 receives the size needed
	/// including the terminator, or 0 when the variable is not set.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int getenv_s(ulong* p0, sbyte* p1, ulong p2, sbyte* p3);

	/// <summary>
	/// Pseudo-random value from 0 to RAND_MAX. The sequence depends on the seed set by srand.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern int rand();

	/// <summary>
	/// Returns a pointer to a shared tm structure that later calls overwrite, or null for an
	/// invalid time.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe tm* _gmtime64(long* p0);

	/// <summary>
	/// Parses leading decimal digits of a UTF-16 string. It returns 0 when there are none.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int _wtoi(char* p0);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void srand(uint p0);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int __FrameUnwindFilter(_EXCEPTION_POINTERS* p0);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void** __current_exception_context();

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void** __current_exception();

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void* _getFiberPtrId();

	/// <summary>
	/// Runs the C runtime's exit-time cleanup without ending the process. blw calls it only while
	/// aic is set.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void _cexit();

	/// <summary>
	/// Suspends the calling thread for p0 milliseconds.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void Sleep(uint p0);

	/// <summary>
	/// Ends the process abnormally. It does not return.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void abort();

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void __security_init_cookie();

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe P3D* bpm(P3D* p0, p_3d* p1);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int PSFaceAskEdges(int p0, CncGaf.cp* p1);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void free_chain(CHAIN** p0);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe short chain_to_pock_bound(CHAIN* p0, double p1, pock_bound** p2, short p3);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern unsafe bool pock_bound_intersect(pock_bound* p0, pock_bound* p1);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void free_pock_bounds(pock_bound** p0);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void reverse_chain(CHAIN* p0);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe short ChainDIRECTION(CHAIN* p0, short p1);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe short add_curve_to_chain(ent* p0, short p1, [MarshalAs(UnmanagedType.U1)] bool p2, short p3, CHAIN* p4, CHAIN_ENT** p5, int p6);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe short RecordBoundaries_Add_Chain(sbyte* p0, sbyte* p1, int p2, CHAIN** p3, [MarshalAs(UnmanagedType.U1)] bool p4);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern unsafe bool sel_bit_is_on(ent* p0, short p1);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern unsafe bool sel_bit_is_off(ent* p0, short p1);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern int PSBodyAskFaces(int p0);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void view_to_view(p_3d* p0, short p1, short p2, p_3d* p3);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void find_view_from_ent(ent* p0, short* p1, double* p2, bool* p3, [MarshalAs(UnmanagedType.U1)] bool p4, [MarshalAs(UnmanagedType.U1)] bool p5);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void length_ent(ent* p0, double* p1);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void get_ent(DB_LIST_ENT** p0, DB_LIST_ENT** p1, ent* p2, short p3, int p4, bool* p5);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern unsafe bool delete_ent(DB_LIST_ENT* p0, [MarshalAs(UnmanagedType.U1)] bool p1, [MarshalAs(UnmanagedType.U1)] bool p2, [MarshalAs(UnmanagedType.U1)] bool p3, bool* p4, [MarshalAs(UnmanagedType.U1)] bool p5);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void get_raw_ent([MarshalAs(UnmanagedType.U1)] bool p0, DB_LIST_ENT** p1, DB_LIST_ENT** p2, ent* p3, short p4, int p5, bool* p6);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void sel_bit_turn_off(ent* p0, short p1);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe DB_LIST_ENT* ps_get_eptr(int p0);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern unsafe bool view_to_world(p_3d* p0, ViewNo* p1, p_3d* p2);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void bue(ViewNo* p0);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe ViewNo* buf(ViewNo* p0, short p1);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void world_to_view(p_3d* p0, ViewNo* p1, p_3d* p2);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern unsafe bool bug(MastercamPlanes* p0, PlaneType p1, p_3d* p2, double p3, double p4);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void buh(MastercamPlanes* p0);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe MastercamPlanes* bui(MastercamPlanes* p0, [MarshalAs(UnmanagedType.U1)] bool p1);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern unsafe bool CreateSilhouetteBoundaryGeometryMS(hmmSiluetBndyDat* p0, CncGaf.bx* p1);

	/// <summary>
	/// Empty. The storage at A_0 is left alone; whoever owns that storage is responsible for
	/// releasing it.
	/// </summary>
	internal unsafe static void delete(void* A_0, void* A_1, l.__clr_placement_new_t A_2)
	{
	}

	/// <summary>
	/// lpText and lpCaption must point to null-terminated UTF-16 strings. The return value is
	/// MessageBoxW's button ID, passed through unchanged.
	/// </summary>
	internal unsafe static int MessageBox(HWND__* hWnd, char* lpText, char* lpCaption, uint uType)
	{
		return MessageBoxW(hWnd, lpText, lpCaption, uType);
	}

	/// <summary>
	/// Passes the address of ajj to _atexit_m. ajj itself does not run here.
	/// </summary>
	internal unsafe static void aji()
	{
		_atexit_m((delegate*<void>)(&ajj));
	}

	/// <summary>
	/// Releases what the exception_ptr refers to through __ExceptionPtrDestroy. The memory holding
	/// a is not freed.
	/// </summary>
	internal unsafe static void ajr(std.exception_ptr* a)
	{
		__ExceptionPtrDestroy((void*)a);
	}

	internal unsafe static void ajx(std._Ref_count_base* a)
	{
	}

	/// <summary>
	/// Returns a constant, one below long.MaxValue, for any a.
	/// </summary>
	internal unsafe static ulong akf(std.ca* a)
	{
		return 9223372036854775806uL;
	}

	internal unsafe static void akj(std.dn* a)
	{
	}

	internal unsafe static void akk(std.dp* a)
	{
	}

	internal unsafe static void akl(std.dt* a)
	{
		akt(a);
	}

	internal unsafe static void akm(std.br* a)
	{
		aku(a);
	}

	internal unsafe static void akp(std.dq._Bxty* a)
	{
	}

	internal unsafe static void aks(std.dr._Bxty* a)
	{
	}

	internal unsafe static void ala(DB_LIST_ENT** _First, DB_LIST_ENT** _Last, std.ea* _Al)
	{
	}

	internal unsafe static void alb(int* _First, int* _Last, std.ec* _Al)
	{
	}

	/// <summary>
	/// Returns long.MaxValue, one more than akf, for any a.
	/// </summary>
	internal unsafe static ulong ale(std.ci* a)
	{
		return 9223372036854775807uL;
	}

	internal unsafe static sbyte* alg(std.dl* _Al, ulong* _Capacity)
	{
		*(long*)_Capacity = *(long*)_Capacity + 1;
		ulong bytes = (ulong)(*(long*)_Capacity);
		void* block;
		// The limit is 4096 bytes after the increment, so a capacity of 4095 already goes to alh.
		if (bytes >= 4096uL)
		{
			block = alh(bytes);
		}
		else if (bytes != 0uL)
		{
			block = @new(bytes);
		}
		else
		{
			// Reached only if the incremented value is 0, which happens when the capacity was
			// ulong.MaxValue and the long addition wrapped.
			block = null;
		}
		*(long*)_Capacity = *(long*)_Capacity + -1;
		return (sbyte*)block;
	}

	/// <summary>
	/// Allocates _Count two-byte chars using the shared large/small/zero split.
	/// </summary>
	internal unsafe static char* alj(std.dk* a, ulong _Count)
	{
		// The limit is ulong.MaxValue / 2, the largest count whose doubled size still fits in 64
		// bits. Larger counts go to ajt before the multiplication.
		if (_Count > 9223372036854775807uL)
		{
			ajt();
		}
		// Example: 2048 chars need 4096 bytes and go to alh, while 2047 need 4094 and come from
		// @new.
		ulong bytes = _Count * 2;
		void* block;
		if (bytes >= 4096uL)
		{
			block = alh(bytes);
		}
		else if (bytes != 0uL)
		{
			block = @new(bytes);
		}
		else
		{
			block = null;
		}
		return (char*)block;
	}

	internal unsafe static void alm(std.ek* a)
	{
		alr(a);
	}

	internal unsafe static void aml(std.et* a)
	{
		amn(a);
	}

	/// <summary>
	/// Allocates _Count 16-byte std.bv elements. The limit, 2^60 − 1, keeps _Count * 16 within
	/// ulong.
	/// </summary>
	internal unsafe static std.bv* amq(std.ep* a, ulong _Count)
	{
		if (_Count > 1152921504606846975uL)
		{
			ajt();
		}
		ulong bytes = _Count * 16;
		void* block;
		if (bytes >= 4096uL)
		{
			block = alh(bytes);
		}
		else if (bytes != 0uL)
		{
			block = @new(bytes);
		}
		else
		{
			block = null;
		}
		return (std.bv*)block;
	}

	/// <summary>
	/// The first 8 bytes of a hold a pointer. A non-null pointer is released with sized delete of
	/// 12208 bytes, the same per-element size boh uses for ent.
	/// </summary>
	internal unsafe static void ams(std.co* a)
	{
		ulong pointer = (ulong)(*(long*)a);
		if (pointer != 0uL)
		{
			delete((void*)pointer, 12208uL);
		}
	}

	internal unsafe static void amu(std.cx* a)
	{
		amw(a);
	}

	/// <summary>
	/// Removes the Windows hook whose handle is held in vu.
	/// </summary>
	internal unsafe static void amz(IDlgHook* a)
	{
		UnhookWindowsHookEx(vu);
	}

	/// <summary>
	/// Five calls that differ only in the second argument, which takes the single-bit values 8, 4,
	/// 64, 512 and 1024. All the other arguments, including 2039807, are the same in every call.
	/// </summary>
	internal unsafe static void ank(AssemblyMasterProcessEvent* a)
	{
		set_clr_sel_bits(0, 8, 0, 1, 2039807, true, false);
		set_clr_sel_bits(0, 4, 0, 1, 2039807, true, false);
		set_clr_sel_bits(0, 64, 0, 1, 2039807, true, false);
		set_clr_sel_bits(0, 512, 0, 1, 2039807, true, false);
		set_clr_sel_bits(0, 1024, 0, 1, 2039807, true, false);
	}

	/// <summary>
	/// Blanks every solid from SearchManager.GetSolidGeometry whose entity ID does not appear as
	/// the text of a row in solidEntityIdList. Listed solids are not touched, so this never
	/// unblanks anything. The cost is solids × rows.
	/// </summary>
	internal unsafe static void anp(AssemblyMasterProcessEvent* a, System.Windows.Forms.ListView.ListViewItemCollection solidEntityIdList)
	{
		Mastercam.Database.SolidGeometry[] solids = Mastercam.Support.SearchManager.GetSolidGeometry();
		for (int i = 0; i < solids.Length; i++)
		{
			bool listed = false;
			for (int j = 0; j < solidEntityIdList.Count; j++)
			{
				// Row text is parsed again for each solid. Convert.ToInt32 throws FormatException
				// on non-numeric text, which stops the loop with earlier solids already committed.
				int entityId = System.Convert.ToInt32(solidEntityIdList[j].Text);
				// Once a match sets listed to true it stays true while the remaining rows are
				// scanned. For example, ID 42 against rows "7", "42", "9" ends with listed still
				// true.
				listed = ((((Mastercam.Database.Geometry)solids[i]).GetEntityID() == entityId) ? true : listed);
			}
			// The blanked state is written only through Commit. Without Commit the change would
			// not be stored.
			if (!listed)
			{
				((Mastercam.Database.Geometry)solids[i]).Blanked = true;
				solids[i].Commit();
			}
		}
	}

	/// <summary>
	/// Retrieve reloads entSolid before Selected is cleared, so Commit writes the current entity
	/// with only the selection changed. The screen is repainted both before and after.
	/// </summary>
	internal unsafe static void ans(AssemblyMasterProcessEvent* a, Mastercam.Database.Geometry entSolid)
	{
		RepaintGraphics(true);
		entSolid.Retrieve();
		entSolid.Selected = false;
		entSolid.Commit();
		RepaintGraphics(true);
	}

	/// <summary>
	/// Mirror of ans: reloads entSolid, sets Selected to true, commits, and repaints before and
	/// after.
	/// </summary>
	internal unsafe static void ant(AssemblyMasterProcessEvent* a, Mastercam.Database.Geometry entSolid)
	{
		RepaintGraphics(true);
		entSolid.Retrieve();
		entSolid.Selected = true;
		entSolid.Commit();
		RepaintGraphics(true);
	}

	/// <summary>
	/// Passes a straight to any. anv and anw below forward the same way to anz and aoa.
	/// </summary>
	internal unsafe static void anu(std.hm* a)
	{
		any(a);
	}

	internal unsafe static void anv(std.hn* a)
	{
		anz(a);
	}

	internal unsafe static void anw(std.ho* a)
	{
		aoa(a);
	}

	internal unsafe static void aon(std.hr* a)
	{
	}

	internal unsafe static void apt(std.ht* a)
	{
	}

	internal unsafe static void apu(std.hu* a)
	{
	}

	/// <summary>
	/// Allocates _Count std.hl elements of 12128 bytes each. The limit is ulong.MaxValue / 12128
	/// rounded down, so a single element already goes to alh and a count of 0 gives null.
	/// </summary>
	internal unsafe static std.hl* apz(std.hp* a, ulong _Count)
	{
		if (_Count > 1521004623491882uL)
		{
			ajt();
		}
		ulong bytes = _Count * 12128;
		void* block;
		if (bytes >= 4096uL)
		{
			block = alh(bytes);
		}
		else if (bytes != 0uL)
		{
			block = @new(bytes);
		}
		else
		{
			block = null;
		}
		return (std.hl*)block;
	}

	internal unsafe static std.hm* aqa(std.hq* a, ulong _Count)
	{
		if (_Count > 768614336404564650uL)
		{
			ajt();
		}
		ulong bytes = _Count * 24;
		void* block;
		if (bytes >= 4096uL)
		{
			block = alh(bytes);
		}
		else if (bytes != 0uL)
		{
			block = @new(bytes);
		}
		else
		{
			block = null;
		}
		return (std.hm*)block;
	}

	internal unsafe static sldCollisionObj* aqb(std.em* a, ulong _Count)
	{
		if (_Count > 461168601842738790uL)
		{
			ajt();
		}
		ulong bytes = _Count * 40;
		void* block;
		if (bytes >= 4096uL)
		{
			block = alh(bytes);
		}
		else if (bytes != 0uL)
		{
			block = @new(bytes);
		}
		else
		{
			block = null;
		}
		return (sldCollisionObj*)block;
	}

	internal unsafe static int* aqd(std.ec* a, ulong _Count)
	{
		if (_Count > 4611686018427387903uL)
		{
			ajt();
		}
		ulong bytes = _Count * 4;
		void* block;
		if (bytes >= 4096uL)
		{
			block = alh(bytes);
		}
		else if (bytes != 0uL)
		{
			block = @new(bytes);
		}
		else
		{
			block = null;
		}
		return (int*)block;
	}

	/// <summary>
	/// Allocates _Count DB_LIST_ENT pointers of 8 bytes each, with a limit of 2^61 − 1.
	/// </summary>
	internal unsafe static DB_LIST_ENT** aqe(std.ea* a, ulong _Count)
	{
		if (_Count > 2305843009213693951uL)
		{
			ajt();
		}
		ulong bytes = _Count * 8;
		void* block;
		if (bytes >= 4096uL)
		{
			block = alh(bytes);
		}
		else if (bytes != 0uL)
		{
			block = @new(bytes);
		}
		else
		{
			block = null;
		}
		return (DB_LIST_ENT**)block;
	}

	/// <summary>
	/// The pointer sits in a's first 8 bytes. When it is zero, aku is skipped. aql and aqm below
	/// follow the same null-guarded pattern with amm and any.
	/// </summary>
	internal unsafe static void aqk(std.hy* a)
	{
		ulong pointer = (ulong)(*(long*)a);
		if (pointer != 0uL)
		{
			aku((std.br*)pointer);
		}
	}

	internal unsafe static void aql(std.hz* a)
	{
		ulong pointer = (ulong)(*(long*)a);
		if (pointer != 0uL)
		{
			amm(pointer);
		}
	}

	internal unsafe static void aqm(std.ia* a)
	{
		ulong pointer = (ulong)(*(long*)a);
		if (pointer != 0uL)
		{
			any((std.hm*)pointer);
		}
	}

	/// <summary>
	/// Allocates _Count 16-byte std.ev elements, with the same limit as amq.
	/// </summary>
	internal unsafe static std.ev* aqv(std.eu* a, ulong _Count)
	{
		if (_Count > 1152921504606846975uL)
		{
			ajt();
		}
		ulong bytes = _Count * 16;
		void* block;
		if (bytes >= 4096uL)
		{
			block = alh(bytes);
		}
		else if (bytes != 0uL)
		{
			block = @new(bytes);
		}
		else
		{
			block = null;
		}
		return (std.ev*)block;
	}

	/// <summary>
	/// Forwards to ard. arb below forwards to are.
	/// </summary>
	internal unsafe static void ara(std.ic* a)
	{
		ard(a);
	}

	internal unsafe static void arb(std.gy* a)
	{
		are(a);
	}

	internal unsafe static void arh(MeshSlicer.Triangle* _First, MeshSlicer.Triangle* _Last, std.ie* _Al)
	{
	}

	internal unsafe static void arn(std.ih* a)
	{
	}

	internal unsafe static MeshSlicer.Triangle* aro(std.ie* a, ulong _Count)
	{
		if (_Count > 354745078340568300uL)
		{
			ajt();
		}
		ulong bytes = _Count * 52;
		void* block;
		if (bytes >= 4096uL)
		{
			block = alh(bytes);
		}
		else if (bytes != 0uL)
		{
			block = @new(bytes);
		}
		else
		{
			block = null;
		}
		return (MeshSlicer.Triangle*)block;
	}

	/// <summary>
	/// Same empty placement delete as the overload taking l.__clr_placement_new_t. It frees
	/// nothing.
	/// </summary>
	internal unsafe static void delete(void* A_0, void* A_1, k.__clr_placement_new_t A_2)
	{
	}

	/// <summary>
	/// Hands a to atd as a std.jd. asl and asz also end in atd.
	/// </summary>
	internal unsafe static void asa(std.iu* a)
	{
		atd((std.jd*)a);
	}

	internal unsafe static void asb(std.gz* a)
	{
		asn(a);
	}

	internal unsafe static void asc(std.bz* a)
	{
		aso(a);
	}

	internal unsafe static void ase(std.iw* a)
	{
		asp(a);
	}

	/// <summary>
	/// Stores _Parg into a's first 8 bytes and returns a. Only _Parg is written. asj, bar and bgx
	/// store their _Parg the same way.
	/// </summary>
	internal unsafe static std.ip* asi(std.ip* a, std.gz* _Parg, std._Container_base0* _Pvector)
	{
		*(long*)a = (long)_Parg;
		return a;
	}

	internal unsafe static std.im* asj(std.im* a, CHAIN** _Parg, std._Container_base0* _Pvector)
	{
		*(long*)a = (long)_Parg;
		return a;
	}

	internal unsafe static void asl(std.ix* a)
	{
		atd((std.jd*)a);
	}

	internal unsafe static void asz(std.jd* a)
	{
		atd(a);
	}

	internal unsafe static void atc(std.jf* a)
	{
	}

	internal unsafe static void ath(CHAIN** _First, CHAIN** _Last, std.iy* _Al)
	{
	}

	/// <summary>
	/// Reads the pointer in a's first 8 bytes and passes it to atd only when it is not zero.
	/// </summary>
	internal unsafe static void att(std.jh* a)
	{
		ulong pointer = (ulong)(*(long*)a);
		if (pointer != 0uL)
		{
			atd((std.jd*)pointer);
		}
	}

	/// <summary>
	/// Searches [_First, _Last) for the pointer held in *_Val, comparing entries as raw 64-bit
	/// values, and returns what __std_find_trivial_8 returns.
	/// </summary>
	internal unsafe static CHAIN** aua(CHAIN** _First, CHAIN** _Last, CHAIN** _Val)
	{
		long value = *(long*)_Val;
		return (CHAIN**)__std_find_trivial_8((void*)_First, (void*)_Last, (ulong)value);
	}

	internal unsafe static void aul(std.jj* a)
	{
	}

	internal unsafe static void aup(std.bz* a, std.gz* A_0, std.gz* A_1)
	{
	}

	/// <summary>
	/// Allocates _Count 4-byte uints, with the same limit and split as aqd.
	/// </summary>
	internal unsafe static uint* aut(std.je* a, ulong _Count)
	{
		if (_Count > 4611686018427387903uL)
		{
			ajt();
		}
		ulong bytes = _Count * 4;
		void* block;
		if (bytes >= 4096uL)
		{
			block = alh(bytes);
		}
		else if (bytes != 0uL)
		{
			block = @new(bytes);
		}
		else
		{
			block = null;
		}
		return (uint*)block;
	}

	/// <summary>
	/// Allocates _Count CHAIN pointers of 8 bytes each. The limit is 2^61 − 1.
	/// </summary>
	internal unsafe static CHAIN** avc(std.iy* a, ulong _Count)
	{
		if (_Count > 2305843009213693951uL)
		{
			ajt();
		}
		ulong bytes = _Count * 8;
		void* block;
		if (bytes >= 4096uL)
		{
			block = alh(bytes);
		}
		else if (bytes != 0uL)
		{
			block = @new(bytes);
		}
		else
		{
			block = null;
		}
		return (CHAIN**)block;
	}

	/// <summary>
	/// Allocates _Count 24-byte std.gz elements, with the same limit as aqa.
	/// </summary>
	internal unsafe static std.gz* avd(std.iz* a, ulong _Count)
	{
		if (_Count > 768614336404564650uL)
		{
			ajt();
		}
		ulong bytes = _Count * 24;
		void* block;
		if (bytes >= 4096uL)
		{
			block = alh(bytes);
		}
		else if (bytes != 0uL)
		{
			block = @new(bytes);
		}
		else
		{
			block = null;
		}
		return (std.gz*)block;
	}

	/// <summary>
	/// The pointer in a's first 8 bytes goes to asn only when it is not zero.
	/// </summary>
	internal unsafe static void avg(std.jl* a)
	{
		ulong pointer = (ulong)(*(long*)a);
		if (pointer != 0uL)
		{
			asn((std.gz*)pointer);
		}
	}

	internal unsafe static void awi(std.ju* a)
	{
		awp(a);
	}

	/// <summary>
	/// Returns whatever axb returns for the same three pointers.
	/// </summary>
	internal unsafe static float* awr(float* _First, float* _Last, float* _Dest)
	{
		return axb(_First, _Last, _Dest);
	}

	/// <summary>
	/// Null-guarded: a non-zero pointer in a's first 8 bytes goes to are. awx below does the same
	/// with awp.
	/// </summary>
	internal unsafe static void aww(std.jw* a)
	{
		ulong pointer = (ulong)(*(long*)a);
		if (pointer != 0uL)
		{
			are((std.gy*)pointer);
		}
	}

	internal unsafe static void awx(std.jx* a)
	{
		ulong pointer = (ulong)(*(long*)a);
		if (pointer != 0uL)
		{
			awp((std.ju*)pointer);
		}
	}

	/// <summary>
	/// Allocates _Count float pointers of 8 bytes each.
	/// </summary>
	internal unsafe static float** axf(std.jv* a, ulong _Count)
	{
		if (_Count > 2305843009213693951uL)
		{
			ajt();
		}
		ulong bytes = _Count * 8;
		void* block;
		if (bytes >= 4096uL)
		{
			block = alh(bytes);
		}
		else if (bytes != 0uL)
		{
			block = @new(bytes);
		}
		else
		{
			block = null;
		}
		return (float**)block;
	}

	internal unsafe static void axq(std.error_category* a)
	{
	}

	/// <summary>
	/// Hands a to axy as a std.cu. axv below calls axy directly.
	/// </summary>
	internal unsafe static void axu(std.gt* a)
	{
		axy((std.cu*)a);
	}

	internal unsafe static void axv(std.cu* a)
	{
		axy(a);
	}

	/// <summary>
	/// Returns the address of _Source read as a long pointer, with no copy. cjb below does exactly
	/// the same.
	/// </summary>
	internal unsafe static long* ayf(std.ej* _Source)
	{
		return (long*)_Source;
	}

	internal unsafe static long* cjb(std.ej* _Source)
	{
		return (long*)_Source;
	}

	/// <summary>
	/// Reads the ulong as a long. Values above long.MaxValue come out negative; ulong.MaxValue, for
	/// example, becomes -1.
	/// </summary>
	internal unsafe static long ayg(ulong* _Source)
	{
		return (long)(*_Source);
	}

	/// <summary>
	/// Tears down the condition variable where it lies. The memory of a is not freed.
	/// </summary>
	internal unsafe static void ayl(std.condition_variable* a)
	{
		_Cnd_destroy_in_situ((void*)a);
	}

	/// <summary>
	/// Euclidean distance between two points, with the final root taken by fast_sqrt.
	/// </summary>
	internal static float distance(float x1, float y1, float z1, float x2, float y2, float z2)
	{
		// Each difference is computed in double and then narrowed to float. This keeps the
		// subtraction exact before rounding.
		float dx = (float)((double)x1 - (double)x2);
		float dy = (float)((double)y1 - (double)y2);
		float dz = (float)((double)z1 - (double)z2);
		double dyWide = dy;
		double dxWide = dx;
		double dzWide = dz;
		// The squares are summed in double and narrowed to float once. For (0,0,0) to (3,4,0) the
		// sum is 9 + 16 = 25, and fast_sqrt receives 25f.
		return fast_sqrt((float)(dxWide * dxWide + dyWide * dyWide + dzWide * dzWide));
	}

	/// <summary>
	/// Tears down the mutex where it lies. The mutex must not be used after this call.
	/// </summary>
	internal unsafe static void ayo(std.mutex* a)
	{
		_Mtx_destroy_in_situ((_Mtx_internal_imp_t*)a);
	}

	internal unsafe static void ayy(std._Future_error_category2* a)
	{
	}

	/// <summary>
	/// Hands a to azu as a std.kw.
	/// </summary>
	internal unsafe static void azf(std.ko* a)
	{
		azu((std.kw*)a);
	}

	/// <summary>
	/// Hands the UnionFind to akt as if it were a std.dt. bbw below also uses akt for a std.dt.
	/// </summary>
	internal unsafe static void azg(UnionFind* a)
	{
		akt((std.dt*)a);
	}

	internal unsafe static void azr(std.ku* a)
	{
		bas(a);
	}

	internal unsafe static void azt(std.kr* a)
	{
		bat(a);
	}

	/// <summary>
	/// Runs bau first and only then frees the 16-byte block whose pointer sits in a's first 8
	/// bytes.
	/// </summary>
	internal unsafe static void azu(std.kw* a)
	{
		bau(a);
		void* proxy = (void*)(*(long*)a);
		*(long*)a = 0L;
		delete(proxy, 16uL);
	}

	internal unsafe static void azw(std.kq* a)
	{
		bax(a);
	}

	internal unsafe static void bac(std.kx* a, std.kk* A_0)
	{
	}

	/// <summary>
	/// Returns false for any a.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool bad(std.kx* a)
	{
		return false;
	}

	internal unsafe static std.kg* bar(std.kg* a, std.gy* _Parg, std._Container_base0* _Pvector)
	{
		*(long*)a = (long)_Parg;
		return a;
	}

	/// <summary>
	/// Maps mode bits to a new flag set. Examples: mode 0 gives 4 | 2 = 6, mode 1 gives 2, mode 3
	/// gives 0, mode 4 gives 4 | 2 | 0x10 = 22, and mode 9 gives 2 | 8 = 10.
	/// </summary>
	internal static int bbd(int _Mode)
	{
		int flags = 0;
		// Starts from 4 only when bit 1 of _Mode is clear, and from 0 when it is set.
		int initial = (((_Mode & 1) != 0) ? flags : 4);
		flags = initial;
		// Bit 2 works the other way round: a clear bit adds flag 2.
		if ((_Mode & 2) == 0)
		{
			flags |= 2;
		}
		// Bit 8 passes through unchanged.
		if ((_Mode & 8) != 0)
		{
			flags |= 8;
		}
		// Bit 4 of the mode becomes 0x10 in the result.
		if ((_Mode & 4) != 0)
		{
			flags |= 0x10;
		}
		return flags;
	}

	/// <summary>
	/// When the pointer in a's first 8 bytes is not zero, it goes to akt as a std.dt. bbx below
	/// does the same through bat.
	/// </summary>
	internal unsafe static void bbw(std.lj* a)
	{
		ulong pointer = (ulong)(*(long*)a);
		if (pointer != 0uL)
		{
			akt((std.dt*)pointer);
		}
	}

	internal unsafe static void bbx(std.lk* a)
	{
		ulong pointer = (ulong)(*(long*)a);
		if (pointer != 0uL)
		{
			bat((std.kr*)pointer);
		}
	}

	/// <summary>
	/// Allocates _Count 16-byte std._Container_proxy blocks.
	/// </summary>
	internal unsafe static std._Container_proxy* bcc(std.li* a, ulong _Count)
	{
		if (_Count > 1152921504606846975uL)
		{
			ajt();
		}
		ulong bytes = _Count * 16;
		void* block;
		if (bytes >= 4096uL)
		{
			block = alh(bytes);
		}
		else if (bytes != 0uL)
		{
			block = @new(bytes);
		}
		else
		{
			block = null;
		}
		return (std._Container_proxy*)block;
	}

	/// <summary>
	/// Returns _Val unchanged.
	/// </summary>
	internal unsafe static std._Future_error_category2* bci(std._Future_error_category2* _Val)
	{
		return _Val;
	}

	/// <summary>
	/// Allocates _Count 24-byte std.gy elements.
	/// </summary>
	internal unsafe static std.gy* bdd(std.kv* a, ulong _Count)
	{
		if (_Count > 768614336404564650uL)
		{
			ajt();
		}
		ulong bytes = _Count * 24;
		void* block;
		if (bytes >= 4096uL)
		{
			block = alh(bytes);
		}
		else if (bytes != 0uL)
		{
			block = @new(bytes);
		}
		else
		{
			block = null;
		}
		return (std.gy*)block;
	}

	/// <summary>
	/// Allocates _Count 64-byte std.gt elements. The limit is 2^58 − 1, and 64 elements already
	/// reach 4096 bytes and go to alh.
	/// </summary>
	internal unsafe static std.gt* bdf(std.la* a, ulong _Count)
	{
		if (_Count > 288230376151711743uL)
		{
			ajt();
		}
		ulong bytes = _Count * 64;
		void* block;
		if (bytes >= 4096uL)
		{
			block = alh(bytes);
		}
		else if (bytes != 0uL)
		{
			block = @new(bytes);
		}
		else
		{
			block = null;
		}
		return (std.gt*)block;
	}

	/// <summary>
	/// Allocates _Count 16-byte std.kl elements.
	/// </summary>
	internal unsafe static std.kl* bdz(std.lb* a, ulong _Count)
	{
		if (_Count > 1152921504606846975uL)
		{
			ajt();
		}
		ulong bytes = _Count * 16;
		void* block;
		if (bytes >= 4096uL)
		{
			block = alh(bytes);
		}
		else if (bytes != 0uL)
		{
			block = @new(bytes);
		}
		else
		{
			block = null;
		}
		return (std.kl*)block;
	}

	/// <summary>
	/// Allocates _Count std.gt pointers of 8 bytes each.
	/// </summary>
	internal unsafe static std.gt** bea(std.lc* a, ulong _Count)
	{
		if (_Count > 2305843009213693951uL)
		{
			ajt();
		}
		ulong bytes = _Count * 8;
		void* block;
		if (bytes >= 4096uL)
		{
			block = alh(bytes);
		}
		else if (bytes != 0uL)
		{
			block = @new(bytes);
		}
		else
		{
			block = null;
		}
		return (std.gt**)block;
	}

	/// <summary>
	/// Allocates _Count 16-byte std.thread slots.
	/// </summary>
	internal unsafe static std.thread* beb(std.ld* a, ulong _Count)
	{
		if (_Count > 1152921504606846975uL)
		{
			ajt();
		}
		ulong bytes = _Count * 16;
		void* block;
		if (bytes >= 4096uL)
		{
			block = alh(bytes);
		}
		else if (bytes != 0uL)
		{
			block = @new(bytes);
		}
		else
		{
			block = null;
		}
		return (std.thread*)block;
	}

	/// <summary>
	/// Allocates _Count 32-byte std.ca elements. The limit is 2^59 − 1, and 128 elements reach 4096
	/// bytes.
	/// </summary>
	internal unsafe static std.ca* bec(std.jc* a, ulong _Count)
	{
		if (_Count > 576460752303423487uL)
		{
			ajt();
		}
		ulong bytes = _Count * 32;
		void* block;
		if (bytes >= 4096uL)
		{
			block = alh(bytes);
		}
		else if (bytes != 0uL)
		{
			block = @new(bytes);
		}
		else
		{
			block = null;
		}
		return (std.ca*)block;
	}

	/// <summary>
	/// The pointer in a's first 8 bytes is freed with sized delete of 8 bytes only when it is not
	/// zero.
	/// </summary>
	internal unsafe static void ber(std.lw* a)
	{
		ulong pointer = (ulong)(*(long*)a);
		if (pointer != 0uL)
		{
			delete((void*)pointer, 8uL);
		}
	}

	/// <summary>
	/// Frees the 48 bytes at a only when _Dealloc is true. Otherwise nothing happens.
	/// </summary>
	internal unsafe static void bfb(std.ly* a, [MarshalAs(UnmanagedType.U1)] bool _Dealloc)
	{
		if (_Dealloc)
		{
			delete((void*)a, 48uL);
		}
	}

	/// <summary>
	/// Copies the int at _This_arg into a's first 4 bytes and returns a.
	/// </summary>
	internal unsafe static std.lz* bfi(std.lz* a, std._Exact_args_t __unnamed000, int* _This_arg)
	{
		*(int*)a = *_This_arg;
		return a;
	}

	internal unsafe static void bfq(std.cs* a)
	{
		bfu(a);
	}

	internal unsafe static void bfr(std.ct* a)
	{
		bfw(a);
	}

	/// <summary>
	/// bgc runs on the stored pointer before the 24-byte block is freed. Reversing the two steps
	/// would hand bgc freed memory.
	/// </summary>
	internal unsafe static void bfw(std.ct* a)
	{
		bgc((std.dx*)a, *(long*)a);
		delete((void*)(*(long*)a), 24uL);
	}

	/// <summary>
	/// Allocates _Count 8-byte std.bo elements.
	/// </summary>
	internal unsafe static std.bo* bfy(std.dw* a, ulong _Count)
	{
		if (_Count > 2305843009213693951uL)
		{
			ajt();
		}
		ulong bytes = _Count * 8;
		void* block;
		if (bytes >= 4096uL)
		{
			block = alh(bytes);
		}
		else if (bytes != 0uL)
		{
			block = @new(bytes);
		}
		else
		{
			block = null;
		}
		return (std.bo*)block;
	}

	/// <summary>
	/// Allocates _Count 24-byte std.eb elements.
	/// </summary>
	internal unsafe static std.eb* bga(std.dx* a, ulong _Count)
	{
		if (_Count > 768614336404564650uL)
		{
			ajt();
		}
		ulong bytes = _Count * 24;
		void* block;
		if (bytes >= 4096uL)
		{
			block = alh(bytes);
		}
		else if (bytes != 0uL)
		{
			block = @new(bytes);
		}
		else
		{
			block = null;
		}
		return (std.eb*)block;
	}

	internal unsafe static void bge(std.ee* a)
	{
	}

	internal unsafe static void bgi(std.ml* a)
	{
		bgp(a);
	}

	internal unsafe static void bgk(std.mp* a)
	{
		bgs(a);
	}

	internal unsafe static void bgm(std.mr* a)
	{
		bgt(a);
	}

	internal unsafe static void bgn(std.ms* a)
	{
		bgv(a);
	}

	/// <summary>
	/// Same order as bfw: bhj sees the stored pointer, and the 24-byte block is freed afterwards.
	/// </summary>
	internal unsafe static void bgs(std.mp* a)
	{
		bhj((std.my*)a, *(long*)a);
		delete((void*)(*(long*)a), 24uL);
	}

	internal unsafe static std.mv* bgx(std.mv* a, int* _Parg, std._Container_base0* _Pvector)
	{
		*(long*)a = (long)_Parg;
		return a;
	}

	/// <summary>
	/// Allocates _Count 24-byte std.mw elements.
	/// </summary>
	internal unsafe static std.mw* bgy(std.my* a, ulong _Count)
	{
		if (_Count > 768614336404564650uL)
		{
			ajt();
		}
		ulong bytes = _Count * 24;
		void* block;
		if (bytes >= 4096uL)
		{
			block = alh(bytes);
		}
		else if (bytes != 0uL)
		{
			block = @new(bytes);
		}
		else
		{
			block = null;
		}
		return (std.mw*)block;
	}

	/// <summary>
	/// Allocates _Count 8-byte std.mf elements. bhb below does the same for std.mg.
	/// </summary>
	internal unsafe static std.mf* bha(std.nd* a, ulong _Count)
	{
		if (_Count > 2305843009213693951uL)
		{
			ajt();
		}
		ulong bytes = _Count * 8;
		void* block;
		if (bytes >= 4096uL)
		{
			block = alh(bytes);
		}
		else if (bytes != 0uL)
		{
			block = @new(bytes);
		}
		else
		{
			block = null;
		}
		return (std.mf*)block;
	}

	internal unsafe static std.mg* bhb(std.ne* a, ulong _Count)
	{
		if (_Count > 2305843009213693951uL)
		{
			ajt();
		}
		ulong bytes = _Count * 8;
		void* block;
		if (bytes >= 4096uL)
		{
			block = alh(bytes);
		}
		else if (bytes != 0uL)
		{
			block = @new(bytes);
		}
		else
		{
			block = null;
		}
		return (std.mg*)block;
	}

	/// <summary>
	/// Allocates _Count 64-byte std.nc elements.
	/// </summary>
	internal unsafe static std.nc* bhd(std.nf* a, ulong _Count)
	{
		if (_Count > 288230376151711743uL)
		{
			ajt();
		}
		ulong bytes = _Count * 64;
		void* block;
		if (bytes >= 4096uL)
		{
			block = alh(bytes);
		}
		else if (bytes != 0uL)
		{
			block = @new(bytes);
		}
		else
		{
			block = null;
		}
		return (std.nc*)block;
	}

	internal unsafe static void bhm(std.nh* a)
	{
	}

	internal unsafe static void bhn(std.ni* a)
	{
	}

	internal unsafe static void bho(std.nj* a)
	{
		bib((std.nk*)a);
	}

	internal unsafe static void bhr(std.nn* a)
	{
		bid((std.no*)a);
	}

	/// <summary>
	/// Null guard: bip gets the pointer in a's first 8 bytes as a ulong, and only when it is not
	/// zero. bil and bim follow the same pattern with bio and bin.
	/// </summary>
	internal unsafe static void bik(std.cm._Clear_guard* a)
	{
		ulong pointer = (ulong)(*(long*)a);
		if (pointer != 0uL)
		{
			bip(pointer);
		}
	}

	internal unsafe static void bil(std.mi._Clear_guard* a)
	{
		ulong pointer = (ulong)(*(long*)a);
		if (pointer != 0uL)
		{
			bio(pointer);
		}
	}

	internal unsafe static void bim(std.mk._Clear_guard* a)
	{
		ulong pointer = (ulong)(*(long*)a);
		if (pointer != 0uL)
		{
			bin(pointer);
		}
	}

	internal unsafe static void bju(std.bq* a)
	{
		bjw(a);
	}

	/// <summary>
	/// Returns _time64's result, the seconds since the epoch, which _time64 also writes to *_Time
	/// when that pointer is not null.
	/// </summary>
	internal unsafe static long bka(long* _Time)
	{
		return _time64(_Time);
	}

	/// <summary>
	/// Appends one string per code point in admoadd to the string at loginName, in array order. An
	/// empty array leaves the string unchanged.
	/// </summary>
	internal unsafe static void ConvertFromUtf32(int[] admoadd, string* loginName)
	{
		for (int i = 0; i < admoadd.Length; i++)
		{
			// char.ConvertFromUtf32 throws ArgumentOutOfRangeException for surrogate values or
			// values above 0x10FFFF. Code points above 0xFFFF produce two UTF-16 chars, so {72,
			// 105} appends two chars while {0x1F600} also appends two.
			string str = char.ConvertFromUtf32(admoadd[i]);
			*(string*)loginName = *(string*)loginName + str;
		}
	}

	/// <summary>
	/// Frees the 1-byte block whose pointer sits in a's first 8 bytes, only when that pointer is
	/// not zero.
	/// </summary>
	internal unsafe static void bkb(std.nx* a)
	{
		ulong pointer = (ulong)(*(long*)a);
		if (pointer != 0uL)
		{
			delete((void*)pointer, 1uL);
		}
	}

	/// <summary>
	/// Moves ownership from _Right into a and frees the block a held before. Self-move is harmless:
	/// with a == _Right holding p, the slot is cleared, previous reads 0, p is stored back and
	/// nothing is deleted.
	/// </summary>
	internal unsafe static std.nx* bke(std.nx* a, std.nx* _Right)
	{
		// _Right is cleared before a is touched, so the two never own the same block.
		sbyte* taken = (sbyte*)(*(long*)_Right);
		*(long*)_Right = 0L;
		sbyte* previous = (sbyte*)(*(long*)a);
		*(long*)a = (long)taken;
		// Freeing the old block only after the new pointer is stored leaves a valid at every step.
		if (previous != null)
		{
			delete(previous, 1uL);
		}
		return a;
	}

	/// <summary>
	/// Boxes the GCHandle rebuilt from ahp, or returns null while ahp is null.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static ValueType bkg()
	{
		if (ahp != null)
		{
			IntPtr handle = new IntPtr(ahp);
			return (ValueType)GCHandle.FromIntPtr(handle);
		}
		return null;
	}

	/// <summary>
	/// Clears ahp before bki receives the value.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static void bkh(object value)
	{
		ahp = null;
		bki(value);
	}

	/// <summary>
	/// True while bkj returns an object. bkm creates one on demand.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool bkl()
	{
		return bkj() != null;
	}

	/// <summary>
	/// Creates the shared object on first use and counts users. Trace: the first call creates it
	/// and takes ahq from 0 to 1, and a second call takes it to 2.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	internal static void bkm()
	{
		if (!bkl())
		{
			bkh(new object());
			ahq = 0;
		}
		ahq++;
	}

	/// <summary>
	/// Each bkm needs one bkn. The call that brings ahq to 0 runs bkk; an extra bkn would drive ahq
	/// below 0 and skip bkk.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	internal static void bkn()
	{
		ahq--;
		if (ahq == 0)
		{
			bkk();
		}
	}

	/// <summary>
	/// Locks the object bkj returns. It must be paired with bkp on the same thread.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	internal static void bko()
	{
		Monitor.Enter(bkj());
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal static void bkp()
	{
		Monitor.Exit(bkj());
	}

	/// <summary>
	/// Locks only when the object exists and reports whether it did. A caller that gets false holds
	/// no lock.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool bkq()
	{
		bool result = false;
		if (bkl())
		{
			bko();
			result = true;
		}
		return result;
	}

	/// <summary>
	/// Unlocks only when the object exists and reports whether it did.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool bkr()
	{
		bool result = false;
		if (bkl())
		{
			bkp();
			result = true;
		}
		return result;
	}

	/// <summary>
	/// Counts a user through bkm and confirms the object now exists.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool bks()
	{
		bkm();
		return bkl();
	}

	/// <summary>
	/// Forwards to bkn, undoing one bks.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	internal static void bkt()
	{
		bkn();
	}

	/// <summary>
	/// Builds the module exit list only when bks reports success. It returns 1 on success and 0
	/// otherwise.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static int _initatexit_m()
	{
		bool expected = true;
		int result = 0;
		if (bks() == expected)
		{
			// AllocHGlobal throws OutOfMemoryException on failure. With 8-byte pointers the 256
			// bytes hold 32 slots, the value stored in aho.
			IntPtr buffer = Marshal.AllocHGlobal(256);
			ahn = (delegate*<void>*)EncodePointer(buffer.ToPointer());
			// ahr starts equal to ahn, so the new list is empty.
			ahr = ahn;
			aho = 32uL;
			result = 1;
		}
		return result;
	}

	/// <summary>
	/// Same setup as _initatexit_m for the app-domain list, except that it returns 1 even when bks
	/// fails and the list is left unset.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static int _initatexit_app_domain()
	{
		bool expected = true;
		if (bks() == expected)
		{
			IntPtr buffer = Marshal.AllocHGlobal(256);
			__onexitbegin_app_domain = (delegate*<void>*)EncodePointer(buffer.ToPointer());
			__onexitend_app_domain = __onexitbegin_app_domain;
			__exit_list_size_app_domain = 32uL;
		}
		return 1;
	}

	/// <summary>
	/// Always throws, carrying both the original failure and the failure that happened during
	/// cleanup.
	/// </summary>
	internal static void bkv(Exception innerException, Exception nestedException)
	{
		throw new g.ModuleLoadExceptionHandlerException("A nested exception occurred after the primary exception that caused the C++ module to fail to load.\n", innerException, nestedException);
	}

	/// <summary>
	/// Always throws g.ModuleLoadException with errorMessage.
	/// </summary>
	internal static void bkw(string errorMessage)
	{
		throw new g.ModuleLoadException(errorMessage);
	}

	internal static void bkw(string errorMessage, Exception innerException)
	{
		throw new g.ModuleLoadException(errorMessage, innerException);
	}

	/// <summary>
	/// Adds handler to g.ModuleUninitializer._ModuleUninitializer. blt uses it to register bly.
	/// </summary>
	internal static void bkx(EventHandler handler)
	{
		g.ModuleUninitializer._ModuleUninitializer.AddHandler(handler);
	}

	/// <summary>
	/// Returns false only for reason values 0 and 1, which match the Windows DllMain process-detach
	/// and process-attach codes. Every other value returns true.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool __scrt_is_safe_for_managed_code()
	{
		switch (__scrt_native_dllmain_reason)
		{
		case 0u:
		case 1u:
			return false;
		default:
			return true;
		}
	}

	[SecuritySafeCritical]
	internal unsafe static int blb(void* cookie)
	{
		GC.KeepAlive(int.MaxValue);
		return 0;
	}

	/// <summary>
	/// True when blc holds and ahz is clear, or when bld holds, aif is clear and native startup is
	/// still uninitialized.
	/// </summary>
	[SecuritySafeCritical]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool ble()
	{
		return (blc() && !ahz) || (bld() && !aif && __scrt_current_native_startup_state == __scrt_native_startup_state.__scrt_uninitialized);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool blf()
	{
		return ahx;
	}

	/// <summary>
	/// Setting aib to 0 disarms bly.
	/// </summary>
	internal static void blh()
	{
		aib = 0;
	}

	/// <summary>
	/// Putting ahs back to 0 lets bly run its teardown once more.
	/// </summary>
	internal static void bli()
	{
		ahs = 0;
	}

	internal static void blj()
	{
		aid = false;
	}

	internal static void blk()
	{
		aie = (g.Progress)0;
	}

	internal static void bll()
	{
		ahu = (g.Progress)0;
	}

	internal static void blm()
	{
		aig = (g.Progress)0;
	}

	internal static void bln()
	{
		ahw = (g.Progress)0;
	}

	/// <summary>
	/// Records the default-appdomain failure text before blg runs, so a failure inside blg reports
	/// this stage.
	/// </summary>
	[SecuritySafeCritical]
	internal unsafe static void blp(g.LanguageSupport* a)
	{
		bme((ny*)a, "The C++ module failed to load while attempting to initialize the default appdomain.\n");
		blg();
	}

	/// <summary>
	/// Records the unload-registration text, then adds bly as an unload handler through bkx.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static void blt(g.LanguageSupport* a)
	{
		bme((ny*)a, "The C++ module failed to load during registration for the unload events.\n");
		bkx(bly);
	}

	/// <summary>
	/// Runs _app_exit_callback. bly and blz call this for every departing user, whether or not it
	/// is the last.
	/// </summary>
	[SecurityCritical]
	internal static void blv()
	{
		_app_exit_callback();
	}

	/// <summary>
	/// Runs the exit callback, then clears ahz and aif. The C runtime cleanup through _cexit and
	/// the reset of the startup state happen only while aic is set, and aic is cleared so they are
	/// not repeated.
	/// </summary>
	[SecurityCritical]
	internal unsafe static int blw(void* cookie)
	{
		_exit_callback();
		ahz = false;
		if (aic)
		{
			_cexit();
			__scrt_current_native_startup_state = __scrt_native_startup_state.__scrt_uninitialized;
			aic = false;
		}
		aif = false;
		return 0;
	}

	/// <summary>
	/// Unload handler that bkx registers. It works only while aib is nonzero, and only once per
	/// arming of ahs.
	/// </summary>
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	[PrePrepareMethod]
	[SecurityCritical]
	internal static void bly(object A_0, EventArgs A_1)
	{
		if (aib != 0 && Interlocked.Exchange(ref ahs, 1) == 0)
		{
			// Whether this caller was the last counted user is decided atomically, so two
			// unloading users cannot both run blx.
			bool lastUser = Interlocked.Decrement(ref aia) == 0;
			blv();
			if (lastUser)
			{
				blx();
			}
		}
	}

	/// <summary>
	/// Undoes bmc's count on a failed load. If the cleanup itself throws, bkv rethrows with the
	/// original exception and the cleanup exception together.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	internal unsafe static void blz(g.LanguageSupport* a, Exception innerException)
	{
		try
		{
			bool lastUser = Interlocked.Decrement(ref aia) == 0;
			blv();
			if (lastUser)
			{
				blx();
			}
		}
		catch (Exception nestedException)
		{
			bkv(innerException, nestedException);
		}
		catch
		{
			bkv(innerException, null);
		}
	}

	/// <summary>
	/// Gives a a fresh GCHandle through bmg and returns a.
	/// </summary>
	[SecurityCritical]
	internal unsafe static g.LanguageSupport* bma(g.LanguageSupport* a)
	{
		bmg((ny*)a);
		return a;
	}

	/// <summary>
	/// Frees a's GCHandle through bmf and zeroes the slot.
	/// </summary>
	[SecurityCritical]
	internal unsafe static void bmb(g.LanguageSupport* a)
	{
		bmf((ny*)a);
	}

	/// <summary>
	/// Load sequence: it sets the generic failure text, counts the user in aia and runs blu. On any
	/// failure it undoes the count if one was made, then throws g.ModuleLoadException carrying the
	/// last stage text recorded.
	/// </summary>
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static void bmc(g.LanguageSupport* a)
	{
		bool counted = false;
		RuntimeHelpers.PrepareConstrainedRegions();
		try
		{
			bme((ny*)a, "The C++ module failed to load.\n");
			RuntimeHelpers.PrepareConstrainedRegions();
			try
			{
			}
			finally
			{
				// Inside a constrained-region finally the increment and the counted flag cannot be
				// separated by a thread abort, so the catch blocks know for certain whether to
				// call blz.
				Interlocked.Increment(ref aia);
				counted = true;
			}
			blu(a);
		}
		catch (Exception ex)
		{
			if (counted)
			{
				blz(a, ex);
			}
			// bmd reads whichever stage text bme stored last, such as the ones from blp or blt, so
			// the message names the stage that failed.
			bkw(bmd((ny*)a), ex);
		}
		catch
		{
			if (counted)
			{
				blz(a, null);
			}
			bkw(bmd((ny*)a), null);
		}
	}

	/// <summary>
	/// Rebuilds the GCHandle from a's first 8 bytes and returns its target as a string. A zero slot
	/// makes the GCHandle conversion throw InvalidOperationException, and a target that is not a
	/// string throws InvalidCastException.
	/// </summary>
	[SecuritySafeCritical]
	internal unsafe static string bmd(ny* a)
	{
		IntPtr handlePointer = new IntPtr(*(long*)a);
		GCHandle handle = (GCHandle)handlePointer;
		return (string)handle.Target;
	}

	/// <summary>
	/// Replaces the handle's target with t and returns a. It needs a handle made by bmg and not yet
	/// freed by bmf.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static ny* bme(ny* a, string t)
	{
		IntPtr handlePointer = new IntPtr(*(long*)a);
		GCHandle handle = (GCHandle)handlePointer;
		handle.Target = t;
		return a;
	}

	/// <summary>
	/// Frees the handle and then zeroes the slot, so a later bmd or bme throws instead of using a
	/// freed handle.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static void bmf(ny* a)
	{
		IntPtr handlePointer = new IntPtr(*(long*)a);
		GCHandle handle = (GCHandle)handlePointer;
		handle.Free();
		*(long*)a = 0L;
	}

	/// <summary>
	/// GCHandle.Alloc(null) makes a normal handle with an empty target. Its address goes into a's
	/// first 8 bytes, ready for bme.
	/// </summary>
	[SecuritySafeCritical]
	[DebuggerStepThrough]
	internal unsafe static ny* bmg(ny* a)
	{
		IntPtr handlePointer = (IntPtr)GCHandle.Alloc(null);
		*(long*)a = (long)handlePointer.ToPointer();
		return a;
	}

	/// <summary>
	/// Passes bmi's address to _atexit_m. bmn below does the same with bmo.
	/// </summary>
	internal unsafe static void bmh()
	{
		_atexit_m((delegate*<void>)(&bmi));
	}

	/// <summary>
	/// ModuleHandle of the module that defines g.ThisModule. bml resolves tokens against it.
	/// </summary>
	[DebuggerStepThrough]
	internal static ModuleHandle bmk()
	{
		return typeof(g.ThisModule).Module.ModuleHandle;
	}

	/// <summary>
	/// Treats the pointer's value as a metadata method token and returns the native entry point of
	/// that method in this module. A token that is not valid in the module makes
	/// ResolveMethodHandle throw.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static delegate*<void*> bml(delegate*<void*> methodToken)
	{
		ModuleHandle moduleHandle = bmk();
		RuntimeMethodHandle runtimeMethodHandle = moduleHandle.ResolveMethodHandle((int)(nint)methodToken);
		IntPtr functionPointer = runtimeMethodHandle.GetFunctionPointer();
		return (delegate*<void*>)functionPointer.ToPointer();
	}

	/// <summary>
	/// Moves geometry by the vector from the first point to the second. Both views are the first
	/// entry of ViewManager.GetAllViews(false).
	/// </summary>
	internal static void bmm(double from_x, double from_y, double from_z, double to_x, double to_y, double to_z)
	{
		// Indexing [0] throws when no views come back, so nothing is translated in that case.
		Mastercam.Database.MCView toView = Mastercam.IO.ViewManager.GetAllViews(false)[0];
		Mastercam.Database.MCView fromView = Mastercam.IO.ViewManager.GetAllViews(false)[0];
		Mastercam.Math.Point3D toPoint = new Mastercam.Math.Point3D(to_x, to_y, to_z);
		Mastercam.Math.Point3D fromPoint = new Mastercam.Math.Point3D(from_x, from_y, from_z);
		Mastercam.GeometryUtility.GeometryManipulationManager.TranslateGeometry(fromPoint, toPoint, fromView, toView, false);
	}

	internal unsafe static void bmn()
	{
		_atexit_m((delegate*<void>)(&bmo));
	}

	internal unsafe static void bmp(std.oc* a)
	{
		bmq(a);
	}

	internal unsafe static void bms(double* _First, double* _Last, std.od* _Al)
	{
	}

	internal unsafe static DoGetGeometry.DoGetGeometryAPITools* bmt(DoGetGeometry.DoGetGeometryAPITools* a)
	{
		return a;
	}

	internal unsafe static void bmu(DoGetGeometry.DoGetGeometryAPITools* a)
	{
	}

	/// <summary>
	/// Chains all entities on level, offsets the first chain after sorting, and deletes that
	/// chain's original curves once an offset exists. When no chains come back it returns without
	/// changing anything.
	/// </summary>
	internal unsafe static void bmy(DoGetGeometry.DoGetGeometryAPITools* a, int level)
	{
		Mastercam.Database.Chain[] chains = Mastercam.Database.ChainManager.ChainAll(true, false, null, Mastercam.Database.Types.ChainDirectionType.BothWays, level);
		if (chains != null && chains.Length != 0)
		{
			// Sorting Relative and Descending decides which chain lands at index 0. Only that
			// chain is offset and cleared.
			Mastercam.Database.ChainManager.SortChains(chains, Mastercam.Database.ChainManager.SortType.Relative, Mastercam.Database.ChainManager.SortOrder.Descending);
			// Offset to the left by a distance of 0.0 with rounded corners. bnl calls the same
			// method with its own offsetAmount in the second argument.
			Mastercam.Database.Chain[] offsetChains = chains[0].OffsetChain2D(Mastercam.Database.Types.OffsetSideType.Left, 0.0, Mastercam.Database.Types.OffsetRollCornerType.Round, 0.0, false, 0.01, true);
			if (offsetChains != null && offsetChains.Length != 0)
			{
				// Each curve of the original chain is deleted, while the curves returned in
				// offsetChains stay.
				Mastercam.Database.CurveGeometry[] geometryInChain = Mastercam.Database.ChainManager.GetGeometryInChain(chains[0]);
				for (int i = 0; i < geometryInChain.Length; i++)
				{
					((Mastercam.Database.Geometry)geometryInChain[i]).Delete();
				}
				return;
			}
			// Reached when the offset returns null or an empty array. The original geometry is
			// left in place.
			throw new Exception("Failed to offset chain, exiting process");
		}
	}

	/// <summary>
	/// Replaces the first chain on level *level4 with a parametric spline, erasing the original
	/// curves. The tolerance 0.005 applies only while this method runs.
	/// </summary>
	internal unsafe static void bnk(DoGetGeometry.DoGetGeometryAPITools* a, int* level4)
	{
		// The previous tolerance is saved so it can be restored on both the success path and the
		// failure path.
		double chainTolerance = Mastercam.Database.ChainManager.ChainTolerance;
		Mastercam.Database.ChainManager.ChainTolerance = 0.005;
		try
		{
			Mastercam.Database.Chain[] chains = Mastercam.Database.ChainManager.ChainAll(true, false, null, Mastercam.Database.Types.ChainDirectionType.BothWays, *level4);
			// A null spline result throws inside the try. The catch then rethrows with the same
			// text, so callers cannot tell a null result from any other error here.
			if (chains != null && chains.Length != 0 && Mastercam.GeometryUtility.GeometryCreationManager.CreateParametricSplineFromChain(chains[0], 0.0005, Mastercam.GeometryUtility.Types.OriginalCurvesDisposition.Erase, 500) == null)
			{
				throw new Exception("Error Converting to Spline! Exiting..");
			}
		}
		catch (Exception)
		{
			// Restores the saved tolerance before rethrowing. The original exception is replaced
			// by a new one with a fixed message.
			Mastercam.Database.ChainManager.ChainTolerance = chainTolerance;
			throw new Exception("Error Converting to Spline! Exiting..");
		}
		Mastercam.Database.ChainManager.ChainTolerance = chainTolerance;
	}

	/// <summary>
	/// Same chaining and sorting as bmy, but with the caller's offsetAmount. Unlike bmy, it leaves
	/// the original chain's geometry in place.
	/// </summary>
	internal unsafe static void bnl(DoGetGeometry.DoGetGeometryAPITools* a, int level, double offsetAmount)
	{
		Mastercam.Database.Chain[] chains = Mastercam.Database.ChainManager.ChainAll(true, false, null, Mastercam.Database.Types.ChainDirectionType.BothWays, level);
		if (chains != null && chains.Length != 0)
		{
			Mastercam.Database.ChainManager.SortChains(chains, Mastercam.Database.ChainManager.SortType.Relative, Mastercam.Database.ChainManager.SortOrder.Descending);
			Mastercam.Database.Chain[] offsetChains = chains[0].OffsetChain2D(Mastercam.Database.Types.OffsetSideType.Left, offsetAmount, Mastercam.Database.Types.OffsetRollCornerType.Round, 0.0, false, 0.025, true);
			if (offsetChains != null && offsetChains.Length != 0)
			{
				Mastercam.Database.ChainManager.GetGeometryInChain(chains[0]);
				return;
			}
			// Reached only when chains were found but the offset returned nothing.
			throw new Exception("Error Offsetting Chains..");
		}
	}

	internal unsafe static void bnr(std.oh* a)
	{
		bnu(a);
	}

	internal unsafe static void bnw(ent* _First, ent* _Last, std.oj* _Al)
	{
	}

	/// <summary>
	/// Allocates _Count doubles of 8 bytes each. 512 of them make 4096 bytes and go to alh.
	/// </summary>
	internal unsafe static double* boa(std.od* a, ulong _Count)
	{
		if (_Count > 2305843009213693951uL)
		{
			ajt();
		}
		ulong bytes = _Count * 8;
		void* block;
		if (bytes >= 4096uL)
		{
			block = alh(bytes);
		}
		else if (bytes != 0uL)
		{
			block = @new(bytes);
		}
		else
		{
			block = null;
		}
		return (double*)block;
	}

	/// <summary>
	/// Allocates _Count ent records of 12208 bytes each. The limit is ulong.MaxValue / 12208
	/// rounded down, and ams frees blocks of this same size.
	/// </summary>
	internal unsafe static ent* boh(std.oj* a, ulong _Count)
	{
		if (_Count > 1511037358593508uL)
		{
			ajt();
		}
		ulong bytes = _Count * 12208;
		void* block;
		if (bytes >= 4096uL)
		{
			block = alh(bytes);
		}
		else if (bytes != 0uL)
		{
			block = @new(bytes);
		}
		else
		{
			block = null;
		}
		return (ent*)block;
	}

	/// <summary>
	/// Returns MCamReturn.NoErrors on every path. The outcome goes out only through retflag: 0 when
	/// both boo and bop return true, 1 otherwise.
	/// </summary>
	internal unsafe static Mastercam.App.Types.MCamReturn bon(bool* retflag)
	{
		bool shown = boo(0, true);
		// boo has already run before this line, and bop is always called because it sits on the
		// left of &&. Both calls therefore happen on every path.
		if (bop(0, 0, 0, true) && shown)
		{
			*(sbyte*)retflag = 0;
		}
		else
		{
			*(sbyte*)retflag = 1;
		}
		return Mastercam.App.Types.MCamReturn.NoErrors;
	}

	/// <summary>
	/// Returns CreateSilhouetteBoundaryGeometryMS's result for settings and geometry, sent back
	/// across as a one-byte bool.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool boq(hmmSiluetBndyDat* settings, CncGaf.bx* geometry, [MarshalAs(UnmanagedType.U1)] bool markSelected)
	{
		return CreateSilhouetteBoundaryGeometryMS(settings, geometry);
	}
}
