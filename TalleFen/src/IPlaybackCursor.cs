#pragma warning disable 1591

namespace TalleFen
{
    using System;
    using System.Runtime.InteropServices;
    

    // Provides access to members of the IPlaybackCursor interface.
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("999FCA8A-1060-40E4-B353-47BE1C8D4C9D")]
    [ComImport()]
    public interface IPlaybackCursor
    {
        // Sets and retrieves the time value of the cursor.
        [DispId(1)]
        double time
        {
            // Retrieves the time value of the cursor.
            [DispId(1)]
            get;
            
            // Sets the time value of the cursor.
            [DispId(1)]
            [param: In()]
            set;
        }
    }
}
