/*
 * Declares the managed view of an Excel COM custom-property object. The runtime builds a wrapper
 * for the given Guid and forwards each member call across COM, converting arguments and results as
 * the MarshalAs attributes state. The property has a settable name and a settable VARIANT value, a
 * read-only default member, links back to the application and its parent, and a Delete call.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// This is a ComImport interface, so member order fixes the COM slot layout. Members must not
    /// be reordered or inserted in the middle.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    [Guid("00024453-0001-0000-C000-000000000046")]
    [DefaultMember("_Default")]
    [ComVisible(true)]
    [ComImport]
    public interface ICustomProperty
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
            [MethodImpl(MethodImplOptions.InternalCall)]
            [ComVisible(true)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(6)]
        [ComVisible(true)]
        object Value
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [ComVisible(true)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [ComVisible(true)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }

        /// <summary>
        /// Dispatch ID 0 is the automation default member, which DefaultMember names, so late-bound
        /// reads of the object itself land here.
        /// </summary>
        [DispId(0)]
        [ComVisible(true)]
        object _Default
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            [ComVisible(true)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
        }

        [ComVisible(true)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Delete();
    }
}
