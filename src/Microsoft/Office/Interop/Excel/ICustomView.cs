/*
 * Declares the managed view of one Excel custom view as a COM interface. Reads go through interop
 * to the COM object, and Show and Delete act on the view itself. Name and both Boolean flags are
 * read-only here.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Excel
{
    [Guid("00024423-0001-0000-C000-000000000046")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    [ComVisible(true)]
    [ComImport]
    public interface ICustomView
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

        [DispId(110)]
        [ComVisible(true)]
        string Name
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [ComVisible(true)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// Dispatch IDs such as this one must match the type library exactly, because late-bound
        /// callers find members by number, not by name.
        /// </summary>
        [DispId(1577)]
        [ComVisible(true)]
        bool PrintSettings
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [ComVisible(true)]
            get;
        }

        [DispId(1578)]
        [ComVisible(true)]
        bool RowColSettings
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [ComVisible(true)]
            get;
        }

        /// <summary>
        /// Show and Delete carry no DispId, so calls through this interface reach them by their
        /// slot position; keep their order.
        /// </summary>
        [ComVisible(true)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Show();

        [ComVisible(true)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Delete();
    }
}
