namespace TalleFen
{
	using System;
	
	/// <summary>
	/// Layout, page, pane and trace masks share this one enum and reuse the same bits, so a value
	/// only means something together with the kind of object that raised the event. Group masks are
	/// the OR of their members, for example PageChangeMask_YAnno 7 is 1|2|4 and PageChangeMask_Event
	/// 192 is Show 64 | Height 128. Test single bits with bitwise AND, not by equality.
	/// </summary>
	public enum EventChangedMask
	{
		
		/// <summary>Zoom mode changed</summary>
		LayoutChangeMask_ZoomMode = 1,
		
		/// <summary>DisplayTime changed</summary>
		LayoutChangeMask_DisplayTime = 2,
		
		/// <summary>DisplayPreference changed</summary>
		LayoutChangeMask_DisplayPreference = 4,
		
		/// <summary>MaxOverlaysPerPage changed</summary>
		LayoutChangeMask_MaxOverlaysPerPage = 8,
		
		/// <summary>MaxStacksPerPage changed</summary>
		LayoutChangeMask_MaxStacksPerPage = 16,
		
		/// <summary>Name changed</summary>
		LayoutChangeMask_Name = 32,
		
		/// <summary>The acquisition state has changed</summary>
		LayoutChangeMask_AcquisitionState = 64,
		
		/// <summary>The layout properties have changed</summary>
		LayoutChangeMask_Layout = 128,
		
		/// <summary>Sweep ID</summary>
		LayoutChangeMask_SweepID = 256,
		
		/// <summary>Sweep Count</summary>
		LayoutChangeMask_SweepCount = 512,
		
		/// <summary>ReviewMode changed</summary>
		LayoutChangeMask_ReviewMode = 1024,
		
		/// <summary>AcquireViewMode changed (Live, Review or Sweep)</summary>
		LayoutChangeMask_AcquisitionViewMode = 2048,
		
		/// <summary>OverrangeClipping changed</summary>
		LayoutChangeMask_OverrangeClipping = 4096,
		
		/// <summary>Y Annotation attributes changed</summary>
		PageChangeMask_YAnno = 7,
		
		/// <summary>Show changed</summary>
		PageChangeMask_YAnno_Show = 1,
		
		/// <summary>Width changed</summary>
		PageChangeMask_YAnno_Width = 2,
		
		/// <summary>Cursors spec changed</summary>
		PageChangeMask_YAnno_CursorMode = 4,
		
		/// <summary>X Annotation attribues changes</summary>
		PageChangeMask_XAnno = 56,
		
		/// <summary>Show changed</summary>
		PageChangeMask_XAnno_Show = 8,
		
		/// <summary>Height changed</summary>
		PageChangeMask_XAnno_Height = 16,
		
		/// <summary>Mode changed</summary>
		PageChangeMask_XAnno_Mode = 32,
		
		/// <summary>Event attributes changed</summary>
		PageChangeMask_Event = 192,
		
		/// <summary>Show changed</summary>
		PageChangeMask_Event_Show = 64,
		
		/// <summary>Height changed</summary>
		PageChangeMask_Event_Height = 128,
		
		/// <summary>Separator attributes changed</summary>
		PageChangeMask_Separator = 768,
		
		/// <summary>Show changed</summary>
		PageChangeMask_Separator_Show = 256,
		
		/// <summary>Height changed</summary>
		PageChangeMask_Separator_Height = 512,
		
		/// <summary>Color attributes changed</summary>
		PageChangeMask_Color = 3072,
		
		/// <summary>Foreground color changed</summary>
		PageChangeMask_Color_Foreground = 1024,
		
		/// <summary>Background color changed</summary>
		PageChangeMask_Color_Background = 2048,
		
		/// <summary>Font attributes changed</summary>
		PageChangeMask_Font = 12288,
		
		/// <summary>Facename attribute changed</summary>
		PageChangeMask_Font_Facename = 4096,
		
