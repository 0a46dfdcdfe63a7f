/*
 * Declares the dispatch-only COM collection of entries in one Excel menu, reached entirely by late
 * binding on DispIds. Add returns a MenuItem, while AddMenu returns a Menu. The default indexer
 * and get_Item both return a plain IDispatch object rather than a MenuItem, so the caller casts
 * the result to the type it expects. GetEnumerator hands back a marshaled enumerator that foreach
 * can use directly.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Excel {

  [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FHidden)]
  [ComImport]
  [Guid("00020867-0000-0000-C000-000000000046")]
  [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
  [ComVisible(true)]
  public interface MenuItems {
    [ComVisible(true)]
    [DispId(148)]
    Application Application
    {
      [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
      [DispId(148)]
      [ComVisible(true)]
      [return: MarshalAs(UnmanagedType.Interface)]
      get;
    }
    [DispId(149)]
    [ComVisible(true)]
    XlCreator Creator
    {
      [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
      [DispId(149)]
      [ComVisible(true)]
      get;
    }
    [DispId(150)]
    [ComVisible(true)]
    object Parent
    {
      [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
      [DispId(150)]
      [ComVisible(true)]
      [return: MarshalAs(UnmanagedType.IDispatch)]
      get;
    }
    /// <summary>
    /// Only Caption is required. Every other argument is an optional VARIANT (UnmanagedType.Struct
    /// on object) that may be left out in C#, and values such as HelpContextID stay untyped here
    /// even though MenuItem exposes them as int or string.
    /// </summary>
    [DispId(181)]
    [ComVisible(true)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    MenuItem Add([In,MarshalAs(UnmanagedType.BStr)] string Caption, [Optional,In,MarshalAs(UnmanagedType.Struct)] object OnAction, [Optional,In,MarshalAs(UnmanagedType.Struct)] object ShortcutKey, [Optional,In,MarshalAs(UnmanagedType.Struct)] object Before, [Optional,In,MarshalAs(UnmanagedType.Struct)] object Restore, [Optional,In,MarshalAs(UnmanagedType.Struct)] object StatusBar, [Optional,In,MarshalAs(UnmanagedType.Struct)] object HelpFile, [Optional,In,MarshalAs(UnmanagedType.Struct)] object HelpContextID);
    /// <summary>
    /// Takes the same Caption, Before and Restore arguments as Menus.Add, but is called on an item
    /// collection.
    /// </summary>
    [DispId(598)]
    [ComVisible(true)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    Menu AddMenu([In,MarshalAs(UnmanagedType.BStr)] string Caption, [Optional,In,MarshalAs(UnmanagedType.Struct)] object Before, [Optional,In,MarshalAs(UnmanagedType.Struct)] object Restore);
    [DispId(118)]
    [ComVisible(true)]
    int Count
    {
      [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
      [DispId(118)]
      [ComVisible(true)]
      get;
    }
    /// <summary>
    /// DispId 0 is the dispatch default member. IndexerName renames the generated property to
    /// _Default because the default name would produce a get_Item accessor with the same signature
    /// as the explicit get_Item method below.
    /// </summary>
    [DispId(0)]
    [ComVisible(true)]
    [IndexerName("_Default")]
    object this[[In, MarshalAs(UnmanagedType.Struct)] object Index]
    {
      [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
      [DispId(0)]
      [ComVisible(true)]
      [return: MarshalAs(UnmanagedType.IDispatch)]
      [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
      get;
    }
    /// <summary>
    /// A separate dispatch member taking the same VARIANT index as the indexer. SpecialName marks
    /// its accessor-style name.
    /// </summary>
    [SpecialName]
    [DispId(170)]
    [ComVisible(true)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.IDispatch)]
    object get_Item([In, MarshalAs(UnmanagedType.Struct)] object Index);
    /// <summary>
    /// DispId -4 is the standard new-enumerator id. The custom marshaler wraps the returned
    /// IEnumVARIANT in a .NET IEnumerator, and foreach works through this GetEnumerator method even
    /// though the interface does not declare IEnumerable.
    /// </summary>
    [ComVisible(true)]
    [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
    [DispId(-4)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    global::System.Collections.IEnumerator GetEnumerator();
  }
}
