/*
 * Declares the COM dispatch interface for reading and formatting a walls object. Every member is
 * an InternalCall stub, so the runtime wrapper forwards each call to the COM object identified by
 * the Guid instead of running any .NET code. Navigation properties return related objects: the
 * application, the parent, the border, the interior and the fill. The remaining members act on the
 * walls or exchange VARIANT values.
 */
namespace Microsoft.Office.Interop.Excel {
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System;
    
    
    /// <summary>
    ///Walls Interface
    ///</summary>
    [ComImport()]
    [Guid("000208C8-0001-0000-C000-000000000046")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    [ComVisible(true)]
    public interface IWalls {

        [DispId(148)]
        [ComVisible(true)]
        Application Application { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] [ComVisible(true)] get; }

        [DispId(149)]
        [ComVisible(true)]
        XlCreator Creator { [MethodImpl(MethodImplOptions.InternalCall)] [ComVisible(true)] get; }

        /// <summary>
        /// Parent is marshaled as IDispatch but typed only as object, so callers must cast it or
        /// use late binding to reach its members.
        /// </summary>
        [DispId(150)]
        [ComVisible(true)]
        object Parent { [return: MarshalAs(UnmanagedType.IDispatch)] [MethodImpl(MethodImplOptions.InternalCall)] [ComVisible(true)] get; }

        [DispId(110)]
        [ComVisible(true)]
        string Name { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] [ComVisible(true)] get; }

        /// <summary>
        /// Select returns its result as a VARIANT (UnmanagedType.Struct), which arrives in managed
        /// code as a boxed object, or as null for an empty VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [ComVisible(true)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object Select();

        [DispId(128)]
        [ComVisible(true)]
        Border Border { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] [ComVisible(true)] get; }

        /// <summary>
        /// ClearFormats uses the same VARIANT return marshaling as Select, so callers receive an
        /// untyped object rather than a status code.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [ComVisible(true)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object ClearFormats();

        [DispId(129)]
        [ComVisible(true)]
        Interior Interior { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] [ComVisible(true)] get; }

        [DispId(1663)]
        [ComVisible(true)]
        ChartFillFormat Fill { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] [ComVisible(true)] get; }

        /// <summary>
        /// PictureType is a read-write VARIANT property, and its setter's value is marshaled in
        /// only, so changes the COM side makes to that argument are not copied back.
        /// </summary>
        [DispId(161)]
        [ComVisible(true)]
        object PictureType { [return: MarshalAs(UnmanagedType.Struct)] [MethodImpl(MethodImplOptions.InternalCall)] [ComVisible(true)] get; [MethodImpl(MethodImplOptions.InternalCall)] [ComVisible(true)] [param: In] [param: MarshalAs(UnmanagedType.Struct)] set; }

        [MethodImpl(MethodImplOptions.InternalCall)]
        [ComVisible(true)]
        void Paste();

        /// <summary>
        /// PictureUnit uses the same in-only VARIANT setter as PictureType, so any boxed value can
        /// be passed and the COM object decides whether it is valid.
        /// </summary>
        [DispId(162)]
        [ComVisible(true)]
        object PictureUnit { [return: MarshalAs(UnmanagedType.Struct)] [MethodImpl(MethodImplOptions.InternalCall)] [ComVisible(true)] get; [MethodImpl(MethodImplOptions.InternalCall)] [ComVisible(true)] [param: In] [param: MarshalAs(UnmanagedType.Struct)] set; }
    }
}
