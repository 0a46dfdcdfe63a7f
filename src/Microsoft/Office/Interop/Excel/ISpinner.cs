/*
 * Declares the COM interface through which managed code drives a spinner control object in Excel.
 * The runtime wraps the COM object identified by the Guid and forwards each property and method
 * call to it, with no managed body behind any member. Position and size values are doubles, the
 * spinner's numeric settings are 32-bit integers, and text is passed as BSTR. Because the
 * interface is imported rather than implemented, the order in which members are declared is part
 * of the contract with the native object.
 */
namespace Microsoft.Office.Interop.Excel
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// No InterfaceType attribute is given, so the interface is treated as dual, and calls go
    /// through vtable slots in declaration order; inserting, removing or reordering members shifts
    /// every later slot.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable), DefaultMember("_Default"), Guid("0002088D-0001-0000-C000-000000000046"), ComVisible(true)]
    public interface ISpinner
    {
        /// <summary>
        /// The DispId values are the dispatch identifiers that late-bound callers use; changing one
        /// makes that member resolve to a different native member.
        /// </summary>
        [DispId(148)]
        Microsoft.Office.Interop.Excel.Application Application { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(149)]
        XlCreator Creator { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Parent is marshaled as a bare IDispatch pointer, so callers get an untyped object and
        /// must cast it or use late binding to reach its members.
        /// </summary>
        [DispId(150)]
        object Parent { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.IDispatch)] get; }
        [DispId(615)]
        Range BottomRightCell { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// Methods returning object with UnmanagedType.Struct receive a VARIANT, which the
        /// marshaler converts to the matching managed type, or to null when the VARIANT is empty.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object BringToFront();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object Copy();
        /// <summary>
        /// When an argument is omitted, the default shown here is sent: xlScreen for the
        /// appearance and xlPicture for the format.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object CopyPicture([In] XlPictureAppearance Appearance = XlPictureAppearance.xlScreen, [In] XlCopyPictureFormat Format = XlCopyPictureFormat.xlPicture);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object Cut();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object Delete();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object Duplicate();
        /// <summary>
        /// bool properties here use default COM marshaling, which carries them as VARIANT_BOOL.
        /// </summary>
        [DispId(600)]
        bool Enabled { [MethodImpl(MethodImplOptions.InternalCall)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(123)]
        double Height { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.R8)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.R8)] set; }
        [DispId(486)]
        int Index { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.I4)] get; }
        [DispId(127)]
        double Left { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.R8)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.R8)] set; }
        [DispId(269)]
        bool Locked { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        [DispId(110)]
        string Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// TypeLibFunc FHidden keeps OnAction out of type-library browsers, but it stays callable
        /// from code.
        /// </summary>
        [DispId(596)]
        string OnAction { [TypeLibFunc(TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [TypeLibFunc(TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// Placement is typed object because it travels as a VARIANT, so the caller chooses the
        /// value's type.
        /// </summary>
        [DispId(617)]
        object Placement { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)] get; [param: MarshalAs(UnmanagedType.Struct), In] [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(618)]
        bool PrintObject { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        /// <summary>
        /// Replace is optional; when the caller omits it, Type.Missing is sent, which tells the COM
        /// side that the argument was not supplied.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object Select([Optional, MarshalAs(UnmanagedType.Struct), In] object Replace);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object SendToBack();
        [DispId(126)]
        double Top { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.R8)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.R8)] set; }
        [DispId(620)]
        Range TopLeftCell { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(558)]
        bool Visible { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        [DispId(122)]
        double Width { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.R8)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.R8)] set; }
        [DispId(622)]
        int ZOrder { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.I4)] get; }
        [DispId(1528)]
        ShapeRange ShapeRange { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// Through DispId 0 and the DefaultMember attribute, _Default is the default member, so
        /// late-bound access to the object with no member name reaches this integer.
        /// </summary>
        [DispId(0)]
        int _Default { [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable), MethodImpl(MethodImplOptions.InternalCall)] get; [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        [DispId(1122)]
        bool Display3DShading { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        /// <summary>
        /// LinkedCell is set and read as plain text; the string is passed to Excel unchanged, and
        /// any check on it happens there.
        /// </summary>
        [DispId(1058)]
        string LinkedCell { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// Max, Min, SmallChange and Value all cross as I4, so each value must fit in a 32-bit
        /// signed integer on the managed side.
        /// </summary>
        [DispId(842)]
        int Max { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.I4)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.I4)] set; }
        [DispId(843)]
        int Min { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.I4)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.I4)] set; }
        [DispId(844)]
        int SmallChange { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.I4)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.I4)] set; }
        /// <summary>
        /// Value is set through the same 32-bit path as Min and Max; nothing in this interface
        /// compares it with them, so any range handling lies with Excel.
        /// </summary>
        [DispId(6)]
        int Value { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.I4)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.I4)] set; }
    }
}
