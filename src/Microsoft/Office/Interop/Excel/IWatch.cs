/*
 * Declares the COM dispatch interface for a single watch entry. It exposes the owning application,
 * the creator and the parent, along with a Source value returned as a VARIANT and a Delete call.
 * Each member forwards through the runtime wrapper to the underlying COM object.
 */
namespace Microsoft.Office.Interop.Excel {
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System;
    
    
    /// <summary>
    ///Watch Interface
    ///</summary>
    [ComImport()]
    [Guid("00024457-0001-0000-C000-000000000046")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    [ComVisible(true)]
    public interface IWatch {

        [DispId(148)]
        [ComVisible(true)]
        Application Application { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] [ComVisible(true)] get; }

        [DispId(149)]
        [ComVisible(true)]
        XlCreator Creator { [MethodImpl(MethodImplOptions.InternalCall)] [ComVisible(true)] get; }

        [DispId(150)]
        [ComVisible(true)]
        object Parent { [return: MarshalAs(UnmanagedType.IDispatch)] [MethodImpl(MethodImplOptions.InternalCall)] [ComVisible(true)] get; }

        [MethodImpl(MethodImplOptions.InternalCall)]
        [ComVisible(true)]
        void Delete();

        /// <summary>
        /// Source is get-only here and comes back as a boxed VARIANT, so its runtime type depends
        /// on what the COM side stored.
        /// </summary>
        [DispId(222)]
        [ComVisible(true)]
        object Source { [return: MarshalAs(UnmanagedType.Struct)] [MethodImpl(MethodImplOptions.InternalCall)] [ComVisible(true)] get; }
    }
}
