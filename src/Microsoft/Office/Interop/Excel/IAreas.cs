/*
 * Declares a COM-imported, dispatch-capable interface over a collection of Range objects hosted by
 * Excel, with each member an InternalCall stub forwarded to the COM object. Callers reach items
 * through Count and the int indexer, through get__Default, or with foreach via the
 * custom-marshaled enumerator. Declaration order fixes the vtable slots, so members must not be
 * reordered.
 */
namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// The Guid is the identifier used when a COM object is cast to IAreas. Unlike IArcs, this
    /// interface declares no restricted stub members.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("00020860-0001-0000-C000-000000000046")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.ComVisible(true)]
    public interface IAreas : System.Collections.IEnumerable
    {
        [System.Runtime.InteropServices.DispId(148)]
        [System.Runtime.InteropServices.ComVisible(true)]
        Application Application
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.ComVisible(true)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        [System.Runtime.InteropServices.DispId(149)]
        [System.Runtime.InteropServices.ComVisible(true)]
        XlCreator Creator
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.ComVisible(true)]
            get;
        }

        [System.Runtime.InteropServices.DispId(150)]
        [System.Runtime.InteropServices.ComVisible(true)]
        object Parent
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.ComVisible(true)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            get;
        }

        [System.Runtime.InteropServices.DispId(118)]
        [System.Runtime.InteropServices.ComVisible(true)]
        int Count
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.ComVisible(true)]
            get;
        }

        /// <summary>
        /// The indexer takes an int, has DispId 170, and returns a typed Range. The valid range of
        /// Index is set by the COM object, and any failure it reports surfaces as an exception.
        /// </summary>
        [System.Runtime.InteropServices.DispId(170)]
        [System.Runtime.InteropServices.ComVisible(true)]
        Range this[[System.Runtime.InteropServices.In] int Index]
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.ComVisible(true)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.ComVisible(true)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new System.Collections.IEnumerator GetEnumerator();

        /// <summary>
        /// get__Default is marked SpecialName and non-browsable and has the same int-to-Range
        /// signature as the indexer. It has no DispId attribute, so early-bound calls reach it
        /// through its slot, the last one in the interface.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
        [System.Runtime.InteropServices.ComVisible(true)]
        [System.Runtime.CompilerServices.SpecialName]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        Range get__Default([System.Runtime.InteropServices.In] int Index);
    }
}
