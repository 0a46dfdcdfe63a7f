/*
 * Declares a managed COM interface for a collection of text boxes, with members that act on every
 * box in it and members for counting, indexing, adding, grouping and enumerating. No member has a
 * managed body: each call is routed by the runtime to the underlying COM object, and arguments and
 * results are marshaled as the attributes specify. The order of declarations matters because it
 * fixes the interface's slot layout. Most calls return a VARIANT that arrives as a plain object,
 * which callers must cast or ignore.
 */
namespace Microsoft.Office.Interop.Excel
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport with this Guid makes the interface a view onto an existing COM interface rather
    /// than one implemented in managed code. The FDispatchable flag means the underlying interface
    /// derives from IDispatch, so members can also be reached by late binding through their DispId
    /// values. FHidden only hides the type from browsing tools. Inheriting IEnumerable lets a
    /// foreach loop walk the collection.
    /// </summary>
    [ComImport, Guid("000208A5-0001-0000-C000-000000000046"), ComVisible(true), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    public interface ITextBoxes : IEnumerable
    {
        /// <summary>
        /// The InternalCall and MethodCodeType.Runtime pair on each accessor tells the runtime to
        /// supply the call stub, which is why no body is written. The result is marshaled as a COM
        /// interface pointer and wrapped in a runtime callable wrapper typed as Application.
        /// </summary>
        [ComVisible(true), DispId(0x94)]
        Microsoft.Office.Interop.Excel.Application Application { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), ComVisible(true)][return: MarshalAs(UnmanagedType.Interface)] get; }
        [ComVisible(true), DispId(0x95)]
        XlCreator Creator { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), ComVisible(true)] get; }
        /// <summary>
        /// Marshaled as IDispatch, so the parent comes back as an untyped object; callers must cast
        /// it to a concrete interface before using its members.
        /// </summary>
        [ComVisible(true), DispId(0x96)]
        object Parent { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), ComVisible(true)][return: MarshalAs(UnmanagedType.IDispatch)] get; }
        /// <summary>
        /// Reserves a slot in the interface layout so the members after it keep their positions.
        /// Removing or moving it would send every later call to the wrong slot. PreserveSig means a
        /// failing HRESULT is not turned into an exception, and the restricted and hidden flags
        /// keep it out of browsing tools.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), ComVisible(true)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable)]
        void _Dummy3();
        /// <summary>
        /// Returns a VARIANT, shown as an object. It acts on the whole collection rather than on a
        /// single box, as the other parameterless actions beside it do.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), ComVisible(true)][return: MarshalAs(UnmanagedType.Struct)]
        object BringToFront();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), ComVisible(true)][return: MarshalAs(UnmanagedType.Struct)]
        object Copy();
        /// <summary>
        /// Both parameters carry C# default values, so a call with no arguments passes xlScreen and
        /// xlPicture to the COM method.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), ComVisible(true)][return: MarshalAs(UnmanagedType.Struct)]
        object CopyPicture([In] XlPictureAppearance Appearance = XlPictureAppearance.xlScreen, [In] XlCopyPictureFormat Format = XlCopyPictureFormat.xlPicture);
        [ComVisible(true), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Struct)]
        object Cut();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), ComVisible(true)][return: MarshalAs(UnmanagedType.Struct)]
        object Delete();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), ComVisible(true)][return: MarshalAs(UnmanagedType.IDispatch)]
        object Duplicate();
        /// <summary>
        /// Properties with both accessors take two slots, getter before setter, in declaration
        /// order. Reordering properties therefore shifts the layout just as reordering methods
        /// would.
        /// </summary>
        [ComVisible(true), DispId(600)]
        bool Enabled { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), ComVisible(true)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), ComVisible(true)] set; }
        [ComVisible(true), DispId(0x7b)]
        double Height { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), ComVisible(true)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), ComVisible(true)] set; }
        /// <summary>
        /// Reserves another slot in the same way, between Height and Left, so that Left and the
        /// members after it stay aligned.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), ComVisible(true)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable)]
        void _Dummy12();
        [ComVisible(true), DispId(0x7f)]
        double Left { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), ComVisible(true)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), ComVisible(true)] set; }
        [ComVisible(true), DispId(0x10d)]
        bool Locked { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), ComVisible(true)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), ComVisible(true)] set; }
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), ComVisible(true)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable)]
        void _Dummy15();
        /// <summary>
        /// Strings cross as BSTRs in both directions. Both accessors are flagged hidden in the type
        /// library, which affects only browsing tools, not calls.
        /// </summary>
        [DispId(0x254), ComVisible(true)]
        string OnAction { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), ComVisible(true), TypeLibFunc(TypeLibFuncFlags.FHidden)][return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), ComVisible(true), TypeLibFunc(TypeLibFuncFlags.FHidden)] set; }
        /// <summary>
        /// Typed as object and marshaled as a VARIANT, so the getter may return any VARIANT type.
        /// The setter accepts whatever the COM side can convert.
        /// </summary>
        [ComVisible(true), DispId(0x269)]
        object Placement { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), ComVisible(true)][return: MarshalAs(UnmanagedType.Struct)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), ComVisible(true)] set; }
        [DispId(0x26a), ComVisible(true)]
        bool PrintObject { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), ComVisible(true)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), ComVisible(true)] set; }
        /// <summary>
        /// Replace is an optional VARIANT parameter. A C# caller can leave it out, in which case a
        /// missing-value marker is passed instead of a real argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), ComVisible(true)][return: MarshalAs(UnmanagedType.Struct)]
        object Select([In, Optional, MarshalAs(UnmanagedType.Struct)] object Replace);
        [ComVisible(true), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Struct)]
        object SendToBack();
        [DispId(0x7e), ComVisible(true)]
        double Top { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), ComVisible(true)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), ComVisible(true)] set; }
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), ComVisible(true)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable)]
        void _Dummy22();
        [DispId(0x22e), ComVisible(true)]
        bool Visible { [ComVisible(true), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [ComVisible(true), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        [DispId(0x7a), ComVisible(true)]
        double Width { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), ComVisible(true)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), ComVisible(true)] set; }
        /// <summary>
        /// Read-only, so it occupies a single getter slot.
        /// </summary>
        [DispId(0x26e), ComVisible(true)]
        int ZOrder { [ComVisible(true), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        [DispId(0x5f8), ComVisible(true)]
        Microsoft.Office.Interop.Excel.ShapeRange ShapeRange { [ComVisible(true), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Interface)] get; }
        [ComVisible(true), DispId(0x427)]
        bool AddIndent { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), ComVisible(true)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), ComVisible(true)] set; }
        [DispId(0x5f5), ComVisible(true)]
        object AutoScaleFont { [ComVisible(true), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Struct)] get; [ComVisible(true), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        [DispId(0x266), ComVisible(true)]
        bool AutoSize { [ComVisible(true), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), ComVisible(true)] set; }
        [ComVisible(true), DispId(0x8b)]
        string Caption { [ComVisible(true), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), ComVisible(true)] set; }
        /// <summary>
        /// IndexerName makes the indexer's accessor get_Characters while C# code reads it with
        /// index syntax. Start and Length are both optional VARIANTs, so either one may be left out
        /// and passed as a missing value.
        /// </summary>
        [IndexerName("Characters"), ComVisible(true), DispId(0x25b)]
        Microsoft.Office.Interop.Excel.Characters this[[In, Optional, MarshalAs(UnmanagedType.Struct)] object Start, [Optional, MarshalAs(UnmanagedType.Struct), In] object Length] { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), ComVisible(true)][return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// All four arguments are optional VARIANTs. Any that the caller leaves out are passed as
        /// missing values for the COM side to default.
        /// </summary>
        [ComVisible(true), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Struct)]
        object CheckSpelling([In, Optional, MarshalAs(UnmanagedType.Struct)] object CustomDictionary, [Optional, MarshalAs(UnmanagedType.Struct), In] object IgnoreUppercase, [Optional, MarshalAs(UnmanagedType.Struct), In] object AlwaysSuggest, [Optional, MarshalAs(UnmanagedType.Struct), In] object SpellLang);
        [ComVisible(true), DispId(0x92)]
        Microsoft.Office.Interop.Excel.Font Font { [ComVisible(true), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x105), ComVisible(true)]
        string Formula { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), ComVisible(true)][return: MarshalAs(UnmanagedType.BStr)] get; [ComVisible(true), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        [DispId(0x88), ComVisible(true)]
        object HorizontalAlignment { [ComVisible(true), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Struct)] get; [ComVisible(true), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        [DispId(0x268), ComVisible(true)]
        bool LockedText { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), ComVisible(true)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), ComVisible(true)] set; }
        [ComVisible(true), DispId(0x86)]
        object Orientation { [ComVisible(true), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Struct)] get; [ComVisible(true), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        [DispId(0x8a), ComVisible(true)]
        string Text { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), ComVisible(true)][return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), ComVisible(true)] set; }
        [DispId(0x89), ComVisible(true)]
        object VerticalAlignment { [ComVisible(true), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Struct)] get; [ComVisible(true), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        [DispId(0x3cf), ComVisible(true)]
        int ReadingOrder { [ComVisible(true), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), ComVisible(true)] set; }
        [ComVisible(true), DispId(0x80)]
        Microsoft.Office.Interop.Excel.Border Border { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), ComVisible(true)][return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x81), ComVisible(true)]
        Microsoft.Office.Interop.Excel.Interior Interior { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), ComVisible(true)][return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x26b), ComVisible(true)]
        bool RoundedCorners { [ComVisible(true), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), ComVisible(true)] set; }
        [DispId(0x67), ComVisible(true)]
        bool Shadow { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), ComVisible(true)] get; [ComVisible(true), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        /// <summary>
        /// Returns the new box typed as TextBox, marshaled as an interface pointer. The four
        /// doubles are passed in this order: Left, Top, Width, Height.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), ComVisible(true)][return: MarshalAs(UnmanagedType.Interface)]
        Microsoft.Office.Interop.Excel.TextBox Add([In] double Left, [In] double Top, [In] double Width, [In] double Height);
        /// <summary>
        /// Read-only count of boxes in the collection. The COM object supplies the value when the
        /// getter is called, so it reflects boxes added or deleted since the last read.
        /// </summary>
        [DispId(0x76), ComVisible(true)]
        int Count { [ComVisible(true), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), ComVisible(true)][return: MarshalAs(UnmanagedType.Interface)]
        Microsoft.Office.Interop.Excel.GroupObject Group();
        /// <summary>
        /// Index is marshaled as a VARIANT, so it can be a value of any type that converts to
        /// VARIANT. The result comes back as IDispatch and must be cast by the caller, for example
        /// to TextBox.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), ComVisible(true)][return: MarshalAs(UnmanagedType.IDispatch)]
        object Item([In, MarshalAs(UnmanagedType.Struct)] object Index);
        /// <summary>
        /// The custom marshaler wraps the COM IEnumVARIANT returned here in a managed IEnumerator,
        /// so foreach yields each element as an object. The new modifier hides
        /// IEnumerable.GetEnumerator, so the marshaled version is used when the call goes through
        /// this interface. FNonBrowsable keeps it out of browsing tools without changing how it is
        /// called.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), ComVisible(true)]
        [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
    }
}
