/*
 * Declares the COM collection interface for watch entries. Add creates an entry from a VARIANT
 * source and returns it, Count and the indexer read entries, and Delete acts on the collection as
 * a whole. Because the interface extends IEnumerable and marshals its enumerator, managed code can
 * iterate it with foreach.
 */
namespace Microsoft.Office.Interop.Excel {
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System;
    using System.Collections;
    
    
    /// <summary>
    ///Watches Interface
    ///</summary>
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    [Guid("00024456-0001-0000-C000-000000000046")]
    [ComVisible(true)]
    public interface IWatches : System.Collections.IEnumerable {

        [DispId(148)]
        [ComVisible(true)]
        Application Application { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] [ComVisible(true)] get; }

        [DispId(149)]
        [ComVisible(true)]
        XlCreator Creator { [MethodImpl(MethodImplOptions.InternalCall)] [ComVisible(true)] get; }

        [DispId(150)]
        [ComVisible(true)]
        object Parent { [return: MarshalAs(UnmanagedType.IDispatch)] [MethodImpl(MethodImplOptions.InternalCall)] [ComVisible(true)] get; }

        /// <summary>
        /// The Source argument is passed in as a VARIANT, so any boxed value is accepted at the
        /// managed boundary, and the returned Watch is the new entry's interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [ComVisible(true)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Watch Add([In] [MarshalAs(UnmanagedType.Struct)] object Source);

        /// <summary>
        /// Count is a plain int, so no VARIANT conversion happens on this call.
        /// </summary>
        [DispId(118)]
        [ComVisible(true)]
        int Count { [MethodImpl(MethodImplOptions.InternalCall)] [ComVisible(true)] get; }

        /// <summary>
        /// DispId 0 makes this indexer the dispatch default member. IndexerName renames its getter
        /// to get__Default so it does not clash with the separately declared get_Item method.
        /// </summary>
        [IndexerName("_Default")]
        [DispId(0)]
        [ComVisible(true)]
        Watch this[[In()] [MarshalAs(UnmanagedType.Struct)] object Index] { [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)] [MethodImpl(MethodImplOptions.InternalCall)] [ComVisible(true)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [ComVisible(true)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Watch get_Item([In] [MarshalAs(UnmanagedType.Struct)] object Index);

        /// <summary>
        /// The custom marshaler wraps the COM object's IEnumVARIANT enumerator as a managed
        /// IEnumerator, which is what lets foreach walk the collection.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [ComVisible(true)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler" +
            ", CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7" +
            "f11d50a3a")]
        System.Collections.IEnumerator GetEnumerator();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [ComVisible(true)]
        void Delete();
    }
}
