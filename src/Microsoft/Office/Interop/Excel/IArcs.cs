/*
 * Declares a COM-imported, dispatch-capable interface through which managed code drives a
 * collection object hosted by Excel. Every member is an InternalCall stub with no body, so the
 * runtime forwards each call to the COM object and no managed logic runs. The members fall into
 * four groups: parent navigation (Application, Creator, Parent), ordering and clipboard methods,
 * geometry, text and formatting members, and collection access through Add, Count, Item and the
 * enumerator. A ComImport interface with no InterfaceType attribute is dual by default, so the
 * order in which members are declared fixes their vtable slots. Declarations must therefore stay
 * in this exact order, restricted stubs included.
 */
namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// The Guid is the interface identifier the runtime uses in QueryInterface when a COM object is
    /// cast to this type. The type library flags mark the interface hidden and dispatchable.
    /// Deriving from IEnumerable lets C# foreach walk the collection through the GetEnumerator
    /// declared last.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("000208A1-0001-0000-C000-000000000046")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.ComVisible(true)]
    public interface IArcs : System.Collections.IEnumerable
    {
        /// <summary>
        /// Application, Creator and Parent take DispIds 148, 149 and 150, the same three numbers
        /// IAreas uses, so late-bound callers reach them by the same dispatch identifiers on either
        /// collection. The getter marshals the returned pointer as a typed COM interface, so
        /// callers get an Application reference without a cast.
        /// </summary>
        [System.Runtime.InteropServices.DispId(148)]
        [System.Runtime.InteropServices.ComVisible(true)]
        Application Application
        {
            // InternalCall with no body means the runtime supplies the call path into the COM
            // object. PreserveSig is not set, so a failed HRESULT from the COM side is turned into
            // a managed exception rather than returned.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.ComVisible(true)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Creator comes back as an XlCreator enum value, which needs no MarshalAs. With no setter
        /// declared, the property is read-only from managed code.
        /// </summary>
        [System.Runtime.InteropServices.DispId(149)]
        [System.Runtime.InteropServices.ComVisible(true)]
        XlCreator Creator
        {
            [System.Runtime.InteropServices.ComVisible(true)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Parent is typed object and marshaled as IDispatch, so the caller gets a late-bindable
        /// COM object whose concrete type this declaration does not fix. The caller must cast it,
        /// or use dynamic, to reach its members.
        /// </summary>
        [System.Runtime.InteropServices.DispId(150)]
        [System.Runtime.InteropServices.ComVisible(true)]
        object Parent
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.ComVisible(true)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            get;
        }

        /// <summary>
        /// _Dummy3 is restricted, hidden and non-browsable, and PreserveSig stops the runtime from
        /// converting its HRESULT into an exception. It still occupies a vtable slot between Parent
        /// and BringToFront. Deleting or moving it would shift every later member by one slot, so
        /// calls would land on the wrong COM method.
        /// </summary>
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted | System.Runtime.InteropServices.TypeLibFuncFlags.FHidden | System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.ComVisible(true)]
        void _Dummy3();

        /// <summary>
        /// BringToFront and the other methods here without a DispId are still called early-bound
        /// through the slot their position gives them. The result is a VARIANT marshaled as Struct
        /// into object, so its runtime type depends on what the COM side puts in the VARIANT.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.ComVisible(true)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object BringToFront();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.ComVisible(true)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object Copy();

        /// <summary>
        /// The defaults xlScreen and xlPicture are C# optional-parameter values, so the compiler
        /// bakes them into each call site that omits them. Changing them here affects a caller only
        /// after that caller is recompiled. Both enums go over by value with [In].
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.ComVisible(true)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object CopyPicture(
            [System.Runtime.InteropServices.In] XlPictureAppearance Appearance = XlPictureAppearance.xlScreen,
            [System.Runtime.InteropServices.In] XlCopyPictureFormat Format = XlCopyPictureFormat.xlPicture);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.ComVisible(true)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object Cut();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.ComVisible(true)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object Delete();

        /// <summary>
        /// Duplicate differs from its neighbours: its result is marshaled as IDispatch rather than
        /// as a VARIANT. The returned object is therefore a COM object reference or null, never a
        /// boxed value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.ComVisible(true)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        object Duplicate();

        /// <summary>
        /// Enabled is a read-write bool, and the [In] on the setter parameter passes the value one
        /// way to the COM object. With no MarshalAs, the bool uses the default COM interface
        /// marshaling, VARIANT_BOOL.
        /// </summary>
        [System.Runtime.InteropServices.DispId(600)]
        [System.Runtime.InteropServices.ComVisible(true)]
        bool Enabled
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.ComVisible(true)]
            get;

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.ComVisible(true)]
            [param: System.Runtime.InteropServices.In]
            set;
        }

        /// <summary>
        /// Height, Left, Top and Width (DispIds 123, 127, 126, 122) are read-write doubles passed
        /// by value. No conversion or range check happens on the managed side. A value the COM
        /// object rejects comes back as a failed HRESULT and thus as an exception.
        /// </summary>
        [System.Runtime.InteropServices.DispId(123)]
        [System.Runtime.InteropServices.ComVisible(true)]
        double Height
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.ComVisible(true)]
            get;

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.ComVisible(true)]
            [param: System.Runtime.InteropServices.In]
            set;
        }

        /// <summary>
        /// _Dummy12 sits between Height and Left and has the same restricted, PreserveSig, void
        /// shape as _Dummy3. Keeping it here preserves the slot positions of Left and of every
        /// member after it.
        /// </summary>
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted | System.Runtime.InteropServices.TypeLibFuncFlags.FHidden | System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.ComVisible(true)]
        void _Dummy12();

        [System.Runtime.InteropServices.DispId(127)]
        [System.Runtime.InteropServices.ComVisible(true)]
        double Left
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.ComVisible(true)]
            get;

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.ComVisible(true)]
            [param: System.Runtime.InteropServices.In]
            set;
        }

        /// <summary>
        /// Locked, PrintObject, Visible, AutoSize and LockedText follow the same read-write bool
        /// pattern as Enabled. Each has its own DispId (269, 618, 558, 614, 616), which late-bound
        /// callers use instead of the slot.
        /// </summary>
        [System.Runtime.InteropServices.DispId(269)]
        [System.Runtime.InteropServices.ComVisible(true)]
        bool Locked
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.ComVisible(true)]
            get;

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.ComVisible(true)]
            [param: System.Runtime.InteropServices.In]
            set;
        }

        /// <summary>
        /// _Dummy15 is the third restricted slot, placed between Locked and OnAction. Like the
        /// others, it is hidden from type-library browsers and must not be removed or moved.
        /// </summary>
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted | System.Runtime.InteropServices.TypeLibFuncFlags.FHidden | System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.ComVisible(true)]
        void _Dummy15();

        /// <summary>
        /// OnAction is marshaled as a BSTR in both directions. Both accessors carry FHidden, so
        /// type-library browsers hide them, while managed callers can still read and assign the
        /// property normally.
        /// </summary>
        [System.Runtime.InteropServices.DispId(596)]
        [System.Runtime.InteropServices.ComVisible(true)]
        string OnAction
        {
            [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.ComVisible(true)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;

            [param: System.Runtime.InteropServices.In]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
            [System.Runtime.InteropServices.ComVisible(true)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// Placement, AutoScaleFont, HorizontalAlignment, VerticalAlignment and Orientation are
        /// typed object and marshaled as VARIANT both ways. The setter accepts any boxed value, and
        /// the COM object decides whether it is valid. The getter's result must be converted by the
        /// caller, for example by casting it to the expected enum or number type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(617)]
        [System.Runtime.InteropServices.ComVisible(true)]
        object Placement
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.ComVisible(true)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            get;

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.ComVisible(true)]
            [param: System.Runtime.InteropServices.In]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            set;
        }

        [System.Runtime.InteropServices.DispId(618)]
        [System.Runtime.InteropServices.ComVisible(true)]
        bool PrintObject
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.ComVisible(true)]
            get;

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.ComVisible(true)]
            [param: System.Runtime.InteropServices.In]
            set;
        }

        /// <summary>
        /// Replace is a VARIANT marked Optional, so C# callers may leave it out. The compiler then
        /// passes Type.Missing, which reaches the COM object as a missing argument rather than as a
        /// value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.ComVisible(true)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object Select(
            [System.Runtime.InteropServices.In][System.Runtime.InteropServices.Optional][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Replace);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.ComVisible(true)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object SendToBack();

        /// <summary>
        /// Top has DispId 126, lower than Left's 127, even though Top is declared much later.
        /// DispIds and vtable order are independent: late-bound calls use the number, and
        /// early-bound calls use the position.
        /// </summary>
        [System.Runtime.InteropServices.DispId(126)]
        [System.Runtime.InteropServices.ComVisible(true)]
        double Top
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.ComVisible(true)]
            get;

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.ComVisible(true)]
            [param: System.Runtime.InteropServices.In]
            set;
        }

        /// <summary>
        /// _Dummy22 keeps the slot between Top and Visible. Removing it would shift Visible, Width
        /// and every member declared after them.
        /// </summary>
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted | System.Runtime.InteropServices.TypeLibFuncFlags.FHidden | System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.ComVisible(true)]
        void _Dummy22();

        [System.Runtime.InteropServices.DispId(558)]
        [System.Runtime.InteropServices.ComVisible(true)]
        bool Visible
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.ComVisible(true)]
            get;

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.ComVisible(true)]
            [param: System.Runtime.InteropServices.In]
            set;
        }

        [System.Runtime.InteropServices.DispId(122)]
        [System.Runtime.InteropServices.ComVisible(true)]
        double Width
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.ComVisible(true)]
            get;

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.ComVisible(true)]
            [param: System.Runtime.InteropServices.In]
            set;
        }

        /// <summary>
        /// ZOrder is a read-only int returned directly. There is no setter, so this property cannot
        /// change it from the managed side.
        /// </summary>
        [System.Runtime.InteropServices.DispId(622)]
        [System.Runtime.InteropServices.ComVisible(true)]
        int ZOrder
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.ComVisible(true)]
            get;
        }

        /// <summary>
        /// ShapeRange returns a typed ShapeRange interface, so the caller needs no cast. It is
        /// read-only, and DispId 1528 plays no part in its slot, which follows from its position
        /// after ZOrder.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1528)]
        [System.Runtime.InteropServices.ComVisible(true)]
        ShapeRange ShapeRange
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.ComVisible(true)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// AddIndent begins the run of text and formatting members that ends with Interior. Like
        /// the rest, it is a straight pass-through with no managed logic, and the bool is marshaled
        /// as VARIANT_BOOL.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1063)]
        [System.Runtime.InteropServices.ComVisible(true)]
        bool AddIndent
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.ComVisible(true)]
            get;

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.ComVisible(true)]
            [param: System.Runtime.InteropServices.In]
            set;
        }

        [System.Runtime.InteropServices.DispId(1525)]
        [System.Runtime.InteropServices.ComVisible(true)]
        object AutoScaleFont
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.ComVisible(true)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            get;

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.ComVisible(true)]
            [param: System.Runtime.InteropServices.In]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            set;
        }

        [System.Runtime.InteropServices.DispId(614)]
        [System.Runtime.InteropServices.ComVisible(true)]
        bool AutoSize
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.ComVisible(true)]
            get;

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.ComVisible(true)]
            [param: System.Runtime.InteropServices.In]
            set;
        }

        /// <summary>
        /// Caption, Formula and Text are strings marshaled as BSTR in both directions, so the
        /// runtime allocates and frees the BSTR around each call. A null C# string is passed as a
        /// null BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispId(139)]
        [System.Runtime.InteropServices.ComVisible(true)]
        string Caption
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.ComVisible(true)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.ComVisible(true)]
            [param: System.Runtime.InteropServices.In]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// IndexerName exposes the indexer under the name Characters, so reflection and other .NET
        /// languages see a property called Characters, while C# callers index the collection object
        /// directly. Start and Length are optional VARIANTs, the DispId is 603, and the result is a
        /// typed Characters interface.
        /// </summary>
        [System.Runtime.CompilerServices.IndexerName("Characters")]
        [System.Runtime.InteropServices.DispId(603)]
        [System.Runtime.InteropServices.ComVisible(true)]
        Characters this[
            [System.Runtime.InteropServices.In][System.Runtime.InteropServices.Optional][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Start,
            [System.Runtime.InteropServices.In][System.Runtime.InteropServices.Optional][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Length]
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.ComVisible(true)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// CheckSpelling takes four optional VARIANT arguments, and any that a C# caller leaves out
        /// are sent as Type.Missing, so the COM object decides what to do for each. The returned
        /// VARIANT is handed back without interpretation.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.ComVisible(true)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object CheckSpelling(
            [System.Runtime.InteropServices.In][System.Runtime.InteropServices.Optional][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object CustomDictionary,
            [System.Runtime.InteropServices.In][System.Runtime.InteropServices.Optional][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object IgnoreUppercase,
            [System.Runtime.InteropServices.In][System.Runtime.InteropServices.Optional][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object AlwaysSuggest,
            [System.Runtime.InteropServices.In][System.Runtime.InteropServices.Optional][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object SpellLang);

        /// <summary>
        /// Font, Border and Interior are read-only and return typed interfaces. Changes are made
        /// through the returned object, not by assigning to these properties, because they have no
        /// setter.
        /// </summary>
        [System.Runtime.InteropServices.DispId(146)]
        [System.Runtime.InteropServices.ComVisible(true)]
        Font Font
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.ComVisible(true)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Formula, DispId 261, uses the same BSTR marshaling as Caption. This declaration does not
        /// parse or validate the string; only the COM object does.
        /// </summary>
        [System.Runtime.InteropServices.DispId(261)]
        [System.Runtime.InteropServices.ComVisible(true)]
        string Formula
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.ComVisible(true)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.ComVisible(true)]
            [param: System.Runtime.InteropServices.In]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        [System.Runtime.InteropServices.DispId(136)]
        [System.Runtime.InteropServices.ComVisible(true)]
        object HorizontalAlignment
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.ComVisible(true)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            get;

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.ComVisible(true)]
            [param: System.Runtime.InteropServices.In]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            set;
        }

        [System.Runtime.InteropServices.DispId(616)]
        [System.Runtime.InteropServices.ComVisible(true)]
        bool LockedText
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.ComVisible(true)]
            get;

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.ComVisible(true)]
            [param: System.Runtime.InteropServices.In]
            set;
        }

        [System.Runtime.InteropServices.DispId(134)]
        [System.Runtime.InteropServices.ComVisible(true)]
        object Orientation
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.ComVisible(true)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            get;

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.ComVisible(true)]
            [param: System.Runtime.InteropServices.In]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            set;
        }

        [System.Runtime.InteropServices.DispId(138)]
        [System.Runtime.InteropServices.ComVisible(true)]
        string Text
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.ComVisible(true)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.ComVisible(true)]
            [param: System.Runtime.InteropServices.In]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        [System.Runtime.InteropServices.DispId(137)]
        [System.Runtime.InteropServices.ComVisible(true)]
        object VerticalAlignment
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.ComVisible(true)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            get;

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.ComVisible(true)]
            [param: System.Runtime.InteropServices.In]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            set;
        }

        /// <summary>
        /// ReadingOrder is a plain int rather than an enum, so any int value compiles. Only the COM
        /// object checks whether the value is meaningful.
        /// </summary>
        [System.Runtime.InteropServices.DispId(975)]
        [System.Runtime.InteropServices.ComVisible(true)]
        int ReadingOrder
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.ComVisible(true)]
            get;

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.ComVisible(true)]
            [param: System.Runtime.InteropServices.In]
            set;
        }

        [System.Runtime.InteropServices.DispId(128)]
        [System.Runtime.InteropServices.ComVisible(true)]
        Border Border
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.ComVisible(true)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        [System.Runtime.InteropServices.DispId(129)]
        [System.Runtime.InteropServices.ComVisible(true)]
        Interior Interior
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.ComVisible(true)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// _Dummy43 is the last restricted slot, sitting between Interior and Add. It keeps Add,
        /// Count, Group, Item and GetEnumerator at their slot positions.
        /// </summary>
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted | System.Runtime.InteropServices.TypeLibFuncFlags.FHidden | System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.ComVisible(true)]
        void _Dummy43();

        /// <summary>
        /// Add takes two coordinate pairs as doubles passed by value, with no range check on the
        /// managed side. It returns the created object typed as Arc rather than as object, so
        /// unlike Item its result needs no cast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.ComVisible(true)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        Arc Add([System.Runtime.InteropServices.In] double X1, [System.Runtime.InteropServices.In] double Y1, [System.Runtime.InteropServices.In] double X2, [System.Runtime.InteropServices.In] double Y2);

        /// <summary>
        /// Count carries DispId 118, the same number IAreas uses for its Count. It is read-only,
        /// and the valid index range for Item is defined by the COM object, not by this
        /// declaration.
        /// </summary>
        [System.Runtime.InteropServices.DispId(118)]
        [System.Runtime.InteropServices.ComVisible(true)]
        int Count
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.ComVisible(true)]
            get;
        }

        /// <summary>
        /// Group takes no arguments and returns a typed GroupObject. Because PreserveSig is not
        /// set, a failure reported by the COM object arrives as an exception rather than as a null
        /// result.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.ComVisible(true)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        GroupObject Group();

        /// <summary>
        /// Index travels as a VARIANT, so the caller may pass any boxed value the COM object
        /// accepts. The result is marshaled as IDispatch and typed object, so callers cast it to
        /// the member type they expect.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.ComVisible(true)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        object Item([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Index);

        /// <summary>
        /// The new modifier hides IEnumerable.GetEnumerator, so this declaration gets its own slot
        /// after Item in this interface's layout. The custom marshaler named in MarshalType wraps
        /// the IEnumVARIANT returned by the COM object in a managed IEnumerator, which is what
        /// foreach over the collection uses.
        /// </summary>
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.ComVisible(true)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new System.Collections.IEnumerator GetEnumerator();
    }
}
