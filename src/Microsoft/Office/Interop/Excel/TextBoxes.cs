/*
 * Declares the managed view of an Excel COM dispatch interface for a set of text boxes, so .NET
 * code can read and change them through IDispatch late binding. Nothing is implemented here:
 * because this is a ComImport interface whose members are InternalCall, the runtime supplies a
 * proxy that turns each call into an IDispatch invocation keyed by the member's DispId. Members
 * fall into collection operations (Add, Count, Item, Group, enumeration), commands such as Copy,
 * Delete and Select, and position, text and formatting properties. VARIANT-typed values surface as
 * object, so only the COM side checks them.
 */
namespace Microsoft.Office.Interop.Excel
{
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	/// <summary>
	/// InterfaceIsIDispatch means members are reached by DispId, not through a vtable, so the
	/// DispId values decide which COM member runs; renaming or reordering members here changes
	/// nothing at run time, but changing a DispId does. The Guid must match an interface the COM
	/// object answers to, or casting a COM object to this type fails with InvalidCastException.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
	[Guid("000208A5-0000-0000-C000-000000000046")]
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[ComVisible(true)]
	public interface TextBoxes
	{
		/// <summary>
		/// Returned as a typed interface pointer, so the caller gets an Application wrapper
		/// directly without casting.
		/// </summary>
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