		/// <summary>Pointsize attribute changed</summary>
		PageChangeMask_Font_PointSize = 8192,
		
		/// <summary>Name changed</summary>
		PageChangeMask_Name = 16384,
		
		/// <summary>Local changed</summary>
		PageChangeMask_Local = 32768,
		
		/// <summary>Color Pane separator color changed</summary>
		PageChangeMask_Color_PaneSeparator = 65536,
		
		/// <summary>Event trace height changed</summary>
		PageChangeMask_EventTrace_Height = 131072,
		
		/// <summary>Grid attributes changed</summary>
		PaneChangedMask_Grid = 31,
		
		/// <summary>Show changed</summary>
		PaneChangedMask_Grid_Show = 1,
		
		/// <summary>Mode changed</summary>
		PaneChangedMask_Grid_Mode = 2,
		
		/// <summary>Width changed</summary>
		PaneChangedMask_Grid_Width = 4,
		
		/// <summary>Height changed</summary>
		PaneChangedMask_Grid_Height = 8,
		
		/// <summary>Fixed changed</summary>
		PaneChangedMask_Grid_Fixed = 16,
		
		/// <summary>Height changed</summary>
		PaneChangedMask_Height = 32,
		
		/// <summary>Position changed</summary>
		PaneChangedMask_Position = 64,
		
		/// <summary>Name changed</summary>
		PaneChangedMask_Name = 128,
		
		/// <summary>Local changed</summary>
		PaneChangedMask_Local = 256,
		
		/// <summary>Grid color changed</summary>
		PaneChangedMask_Grid_Color = 512,
		
		/// <summary>Datasource changed</summary>
		TraceChangeMask_DataSource = 1,
		
		/// <summary>Name changed</summary>
		TraceChangeMask_Name = 2,
		
		/// <summary>Color attributes changed</summary>
		TraceChangeMask_Color = 12,
		
		/// <summary>Primary color changed</summary>
		TraceChangeMask_Color_Primary = 4,
		
		/// <summary>Secondardy color changed</summary>
		TraceChangeMask_Color_Secondary = 8,
		
		/// <summary>Line Style changed</summary>
		TraceChangeMask_LineStyle = 16,
		
		/// <summary>Fixed Scale changed</summary>
		TraceChangeMask_FixedScale = 32,
		
		/// <summary>Range attributes changed</summary>
		TraceChangeMask_Range = 192,
		
		/// <summary>From - To range changed</summary>
		TraceChangeMask_FromToRange = 64,
		
		/// <summary>Fixed Range changed</summary>
		TraceChangeMask_FixedRange = 128,
		
		/// <summary>Trace Mode changed</summary>
		TraceChangeMask_Mode = 256,
		
		/// <summary>Offset changed</summary>
		TraceChangeMask_Offset = 512,
		
		/// <summary>Position changed</summary>
		TraceChangeMask_Position = 1024,
		
		/// <summary>Scale changed</summary>
		TraceChangeMask_Scale = 2048,
		
		/// <summary>ZeroLine attributes changed</summary>
		TraceChangeMask_ShowZeroLine = 4096,
		
		/// <summary>New data becomes available for this trace, a sweep with a different data length is selected</summary>
		TraceChangeMask_DataChanged = 8192,
		
		/// <summary>A chunk of data is added for a sweeping Trace</summary>
		TraceChangeMask_DataAdded = 16384,
		
		/// <summary>
		/// Bit 15 of the trace masks.
		/// </summary>
		TraceChangeMask_PropertiesChanged = 32768,
		
		/// <summary>Unit or PropertyItem for X axis changed</summary>
		TraceChangeMask_XUnit = 65536,
		
		/// <summary>Unit or PropertyItem for Y axis changed</summary>
		TraceChangeMask_YUnit = 131072,
		
		/// <summary>Master fixed range changed</summary>
		TraceChangeMask_MasterFixedRange = 262144,
	}
}
