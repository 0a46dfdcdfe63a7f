/*
 * Declares a COM import of a dispatch interface for a chart's collection of data labels. Through
 * it, managed code reads and changes the formatting, text options and position of the whole set,
 * fetches single labels, and enumerates them. The runtime supplies the member bodies, and each
 * call goes through IDispatch using the member's DispId, so the DispId values, not the order of
 * declaration, bind each member to the server. Values typed object cross the boundary as VARIANTs.
 * The interface holds no state of its own, and every value lives in the COM object behind the
 * reference.
 */
namespace Microsoft.Office.Interop.Excel
{
  using System;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;
  
  /// <summary>
  /// dispinterface DataLabels
  /// </summary>
  [TypeLibType(TypeLibTypeFlags.FDispatchable)]
  [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
  [Guid("000208B3-0000-0000-C000-000000000046")]
  [ComVisible(true)]
  [ComImport()]
  public interface DataLabels
  {
	// Methods:
	[DispId(235)]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	[return: MarshalAs(UnmanagedType.Struct)]
	object Select();
	
	/// <summary>
	/// Like Select, this returns the server's result as a VARIANT boxed into object. The interface
	/// gives the value no meaning, so a caller that needs it must cast.
	/// </summary>
	[DispId(117)]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	[return: MarshalAs(UnmanagedType.Struct)]
	object Delete();
	
	/// <summary>
	/// Index is marshaled as a VARIANT, so any boxed value compiles and the server decides how to
	/// match it. The result is a separate interface reference to one label, not a copy held by this
	/// collection.
	/// </summary>
	[DispId(170)]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	[return: MarshalAs(UnmanagedType.Interface)]
	Microsoft.Office.Interop.Excel.DataLabel Item([In(), MarshalAs(UnmanagedType.Struct)] object Index);
	
	/// <summary>
	/// DispId -4 is the standard DISPID_NEWENUM. The custom marshaler turns the IEnumVARIANT the
	/// server returns into a managed IEnumerator, which is what lets foreach walk the labels. The
	/// assembly-qualified marshaler name must load at run time for this return value to be
	/// marshaled. The non-browsable flag only hides the member from type browsers.
	/// </summary>
	[TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
	[DispId(-4)]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
	System.Collections.IEnumerator GetEnumerator();
	
	/// <summary>
	/// The _Dummy members carry restricted, hidden and non-browsable flags, so type browsers and
	/// late-bound scripting clients do not list them. They take no arguments and return nothing.
	/// </summary>
	[TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable)]
	[DispId(65545)]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	void _Dummy9();
	
	[TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable)]
	[DispId(65546)]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	void _Dummy10();
	
	[TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable)]
	[DispId(65549)]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	void _Dummy13();
	
