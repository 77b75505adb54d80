/*
 * A sealed sink implements _ISlopeCursorEvents and relays SlopeChanged and ColorChanged to two
 * separate public delegate fields, dropping a call whose field is null.
 */
using System.Runtime.InteropServices;

namespace TalleFen
{
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _ISlopeCursorEvents_SinkHelper : _ISlopeCursorEvents
    {
      public _ISlopeCursorEvents_SlopeChangedEventHandler m_SlopeChangedDelegate;
      public _ISlopeCursorEvents_ColorChangedEventHandler m_ColorChangedDelegate;
      public int m_dwCookie;

      /// <summary>
      /// Argument order differs from the indexed variant: the coordinates come first and the
      /// cursor comes last.
      /// </summary>
      public void SlopeChanged(double dx1, double dy1, double dx2, double dy2, SlopeCursor cursor)
      {
          // Copying to a local keeps the null check and the invoke on the same delegate even if
          // the field is cleared concurrently.
          _ISlopeCursorEvents_SlopeChangedEventHandler slopeChangedDelegate = this.m_SlopeChangedDelegate;
          if (slopeChangedDelegate != null)
          {
              slopeChangedDelegate.Invoke(dx1, dy1, dx2, dy2, cursor);
          }
      }

      /// <summary>
      /// The color arrives as an unsigned int and is passed on unchanged together with the cursor
      /// argument.
      /// </summary>
      public void ColorChanged(uint color, SlopeCursor cursor)
      {
          _ISlopeCursorEvents_ColorChangedEventHandler colorChangedDelegate = this.m_ColorChangedDelegate;
          if (colorChangedDelegate != null)
          {
              colorChangedDelegate.Invoke(color, cursor);
          }
      }

      /// <summary>
      /// Internal, so only this assembly can create the sink; both handlers start null.
      /// </summary>
      internal _ISlopeCursorEvents_SinkHelper()
      {
          m_dwCookie = 0;
          m_SlopeChangedDelegate = null;
          m_ColorChangedDelegate = null;
      }
    }
}
