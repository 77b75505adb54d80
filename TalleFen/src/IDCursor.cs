namespace TalleFen
{
    // Summary:
    //     The interface IDCursor supports dual interface access.
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.Guid("999FCA8A-1002-40E4-B353-47BE1C8D4C9D")]
    [System.Runtime.InteropServices.ComImport()]
    public interface IDCursor
    {
        /// <summary>
        /// Update takes no arguments and returns nothing, so it can act only on state this
        /// cursor already holds. The DispIds 3 to 5 belong to this interface alone and need not
        /// match those on HCursorsClass. Late-bound callers still rely on them staying fixed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(3)]
        void Update();
        //
        // Summary:
        //     The method Save saves the state of the control.
        //
        // Parameters:
        //   iUnkParent:
        //     The iUnkParent argument is the parent object to which the control saves
        //     its state.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(4)]
        void Save([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object iUnkParent);
        //
        // Summary:
        //     The method Load loads the state of the control.
        //
        // Parameters:
        //   iUnkParent:
        //     The iUnkParent argument is the parent object from which the control loads
        //     its state.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(5)]
        void Load([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object iUnkParent);
    }
}
