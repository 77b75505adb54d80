namespace TalleFen {
    // Summary:
    //     The class HCursorsClass supports the TalleFen.HCursors coclass.
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("999FCA8A-1073-40E4-B353-47BE1C8D4C9D")]
    [System.Runtime.InteropServices.ComSourceInterfaces("TalleFen._IHCursorsEvents\0\0")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class HCursorsClass : IHCursors, HCursors, _IHCursorsEvents_Event, System.Collections.IEnumerable
    {
        // Summary:
        //     The property get_Location gets the current value of the Location
        //     property.
        //
        // Returns:
        //     This method returns the current value of the Location property.
        //
        // Parameters:
        //   itemNo:
        //     The itemNo argument specifies which cursor the property is supporting.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispId(2)]
        public virtual extern double get_Location([System.Runtime.InteropServices.In] int itemNo);
        //
        // Summary:
        //     The property set_Location sets the Location property to the specified
        //     value.
        //
        // Parameters:
        //   itemNo:
        //     The itemNo argument specifies which cursor the property is supporting.
        //
        //   pVal:
        //     The pVal argument specifies the new value to assign to the Location property.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispId(2)]
        public virtual extern void set_Location([System.Runtime.InteropServices.In] int itemNo, [System.Runtime.InteropServices.In] double pVal);
        //
        // Summary:
        //     The property get_Color gets the current value of the Color property.
        //
        // Returns:
        //     This method returns the current value of the Color property.
        //
        // Parameters:
        //   itemNo:
        //     The itemNo argument specifies which cursor the property is supporting.
        [return: System.Runtime.InteropServices.ComAliasName("stdole.OLE_COLOR")]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispId(3)]
        public virtual extern uint get_Color([System.Runtime.InteropServices.In] int itemNo);
        //
        // Summary:
        //     The property set_Color sets the Color property to the specified value.
        //
        // Parameters:
        //   itemNo:
        //     The itemNo argument specifies which cursor the property is supporting.
        //
        //   pVal:
        //     The pVal argument specifies the new value to assign to the Color property.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispId(3)]
        public virtual extern void set_Color([System.Runtime.InteropServices.In] int itemNo, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.ComAliasName("stdole.OLE_COLOR")] uint pVal);

        //
        // Summary:
        //     Save the current settings for each cursor.
        //
        // Parameters:
        //   iUnkParent:
        //     The iUnkParent parameter is the parent object to save the cursor parameters to.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(8)]
        public virtual extern void Save([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object iUnkParent);
        //
        // Summary:
        //     Load the settings for each cursor.
        //
        // Parameters:
        //   iUnkParent:
        //     The iUnkParent parameter is the parent object containing the cursor settings.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(9)]
        public virtual extern void Load([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object iUnkParent);
        //
        // Summary:
        //     The property set_Show sets the Show property to the specified value.
        //
        // Parameters:
        //   itemNo:
        //     The itemNo argument specifies which cursor the property is supporting.
        //
        //   pVal:
        //     The pVal argument specifies the new value to assign to the Show property.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispId(11)]
        public virtual extern void set_Show([System.Runtime.InteropServices.In] int itemNo, [System.Runtime.InteropServices.In] bool pVal);
        //
        // Summary:
        //     The property get_Show gets the current value of the Show property.
        //
        // Returns:
        //     This method returns the current value of the Show property.
        //
        // Parameters:
        //   itemNo:
        //     The itemNo argument specifies which cursor the property is supporting.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispId(11)]
        public virtual extern bool get_Show([System.Runtime.InteropServices.In] int itemNo);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(-4)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, Custom" +
            "Marshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted | System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
        public virtual extern event _IHCursorsEvents_LocationChangedEventHandler LocationChanged;
        public virtual extern event _IHCursorsEvents_HCursorsChangedEventHandler HCursorsChanged;
    }
}