	[TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable)]
	[DispId(65552)]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	void _Dummy16();
	
	[TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable)]
	[DispId(65553)]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	void _Dummy17();
	
	// Properties:
	[DispId(148)]
	[ComVisible(true)]
	Microsoft.Office.Interop.Excel.Application Application
	{
		// The result is marshaled as an interface pointer, so it arrives as a typed wrapper usable
		// without a cast. Parent below differs and comes back as a bare IDispatch.
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(148)]
		get;
	}
		
	[DispId(149)]
	Microsoft.Office.Interop.Excel.XlCreator Creator
	{
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(149)]
		get;
	}
		
	[DispId(150)]
	[ComVisible(true)]
	object Parent
	{
		// Parent is returned as an IDispatch boxed in object, so callers must cast it to a known
		// interface or use late binding to reach its members.
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		[DispId(150)]
		get;
	}
		
	/// <summary>
	/// Name has only a getter here, and its BStr result arrives as a managed string.
	/// </summary>
	[DispId(110)]
	string Name
	{
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		[DispId(110)]
		get;
	}
		
	[DispId(128)]
	Microsoft.Office.Interop.Excel.Border Border
	{
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(128)]
		get;
	}
		
	[DispId(129)]
	Microsoft.Office.Interop.Excel.Interior Interior
	{
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(129)]
		get;
	}
		
	/// <summary>
	/// Fill and Interior expose fill formatting through different interface types under different
	/// DispIds. Each getter returns its own interface reference.
	/// </summary>
	[DispId(1663)]
	Microsoft.Office.Interop.Excel.ChartFillFormat Fill
	{
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(1663)]
		get;
	}
		
	[DispId(146)]
	Microsoft.Office.Interop.Excel.Font Font
	{
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(146)]
		get;
	}
		
	/// <summary>
	/// HorizontalAlignment, Orientation, VerticalAlignment, AutoScaleFont, NumberFormatLocal, Type
	/// and Separator are typed object and marshaled as VARIANT in both directions. Their setters
	/// therefore accept any boxed value, and a value of the wrong kind is not caught by the
	/// compiler.
	/// </summary>
	[DispId(136)]
	object HorizontalAlignment
	{
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		[DispId(136)]
		get;
	// The setter repeats the getter's DispId 136. Under IDispatch, a property's get and put share
	// one DispId and differ only in the invoke flag, so both accessors must keep the same number.
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(136)] [param: MarshalAs(UnmanagedType.Struct), In()]
		set;
	}
		
	[DispId(134)]
	object Orientation
	{
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		[DispId(134)]
		get;
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(134)] [param: MarshalAs(UnmanagedType.Struct), In()]
		set;
	}
		
	[DispId(103)]
	bool Shadow
	{
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(103)]
		get;
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(103)] [param: In()]
		set;
	}
		
	[DispId(137)]
	object VerticalAlignment
	{
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		[DispId(137)]
		get;
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(137)] [param: MarshalAs(UnmanagedType.Struct), In()]
		set;
	}
		
	/// <summary>
	/// ReadingOrder is a plain int with no enum restricting it, so any integer compiles and reaches
	/// the server unchanged.
	/// </summary>
	[DispId(975)]
	int ReadingOrder
	{
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(975)]
		get;
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(975)] [param: In()]
		set;
	}
		
	[DispId(1525)]
	object AutoScaleFont
	{
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		[DispId(1525)]
		get;
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1525)] [param: MarshalAs(UnmanagedType.Struct), In()]
		set;
	}
		
	[DispId(135)]
	bool AutoText
	{
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(135)]
		get;
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(135)] [param: In()]
		set;
	}
		
	/// <summary>
	/// NumberFormat is marshaled as a BStr string, while NumberFormatLocal below is a VARIANT. The
	/// two are not interchangeable at the type level even though they sit side by side.
	/// </summary>
	[DispId(193)]
	string NumberFormat
	{
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		[DispId(193)]
		get;
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(193)] [param: MarshalAs(UnmanagedType.BStr), In()]
		set;
	}
		
	[DispId(194)]
	bool NumberFormatLinked
	{
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(194)]
		get;
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(194)] [param: In()]
		set;
	}
		
	[DispId(1097)]
	object NumberFormatLocal
	{
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		[DispId(1097)]
		get;
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1097)] [param: MarshalAs(UnmanagedType.Struct), In()]
		set;
	}
		
	[DispId(171)]
	bool ShowLegendKey
	{
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(171)]
		get;
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(171)] [param: In()]
		set;
	}
		
	[DispId(108)]
	object Type
	{
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		[DispId(108)]
		get;
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(108)] [param: MarshalAs(UnmanagedType.Struct), In()]
		set;
	}
		
	/// <summary>
	/// Position uses the XlDataLabelPosition enum, so unlike the object-typed alignment members the
	/// compiler checks the value's type. The enum's underlying integer is what crosses to the
	/// server.
	/// </summary>
	[DispId(133)]
	Microsoft.Office.Interop.Excel.XlDataLabelPosition Position
	{
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(133)]
		get;
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(133)] [param: In()]
		set;
	}
		
	/// <summary>
	/// ShowSeriesName through ShowBubbleSize take the consecutive DispIds 2022 to 2026, with
	/// Separator following at 2027. Each is a read-write bool with its own get and put accessor.
	/// </summary>
	[DispId(2022)]
	bool ShowSeriesName
	{
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(2022)]
		get;
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(2022)] [param: In()]
		set;
	}
		
	[DispId(2023)]
	bool ShowCategoryName
	{
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(2023)]
		get;
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(2023)] [param: In()]
		set;
	}
		
	[DispId(2024)]
	bool ShowValue
	{
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(2024)]
		get;
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(2024)] [param: In()]
		set;
	}
		
	[DispId(2025)]
	bool ShowPercentage
	{
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(2025)]
		get;
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(2025)] [param: In()]
		set;
	}
		
	[DispId(2026)]
	bool ShowBubbleSize
	{
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(2026)]
		get;
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(2026)] [param: In()]
		set;
	}
		
	/// <summary>
	/// Separator is a VARIANT, so its setter passes whatever value is boxed, and the getter's
	/// result must be cast by the caller.
	/// </summary>
	[DispId(2027)]
	object Separator
	{
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		[DispId(2027)]
		get;
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(2027)] [param: MarshalAs(UnmanagedType.Struct), In()]
		set;
	}
		
	/// <summary>
	/// Count has only a getter. Together with Item and the enumerator it forms the collection
	/// surface, and nothing here checks an Index passed to Item against this count.
	/// </summary>
	[DispId(118)]
	int Count
	{
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(118)]
		get;
	}
		
  }
}
