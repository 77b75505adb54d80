/*
 * Four sealed classes each implement one event interface and relay every incoming callback to the
 * delegate held in a matching public field, doing nothing when that field is null. Code elsewhere
 * in the assembly creates them through their internal constructors, assigns the delegate fields
 * and may store a value in m_dwCookie, which the helpers only set to zero.
 */
using System.Runtime.InteropServices;

namespace TalleFen
{
    /// <summary>
    /// ClassInterfaceType.None exposes only the implemented event interface to COM, and FHidden
    /// hides the type from type-library browsers.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _IDTracePropEvents_SinkHelper : _IDTracePropEvents
    {
      /// <summary>
      /// While this is null, Changed calls are silently dropped; a combined delegate here lets
      /// several handlers receive each call.
      /// </summary>
      public _IDTracePropEvents_ChangedEventHandler m_ChangedDelegate;
      /// <summary>
      /// Starts at zero; the class itself never changes it afterwards.
      /// </summary>
      public int m_dwCookie;

      public void Changed(object iDispOrigin, LayoutEventSourceType source, LayoutEventChangedType Changed, object iDispParam1, object iDispParam2, EventChangedMask lParam3)
      {
          // Reading the field once into a local means a concurrent reset to null after the check
          // cannot cause a NullReferenceException at the invoke.
          _IDTracePropEvents_ChangedEventHandler changedDelegate = this.m_ChangedDelegate;
          if (changedDelegate != null)
          {
              // All six arguments are passed through unchanged and in the same order.
              changedDelegate.Invoke(iDispOrigin, source, Changed, iDispParam1, iDispParam2, lParam3);
          }
      }

      /// <summary>
      /// Internal, so only this assembly can construct the sink; it starts with no handler and a
      /// zero cookie.
      /// </summary>
      internal _IDTracePropEvents_SinkHelper()
      {
          m_dwCookie = 0;
          m_ChangedDelegate = null;
      }
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _ISlopeCursorsEvents_SinkHelper : _ISlopeCursorsEvents
    {
        /// <summary>
        /// Each callback has its own field, so SlopeChanged and SlopeCursorsChanged can be handled
        /// or ignored independently.
        /// </summary>
        public _ISlopeCursorsEvents_SlopeChangedEventHandler m_SlopeChangedDelegate;
        public _ISlopeCursorsEvents_SlopeCursorsChangedEventHandler m_SlopeCursorsChangedDelegate;
        public int m_dwCookie;

        /// <summary>
        /// iIndex and both coordinate pairs are forwarded exactly as received, with no validation
        /// or conversion.
        /// </summary>
        public void SlopeChanged(int iIndex, double dx1, double dy1, double dx2, double dy2)
        {
            _ISlopeCursorsEvents_SlopeChangedEventHandler slopeChangedDelegate = this.m_SlopeChangedDelegate;
            if (slopeChangedDelegate != null)
            {
                slopeChangedDelegate.Invoke(iIndex, dx1, dy1, dx2, dy2);
            }
        }

        /// <summary>
        /// Carries no arguments, so handlers learn only that a change happened, not what changed.
        /// </summary>
        public void SlopeCursorsChanged()
        {
            _ISlopeCursorsEvents_SlopeCursorsChangedEventHandler cursorsChangedDelegate = this.m_SlopeCursorsChangedDelegate;
            if (cursorsChangedDelegate != null)
            {
                cursorsChangedDelegate.Invoke();
            }
        }

        internal _ISlopeCursorsEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_SlopeChangedDelegate = null;
            m_SlopeCursorsChangedDelegate = null;
        }
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _IDLayoutEvents_SinkHelper : _IDLayoutEvents
    {
        /// <summary>
        /// Same shape as the trace sink above, but bound to _IDLayoutEvents and its own delegate
        /// type.
        /// </summary>
        public _IDLayoutEvents_ChangedEventHandler m_ChangedDelegate;
        public int m_dwCookie;

        public void Changed(object iDispOrigin, LayoutEventSourceType source, LayoutEventChangedType Changed, object iDispParam1, object iDispParam2, EventChangedMask lParam3)
        {
            _IDLayoutEvents_ChangedEventHandler changedDelegate = this.m_ChangedDelegate;
            if (changedDelegate != null)
            {
                changedDelegate.Invoke(iDispOrigin, source, Changed, iDispParam1, iDispParam2, lParam3);
            }
        }

        internal _IDLayoutEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_ChangedDelegate = null;
        }
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _IHCursorsEvents_SinkHelper : _IHCursorsEvents
    {
        public _IHCursorsEvents_LocationChangedEventHandler m_LocationChangedDelegate;
        public _IHCursorsEvents_HCursorsChangedEventHandler m_HCursorsChangedDelegate;
        public int m_dwCookie;

        /// <summary>
        /// The index and the new location reach the handler without conversion.
        /// </summary>
        public void LocationChanged(int iIndex, double fLocation)
        {
            _IHCursorsEvents_LocationChangedEventHandler locationChangedDelegate = this.m_LocationChangedDelegate;
            if (locationChangedDelegate != null)
            {
                locationChangedDelegate.Invoke(iIndex, fLocation);
            }
        }

        public void HCursorsChanged()
        {
            // Same local-copy pattern as the other callbacks, guarding against the field being
            // cleared between check and call.
            _IHCursorsEvents_HCursorsChangedEventHandler cursorsChangedDelegate = this.m_HCursorsChangedDelegate;
            if (cursorsChangedDelegate != null)
            {
                cursorsChangedDelegate.Invoke();
            }
        }

        /// <summary>
        /// Both delegate fields start null, so no callback reaches a handler until code in this
        /// assembly assigns one.
        /// </summary>
        internal _IHCursorsEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_LocationChangedDelegate = null;
            m_HCursorsChangedDelegate = null;
        }
    }
}
