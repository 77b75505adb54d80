/*
 * Declares a dual COM interface, bound by its GUID, for a native container that divides an area
 * into panes and keeps each pane's height as a double. Callers initialise it with a pane count and
 * flags, set or read heights by index, and pass it the pane area, the separator being dragged and
 * the mouse position.
 */
#pragma warning disable 1591

namespace TalleFen
{
    using System;
    using System.Runtime.InteropServices;
    
    
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("999FCA8A-1045-40E4-B353-47BE1C8D4C9D")]
    [ComImport()]
    public interface IResizeContainer
    {
        [DispId(1)]
        void InitResizeContainer([In()] int iNumPanes, [In()] int iFlags);
        
        [DispId(2)]
        void SetPaneHeight(
                    [In()] int Index, 
                    [In()] double perc);
        
        [DispId(3)]
        void GetPaneHeight(
                    [In()] int Index, 
                    out double perc);
        
        [DispId(4)]
        void ResetContainer();
        
        [DispId(5)]
        void IsValid(out bool bValid);
        
        [DispId(6)]
        void GetPaneCount(out int Count);
        
        [DispId(7)]
        void SetPaneArea([In()] int iTop, [In()] int iBottom);

        [DispId(8)]
        void SetResizingSep([In()] int iSeparator);
        
        [DispId(9)]
        void SetMousePos([In()] int iMousePos);
        
        /// <summary>
        /// All heights arrive together as a VARIANT converted to a managed object, which the caller
        /// must cast.
        /// </summary>
        [DispId(10)]
        void GetHeightArray([MarshalAs(UnmanagedType.Struct)] out object pHeightArray);
    }
}