		/// <summary>
		/// A read-only enum value; the getter has no setter, so assigning it does not compile.
		/// </summary>
		[ComVisible(true)]
		[DispId(149)]
		XlCreator Creator
		{
			[ComVisible(true)]
			[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
			[DispId(149)]
			get;
		}

		/// <summary>
		/// Marshaled as IDispatch, so the result is a plain object whose real interface the caller
		/// must test or cast for before using it.
		/// </summary>
		[ComVisible(true)]
		[DispId(150)]
		object Parent
		{
			[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
			[ComVisible(true)]
			[DispId(150)]
			[return: MarshalAs(UnmanagedType.IDispatch)]
			get;
		}

		/// <summary>
		/// Flagged restricted, hidden and nonbrowsable in the type library; calling it still
		/// dispatches by the DispId given, it takes no arguments and returns nothing, and no other
		/// member of this interface refers to it.
		/// </summary>
		[DispId(65539)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[ComVisible(true)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable)]
		void _Dummy3();

		/// <summary>
		/// The return value is a VARIANT surfaced as object, so callers that need it must check its
		/// runtime type; most callers ignore it.
		/// </summary>
		[ComVisible(true)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(602)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object BringToFront();

		[ComVisible(true)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(551)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object Copy();

		/// <summary>
		/// Both arguments are optional; calling CopyPicture() passes xlScreen and xlPicture, the
		/// values written in the signature, and C# bakes these defaults into the caller at compile
		/// time.
		/// </summary>
		[DispId(213)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[ComVisible(true)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object CopyPicture([In] XlPictureAppearance Appearance = XlPictureAppearance.xlScreen, [In] XlCopyPictureFormat Format = XlCopyPictureFormat.xlPicture);

		[ComVisible(true)]
		[DispId(565)]
		[return: MarshalAs(UnmanagedType.Struct)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		object Cut();

		[ComVisible(true)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(117)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object Delete();

		/// <summary>
		/// Unlike the commands above, the result is marshaled as IDispatch rather than VARIANT, so
		/// it arrives as an object wrapping a COM dispatch pointer that must be cast to a concrete
		/// interface.
		/// </summary>
		[ComVisible(true)]
		[DispId(1039)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		object Duplicate();

		/// <summary>
		/// Getter and setter share one DispId; the proxy issues a property-get for reads and a
		/// property-put for writes against the same member.
		/// </summary>
		[ComVisible(true)]
		[DispId(600)]
		bool Enabled
		{
			[ComVisible(true)]
			[DispId(600)]
			[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
			get; [ComVisible(true)][DispId(600)][param: In] [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
			set;
		}

		/// <summary>
		/// Height, Left, Top and Width are doubles that the setter passes straight through; no
		/// range is enforced on this side.
		/// </summary>
		[DispId(123)]
		[ComVisible(true)]
		double Height
		{
			[ComVisible(true)]
			[DispId(123)]
			[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
			get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)][ComVisible(true)][param: In][DispId(123)]
			set;
		}

		/// <summary>
		/// Same pattern as _Dummy3: restricted, hidden, nonbrowsable and unused by the rest of this
		/// interface.
		/// </summary>
		[ComVisible(true)]
		[DispId(65548)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable)]
		void _Dummy12();

		[DispId(127)]
		[ComVisible(true)]
		double Left
		{
			[DispId(127)]
			[ComVisible(true)]
			[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
			get; [DispId(127)] [ComVisible(true)] [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)][param: In]
			set;
		}

		[ComVisible(true)]
		[DispId(269)]
		bool Locked
		{
			[ComVisible(true)]
			[DispId(269)]
			[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
			get; [ComVisible(true)][MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)][DispId(269)][param: In]
			set;
		}

		[DispId(65551)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[ComVisible(true)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable)]
		void _Dummy15();

		/// <summary>
		/// Strings cross as BSTR in both directions. Both accessors carry the hidden type library
		/// flag, which affects browsing tools only, not whether the call works.
		/// </summary>
		[ComVisible(true)]
		[DispId(596)]
		string OnAction
		{
			[ComVisible(true)]
			[return: MarshalAs(UnmanagedType.BStr)]
			[DispId(596)]
			[TypeLibFunc(TypeLibFuncFlags.FHidden)]
			[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
			get; [ComVisible(true)][TypeLibFunc(TypeLibFuncFlags.FHidden)][param: In][param: MarshalAs(UnmanagedType.BStr)][MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)][DispId(596)]
			set;
		}

		/// <summary>
		/// Typed as object because the COM side takes a VARIANT; any value can be assigned at
		/// compile time and an unacceptable one fails only when the put call reaches the COM
		/// object.
		/// </summary>
		[ComVisible(true)]
		[DispId(617)]
		object Placement
		{
			[DispId(617)]
			[return: MarshalAs(UnmanagedType.Struct)]
			[ComVisible(true)]
			[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
			get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)][ComVisible(true)][param: In][DispId(617)][param: MarshalAs(UnmanagedType.Struct)]
			set;
		}

		[ComVisible(true)]
		[DispId(618)]
		bool PrintObject
		{
			[DispId(618)]
			[ComVisible(true)]
			[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
			get; [ComVisible(true)][MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)][param: In][DispId(618)]
			set;
		}

		/// <summary>
		/// Replace is optional; when a C# caller omits it the compiler passes Type.Missing, which
		/// the marshaler sends as a missing-argument VARIANT so the COM side applies its own
		/// default.
		/// </summary>
		[ComVisible(true)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(235)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object Select([In][Optional][MarshalAs(UnmanagedType.Struct)] object Replace);

		[ComVisible(true)]
		[return: MarshalAs(UnmanagedType.Struct)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(605)]
		object SendToBack();

		[ComVisible(true)]
		[DispId(126)]
		double Top
		{
			[ComVisible(true)]
			[DispId(126)]
			[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
			get; [ComVisible(true)][MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)][param: In][DispId(126)]
			set;
		}

		/// <summary>
		/// Same pattern as the other _Dummy members: restricted, hidden, nonbrowsable and not
		/// referenced elsewhere here.
		/// </summary>
		[ComVisible(true)]
		[DispId(65558)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable)]
		void _Dummy22();

		[DispId(558)]
		[ComVisible(true)]
		bool Visible
		{
			[DispId(558)]
			[ComVisible(true)]
			[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
			get; [ComVisible(true)][DispId(558)][param: In][MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
			set;
		}

		[DispId(122)]
		[ComVisible(true)]
		double Width
		{
			[ComVisible(true)]
			[DispId(122)]
			[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
			get; [ComVisible(true)][DispId(122)][MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)][param: In]
			set;
		}

		/// <summary>
		/// Read-only: there is no setter, so stacking order can be changed only through
		/// BringToFront or SendToBack, not by assigning a value.
		/// </summary>
		[DispId(622)]
		[ComVisible(true)]
		int ZOrder
		{
			[ComVisible(true)]
			[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
			[DispId(622)]
			get;
		}

		/// <summary>
		/// Returns a typed ShapeRange interface, giving a second object model over the same shapes.
		/// </summary>
		[ComVisible(true)]
		[DispId(1528)]
		ShapeRange ShapeRange
		{
			[ComVisible(true)]
			[DispId(1528)]
			[return: MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
			get;
		}

		[DispId(1063)]
		[ComVisible(true)]
		bool AddIndent
		{
			[DispId(1063)]
			[ComVisible(true)]
			[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
			get; [ComVisible(true)][MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)][param: In][DispId(1063)]
			set;
		}

		/// <summary>
		/// A VARIANT property surfaced as object; the value read back must be tested for its
		/// runtime type before use.
		/// </summary>
		[DispId(1525)]
		[ComVisible(true)]
		object AutoScaleFont
		{
			[ComVisible(true)]
			[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Struct)]
			[DispId(1525)]
			get; [DispId(1525)][ComVisible(true)][MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)][param: In][param: MarshalAs(UnmanagedType.Struct)]
			set;
		}

		[ComVisible(true)]
		[DispId(614)]
		bool AutoSize
		{
			[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
			[DispId(614)]
			[ComVisible(true)]
			get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)][ComVisible(true)][param: In][DispId(614)]
			set;
		}

		[DispId(139)]
		[ComVisible(true)]
		string Caption
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			[ComVisible(true)]
			[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
			[DispId(139)]
			get; [ComVisible(true)][param: In][DispId(139)][param: MarshalAs(UnmanagedType.BStr)][MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
			set;
		}

		/// <summary>
		/// IndexerName makes C# see this as an indexer, written textBoxes[start, length], while the
		/// compiled property is named Characters for other languages. Both arguments are optional,
		/// so textBoxes[] is not valid C#, but omitted ones become Type.Missing when the indexer is
		/// called through named or optional syntax.
		/// </summary>
		[DispId(603)]
		[IndexerName("Characters")]
		[ComVisible(true)]
		Characters this[[In][Optional][MarshalAs(UnmanagedType.Struct)] object Start, [In][Optional][MarshalAs(UnmanagedType.Struct)] object Length]
		{
			[ComVisible(true)]
			[return: MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
			[DispId(603)]
			get;
		}

		/// <summary>
		/// All four arguments are optional VARIANTs; any omitted one is sent as missing and the COM
		/// side picks its default.
		/// </summary>
		[ComVisible(true)]
		[return: MarshalAs(UnmanagedType.Struct)]
		[DispId(505)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		object CheckSpelling([In][Optional][MarshalAs(UnmanagedType.Struct)] object CustomDictionary, [In][MarshalAs(UnmanagedType.Struct)][Optional] object IgnoreUppercase, [In][MarshalAs(UnmanagedType.Struct)][Optional] object AlwaysSuggest, [In][Optional][MarshalAs(UnmanagedType.Struct)] object SpellLang);

		[ComVisible(true)]
		[DispId(146)]
		Font Font
		{
			[ComVisible(true)]
			[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			[DispId(146)]
			get;
		}

		[ComVisible(true)]
		[DispId(261)]
		string Formula
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			[DispId(261)]
			[ComVisible(true)]
			[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
			get; [ComVisible(true)][param: In][MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)][DispId(261)][param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		/// <summary>
		/// As with Orientation and VerticalAlignment, alignment is typed object, so the compiler
		/// accepts an enum, a number or anything else; validation happens only in the COM call.
		/// </summary>
		[ComVisible(true)]
		[DispId(136)]
		object HorizontalAlignment
		{
			[return: MarshalAs(UnmanagedType.Struct)]
			[DispId(136)]
			[ComVisible(true)]
			[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
			get; [param: MarshalAs(UnmanagedType.Struct)][ComVisible(true)][param: In][DispId(136)][MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
			set;
		}

		[DispId(616)]
		[ComVisible(true)]
		bool LockedText
		{
			[ComVisible(true)]
			[DispId(616)]
			[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
			get; [param: In][DispId(616)][MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)][ComVisible(true)]
			set;
		}

		[DispId(134)]
		[ComVisible(true)]
		object Orientation
		{
			[ComVisible(true)]
			[DispId(134)]
			[return: MarshalAs(UnmanagedType.Struct)]
			[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
			get; [ComVisible(true)][MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)][DispId(134)][param: In][param: MarshalAs(UnmanagedType.Struct)]
			set;
		}

		/// <summary>
		/// Text and Caption are separate DispIds, so reading one never goes through the other on
		/// this side.
		/// </summary>
		[ComVisible(true)]
		[DispId(138)]
		string Text
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			[ComVisible(true)]
			[DispId(138)]
			[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
			get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)][param: In][ComVisible(true)][DispId(138)][param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		[ComVisible(true)]
		[DispId(137)]
		object VerticalAlignment
		{
			[return: MarshalAs(UnmanagedType.Struct)]
			[DispId(137)]
			[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
			[ComVisible(true)]
			get; [ComVisible(true)][MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)][param: In][param: MarshalAs(UnmanagedType.Struct)][DispId(137)]
			set;
		}

		/// <summary>
		/// An int here rather than an enum, so callers must pass the numeric value the COM side
		/// expects.
		/// </summary>
		[ComVisible(true)]
		[DispId(975)]
		int ReadingOrder
		{
			[DispId(975)]
			[ComVisible(true)]
			[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
			get; [ComVisible(true)][MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)][param: In][DispId(975)]
			set;
		}

		/// <summary>
		/// Border and Interior return typed interfaces for further formatting calls on the returned
		/// wrappers.
		/// </summary>
		[ComVisible(true)]
		[DispId(128)]
		Border Border
		{
			[ComVisible(true)]
			[DispId(128)]
			[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(129)]
		[ComVisible(true)]
		Interior Interior
		{
			[DispId(129)]
			[return: MarshalAs(UnmanagedType.Interface)]
			[ComVisible(true)]
			[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
			get;
		}

		[DispId(619)]
		[ComVisible(true)]
		bool RoundedCorners
		{
			[DispId(619)]
			[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
			[ComVisible(true)]
			get; [DispId(619)][param: In][MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)][ComVisible(true)]
			set;
		}

		[ComVisible(true)]
		[DispId(103)]
		bool Shadow
		{
			[DispId(103)]
			[ComVisible(true)]
			[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
			get; [ComVisible(true)][param: In][DispId(103)][MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
			set;
		}

		/// <summary>
		/// The four doubles are passed positionally in the order Left, Top, Width, Height; mixing
		/// them up is not caught because all share one type. The new item comes back as a typed
		/// TextBox.
		/// </summary>
		[ComVisible(true)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(181)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		TextBox Add([In] double Left, [In] double Top, [In] double Width, [In] double Height);

		/// <summary>
		/// Count is read-only; its value can change after Add, Delete or Cut, so a cached count may
		/// go stale.
		/// </summary>
		[DispId(118)]
		[ComVisible(true)]
		int Count
		{
			[ComVisible(true)]
			[DispId(118)]
			[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// Returns a typed GroupObject rather than a VARIANT, so no cast is needed on the result.
		/// </summary>
		[ComVisible(true)]
		[DispId(46)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		GroupObject Group();

		/// <summary>
		/// Index is sent as a VARIANT, so the COM side decides which argument types it accepts; the
		/// result is an IDispatch object that must be cast, for example to TextBox, before typed
		/// use.
		/// </summary>
		[ComVisible(true)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(170)]
		object Item([In][MarshalAs(UnmanagedType.Struct)] object Index);

		/// <summary>
		/// DispId -4 is the standard COM new-enum ID. The custom marshaler turns the IEnumVARIANT
		/// the COM object returns into an IEnumerator, and because this method is public, foreach
		/// over the interface binds to it directly; each item comes back as object.
		/// </summary>
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		[DispId(-4)]
		[ComVisible(true)]
		[TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		System.Collections.IEnumerator GetEnumerator();
	}
}
