/*
 * Declares a managed view of a COM dispatch interface for a collection of buttons, so .NET code
 * can drive the COM object that implements it without any managed implementation. Every member is
 * an InternalCall stub: the runtime forwards each call to the COM object's vtable slot in
 * declaration order and converts arguments as the MarshalAs attributes direct (object as VARIANT,
 * string as BSTR, returned objects as interface or IDispatch pointers). Callers read or set the
 * shared properties, create buttons with Add, fetch them with Item, and walk them with foreach
 * through the custom enumerator marshaler. Hidden placeholder methods keep later members aligned
 * with their slots.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Collections;

namespace Microsoft.Office.Interop.Excel
{
	/// <summary>
	/// ComImport with this Guid tells the runtime that a COM object implements the interface and
	/// that this IID identifies it when the object is queried. TypeLibType hides it from type
	/// browsers and marks it callable through IDispatch. Inheriting IEnumerable lets foreach work
	/// once GetEnumerator is redeclared at the end.
	/// </summary>
	[ComImport]
	[Guid("0002087E-0001-0000-C000-000000000046")]
	[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
	[ComVisible(true)]
	public interface IButtons : IEnumerable
	{
		/// <summary>
		/// DispId supplies the dispatch identifier used for late-bound invocation. The getter
		/// receives an interface pointer, which the runtime wraps as the Application interop type.
		/// </summary>
		[DispId(148)]
		[ComVisible(true)]
		Application Application
		{
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[ComVisible(true)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		[DispId(149)]
		[ComVisible(true)]
		XlCreator Creator
		{
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[ComVisible(true)]
			get;
		}
		/// <summary>
		/// Marshaled as a bare IDispatch pointer, so the static type is object and callers must
		/// cast it or use dynamic to reach its members.
		/// </summary>
		[DispId(150)]
		[ComVisible(true)]
		object Parent
		{
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[ComVisible(true)]
			[return: MarshalAs(UnmanagedType.IDispatch)]
			get;
		}
		/// <summary>
		/// This placeholder only occupies a vtable slot so that the members after it map to the
		/// right entries. Removing or moving it, or any other member, shifts every later slot and
		/// sends calls to the wrong native functions. PreserveSig stops a failing HRESULT from
		/// becoming an exception, and the restricted and hidden flags keep it out of browsing.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable)]
		[ComVisible(true)]
		void _Dummy3();
		/// <summary>
		/// The VARIANT result is converted into a managed object whose contents depend entirely on
		/// the COM side, so callers may need a cast.
		/// </summary>
		[ComVisible(true)]
		[return: MarshalAs(UnmanagedType.Struct)]
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		object BringToFront();
		[ComVisible(true)]
		[return: MarshalAs(UnmanagedType.Struct)]
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		object Copy();
		/// <summary>
		/// Both parameters carry defaults in metadata, so a bare CopyPicture() from C# sends
		/// xlScreen and xlPicture rather than leaving the arguments unset.
		/// </summary>
		[ComVisible(true)]
		[return: MarshalAs(UnmanagedType.Struct)]
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		object CopyPicture([In][Optional][DefaultParameterValue(XlPictureAppearance.xlScreen)]XlPictureAppearance Appearance, [In][Optional][DefaultParameterValue(XlCopyPictureFormat.xlPicture)]XlCopyPictureFormat Format);
		[ComVisible(true)]
		[return: MarshalAs(UnmanagedType.Struct)]
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		object Cut();
		[ComVisible(true)]
		[return: MarshalAs(UnmanagedType.Struct)]
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		object Delete();
		/// <summary>
		/// Unlike its neighbours, this returns an IDispatch pointer rather than a VARIANT, so the
		/// result is a COM object reference typed as object.
		/// </summary>
		[ComVisible(true)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		object Duplicate();
		/// <summary>
		/// The setter's In-only bool is marshaled to the COM boolean form, and nothing flows back
		/// through the parameter.
		/// </summary>
		[DispId(600)]
		[ComVisible(true)]
		bool Enabled
		{
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[ComVisible(true)]
			get;
			[param: In]
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[ComVisible(true)]
			set;
		}
		[DispId(123)]
		[ComVisible(true)]
		double Height
		{
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[ComVisible(true)]
			get;
			[param: In]
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[ComVisible(true)]
			set;
		}
		/// <summary>
		/// Another slot placeholder with the same role as _Dummy3, and it must stay between Height
		/// and Left.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable)]
		[ComVisible(true)]
		void _Dummy12();
		[DispId(127)]
		[ComVisible(true)]
		double Left
		{
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[ComVisible(true)]
			get;
			[param: In]
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[ComVisible(true)]
			set;
		}
		[DispId(269)]
		[ComVisible(true)]
		bool Locked
		{
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[ComVisible(true)]
			get;
			[param: In]
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[ComVisible(true)]
			set;
		}
		/// <summary>
		/// Slot placeholder between Locked and OnAction, and it must not be moved.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable)]
		[ComVisible(true)]
		void _Dummy15();
		/// <summary>
		/// Both accessors are hidden in the type library, and the string travels as a BSTR in each
		/// direction.
		/// </summary>
		[DispId(596)]
		[ComVisible(true)]
		string OnAction
		{
			[TypeLibFunc(TypeLibFuncFlags.FHidden)]
			[return: MarshalAs(UnmanagedType.BStr)]
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[ComVisible(true)]
			get;
			[TypeLibFunc(TypeLibFuncFlags.FHidden)]
			[param: In]
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[ComVisible(true)]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}
		/// <summary>
		/// Typed as a VARIANT in both directions. Because PreserveSig is absent, a failing HRESULT
		/// from the setter, such as one caused by a value of the wrong kind, surfaces as a
		/// COMException.
		/// </summary>
		[DispId(617)]
		[ComVisible(true)]
		object Placement
		{
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[ComVisible(true)]
			[return: MarshalAs(UnmanagedType.Struct)]
			get;
			[param: In]
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[ComVisible(true)]
			[param: MarshalAs(UnmanagedType.Struct)]
			set;
		}
		[DispId(618)]
		[ComVisible(true)]
		bool PrintObject
		{
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[ComVisible(true)]
			get;
			[param: In]
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[ComVisible(true)]
			set;
		}
		/// <summary>
		/// Replace is optional with no default, so when C# omits it the compiler passes
		/// Type.Missing and the COM side sees the argument as not supplied.
		/// </summary>
		[ComVisible(true)]
		[return: MarshalAs(UnmanagedType.Struct)]
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		object Select([In][Optional][MarshalAs(UnmanagedType.Struct)] object Replace);
		[ComVisible(true)]
		[return: MarshalAs(UnmanagedType.Struct)]
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		object SendToBack();
		[DispId(126)]
		[ComVisible(true)]
		double Top
		{
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[ComVisible(true)]
			get;
			[param: In]
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[ComVisible(true)]
			set;
		}
		/// <summary>
		/// Slot placeholder between Top and Visible, and it keeps Visible and everything after it
		/// aligned.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable)]
		[ComVisible(true)]
		void _Dummy22();
		[DispId(558)]
		[ComVisible(true)]
		bool Visible
		{
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[ComVisible(true)]
			get;
			[param: In]
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[ComVisible(true)]
			set;
		}
		[DispId(122)]
		[ComVisible(true)]
		double Width
		{
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[ComVisible(true)]
			get;
			[param: In]
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[ComVisible(true)]
			set;
		}
		/// <summary>
		/// The property has a getter only, so assigning to it does not compile.
		/// </summary>
		[DispId(622)]
		[ComVisible(true)]
		int ZOrder
		{
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[ComVisible(true)]
			get;
		}
		/// <summary>
		/// The getter returns an interface pointer wrapped as the ShapeRange interop type.
		/// </summary>
		[DispId(1528)]
		[ComVisible(true)]
		ShapeRange ShapeRange
		{
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[ComVisible(true)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		[DispId(1063)]
		[ComVisible(true)]
		bool AddIndent
		{
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[ComVisible(true)]
			get;
			[param: In]
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[ComVisible(true)]
			set;
		}
		/// <summary>
		/// Declared as a VARIANT rather than a bool, so the getter's result must be unboxed by the
		/// caller.
		/// </summary>
		[DispId(1525)]
		[ComVisible(true)]
		object AutoScaleFont
		{
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[ComVisible(true)]
			[return: MarshalAs(UnmanagedType.Struct)]
			get;
			[param: In]
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[ComVisible(true)]
			[param: MarshalAs(UnmanagedType.Struct)]
			set;
		}
		[DispId(614)]
		[ComVisible(true)]
		bool AutoSize
		{
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[ComVisible(true)]
			get;
			[param: In]
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[ComVisible(true)]
			set;
		}
		[DispId(139)]
		[ComVisible(true)]
		string Caption
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[ComVisible(true)]
			get;
			[param: In]
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[ComVisible(true)]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}
		/// <summary>
		/// IndexerName lets C# use this as an indexer while exposing it under the name Characters.
		/// Start and Length are both optional VARIANTs, so this[1] passes Start as 1 and leaves
		/// Length unsupplied.
		/// </summary>
		[IndexerName("Characters")]
		[DispId(603)]
		[ComVisible(true)]
		Characters this[[In][Optional][MarshalAs(UnmanagedType.Struct)] object Start, [In][Optional][MarshalAs(UnmanagedType.Struct)] object Length]
		{
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[ComVisible(true)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		/// <summary>
		/// All four arguments are optional VARIANTs, so named arguments such as SpellLang: x let a
		/// caller skip the earlier ones, which then arrive as not supplied.
		/// </summary>
		[ComVisible(true)]
		[return: MarshalAs(UnmanagedType.Struct)]
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		object CheckSpelling([In][Optional][MarshalAs(UnmanagedType.Struct)] object CustomDictionary, [In][Optional][MarshalAs(UnmanagedType.Struct)] object IgnoreUppercase, [In][Optional][MarshalAs(UnmanagedType.Struct)] object AlwaysSuggest,  [In][Optional][MarshalAs(UnmanagedType.Struct)] object SpellLang);
		/// <summary>
		/// Read-only: the getter returns a Font interface pointer.
		/// </summary>
		[DispId(146)]
		[ComVisible(true)]
		Font Font
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[ComVisible(true)]
			get;
		}
		[DispId(261)]
		[ComVisible(true)]
		string Formula
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[ComVisible(true)]
			get;
			[param: In]
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[ComVisible(true)]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}
		/// <summary>
		/// Typed as object so that any numeric or enum constant can be passed through as a VARIANT.
		/// The getter's result must be cast back by the caller.
		/// </summary>
		[DispId(136)]
		[ComVisible(true)]
		object HorizontalAlignment
		{
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[ComVisible(true)]
			[return: MarshalAs(UnmanagedType.Struct)]
			get;
			[param: In]
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[ComVisible(true)]
			[param: MarshalAs(UnmanagedType.Struct)]
			set;
		}
		[DispId(616)]
		[ComVisible(true)]
		bool LockedText
		{
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[ComVisible(true)]
			get;
			[param: In]
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[ComVisible(true)]
			set;
		}
		[DispId(134)]
		[ComVisible(true)]
		object Orientation
		{
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[ComVisible(true)]
			[return: MarshalAs(UnmanagedType.Struct)]
			get;
			[param: In]
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[ComVisible(true)]
			[param: MarshalAs(UnmanagedType.Struct)]
			set;
		}
		/// <summary>
		/// Read and written as a BSTR, the same marshaling used by Caption and Formula.
		/// </summary>
		[DispId(138)]
		[ComVisible(true)]
		string Text
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[ComVisible(true)]
			get;
			[param: In]
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[ComVisible(true)]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}
		[DispId(137)]
		[ComVisible(true)]
		object VerticalAlignment
		{
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[ComVisible(true)]
			[return: MarshalAs(UnmanagedType.Struct)]
			get;
			[param: In]
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[ComVisible(true)]
			[param: MarshalAs(UnmanagedType.Struct)]
			set;
		}
		/// <summary>
		/// A plain int passed without a VARIANT wrapper, unlike the alignment properties.
		/// </summary>
		[DispId(975)]
		[ComVisible(true)]
		int ReadingOrder
		{
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[ComVisible(true)]
			get;
			[param: In]
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[ComVisible(true)]
			set;
		}
		[DispId(846)]
		[ComVisible(true)]
		object Accelerator
		{
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[ComVisible(true)]
			[return: MarshalAs(UnmanagedType.Struct)]
			get;
			[param: In]
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[ComVisible(true)]
			[param: MarshalAs(UnmanagedType.Struct)]
			set;
		}
		/// <summary>
		/// CancelButton, DefaultButton, DismissButton and HelpButton share the same bool get/set
		/// shape, each under its own DispId.
		/// </summary>
		[DispId(858)]
		[ComVisible(true)]
		bool CancelButton
		{
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[ComVisible(true)]
			get;
			[param: In]
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[ComVisible(true)]
			set;
		}
		[DispId(857)]
		[ComVisible(true)]
		bool DefaultButton
		{
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[ComVisible(true)]
			get;
			[param: In]
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[ComVisible(true)]
			set;
		}
		[DispId(859)]
		[ComVisible(true)]
		bool DismissButton
		{
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[ComVisible(true)]
			get;
			[param: In]
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[ComVisible(true)]
			set;
		}
		[DispId(860)]
		[ComVisible(true)]
		bool HelpButton
		{
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[ComVisible(true)]
			get;
			[param: In]
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[ComVisible(true)]
			set;
		}
		/// <summary>
		/// Marshaled as a VARIANT both ways, like Accelerator.
		/// </summary>
		[DispId(1121)]
		[ComVisible(true)]
		object PhoneticAccelerator
		{
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[ComVisible(true)]
			[return: MarshalAs(UnmanagedType.Struct)]
			get;
			[param: In]
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[ComVisible(true)]
			[param: MarshalAs(UnmanagedType.Struct)]
			set;
		}
		/// <summary>
		/// Creates a button and returns it as the Button interop interface. The four doubles go in
		/// Left, Top, Width, Height order, so Add(10, 20, 80, 24) sends 10, 20, 80 and 24 to those
		/// parameters respectively. Swapping two of them still compiles, because all four are
		/// double.
		/// </summary>
		[ComVisible(true)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		Button Add([In] double Left, [In] double Top, [In] double Width, [In] double Height);
		/// <summary>
		/// The getter is read-only and returns the count as a plain int.
		/// </summary>
		[DispId(118)]
		[ComVisible(true)]
		int Count
		{
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[ComVisible(true)]
			get;
		}
		/// <summary>
		/// Returns the result as the GroupObject interop interface.
		/// </summary>
		[ComVisible(true)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		GroupObject Group();
		/// <summary>
		/// Index is a VARIANT, so any type of key can be passed and the COM side decides how to
		/// read it. The result is a bare IDispatch, so callers cast it to the interface they need,
		/// which makes the runtime query the COM object for that interface.
		/// </summary>
		[ComVisible(true)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		object Item([In][MarshalAs(UnmanagedType.Struct)] object Index);
		/// <summary>
		/// new hides IEnumerable.GetEnumerator so that the named custom marshaler can turn the COM
		/// enumerator into a managed IEnumerator, which lets foreach walk the collection with each
		/// item typed as object. The marshaler is named by a string, so an error in that name shows
		/// up only when the method is first called.
		/// </summary>
		[TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
		[ComVisible(true)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		new IEnumerator GetEnumerator();
	}
}
