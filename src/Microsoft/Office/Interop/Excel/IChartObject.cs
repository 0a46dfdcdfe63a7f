/*
 * Declares the managed view of a COM chart-object interface so .NET code can call it through
 * runtime-generated interop stubs. No member has a managed body: each is marked InternalCall with
 * runtime code type, so the CLR forwards the call to the wrapped COM object and converts arguments
 * and results as the MarshalAs attributes specify. Every property carries a dispatch id for
 * late-bound calls, while the methods carry none. Early-bound calls go through the vtable in
 * declaration order, so the order of members must match the COM interface layout.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Reflection;
using Missing = System.Reflection.Missing;

namespace Microsoft.Office.Interop.Excel
{
  /// <summary>
  /// The Guid is the interface id the CLR passes to QueryInterface when a COM object is cast to
  /// this type, and a failed query raises InvalidCastException. The TypeLibType flags are metadata
  /// only: they mark the interface as hidden and as dispatch-capable.
  /// </summary>
  [ComVisible(true)]
  [ComImport, Guid("000208CF-0001-0000-C000-000000000046"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
  public interface IChartObject
  {
    /// <summary>
    /// Interface marshaling wraps the returned COM pointer in a runtime callable wrapper typed as
    /// the Application interface.
    /// </summary>
    [ComVisible(true), DispId(148)]
    Microsoft.Office.Interop.Excel.Application Application { [ComVisible(true), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    [ComVisible(true), DispId(149)]
    Microsoft.Office.Interop.Excel.XlCreator Creator { [ComVisible(true), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
    /// <summary>
    /// Parent comes back as a bare IDispatch pointer wrapped as object, so callers must cast it or
    /// use late binding to reach its members.
    /// </summary>
    [ComVisible(true), DispId(150)]
    object Parent { [ComVisible(true), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.IDispatch)] get; }
    [ComVisible(true), DispId(615)]
    Microsoft.Office.Interop.Excel.Range BottomRightCell { [ComVisible(true), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    /// <summary>
    /// The VARIANT result is converted to whatever managed type matches its variant type. The
    /// SuppressMessage attribute only silences a code-analysis rule and has no effect at run time.
    /// </summary>
    [ComVisible(true), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.Struct)]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1716:IdentifiersShouldNotMatchKeywords", MessageId = "object")]
    object BringToFront();
    [ComVisible(true), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object Copy();
    /// <summary>
    /// Both defaults are compiled into each calling site, so callers that omit the arguments pass
    /// xlScreen and xlPicture, and a change here reaches them only when they are recompiled.
    /// </summary>
    [ComVisible(true), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object CopyPicture([In] Microsoft.Office.Interop.Excel.XlPictureAppearance Appearance = Microsoft.Office.Interop.Excel.XlPictureAppearance.xlScreen, [In] Microsoft.Office.Interop.Excel.XlCopyPictureFormat Format = Microsoft.Office.Interop.Excel.XlCopyPictureFormat.xlPicture);
    [ComVisible(true), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object Cut();
    [ComVisible(true), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object Delete();
    /// <summary>
    /// Unlike Copy and Cut, Duplicate returns an IDispatch pointer rather than a VARIANT, so the
    /// result is always an object reference and needs a cast before use.
    /// </summary>
    [ComVisible(true), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.IDispatch)]
    object Duplicate();
    /// <summary>
    /// The setter's value is marked In, so it is sent to the COM object and nothing is copied back
    /// into the caller's variable.
    /// </summary>
    [ComVisible(true), DispId(600)]
    bool Enabled { [ComVisible(true), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [ComVisible(true), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }
    [ComVisible(true), DispId(123)]
    double Height { [ComVisible(true), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [ComVisible(true), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }
    /// <summary>
    /// Index exposes only a getter, so it cannot be assigned through this interface.
    /// </summary>
    [ComVisible(true), DispId(486)]
    int Index { [ComVisible(true), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
    [ComVisible(true), DispId(127)]
    double Left { [ComVisible(true), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [ComVisible(true), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }
    [ComVisible(true), DispId(269)]
    bool Locked { [ComVisible(true), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [ComVisible(true), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }
    /// <summary>
    /// Both accessors convert between a managed string and a COM BSTR, allocating a new string on
    /// each get.
    /// </summary>
    [ComVisible(true), DispId(110)]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "string")]
    string Name { [return: MarshalAs(UnmanagedType.BStr)] [ComVisible(true), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [param: In, MarshalAs(UnmanagedType.BStr)] [ComVisible(true), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
    /// <summary>
    /// The FHidden flags on both accessors only hide them from type-library browsers; the property
    /// can still be read and written from managed code.
    /// </summary>
    [ComVisible(true), DispId(596)]
    string OnAction { [ComVisible(true), TypeLibFunc(TypeLibFuncFlags.FHidden)] [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [ComVisible(true), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.BStr)] [TypeLibFunc(TypeLibFuncFlags.FHidden)] set; }
    /// <summary>
    /// Placement is passed as a VARIANT in both directions, so any managed value compiles. Whether
    /// the value is acceptable is decided by the COM object, and a failing HRESULT from the setter
    /// surfaces as an exception.
    /// </summary>
    [ComVisible(true), DispId(617)]
    object Placement { [return: MarshalAs(UnmanagedType.Struct)] [ComVisible(true), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [param: In, MarshalAs(UnmanagedType.Struct)] [ComVisible(true), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
    [ComVisible(true), DispId(618)]
    bool PrintObject { [ComVisible(true), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [ComVisible(true), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }
    /// <summary>
    /// Replace is Optional with no default, so a caller that omits it passes Missing.Value. That
    /// value marshals as the COM missing-argument variant rather than as null.
    /// </summary>
    [ComVisible(true), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.Struct)]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1716:IdentifiersShouldNotMatchKeywords", MessageId = "object")]
    object Select([Optional, In, MarshalAs(UnmanagedType.Struct)] object Replace);
    [ComVisible(true), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object SendToBack();
    [ComVisible(true), DispId(126)]
    double Top { [ComVisible(true), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [ComVisible(true), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }
    [ComVisible(true), DispId(620)]
    Microsoft.Office.Interop.Excel.Range TopLeftCell { [ComVisible(true), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    [ComVisible(true), DispId(558)]
    bool Visible { [ComVisible(true), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [ComVisible(true), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }
    [ComVisible(true), DispId(122)]
    double Width { [ComVisible(true), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [ComVisible(true), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }
    /// <summary>
    /// ZOrder is read-only here, like Index.
    /// </summary>
    [ComVisible(true), DispId(622)]
    int ZOrder { [ComVisible(true), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
    /// <summary>
    /// The dispatch ids must equal the ids in the COM type library. A mismatch would send
    /// late-bound calls to a different member, or fail them, while early-bound vtable calls would
    /// still work.
    /// </summary>
    [ComVisible(true), DispId(1528)]
    Microsoft.Office.Interop.Excel.ShapeRange ShapeRange { [ComVisible(true), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    [ComVisible(true), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.Struct)]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1716:IdentifiersShouldNotMatchKeywords", MessageId = "object")]
    object Activate();
    /// <summary>
    /// The Chart getter returns the embedded chart as an interface wrapper. Its lifetime is
    /// governed by the runtime callable wrapper, not by this object.
    /// </summary>
    [ComVisible(true), DispId(7)]
    Microsoft.Office.Interop.Excel.Chart Chart { [ComVisible(true), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    /// <summary>
    /// Like the other boolean properties, the value is marshaled as a COM VARIANT_BOOL behind the
    /// generated stub.
    /// </summary>
    [ComVisible(true), DispId(1529)]
    bool ProtectChartObject { [ComVisible(true), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [ComVisible(true), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }
    [ComVisible(true), DispId(619)]
    bool RoundedCorners { [ComVisible(true), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [ComVisible(true), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }
    /// <summary>
    /// Border and Interior are read-only getters that return wrapped COM interfaces, so formatting
    /// changes are made through the returned objects.
    /// </summary>
    [ComVisible(true), DispId(128)]
    Microsoft.Office.Interop.Excel.Border Border { [ComVisible(true), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    [ComVisible(true), DispId(129)]
    Microsoft.Office.Interop.Excel.Interior Interior { [ComVisible(true), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    /// <summary>
    /// Shadow is the last vtable slot. A new member must be appended after it, because inserting
    /// one earlier would shift every later slot and misroute early-bound calls.
    /// </summary>
    [ComVisible(true), DispId(103)]
    bool Shadow { [ComVisible(true), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [ComVisible(true), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }
  }
}
