#pragma warning disable CS1591, CS0108, CS0618

namespace Microsoft.Office.Interop.Excel
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// <para>
    /// Picture for Excel</para>
    /// </summary>
    [ComVisibleAttribute(true)]
    [GuidAttribute("000208A6-0000-0000-C000-000000000046")]
    [ComImportAttribute()]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIDispatch)]
    public interface Picture
    {
        
        // property Application
        [ComVisibleAttribute(true)]
        [DispIdAttribute(148)]
        Application Application
        {
            // The interface is dispatch-only (InterfaceIsIDispatch), so each member is reached through
            // IDispatch by its DispId. The id on each accessor must equal the id on its property,
            // or the call lands on a different member of the picture.
            [ComVisibleAttribute(true)]
            [DispIdAttribute(148)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
        }
        
        // property Creator
        [ComVisibleAttribute(true)]
        [DispIdAttribute(149)]
        XlCreator Creator
        {
            // The getter has no MarshalAs, so XlCreator crosses as its underlying integer value.
            // With no setter, assigning Creator does not compile.
            [ComVisibleAttribute(true)]
            [DispIdAttribute(149)]
            [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
        }
        
        // property Parent
        [ComVisibleAttribute(true)]
        [DispIdAttribute(150)]
        object Parent
        {
            // The parent is marshaled as a raw IDispatch into object, so this interface fixes no
            // static type for it. Callers must cast the result or use dynamic binding to reach its
            // members.
            [ComVisibleAttribute(true)]
            [DispIdAttribute(150)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
        }
        
        // property BottomRightCell
        [ComVisibleAttribute(true)]
        [DispIdAttribute(615)]
        Range BottomRightCell
        {
            // Interface marshaling wraps the returned COM pointer in a Range runtime-callable
            // wrapper. Each call asks the COM object again rather than reusing an earlier wrapper
            // from this interface.
            [ComVisibleAttribute(true)]
            [DispIdAttribute(615)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
        }
        
        // method BringToFront
        [ComVisibleAttribute(true)]
        [DispIdAttribute(602)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object BringToFront();
        
        // method Copy
        [ComVisibleAttribute(true)]
        [DispIdAttribute(551)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object Copy();
        
        // method CopyPicture
        [ComVisibleAttribute(true)]
        [DispIdAttribute(213)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object CopyPicture([InAttribute()] XlPictureAppearance Appearance=XlPictureAppearance.xlScreen, [InAttribute()] XlCopyPictureFormat Format=XlCopyPictureFormat.xlPicture);
        
        // method Cut
        [ComVisibleAttribute(true)]
        [DispIdAttribute(565)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object Cut();
        
        // method Delete
        [ComVisibleAttribute(true)]
        [DispIdAttribute(117)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object Delete();
        
        // method Duplicate
        [ComVisibleAttribute(true)]
        [DispIdAttribute(1039)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        object Duplicate();
        
        // property Enabled
        [ComVisibleAttribute(true)]
        [DispIdAttribute(600)]
        bool Enabled
        {
            // Without a MarshalAs, the runtime's default boolean marshaling converts the COM value
            // to a managed bool.
            [ComVisibleAttribute(true)]
            [DispIdAttribute(600)]
            [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            // The [param: In] marks the value as input only, so nothing is copied back to the
            // caller after the set.
            [ComVisibleAttribute(true)]
            [DispIdAttribute(600)]
            [param: InAttribute()]
            [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }
        
        // property Height
        [ComVisibleAttribute(true)]
        [DispIdAttribute(123)]
        double Height
        {
            // Reads the current height as a double. No range check or rounding happens on the
            // managed side, so the value is whatever the COM object reports.
            [ComVisibleAttribute(true)]
            [DispIdAttribute(123)]
            [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            // Setting Height is a separate dispatch call from setting Width. A resize done by
            // writing both makes two calls, and the object can be observed between them.
            [ComVisibleAttribute(true)]
            [DispIdAttribute(123)]
            [param: InAttribute()]
            [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }
        
        // property Index
        [ComVisibleAttribute(true)]
        [DispIdAttribute(486)]
        int Index
        {
            // Index is read-only here because it has no setter, so the position cannot be changed
            // through this property.
            [ComVisibleAttribute(true)]
            [DispIdAttribute(486)]
            [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
        }
        
        // property Left
        [ComVisibleAttribute(true)]
        [DispIdAttribute(127)]
        double Left
        {
            // Left is read through its own DispId, apart from Top, so reading both gives two
            // separate round trips.
            [ComVisibleAttribute(true)]
            [DispIdAttribute(127)]
            [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            // Moving the picture by writing Left and then Top makes two independent calls. Each
            // call takes effect on its own.
            [ComVisibleAttribute(true)]
            [DispIdAttribute(127)]
            [param: InAttribute()]
            [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }
        
        // property Locked
        [ComVisibleAttribute(true)]
        [DispIdAttribute(269)]
        bool Locked
        {
            // Read-only from the caller's side only in name: the getter returns the flag exactly
            // as the COM object holds it.
            [ComVisibleAttribute(true)]
            [DispIdAttribute(269)]
            [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            // Writes the Locked flag as an input-only bool. Any effect the flag has is decided by
            // the COM object, not by this declaration.
            [ComVisibleAttribute(true)]
            [DispIdAttribute(269)]
            [param: InAttribute()]
            [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }
        
        // property Name
        [ComVisibleAttribute(true)]
        [DispIdAttribute(110)]
        string Name
        {
            // The BStr marshaling turns the returned COM BSTR into a managed string and releases
            // the native copy.
            [ComVisibleAttribute(true)]
            [DispIdAttribute(110)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            // The managed string is marshaled to a BSTR for the duration of the call. A null
            // string crosses as a null BSTR.
            [ComVisibleAttribute(true)]
            [DispIdAttribute(110)]
            [param: InAttribute()]
            [param: MarshalAs(UnmanagedType.BStr)]
            [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }
        
        // property OnAction
        [ComVisibleAttribute(true)]
        [DispIdAttribute(596)]
        string OnAction
        {
            // TypeLibFunc's FHidden flag marks this accessor hidden in the type library, but it can
            // still be called by DispId 596. The setter carries the same flag, so both halves of
            // the property stay hidden together.
            [ComVisibleAttribute(true)]
            [DispIdAttribute(596)]
            [TypeLibFuncAttribute(TypeLibFuncFlags.FHidden)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            // Writes the OnAction text as a BSTR, in the same way as Name and Formula.
            [ComVisibleAttribute(true)]
            [DispIdAttribute(596)]
            [param: InAttribute()]
            [param: MarshalAs(UnmanagedType.BStr)]
            [TypeLibFuncAttribute(TypeLibFuncFlags.FHidden)]
            [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }
        
        // property Placement
        [ComVisibleAttribute(true)]
        [DispIdAttribute(617)]
        object Placement
        {
            // Struct marshaling here means a VARIANT, so the getter can return any type a VARIANT
            // holds. Callers must check the runtime type of the boxed result before they unbox it.
            [ComVisibleAttribute(true)]
            [DispIdAttribute(617)]
            [return: MarshalAs(UnmanagedType.Struct)]
            [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            // The boxed value is packed into a VARIANT whose type follows the object's runtime
            // type. For example, a boxed int crosses as an integer VARIANT and a string crosses as
            // a BSTR VARIANT.
            [ComVisibleAttribute(true)]
            [DispIdAttribute(617)]
            [param: InAttribute()]
            [param: MarshalAs(UnmanagedType.Struct)]
            [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }
        
        // property PrintObject
        [ComVisibleAttribute(true)]
        [DispIdAttribute(618)]
        bool PrintObject
        {
            // Reads PrintObject through DispId 618 with default bool marshaling, like Enabled and
            // Visible.
            [ComVisibleAttribute(true)]
            [DispIdAttribute(618)]
            [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            // Input-only write of the PrintObject flag, and nothing is copied back.
            [ComVisibleAttribute(true)]
            [DispIdAttribute(618)]
            [param: InAttribute()]
            [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }
        
        // method Select
        [ComVisibleAttribute(true)]
        [DispIdAttribute(235)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        object Select([InAttribute()] [OptionalAttribute()] [MarshalAs(UnmanagedType.Struct)] object Replace);
        
        // method SendToBack
        [ComVisibleAttribute(true)]
        [DispIdAttribute(605)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object SendToBack();
        
        // property Top
        [ComVisibleAttribute(true)]
        [DispIdAttribute(126)]
        double Top
        {
            // Top is read independently of Left, so a position read from the two can mix states if
            // the object moves between the calls.
            [ComVisibleAttribute(true)]
            [DispIdAttribute(126)]
            [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            // Writes Top in its own dispatch call, with no coordination with Left, Width or
            // Height.
            [ComVisibleAttribute(true)]
            [DispIdAttribute(126)]
            [param: InAttribute()]
            [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }
        
        // property TopLeftCell
        [ComVisibleAttribute(true)]
        [DispIdAttribute(620)]
        Range TopLeftCell
        {
            // Returns a Range wrapper through Interface marshaling, in the same way as
            // BottomRightCell. The two are separate calls under separate DispIds.
            [ComVisibleAttribute(true)]
            [DispIdAttribute(620)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
        }
        
        // property Visible
        [ComVisibleAttribute(true)]
        [DispIdAttribute(558)]
        bool Visible
        {
            // Reads Visible through DispId 558 as a managed bool.
            [ComVisibleAttribute(true)]
            [DispIdAttribute(558)]
            [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            // Writes Visible as an input-only bool under the same DispId as the getter.
            [ComVisibleAttribute(true)]
            [DispIdAttribute(558)]
            [param: InAttribute()]
            [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }
        
        // property Width
        [ComVisibleAttribute(true)]
        [DispIdAttribute(122)]
        double Width
        {
            // Width is read through DispId 122, next to Height at 123. The two ids are distinct,
            // so swapping them would swap the dimensions.
            [ComVisibleAttribute(true)]
            [DispIdAttribute(122)]
            [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            // Setting Width is a single independent call, and no aspect ratio is kept on the
            // managed side.
            [ComVisibleAttribute(true)]
            [DispIdAttribute(122)]
            [param: InAttribute()]
            [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }
        
        // property ZOrder
        [ComVisibleAttribute(true)]
        [DispIdAttribute(622)]
        int ZOrder
        {
            // ZOrder has only a getter, so the value cannot be assigned through this property.
            [ComVisibleAttribute(true)]
            [DispIdAttribute(622)]
            [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
        }
        
        // property ShapeRange
        [ComVisibleAttribute(true)]
        [DispIdAttribute(1528)]
        ShapeRange ShapeRange
        {
            // Returns a ShapeRange interface wrapper under DispId 1528. Its members are reached
            // through that wrapper's own interface.
            [ComVisibleAttribute(true)]
            [DispIdAttribute(1528)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
        }
        
        // property Border
        [ComVisibleAttribute(true)]
        [DispIdAttribute(128)]
        Border Border
        {
            // Returns a Border wrapper. Changes made through it go through the Border interface,
            // not through this one.
            [ComVisibleAttribute(true)]
            [DispIdAttribute(128)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
        }
        
        // property Interior
        [ComVisibleAttribute(true)]
        [DispIdAttribute(129)]
        Interior Interior
        {
            // Returns an Interior wrapper. Like Border, it is a separate COM object reached by its
            // own calls.
            [ComVisibleAttribute(true)]
            [DispIdAttribute(129)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
        }
        
        // property Shadow
        [ComVisibleAttribute(true)]
        [DispIdAttribute(103)]
        bool Shadow
        {
            // Reads the Shadow flag under DispId 103 with default bool marshaling.
            [ComVisibleAttribute(true)]
            [DispIdAttribute(103)]
            [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            // Writes the Shadow flag as input only under the same DispId 103.
            [ComVisibleAttribute(true)]
            [DispIdAttribute(103)]
            [param: InAttribute()]
            [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }
        
        // property Formula
        [ComVisibleAttribute(true)]
        [DispIdAttribute(261)]
        string Formula
        {
            // The Formula text comes back as a BSTR that is marshaled into a managed string.
            [ComVisibleAttribute(true)]
            [DispIdAttribute(261)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            // The managed formula string is passed as a BSTR. Any parsing or validation is left to
            // the COM object.
            [ComVisibleAttribute(true)]
            [DispIdAttribute(261)]
            [param: InAttribute()]
            [param: MarshalAs(UnmanagedType.BStr)]
            [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }
    }
}
