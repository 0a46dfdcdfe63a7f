/*
 * Declares a COM dispatch interface for an edit-box object in Excel, which managed code drives
 * through the interop layer. The runtime turns each member call into an IDispatch call keyed by
 * the member's DispId rather than by its position in the interface. Methods return VARIANTs as
 * managed objects, and strings travel as BSTRs. Properties that return Application, Range,
 * ShapeRange or Characters hand back further COM wrappers, so callers can move from the box to its
 * cells and text. No state is kept on the managed side; every get and set crosses to the COM
 * object at the time of the call.
 */
namespace Microsoft.Office.Interop.Excel
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    
    
    /// <summary>
    /// ComImport means there is no managed implementation: instances come from the COM server and
    /// are cast to this type by the Guid given here. FHidden keeps the interface out of normal
    /// type-library browsing, and FDispatchable together with InterfaceIsIDispatch makes every call
    /// late-bound through IDispatch.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("00020883-0000-0000-C000-000000000046"), ComVisible(true)]
    public interface EditBox
    {
        /// <summary>
        /// Like the other action methods here, the result comes back as a VARIANT converted to a
        /// managed object, so callers must cast it or discard it. The MethodImpl flags give the
        /// member no managed body, so the runtime's COM stub performs the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x25a), ComVisible(true)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object BringToFront();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x227), ComVisible(true)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object Copy();
        /// <summary>
        /// When callers omit these arguments, the C# compiler inserts the defaults xlScreen and
        /// xlPicture at each call site. Changing these defaults therefore affects only callers that
        /// are recompiled.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xd5), ComVisible(true)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object CopyPicture([In] XlPictureAppearance Appearance = XlPictureAppearance.xlScreen, [In] XlCopyPictureFormat Format = XlCopyPictureFormat.xlPicture);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x235), ComVisible(true)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object Cut();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x75), ComVisible(true)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object Delete();
        /// <summary>
        /// Unlike the neighbouring methods, the result is marshaled as IDispatch, not as a VARIANT,
        /// so the caller gets a late-bound COM object. Casting it to a typed interface succeeds
        /// only if that object answers QueryInterface for the target.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x40f), ComVisible(true)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object Duplicate();
        /// <summary>
        /// When Replace is omitted from C#, the compiler passes Type.Missing, which marshals as a
        /// missing-argument VARIANT. The COM side then applies its own default instead of receiving
        /// null or false.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xeb), ComVisible(true)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object Select([In, Optional, MarshalAs(UnmanagedType.Struct)] object Replace);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x25d), ComVisible(true)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object SendToBack();
        /// <summary>
        /// All four arguments follow the same Type.Missing rule, so any subset can be given by
        /// position or by name and the others reach COM as missing.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x1f9), ComVisible(true)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object CheckSpelling([In, Optional, MarshalAs(UnmanagedType.Struct)] object CustomDictionary, [In, Optional, MarshalAs(UnmanagedType.Struct)] object IgnoreUppercase, [In, Optional, MarshalAs(UnmanagedType.Struct)] object AlwaysSuggest, [In, Optional, MarshalAs(UnmanagedType.Struct)] object SpellLang);
        
        /// <summary>
        /// Marshaling as Interface returns a wrapper that is usable directly as Application without
        /// a cast. There is no setter, so the property is read-only.
        /// </summary>
        [DispId(0x94), ComVisible(true)]
        Application Application { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x94), ComVisible(true)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        
        /// <summary>
        /// Parent is typed only as object over IDispatch, so the caller has to test or know its
        /// concrete interface before casting.
        /// </summary>
        [DispId(0x96), ComVisible(true)]
        object Parent { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x96), ComVisible(true)] [return: MarshalAs(UnmanagedType.IDispatch)] get; }
        
        /// <summary>
        /// Each read-write property uses one DispId for the property and for both of its accessors.
        /// IDispatch tells reads from writes by the invoke flag, so these ids must stay identical.
        /// On this dispatch path, booleans cross as VARIANT_BOOL.
        /// </summary>
        [DispId(0x258), ComVisible(true)]
        bool Enabled { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x258), ComVisible(true)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x258), ComVisible(true)] [param: In] set; }
        
        [DispId(0x7b), ComVisible(true)]
        double Height { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x7b), ComVisible(true)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x7b), ComVisible(true)] [param: In] set; }
        
        /// <summary>
        /// Index and ZOrder have only getters. Their int values come straight from the COM object
        /// and are not checked here.
        /// </summary>
        [DispId(0x1e6), ComVisible(true)]
        int Index { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x1e6), ComVisible(true)] get; }
        
        [DispId(0x7f), ComVisible(true)]
        double Left { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x7f), ComVisible(true)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x7f), ComVisible(true)] [param: In] set; }
        
        [DispId(0x10d), ComVisible(true)]
        bool Locked { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x10d), ComVisible(true)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x10d), ComVisible(true)] [param: In] set; }
        
        /// <summary>
        /// Name crosses as a BSTR in both directions, and a null managed string marshals as a null
        /// BSTR.
        /// </summary>
        [DispId(110), ComVisible(true)]
        string Name { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(110), ComVisible(true)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(110), ComVisible(true)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        
        /// <summary>
        /// The OnAction accessors are hidden in the type library by TypeLibFunc. They stay callable
        /// from managed code, because hiding affects only browsing tools and not dispatch.
        /// </summary>
        [DispId(0x254), ComVisible(true)]
        string OnAction { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(0x254), ComVisible(true)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(0x254), ComVisible(true)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        
        /// <summary>
        /// Placement is a VARIANT both ways, so its value is not constrained at compile time. A
        /// value of the wrong kind fails only when the COM side rejects it during the call.
        /// </summary>
        [DispId(0x269), ComVisible(true)]
        object Placement { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x269), ComVisible(true)] [return: MarshalAs(UnmanagedType.Struct)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x269), ComVisible(true)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }
        
        [DispId(0x26a), ComVisible(true)]
        bool PrintObject { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x26a), ComVisible(true)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x26a), ComVisible(true)] [param: In] set; }
        
        [DispId(0x7e), ComVisible(true)]
        double Top { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x7e), ComVisible(true)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x7e), ComVisible(true)] [param: In] set; }
        
        /// <summary>
        /// TopLeftCell and BottomRightCell each return a new runtime callable wrapper on every
        /// read. That wrapper holds a COM reference until it is released through
        /// Marshal.ReleaseComObject or collected.
        /// </summary>
        [DispId(0x26c), ComVisible(true)]
        Range TopLeftCell { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x26c), ComVisible(true)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        
        [DispId(0x22e), ComVisible(true)]
        bool Visible { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x22e), ComVisible(true)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x22e), ComVisible(true)] [param: In] set; }
        
        [DispId(0x7a), ComVisible(true)]
        double Width { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x7a), ComVisible(true)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x7a), ComVisible(true)] [param: In] set; }
        
        [DispId(0x26e), ComVisible(true)]
        int ZOrder { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x26e), ComVisible(true)] get; }
        
        [DispId(0x5f8), ComVisible(true)]
        ShapeRange ShapeRange { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x5f8), ComVisible(true)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        
        [DispId(0x8b), ComVisible(true)]
        string Caption { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x8b), ComVisible(true)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x8b), ComVisible(true)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        
        /// <summary>
        /// IndexerName makes this C# indexer appear as a property named Characters in metadata.
        /// Other .NET languages therefore call it Characters(Start, Length), while C# writes
        /// box[start, length]. Both arguments are optional VARIANTs, and Type.Missing leaves either
        /// one unspecified.
        /// </summary>
        [IndexerName("Characters"), DispId(0x25b), ComVisible(true)]
        Characters this[[In, Optional, MarshalAs(UnmanagedType.Struct)] object Start, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Length] { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x25b), ComVisible(true)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        
        [DispId(0x268), ComVisible(true)]
        bool LockedText { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x268), ComVisible(true)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x268), ComVisible(true)] [param: In] set; }
        
        /// <summary>
        /// Creator is read-only and comes back as the XlCreator enum rather than a VARIANT, so no
        /// unboxing is needed.
        /// </summary>
        [DispId(0x95), ComVisible(true)]
        XlCreator Creator { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x95), ComVisible(true)] get; }
        
        [DispId(0x39a), ComVisible(true)]
        bool DisplayVerticalScrollBar { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x39a), ComVisible(true)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x39a), ComVisible(true)] [param: In] set; }
        
        /// <summary>
        /// InputType is a plain int with no enum, so this declaration does no range checking; any
        /// invalid value surfaces as a COM error when it is set.
        /// </summary>
        [DispId(0x356), ComVisible(true)]
        int InputType { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x356), ComVisible(true)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x356), ComVisible(true)] [param: In] set; }
        
        /// <summary>
        /// LinkedObject has only a getter, so it cannot be assigned through this interface.
        /// </summary>
        [DispId(0x35e), ComVisible(true)]
        string LinkedObject { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x35e), ComVisible(true)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        
        [DispId(0x357), ComVisible(true)]
        bool MultiLine { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x357), ComVisible(true)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x357), ComVisible(true)] [param: In] set; }
        
        [DispId(0x48a), ComVisible(true)]
        bool PasswordEdit { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x48a), ComVisible(true)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x48a), ComVisible(true)] [param: In] set; }
        
        [DispId(0x267), ComVisible(true)]
        Range BottomRightCell { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x267), ComVisible(true)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        
        /// <summary>
        /// Text is a read-write BSTR like Name and Caption. Each get copies the current string out
        /// of the COM object rather than returning a live view.
        /// </summary>
        [DispId(0x8a), ComVisible(true)]
        string Text { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x8a), ComVisible(true)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x8a), ComVisible(true)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
    }
}
