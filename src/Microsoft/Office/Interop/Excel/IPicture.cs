/*
 * Declares a hidden, dispatchable COM interface through which .NET code drives one object placed
 * over a grid of cells, with all work done by the COM server behind it. Left, Top, Width and
 * Height hold its position and size as doubles, and TopLeftCell and BottomRightCell report the
 * cell ranges at its corners. Copy, Cut, CopyPicture, Duplicate, Delete, Select, BringToFront and
 * SendToBack act on the object, while Border, Interior, Shadow and ShapeRange reach its
 * formatting. Most actions return a VARIANT, so their managed result is an object whose content
 * the server decides.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Application, Creator and Parent reuse DispIds 148, 149 and 150 from IPhonetics, so
    /// late-bound code reaches them the same way on either object.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    [Guid("000208A6-0001-0000-C000-000000000046")]
    [ComVisible(true)]
    public interface IPicture
    {
        [DispId(148)]
        [ComVisible(true)]
        Application Application { [MethodImpl(MethodImplOptions.InternalCall)] [ComVisible(true)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(149)]
        [ComVisible(true)]
        XlCreator Creator { [MethodImpl(MethodImplOptions.InternalCall)] [ComVisible(true)] get; }

        [ComVisible(true)]
        [DispId(150)]
        object Parent { [MethodImpl(MethodImplOptions.InternalCall)] [ComVisible(true)] [return: MarshalAs(UnmanagedType.IDispatch)] get; }

        /// <summary>
        /// Paired with TopLeftCell, this gives the span of cells the object covers, returned as a
        /// typed Range interface.
        /// </summary>
        [DispId(615)]
        [ComVisible(true)]
        Range BottomRightCell { [MethodImpl(MethodImplOptions.InternalCall)] [ComVisible(true)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        /// <summary>
        /// The result is marshaled as a VARIANT (UnmanagedType.Struct), so the managed object holds
        /// whatever value the server places in it.
        /// </summary>
        [ComVisible(true)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object BringToFront();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [ComVisible(true)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object Copy();

        /// <summary>
        /// The defaults xlScreen and xlPicture are compiled into each caller that omits the
        /// arguments. Changing them here does not affect callers that are already compiled.
        /// </summary>
        [ComVisible(true)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object CopyPicture([In] XlPictureAppearance Appearance = XlPictureAppearance.xlScreen, [In] XlCopyPictureFormat Format = XlCopyPictureFormat.xlPicture);

        [ComVisible(true)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object Cut();

        [ComVisible(true)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object Delete();

        /// <summary>
        /// Unlike the other actions, this returns an IDispatch reference to the new copy instead of
        /// a VARIANT, so the result is a COM object rather than a wrapped value.
        /// </summary>
        [ComVisible(true)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        object Duplicate();

        [DispId(600)]
        [ComVisible(true)]
        bool Enabled { [MethodImpl(MethodImplOptions.InternalCall)] [ComVisible(true)] get; [MethodImpl(MethodImplOptions.InternalCall)] [ComVisible(true)] [param: In] set; }

        /// <summary>
        /// Height, Left, Top and Width go straight to the server as doubles. No managed code checks
        /// for negative or out-of-range values.
        /// </summary>
        [DispId(123)]
        [ComVisible(true)]
        double Height { [MethodImpl(MethodImplOptions.InternalCall)] [ComVisible(true)] get; [MethodImpl(MethodImplOptions.InternalCall)] [ComVisible(true)] [param: In] set; }

        [DispId(486)]
        [ComVisible(true)]
        int Index { [MethodImpl(MethodImplOptions.InternalCall)] [ComVisible(true)] get; }

        [ComVisible(true)]
        [DispId(127)]
        double Left { [MethodImpl(MethodImplOptions.InternalCall)] [ComVisible(true)] get; [MethodImpl(MethodImplOptions.InternalCall)] [ComVisible(true)] [param: In] set; }

        [DispId(269)]
        [ComVisible(true)]
        bool Locked { [MethodImpl(MethodImplOptions.InternalCall)] [ComVisible(true)] get; [MethodImpl(MethodImplOptions.InternalCall)] [ComVisible(true)] [param: In] set; }

        [DispId(110)]
        [ComVisible(true)]
        string Name { [MethodImpl(MethodImplOptions.InternalCall)] [ComVisible(true)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [ComVisible(true)] [param: In] [param: MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// Both accessors carry FHidden, so type browsers hide this property even though it can be
        /// read and written through the interface.
        /// </summary>
        [ComVisible(true)]
        [DispId(596)]
        string OnAction { [MethodImpl(MethodImplOptions.InternalCall)] [ComVisible(true)] [TypeLibFunc(TypeLibFuncFlags.FHidden)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [ComVisible(true)] [TypeLibFunc(TypeLibFuncFlags.FHidden)] [param: In] [param: MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// Typed as object and marshaled as a VARIANT both ways, so any value compiles when
        /// assigned. The server decides which values it accepts.
        /// </summary>
        [DispId(617)]
        [ComVisible(true)]
        object Placement { [MethodImpl(MethodImplOptions.InternalCall)] [ComVisible(true)] [return: MarshalAs(UnmanagedType.Struct)] get; [MethodImpl(MethodImplOptions.InternalCall)] [ComVisible(true)] [param: In] [param: MarshalAs(UnmanagedType.Struct)] set; }

        [DispId(618)]
        [ComVisible(true)]
        bool PrintObject { [MethodImpl(MethodImplOptions.InternalCall)] [ComVisible(true)] get; [MethodImpl(MethodImplOptions.InternalCall)] [ComVisible(true)] [param: In] set; }

        /// <summary>
        /// Replace is Optional. When it is omitted, C# passes Type.Missing, which marshals as a
        /// missing-argument VARIANT rather than null, so the server applies its own default.
        /// </summary>
        [ComVisible(true)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object Select([In] [Optional] [MarshalAs(UnmanagedType.Struct)] object Replace);

        [return: MarshalAs(UnmanagedType.Struct)]
        [ComVisible(true)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        object SendToBack();

        [DispId(126)]
        [ComVisible(true)]
        double Top { [MethodImpl(MethodImplOptions.InternalCall)] [ComVisible(true)] get; [MethodImpl(MethodImplOptions.InternalCall)] [ComVisible(true)] [param: In] set; }

        [ComVisible(true)]
        [DispId(620)]
        Range TopLeftCell { [MethodImpl(MethodImplOptions.InternalCall)] [ComVisible(true)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [ComVisible(true)]
        [DispId(558)]
        bool Visible { [MethodImpl(MethodImplOptions.InternalCall)] [ComVisible(true)] get; [MethodImpl(MethodImplOptions.InternalCall)] [ComVisible(true)] [param: In] set; }

        [ComVisible(true)]
        [DispId(122)]
        double Width { [MethodImpl(MethodImplOptions.InternalCall)] [ComVisible(true)] get; [MethodImpl(MethodImplOptions.InternalCall)] [ComVisible(true)] [param: In] set; }

        /// <summary>
        /// Unlike Left and Top, this has no setter. The value is only reported by the server.
        /// </summary>
        [ComVisible(true)]
        [DispId(622)]
        int ZOrder { [MethodImpl(MethodImplOptions.InternalCall)] [ComVisible(true)] get; }

        /// <summary>
        /// This returns a typed ShapeRange interface rather than IDispatch, so its members bind
        /// through that interface.
        /// </summary>
        [ComVisible(true)]
        [DispId(1528)]
        ShapeRange ShapeRange { [MethodImpl(MethodImplOptions.InternalCall)] [ComVisible(true)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [ComVisible(true)]
        [DispId(128)]
        Border Border { [MethodImpl(MethodImplOptions.InternalCall)] [ComVisible(true)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [ComVisible(true)]
        [DispId(129)]
        Interior Interior { [MethodImpl(MethodImplOptions.InternalCall)] [ComVisible(true)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [ComVisible(true)]
        [DispId(103)]
        bool Shadow { [MethodImpl(MethodImplOptions.InternalCall)] [ComVisible(true)] get; [MethodImpl(MethodImplOptions.InternalCall)] [ComVisible(true)] [param: In] set; }

        /// <summary>
        /// The formula string is sent to the server as a BSTR exactly as given. Whether an empty or
        /// invalid formula is accepted is decided there, not in managed code.
        /// </summary>
        [DispId(261)]
        [ComVisible(true)]
        string Formula { [MethodImpl(MethodImplOptions.InternalCall)] [ComVisible(true)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [ComVisible(true)] [param: In] [param: MarshalAs(UnmanagedType.BStr)] set; }
    }
}
