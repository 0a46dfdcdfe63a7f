/*
 * Declares a COM-imported, dispatch-only view of a single Excel menu entry. The runtime builds the
 * implementation, and every property get, set or method call goes by late binding through
 * IDispatch, chosen by the DispId on each accessor rather than by vtable slot. Strings cross as
 * BSTRs in both directions. Parent comes back as a bare IDispatch object that callers must cast
 * themselves. MenuItems.Add returns entries of this type and takes the same action, status-bar and
 * help values as optional arguments, so the settable properties here let those values be read or
 * changed after creation.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Excel {

  /// <summary>
  /// FHidden hides the type in type library browsers. The Guid is the interface identity the
  /// runtime asks for when a COM object is cast to this type, so changing it breaks that cast.
  /// </summary>
  [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FHidden)]
  [Guid("00020868-0000-0000-C000-000000000046")]
  [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
  [ComImport]
  [ComVisible(true)]
  public interface MenuItem {
    [DispId(148)]
    [ComVisible(true)]
    Application Application
    {
      // Each accessor repeats its property's DispId. Under InterfaceIsIDispatch that number, not
      // member order, selects what runs, so the get and set of one property must carry the same
      // value.
      [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.Interface)]
      [ComVisible(true)]
      [DispId(148)]
      get;
    }
    [DispId(149)]
    [ComVisible(true)]
    XlCreator Creator
    {
      [ComVisible(true)]
      [DispId(149)]
      [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
      get;
    }
    [ComVisible(true)]
    [DispId(150)]
    object Parent
    {
      // Marshaled as plain IDispatch, so the result has no static interface type and needs a cast
      // before typed use.
      [ComVisible(true)]
      [DispId(150)]
      [return: MarshalAs(UnmanagedType.IDispatch)]
      [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
      get;
    }
    [DispId(139)]
    [ComVisible(true)]
    string Caption
    {
      [return: MarshalAs(UnmanagedType.BStr)]
      [ComVisible(true)]
      [DispId(139)]
      [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
      get;
      // In marks the caption as flowing only into the call, and the BStr marshaling matches the
      // getter's.
      [param: In]
      [ComVisible(true)]
      [DispId(139)]
      [param: MarshalAs(UnmanagedType.BStr)]
      [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
      set;
    }
    [DispId(599)]
    [ComVisible(true)]
    bool Checked
    {
      [ComVisible(true)]
      [DispId(599)]
      [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
      get;
      [param: In]
      [ComVisible(true)]
      [DispId(599)]
      [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
      set;
    }
    /// <summary>
    /// Delete has no return value. DispIds 148, 149 and 150 for Application, Creator and Parent are
    /// shared with MenuItems and Menus.
    /// </summary>
    [DispId(117)]
    [ComVisible(true)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    void Delete();
    [DispId(600)]
    [ComVisible(true)]
    bool Enabled
    {
      [ComVisible(true)]
      [DispId(600)]
      [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
      get;
      [param: In]
      [DispId(600)]
      [ComVisible(true)]
      [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
      set;
    }
    /// <summary>
    /// MenuItems.Add takes this value as an optional VARIANT, so a value left out at creation can
    /// still be set later through this setter.
    /// </summary>
    [DispId(355)]
    [ComVisible(true)]
    int HelpContextID
    {
      [ComVisible(true)]
      [DispId(355)]
      [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
      get;
      [param: In]
      [ComVisible(true)]
      [DispId(355)]
      [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
      set;
    }
    [DispId(360)]
    [ComVisible(true)]
    string HelpFile
    {
      [return: MarshalAs(UnmanagedType.BStr)]
      [DispId(360)]
      [ComVisible(true)]
      [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
      get;
      [param: In]
      [ComVisible(true)]
      [param: MarshalAs(UnmanagedType.BStr)]
      [DispId(360)]
      [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
      set;
    }
    /// <summary>
    /// Only a getter exists, so the entry's position cannot be assigned through this interface.
    /// </summary>
    [ComVisible(true)]
    [DispId(486)]
    int Index
    {
      [ComVisible(true)]
      [DispId(486)]
      [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
      get;
    }
    [DispId(596)]
    [ComVisible(true)]
    string OnAction
    {
      [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
      [ComVisible(true)]
      [return: MarshalAs(UnmanagedType.BStr)]
      [DispId(596)]
      get;
      // MenuItems.Add accepts the same setting as an untyped VARIANT, while this setter only takes
      // a BSTR string.
      [param: MarshalAs(UnmanagedType.BStr)]
      [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
      [param: In]
      [ComVisible(true)]
      [DispId(596)]
      set;
    }
    [DispId(386)]
    [ComVisible(true)]
    string StatusBar
    {
      [ComVisible(true)]
      [return: MarshalAs(UnmanagedType.BStr)]
      [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
      [DispId(386)]
      get;
      [param: MarshalAs(UnmanagedType.BStr)]
      [DispId(386)]
      [param: In]
      [ComVisible(true)]
      [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
      set;
    }
  }
}
