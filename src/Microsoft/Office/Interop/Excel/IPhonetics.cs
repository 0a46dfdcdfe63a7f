/*
 * Declares a hidden, dispatchable COM interface for a collection of text entries held by a host
 * object. It has no managed implementation: the runtime forwards every member call through COM
 * interop to the object behind the interface. Count, the indexer and GetEnumerator expose the
 * entries as a collection. Start, Length, Text, Visible, CharacterType, Alignment and Font read or
 * change their settings, and Add and Delete change the set. Strings cross the boundary as BSTRs
 * and object results as IDispatch pointers, so callers get late-bound objects that they must cast.
 */
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// The Guid has to match the interface identifier the COM server exposes. FDispatchable lets
    /// members be reached through IDispatch, where the DispId values below identify each member.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    [Guid("00024447-0001-0000-C000-000000000046")]
    [ComVisible(true)]
    public interface IPhonetics : IEnumerable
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

        [ComVisible(true)]
        [DispId(118)]
        int Count { [MethodImpl(MethodImplOptions.InternalCall)] [ComVisible(true)] get; }

        [ComVisible(true)]
        [DispId(608)]
        int Start { [MethodImpl(MethodImplOptions.InternalCall)] [ComVisible(true)] get; }

        [ComVisible(true)]
        [DispId(609)]
        int Length { [MethodImpl(MethodImplOptions.InternalCall)] [ComVisible(true)] get; }

        [ComVisible(true)]
        [DispId(558)]
        bool Visible { [MethodImpl(MethodImplOptions.InternalCall)] [ComVisible(true)] get; [MethodImpl(MethodImplOptions.InternalCall)] [ComVisible(true)] [param: In] set; }

        [DispId(1674)]
        [ComVisible(true)]
        int CharacterType { [MethodImpl(MethodImplOptions.InternalCall)] [ComVisible(true)] get; [MethodImpl(MethodImplOptions.InternalCall)] [ComVisible(true)] [param: In] set; }

        [DispId(453)]
        [ComVisible(true)]
        int Alignment { [MethodImpl(MethodImplOptions.InternalCall)] [ComVisible(true)] get; [MethodImpl(MethodImplOptions.InternalCall)] [ComVisible(true)] [param: In] set; }

        [ComVisible(true)]
        [DispId(146)]
        Font Font { [MethodImpl(MethodImplOptions.InternalCall)] [ComVisible(true)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        /// <summary>
        /// Index is passed unchanged to the server, which decides where numbering starts and what
        /// an out-of-range value does. The item comes back as an untyped IDispatch object.
        /// </summary>
        [DispId(170)]
        [ComVisible(true)]
        object this[[In] int Index] { [MethodImpl(MethodImplOptions.InternalCall)] [ComVisible(true)] [return: MarshalAs(UnmanagedType.IDispatch)] get; }

        [ComVisible(true)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Delete();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [ComVisible(true)]
        void Add([In] int Start, [In] int Length, [In] [MarshalAs(UnmanagedType.BStr)] string Text);

        [DispId(138)]
        [ComVisible(true)]
        string Text { [MethodImpl(MethodImplOptions.InternalCall)] [ComVisible(true)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [ComVisible(true)] [param: In] [param: MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// Like the indexer, this takes an Index and returns the item as an IDispatch object.
        /// FNonBrowsable keeps it out of object browsers.
        /// </summary>
        [ComVisible(true)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
        object get__Default([In] int Index);

        /// <summary>
        /// The custom marshaler wraps the server's IEnumVARIANT enumerator as a managed
        /// IEnumerator, which is what lets foreach run over this interface.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
        [ComVisible(true)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [MethodImpl(MethodImplOptions.InternalCall)]
        IEnumerator GetEnumerator();
    }
}
