/*
 * Declares the managed view of Excel's collection of custom views. It reports a count, looks up
 * views through Item or the indexer, creates them with Add, and can be walked with foreach. Each
 * lookup or creation returns a CustomView wrapper from the COM side. The enumerator comes from
 * converting the COM enumeration into a .NET IEnumerator.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Excel
{
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    [Guid("00024422-0001-0000-C000-000000000046")]
    [ComVisible(true)]
    [ComImport]
    public interface ICustomViews : System.Collections.IEnumerable
    {
        [DispId(148)]
        [ComVisible(true)]
        Application Application
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [ComVisible(true)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(149)]
        [ComVisible(true)]
        XlCreator Creator
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [ComVisible(true)]
            get;
        }

        [DispId(150)]
        [ComVisible(true)]
        object Parent
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [ComVisible(true)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            get;
        }

        [DispId(118)]
        [ComVisible(true)]
        int Count
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [ComVisible(true)]
            get;
        }

        [ComVisible(true)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CustomView Item([In] [MarshalAs(UnmanagedType.Struct)] object ViewName);

        /// <summary>
        /// ViewName is sent as a BSTR. The two optional settings are VARIANTs, so C# callers can
        /// leave them out.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [ComVisible(true)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CustomView Add([In] [MarshalAs(UnmanagedType.BStr)] string ViewName, [In] [MarshalAs(UnmanagedType.Struct)] [Optional] object PrintSettings, [In] [MarshalAs(UnmanagedType.Struct)] [Optional] object RowColSettings);

        /// <summary>
        /// The indexer is named _Default and has dispatch ID 0, which makes it the collection's
        /// default member. It takes the same VARIANT key as Item.
        /// </summary>
        [IndexerName("_Default")]
        [DispId(0)]
        [ComVisible(true)]
        CustomView this[[In] [MarshalAs(UnmanagedType.Struct)] object ViewName]
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            [ComVisible(true)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// The custom marshaler turns the returned COM enumeration object into a
        /// System.Collections.IEnumerator, which lets foreach work over this interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
        [ComVisible(true)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        System.Collections.IEnumerator GetEnumerator();
    }
}
