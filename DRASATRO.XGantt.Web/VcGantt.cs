/*
 * Wraps a native Gantt chart control as an ASP.NET server control. OnInit takes the native control
 * from session state, or creates it on the session's first request, points its GCHandle at the
 * current VcGantt and sizes it from Width and Height. OnPreRender has it draw an image, writes
 * that image as a PNG under TmpImageDir and sets ImageUrl to it, and clicks on the image go back
 * to the native control with their coordinates. The FireOn methods take raw values and pointers,
 * wrap them in event-args objects, raise the matching public event and copy the handler's
 * ReturnStatus back through the returnStatus pointer. While handlers run, an int at byte offset
 * 768 of the native control holds a per-event value, and it is set back to -1 afterwards. The file
 * also holds reflection-based property access, licence-file lookup, and accessors for the
 * configuration storage and the dialog font.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;
using System.Drawing;
using System.Drawing.Design;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.Design.WebControls;
using System.Windows.Forms;
using DRASATRO.Web;

namespace DRASATRO.XGantt.Web
{ 
	[DesignerSerializer(typeof(VcCodeDomSerializer), typeof(CodeDomSerializer))]
	[ParseChildren(true)]
	[Designer(typeof(VcControlDesigner))]
	[Editor(typeof(VcComponentEditor), typeof(ComponentEditor))]
	[LicenseProvider(typeof(VcLicenseProvider))]
	public sealed partial class VcGantt : DRASATRO_WebControl, System.Web.UI.IPostBackEventHandler, System.Web.UI.IPostBackDataHandler
	{
		/// <summary>
		/// Records the calling assembly, whose .licenses resources the licence provider searches
		/// first, then validates the licence. Without a valid key LicenseManager.Validate throws
		/// LicenseException.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public VcGantt()
		{
			// NoInlining on the constructor keeps this call in its own stack frame.
			// GetCallingAssembly therefore reports the assembly that created the control, not one
			// the constructor body could be inlined into.
			myCallingAssembly = Assembly.GetCallingAssembly();
			// The licence is stored for getLicense. If validation fails, it throws before
			// m_License is assigned, so the constructor never finishes without a licence result.
			m_License = (VcLicense)LicenseManager.Validate(typeof(VcGantt), this);
		}
		/// <summary>
		/// The storage is persisted as an inner element of the control's markup, and the designer
		/// serializes the storage's contents rather than a reference to it. It is hidden from the
		/// property grid. Reading it never creates a storage, so it stays null until one is parsed
		/// or assigned.
		/// </summary>
		[PersistenceMode(PersistenceMode.InnerProperty)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[Browsable(false)]
		public VcConfigurationStorage ConfigurationStorage {get { return GetConfigurationStorage(); } set { SetConfigurationStorage(value); } }
		/// <summary>
		/// Hidden from both the property grid and IntelliSense. It must be set before OnPreRender,
		/// where it becomes the first part of ImageUrl and of the physical path the PNG is written
		/// to.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[Browsable(false)]
		public String TmpImageDir { get { return myTmpImageDir; } set { myTmpImageDir = value; } }
		/// <summary>
		/// Evaluated again on each read by asking AjaxManager; nothing is cached on the control.
		/// </summary>
		public bool IsCallBack { get { return AjaxManager.IsCallBack(); } }
		#region Web Form Designer generated code

		/// <summary>
		/// Not an override of any base member. updateClientRect falls back to these 400 by 200
		/// pixels for whichever of Width or Height is empty or given in another unit.
		/// </summary>
		[Browsable(false)]
		protected Size DefaultSize { get { return new Size(400, 200); } }

		/// <summary>
		/// Receives each child object parsed from the control's markup.
		/// </summary>
		protected override void AddParsedSubObject(Object obj)
		{
			// A parsed VcConfigurationStorage goes through the property setter and replaces any
			// storage set before it, so with two such children the last one wins. Every other
			// child is left to the base class.
			if (obj is VcConfigurationStorage)
				ConfigurationStorage = obj as VcConfigurationStorage;
			else
				base.AddParsedSubObject(obj);
		}

		protected override void AddAttributesToRender(HtmlTextWriter writer)
		{
			// With no HttpContext, as when the control renders outside a request, the style's
			// settings are cleared before the base class writes the attributes.
			if (Context == null)
				ControlStyle.Reset();
			base.AddAttributesToRender(writer);
		}

		#endregion
		#region ImageResource
		/// <summary>
		/// Hands a named image to the native control. Before OnInit has attached the native
		/// control, m_pCtrl is null and the call is silently dropped, so images must be set during
		/// or after OnInit to take effect.
		/// </summary>
		public void SetImageResource(String imageName, System.Drawing.Image image)
		{
			unsafe
			{
				if (this.m_pCtrl != null)
					Module1.SetImageResource(this.m_pCtrl, imageName, image);
			}
		}

		#endregion
		#region Resizing

		/// <summary>
		/// Each assignment recomputes the cached pixel size and, once a native control is attached,
		/// passes it on. Setters that run before OnInit, such as those from markup, only fill the
		/// cache, and OnInit pushes the size later.
		/// </summary>
		public override Unit Width { set { base.Width = value; updateClientRect(); } get { return base.Width; } }
		/// <summary>
		/// Height follows the same path as Width, so setting both calls updateClientRect twice,
		/// each time with the current pair of values.
		/// </summary>
		public override Unit Height { set { base.Height = value; updateClientRect(); } get { return base.Height; } }

		/// <summary>
		/// Keeps the size in pixels (the default size where Width or Height is not given in pixels)
		/// and hands it to the native control, whose image has this size.
		/// </summary>
		private unsafe void updateClientRect()
		{
			// A Unit of 300px gives 300, while 50% or an empty Unit gives 400. The IsEmpty test
			// matters because an empty Unit reports Type Pixel with a Value of 0, which would
			// otherwise become a width of 0. The cast truncates, so 300.9 pixels become 300.
			myCachedWidth = Width.Type == UnitType.Pixel && !Width.IsEmpty ? (int)Width.Value : DefaultSize.Width;
			// Height uses the same rule with 200 as its fallback: 150px gives 150 and 10em gives
			// 200.
			myCachedHeight = Height.Type == UnitType.Pixel && !Height.IsEmpty ? (int)Height.Value : DefaultSize.Height;
			// The forward is skipped before OnInit; OnInit calls this method again right after
			// attaching the native control.
			if (m_pCtrl != null)
				Module1.SetClientRect(m_pCtrl, myCachedWidth, myCachedHeight);
		}

		#endregion

		#region VcGantt event definition

		public delegate void VcTimeScaleLeftClickingEventHandler(Object sender, VcTimeScaleClickingEventArgs e);
		/// <summary>
		/// Raised only from FireOnTimeScaleLClick. A handler can change e.ReturnStatus, and that
		/// value goes back through the returnStatus pointer.
		/// </summary>
		new public event VcTimeScaleLeftClickingEventHandler VcTimeScaleLeftClicking;
		[System.Runtime.CompilerServices.SpecialName]
		protected void raise_VcTimeScaleLeftClicking(Object i1, VcTimeScaleClickingEventArgs i2)
		{
			// Copying the delegate to a local means a handler removed on another thread between
			// the test and the call can't leave a null to invoke. Every raise_ method below uses
			// the same pattern.
			VcTimeScaleLeftClickingEventHandler handler = VcTimeScaleLeftClicking;
			if (handler != null)
				handler(i1, i2);
		}
		/// <summary>
		/// Event data is built only when someone has subscribed; with no handler, *returnStatus
		/// keeps the value it came in with. The args start from *returnStatus, so a handler that
		/// leaves ReturnStatus alone writes the same value back.
		/// </summary>
		internal unsafe void FireOnTimeScaleLClick(Object timeScale, int x, int y, int* returnStatus)
		{
			if (VcTimeScaleLeftClicking != null)
			{
				// timeScale must be a VcTimeScale. The cast throws InvalidCastException for any
				// other type and lets null through as null.
				VcTimeScaleClickingEventArgs e = new VcTimeScaleClickingEventArgs((VcTimeScale)timeScale, x, y, *returnStatus);
				*(int*)((byte*)this.m_pCtrl + 768) = 9;
				raise_VcTimeScaleLeftClicking(this, e);
				*(int*)((byte*)this.m_pCtrl + 768) = -1;
				*returnStatus = (Int32)e.ReturnStatus;
			}
		}
		internal unsafe void FireOnTimeScaleLDblClick(Object timeScale, int x, int y, int* returnStatus)
		{
		}
		internal unsafe void FireOnTimeScaleRClick(Object timeScale, int x, int y, int* returnStatus)
		{
		}
		internal unsafe void FireOnTimeScaleRescale(Object timeScale, int newBasicUnitWidth, int* returnStatus)
		{
		}

		public delegate void VcTimeScaleSectionRescalingEventHandler(Object sender, VcTimeScaleSectionRescalingEventArgs e);
		/// <summary>
		/// Raised from FireOnTimeScaleSectionRescale with the section index and the new basic unit
		/// width as an int.
		/// </summary>
		new public event VcTimeScaleSectionRescalingEventHandler VcTimeScaleSectionRescaling;
		[System.Runtime.CompilerServices.SpecialName]
		protected void raise_VcTimeScaleSectionRescaling(Object i1, VcTimeScaleSectionRescalingEventArgs i2)
		{
			VcTimeScaleSectionRescalingEventHandler handler = VcTimeScaleSectionRescaling;
			if (handler != null)
				handler(i1, i2);
		}
		/// <summary>
		/// sectionIndex and newBasicUnitWidth pass unchanged into the args, together with the
		/// incoming status. The handler's ReturnStatus replaces the value behind returnStatus.
		/// </summary>
		internal unsafe void FireOnTimeScaleSectionRescale(Object timeScale, int sectionIndex, int newBasicUnitWidth, int* returnStatus)
		{
			if (VcTimeScaleSectionRescaling != null)
			{
				VcTimeScaleSectionRescalingEventArgs e = new VcTimeScaleSectionRescalingEventArgs((VcTimeScale)timeScale, sectionIndex, newBasicUnitWidth, *returnStatus);
				*(int*)((byte*)this.m_pCtrl + 768) = 38;
				raise_VcTimeScaleSectionRescaling(this, e);
				*(int*)((byte*)this.m_pCtrl + 768) = -1;
				*returnStatus = (Int32)e.ReturnStatus;
			}
		}

		public delegate void VcTimeScaleSectionRescalingExEventHandler(Object sender, VcTimeScaleSectionRescalingExEventArgs e);
		/// <summary>
		/// The Ex counterpart of VcTimeScaleSectionRescaling, carrying the width as a double.
		/// </summary>
		new public event VcTimeScaleSectionRescalingExEventHandler VcTimeScaleSectionRescalingEx;
		[System.Runtime.CompilerServices.SpecialName]
		protected void raise_VcTimeScaleSectionRescalingEx(Object i1, VcTimeScaleSectionRescalingExEventArgs i2)
		{
			VcTimeScaleSectionRescalingExEventHandler handler = VcTimeScaleSectionRescalingEx;
			if (handler != null)
				handler(i1, i2);
		}
		/// <summary>
		/// The flow matches FireOnTimeScaleSectionRescale, but the width arrives as a double and
		/// keeps its fraction; 12.5 stays 12.5 in the args.
		/// </summary>
		internal unsafe void FireOnTimeScaleSectionRescaleEx(Object timeScale, int sectionIndex, double newBasicUnitWidth, int* returnStatus)
		{
			if (VcTimeScaleSectionRescalingEx != null)
			{
				VcTimeScaleSectionRescalingExEventArgs e = new VcTimeScaleSectionRescalingExEventArgs((VcTimeScale)timeScale, sectionIndex, (Double)newBasicUnitWidth, *returnStatus);
				*(int*)((byte*)this.m_pCtrl + 768) = 132;
				raise_VcTimeScaleSectionRescalingEx(this, e);
				*(int*)((byte*)this.m_pCtrl + 768) = -1;
				*returnStatus = (Int32)e.ReturnStatus;
			}
		}
		internal unsafe void FireOnTimeScaleSectionStartModify(Object timeScale, int sectionIndex, double newStartDate, int* returnStatus)
		{
		}
		internal void FireOnTimeScaleSectionStartModifyComplete(Object timeScale, int sectionIndex, double newStartDate)
		{
		}
		internal void FireOnTimeScaleChangeComplete(Object timeScale)
		{
		}
		internal void FireOnTimeScaleStartModifyComplete(double newStartDate)
		{
		}
		internal void FireOnTimeScaleEndModifyComplete(double newEndDate)
		{
		}

		public delegate void VcTimeScaleSectionRescaledEventHandler(Object sender, VcTimeScaleSectionRescaledEventArgs e);
		/// <summary>
		/// VcTimeScaleSectionRescaled and VcTimeScaleSectionRescaledEx are both raised from
		/// FireOnTimeScaleSectionRescaleComplete.
		/// </summary>
		new public event VcTimeScaleSectionRescaledEventHandler VcTimeScaleSectionRescaled;
		[System.Runtime.CompilerServices.SpecialName]
		protected void raise_VcTimeScaleSectionRescaled(Object i1, VcTimeScaleSectionRescaledEventArgs i2)
		{
			VcTimeScaleSectionRescaledEventHandler handler = VcTimeScaleSectionRescaled;
			if (handler != null)
				handler(i1, i2);
		}
		public delegate void VcTimeScaleSectionRescaledExEventHandler(Object sender, VcTimeScaleSectionRescaledExEventArgs e);
		new public event VcTimeScaleSectionRescaledExEventHandler VcTimeScaleSectionRescaledEx;
		[System.Runtime.CompilerServices.SpecialName]
		protected void raise_VcTimeScaleSectionRescaledEx(Object i1, VcTimeScaleSectionRescaledExEventArgs i2)
		{
			VcTimeScaleSectionRescaledExEventHandler handler = VcTimeScaleSectionRescaledEx;
			if (handler != null)
				handler(i1, i2);
		}
		/// <summary>
		/// Raises up to two events in turn, VcTimeScaleSectionRescaled first and
		/// VcTimeScaleSectionRescaledEx second, each only when it has subscribers. Both write the
		/// same value at offset 768. There is no returnStatus, so handlers can only observe the
		/// result.
		/// </summary>
		internal unsafe void FireOnTimeScaleSectionRescaleComplete(Object timeScale, int sectionIndex, double newBasicUnitWidth)
		{
			if (VcTimeScaleSectionRescaled != null)
			{
				// The non-Ex event gets the width truncated to an int: 12.9 becomes 12, while the
				// Ex event below receives 12.9.
				VcTimeScaleSectionRescaledEventArgs e = new VcTimeScaleSectionRescaledEventArgs((VcTimeScale)timeScale, sectionIndex, (Int32)newBasicUnitWidth);
				*(int*)((byte*)this.m_pCtrl + 768) = 128;
				raise_VcTimeScaleSectionRescaled(this, e);
				*(int*)((byte*)this.m_pCtrl + 768) = -1;
			}
			if (VcTimeScaleSectionRescaledEx != null)
			{
				// The double width passes unchanged here.
				VcTimeScaleSectionRescaledExEventArgs e = new VcTimeScaleSectionRescaledExEventArgs((VcTimeScale)timeScale, sectionIndex, newBasicUnitWidth);
				*(int*)((byte*)this.m_pCtrl + 768) = 128;
				raise_VcTimeScaleSectionRescaledEx(this, e);
				*(int*)((byte*)this.m_pCtrl + 768) = -1;
			}
		}
		internal unsafe void FireOnCalendarGridRClick(Object calendarGrid, int x, int y, int* returnStatus)
		{
		}
		internal unsafe void FireOnDateLineRClick(Object dateLine, int x, int y, int* returnStatus)
		{
		}
		internal unsafe void FireOnDateLineModify(Object dateLine, int* returnStatus)
		{
		}
		internal void FireOnDateLineModifyComplete(Object dateLine)
		{
		}

		public delegate void VcTableCaptionLeftClickingEventHandler(Object sender, VcTableClickingEventArgs e);
		/// <summary>
		/// Raised when a table caption is left-clicked. The args carry the table, the column number
		/// and the click point.
		/// </summary>
		new public event VcTableCaptionLeftClickingEventHandler VcTableCaptionLeftClicking;
		[System.Runtime.CompilerServices.SpecialName]
		protected void raise_VcTableCaptionLeftClicking(Object i1, VcTableClickingEventArgs i2)
		{
			VcTableCaptionLeftClickingEventHandler handler = VcTableCaptionLeftClicking;
			if (handler != null)
				handler(i1, i2);
		}
		/// <summary>
		/// columnNumber and the x, y point go into the args as given. The table object must be a
		/// VcTable or null, or the cast throws.
		/// </summary>
		internal unsafe void FireOnTableCaptionLClick(Object table, int columnNumber, int x, int y, int* returnStatus)
		{
			if (VcTableCaptionLeftClicking != null)
			{
				VcTableClickingEventArgs e = new VcTableClickingEventArgs((VcTable)table, columnNumber, x, y, *returnStatus);
				*(int*)((byte*)this.m_pCtrl + 768) = 15;
				raise_VcTableCaptionLeftClicking(this, e);
				*(int*)((byte*)this.m_pCtrl + 768) = -1;
				*returnStatus = (Int32)e.ReturnStatus;
			}
		}
		internal unsafe void FireOnTableCaptionLDblClick(Object table, int columnNumber, int x, int y, int* returnStatus)
		{
		}
		internal unsafe void FireOnTableCaptionRClick(Object table, int columnNumber, int x, int y, int* returnStatus)
		{
		}
		internal unsafe void FireOnTableColumnResize(int columnNumber, int currentWidth, int* returnStatus)
		{
		}
		internal unsafe void FireOnTableWidthResize(int tableDiagramWidthRatio, int* returnStatus)
		{
		}

		public delegate void VcTableWidthChangingEventHandler(Object sender, VcTableWidthChangingEventArgs e);
		/// <summary>
		/// Carries the table-to-diagram width ratio as an int. The Ex event further down carries
		/// the same ratio as a double.
		/// </summary>
		new public event VcTableWidthChangingEventHandler VcTableWidthChanging;
		[System.Runtime.CompilerServices.SpecialName]
		protected void raise_VcTableWidthChanging(Object i1, VcTableWidthChangingEventArgs i2)
		{
			VcTableWidthChangingEventHandler handler = VcTableWidthChanging;
			if (handler != null)
				handler(i1, i2);
		}
		/// <summary>
		/// The int ratio passes unchanged, and the handler's ReturnStatus is written back for the
		/// caller.
		/// </summary>
		internal unsafe void FireOnTableWidth(Object table, int tableDiagramWidthRatio, int* returnStatus)
		{
			if (VcTableWidthChanging != null)
			{
				VcTableWidthChangingEventArgs e = new VcTableWidthChangingEventArgs((VcTable)table, tableDiagramWidthRatio, *returnStatus);
				*(int*)((byte*)this.m_pCtrl + 768) = 44;
				raise_VcTableWidthChanging(this, e);
				*(int*)((byte*)this.m_pCtrl + 768) = -1;
				*returnStatus = (Int32)e.ReturnStatus;
			}
		}

		public delegate void VcTableColumnWidthChangingEventHandler(Object sender, VcTableColumnWidthChangingEventArgs e);
		new public event VcTableColumnWidthChangingEventHandler VcTableColumnWidthChanging;
		[System.Runtime.CompilerServices.SpecialName]
		protected void raise_VcTableColumnWidthChanging(Object i1, VcTableColumnWidthChangingEventArgs i2)
		{
			VcTableColumnWidthChangingEventHandler handler = VcTableColumnWidthChanging;
			if (handler != null)
				handler(i1, i2);
		}
		/// <summary>
		/// Raised while a column width changes, with the column number and its current width. The
		/// handler's ReturnStatus returns through the pointer.
		/// </summary>
		internal unsafe void FireOnTableColumnWidth(Object table, int columnNumber, int currentWidth, int* returnStatus)
		{
			if (VcTableColumnWidthChanging != null)
			{
				VcTableColumnWidthChangingEventArgs e = new VcTableColumnWidthChangingEventArgs((VcTable)table, columnNumber, currentWidth, *returnStatus);
				*(int*)((byte*)this.m_pCtrl + 768) = 45;
				raise_VcTableColumnWidthChanging(this, e);
				*(int*)((byte*)this.m_pCtrl + 768) = -1;
				*returnStatus = (Int32)e.ReturnStatus;
			}
		}

		public delegate void VcTableColumnWidthChangedEventHandler(Object sender, VcTableColumnWidthChangedEventArgs e);
		new public event VcTableColumnWidthChangedEventHandler VcTableColumnWidthChanged;
		[System.Runtime.CompilerServices.SpecialName]
		protected void raise_VcTableColumnWidthChanged(Object i1, VcTableColumnWidthChangedEventArgs i2)
		{
			VcTableColumnWidthChangedEventHandler handler = VcTableColumnWidthChanged;
			if (handler != null)
				handler(i1, i2);
		}
		/// <summary>
		/// This notice comes after the change and has no returnStatus, so handlers here can only
		/// observe the new column width.
		/// </summary>
		internal unsafe void FireOnTableColumnWidthModifyComplete(Object table, int columnNumber, int currentWidth)
		{
			if (VcTableColumnWidthChanged != null)
			{
				VcTableColumnWidthChangedEventArgs e = new VcTableColumnWidthChangedEventArgs((VcTable)table, columnNumber, currentWidth);
				*(int*)((byte*)this.m_pCtrl + 768) = 134;
				raise_VcTableColumnWidthChanged(this, e);
				*(int*)((byte*)this.m_pCtrl + 768) = -1;
			}
		}
		internal unsafe void FireOnOptimizeTableColumnWidth(Object table, int columnNumber, int* returnStatus)
		{
		}

		public delegate void VcTableWidthChangingExEventHandler(Object sender, VcTableWidthChangingExEventArgs e);
		new public event VcTableWidthChangingExEventHandler VcTableWidthChangingEx;
		[System.Runtime.CompilerServices.SpecialName]
		protected void raise_VcTableWidthChangingEx(Object i1, VcTableWidthChangingExEventArgs i2)
		{
			VcTableWidthChangingExEventHandler handler = VcTableWidthChangingEx;
			if (handler != null)
				handler(i1, i2);
		}
		/// <summary>
		/// The same ratio as FireOnTableWidth, as a double, so fractions such as 0.35 survive.
		/// </summary>
		internal unsafe void FireOnTableWidthModifyEx(Object table, double tableDiagramWidthRatio, int* returnStatus)
		{
			if (VcTableWidthChangingEx != null)
			{
				VcTableWidthChangingExEventArgs e = new VcTableWidthChangingExEventArgs((VcTable)table, tableDiagramWidthRatio, *returnStatus);
				*(int*)((byte*)this.m_pCtrl + 768) = 135;
				raise_VcTableWidthChangingEx(this, e);
				*(int*)((byte*)this.m_pCtrl + 768) = -1;
				*returnStatus = (Int32)e.ReturnStatus;
			}
		}

		public delegate void VcTableWidthChangedEventHandler(Object sender, VcTableWidthChangedEventArgs e);
		new public event VcTableWidthChangedEventHandler VcTableWidthChanged;
		[System.Runtime.CompilerServices.SpecialName]
		protected void raise_VcTableWidthChanged(Object i1, VcTableWidthChangedEventArgs i2)
		{
			VcTableWidthChangedEventHandler handler = VcTableWidthChanged;
			if (handler != null)
				handler(i1, i2);
		}
		/// <summary>
		/// Reports the final ratio as a double, without a status to return.
		/// </summary>
		internal unsafe void FireOnTableWidthModifyComplete(Object table, double tableDiagramWidthRatio)
		{
			if (VcTableWidthChanged != null)
			{
				VcTableWidthChangedEventArgs e = new VcTableWidthChangedEventArgs((VcTable)table, tableDiagramWidthRatio);
				*(int*)((byte*)this.m_pCtrl + 768) = 148;
				raise_VcTableWidthChanged(this, e);
				*(int*)((byte*)this.m_pCtrl + 768) = -1;
			}
		}

		public delegate void VcGroupLeftClickingEventHandler(Object sender, VcGroupClickingEventArgs e);
		new public event VcGroupLeftClickingEventHandler VcGroupLeftClicking;
		[System.Runtime.CompilerServices.SpecialName]
		protected void raise_VcGroupLeftClicking(Object i1, VcGroupClickingEventArgs i2)
		{
			VcGroupLeftClickingEventHandler handler = VcGroupLeftClicking;
			if (handler != null)
				handler(i1, i2);
		}
		/// <summary>
		/// A left click on a group. The group object is cast to VcGroup, and the click point is
		/// passed on.
		/// </summary>
		internal unsafe void FireOnGroupLClick(Object group, int x, int y, int* returnStatus)
		{
			if (VcGroupLeftClicking != null)
			{
				VcGroupClickingEventArgs e = new VcGroupClickingEventArgs((VcGroup)group, x, y, *returnStatus);
				*(int*)((byte*)this.m_pCtrl + 768) = 25;
				raise_VcGroupLeftClicking(this, e);
				*(int*)((byte*)this.m_pCtrl + 768) = -1;
				*returnStatus = (Int32)e.ReturnStatus;
			}
		}
		internal unsafe void FireOnGroupLDblClick(Object group, int x, int y, int* returnStatus)
		{
		}
		internal unsafe void FireOnGroupRClick(Object group, int x, int y, int* returnStatus)
		{
		}
		internal unsafe void FireOnGroupDelete(Object group, int* returnStatus)
		{
		}
		internal unsafe void FireOnGroupModify(Object group, int modificationType, int* returnStatus)
		{
		}

		public delegate void VcGroupModifyingEventHandler(Object sender, VcGroupModifyingEventArgs e);
		new public event VcGroupModifyingEventHandler VcGroupModifying;
		[System.Runtime.CompilerServices.SpecialName]
		protected void raise_VcGroupModifying(Object i1, VcGroupModifyingEventArgs i2)
		{
			VcGroupModifyingEventHandler handler = VcGroupModifying;
			if (handler != null)
				handler(i1, i2);
		}
		/// <summary>
		/// Passes both the group before the change and the changed group, plus the modification
		/// type as a raw int that is not interpreted here.
		/// </summary>
		internal unsafe void FireOnGroupModifyEx(Object oldGroup, Object group, int modificationType, int* returnStatus)
		{
			if (VcGroupModifying != null)
			{
				VcGroupModifyingEventArgs e = new VcGroupModifyingEventArgs((VcGroup)oldGroup, (VcGroup)group, modificationType, *returnStatus);
				*(int*)((byte*)this.m_pCtrl + 768) = 129;
				raise_VcGroupModifying(this, e);
				*(int*)((byte*)this.m_pCtrl + 768) = -1;
				*returnStatus = (Int32)e.ReturnStatus;
			}
		}

		public delegate void VcGroupModifiedEventHandler(Object sender, VcGroupModifiedEventArgs e);
		new public event VcGroupModifiedEventHandler VcGroupModified;
		[System.Runtime.CompilerServices.SpecialName]
		protected void raise_VcGroupModified(Object i1, VcGroupModifiedEventArgs i2)
		{
			VcGroupModifiedEventHandler handler = VcGroupModified;
			if (handler != null)
				handler(i1, i2);
		}
		/// <summary>
		/// The completion event carries only the changed group.
		/// </summary>
		internal unsafe void FireOnGroupModifyComplete(Object group)
		{
			if (VcGroupModified != null)
			{
				VcGroupModifiedEventArgs e = new VcGroupModifiedEventArgs((VcGroup)group);
				*(int*)((byte*)this.m_pCtrl + 768) = 89;
				raise_VcGroupModified(this, e);
				*(int*)((byte*)this.m_pCtrl + 768) = -1;
			}
		}

		public delegate void VcGroupsMarkingEventHandler(Object sender, VcGroupsMarkingEventArgs e);
		new public event VcGroupsMarkingEventHandler VcGroupsMarking;
		[System.Runtime.CompilerServices.SpecialName]
		protected void raise_VcGroupsMarking(Object i1, VcGroupsMarkingEventArgs i2)
		{
			VcGroupsMarkingEventHandler handler = VcGroupsMarking;
			if (handler != null)
				handler(i1, i2);
		}
		/// <summary>
		/// The argument must be a VcGroupCollection. The handler's ReturnStatus is copied back for
		/// the caller.
		/// </summary>
		internal unsafe void FireOnGroupsMark(Object groupCollection, int* returnStatus)
		{
			if (VcGroupsMarking != null)
			{
				VcGroupsMarkingEventArgs e = new VcGroupsMarkingEventArgs((VcGroupCollection)groupCollection, *returnStatus);
				*(int*)((byte*)this.m_pCtrl + 768) = 125;
				raise_VcGroupsMarking(this, e);
				*(int*)((byte*)this.m_pCtrl + 768) = -1;
				*returnStatus = (Int32)e.ReturnStatus;
			}
		}

		public delegate void VcGroupsMarkedEventHandler(Object sender, VcGroupsMarkedEventArgs e);
		new public event VcGroupsMarkedEventHandler VcGroupsMarked;
		[System.Runtime.CompilerServices.SpecialName]
		protected void raise_VcGroupsMarked(Object i1, VcGroupsMarkedEventArgs i2)
		{
			VcGroupsMarkedEventHandler handler = VcGroupsMarked;
			if (handler != null)
				handler(i1, i2);
		}
		/// <summary>
		/// The args carry no data; handlers learn only that marking has finished.
		/// </summary>
		internal unsafe void FireOnGroupsMarkComplete()
		{
			if (VcGroupsMarked != null)
			{
				VcGroupsMarkedEventArgs e = new VcGroupsMarkedEventArgs();
				*(int*)((byte*)this.m_pCtrl + 768) = 126;
				raise_VcGroupsMarked(this, e);
				*(int*)((byte*)this.m_pCtrl + 768) = -1;
			}
		}

		public delegate void VcHistogramLeftClickingEventHandler(Object sender, VcHistogramClickingEventArgs e);
		new public event VcHistogramLeftClickingEventHandler VcHistogramLeftClicking;
		[System.Runtime.CompilerServices.SpecialName]
		protected void raise_VcHistogramLeftClicking(Object i1, VcHistogramClickingEventArgs i2)
		{
			VcHistogramLeftClickingEventHandler handler = VcHistogramLeftClicking;
			if (handler != null)
				handler(i1, i2);
		}
		/// <summary>
		/// A left click on a histogram, cast to VcHistogram, with its x, y point.
		/// </summary>
		internal unsafe void FireOnHistogramLClick(Object histogram, int x, int y, int* returnStatus)
		{
			if (VcHistogramLeftClicking != null)
			{
				VcHistogramClickingEventArgs e = new VcHistogramClickingEventArgs((VcHistogram)histogram, x, y, *returnStatus);
				*(int*)((byte*)this.m_pCtrl + 768) = 49;
				raise_VcHistogramLeftClicking(this, e);
				*(int*)((byte*)this.m_pCtrl + 768) = -1;
				*returnStatus = (Int32)e.ReturnStatus;
			}
		}
		internal unsafe void FireOnHistogramLDblClick(Object histogram, int x, int y, int* returnStatus)
		{
		}
		internal unsafe void FireOnHistogramRClick(Object histogram, int x, int y, int* returnStatus)
		{
		}
		internal unsafe void FireOnShowCurveNameInMenu(Object histogram, char* curveName, int* returnStatus)
		{
		}

		public delegate void VcHistogramsHeightChangingEventHandler(Object sender, VcHistogramsHeightChangingEventArgs e);
		new public event VcHistogramsHeightChangingEventHandler VcHistogramsHeightChanging;
		[System.Runtime.CompilerServices.SpecialName]
		protected void raise_VcHistogramsHeightChanging(Object i1, VcHistogramsHeightChangingEventArgs i2)
		{
			VcHistogramsHeightChangingEventHandler handler = VcHistogramsHeightChanging;
			if (handler != null)
				handler(i1, i2);
		}
		/// <summary>
		/// histogramHeightRatio arrives as an int and goes unchanged into the args together with
		/// the collection.
		/// </summary>
		internal unsafe void FireOnHistogramsHeight(Object histogramCollection, int histogramHeightRatio, int* returnStatus)
		{
			if (VcHistogramsHeightChanging != null)
			{
				VcHistogramsHeightChangingEventArgs e = new VcHistogramsHeightChangingEventArgs((VcHistogramCollection)histogramCollection, histogramHeightRatio, *returnStatus);
				*(int*)((byte*)this.m_pCtrl + 768) = 100;
				raise_VcHistogramsHeightChanging(this, e);
				*(int*)((byte*)this.m_pCtrl + 768) = -1;
				*returnStatus = (Int32)e.ReturnStatus;
			}
		}

		public delegate void VcHistogramsHeightChangingExEventHandler(Object sender, VcHistogramsHeightChangingExEventArgs e);
		new public event VcHistogramsHeightChangingExEventHandler VcHistogramsHeightChangingEx;
		[System.Runtime.CompilerServices.SpecialName]
		protected void raise_VcHistogramsHeightChangingEx(Object i1, VcHistogramsHeightChangingExEventArgs i2)
		{
			VcHistogramsHeightChangingExEventHandler handler = VcHistogramsHeightChangingEx;
			if (handler != null)
				handler(i1, i2);
		}
		/// <summary>
		/// This is the double version of FireOnHistogramsHeight, so a fractional ratio is kept.
		/// </summary>
		internal unsafe void FireOnHistogramsHeightModifyEx(Object histogramCollection, double histogramHeightRatio, int* returnStatus)
		{
			if (VcHistogramsHeightChangingEx != null)
			{
				VcHistogramsHeightChangingExEventArgs e = new VcHistogramsHeightChangingExEventArgs((VcHistogramCollection)histogramCollection, (Double)histogramHeightRatio, *returnStatus);
				*(int*)((byte*)this.m_pCtrl + 768) = 140;
				raise_VcHistogramsHeightChangingEx(this, e);
				*(int*)((byte*)this.m_pCtrl + 768) = -1;
				*returnStatus = (Int32)e.ReturnStatus;
			}
		}

		public delegate void VcHistogramsHeightChangedEventHandler(Object sender, VcHistogramsHeightChangedEventArgs e);
		new public event VcHistogramsHeightChangedEventHandler VcHistogramsHeightChanged;
		[System.Runtime.CompilerServices.SpecialName]
		protected void raise_VcHistogramsHeightChanged(Object i1, VcHistogramsHeightChangedEventArgs i2)
		{
			VcHistogramsHeightChangedEventHandler handler = VcHistogramsHeightChanged;
			if (handler != null)
				handler(i1, i2);
		}
		/// <summary>
		/// Reports the int ratio after the change. With no returnStatus, handlers can't influence
		/// the result.
		/// </summary>
		internal unsafe void FireOnHistogramsHeightChanged(Object histogramCollection, int histogramHeightRatio)
		{
			if (VcHistogramsHeightChanged != null)
			{
				VcHistogramsHeightChangedEventArgs e = new VcHistogramsHeightChangedEventArgs((VcHistogramCollection)histogramCollection, histogramHeightRatio);
				*(int*)((byte*)this.m_pCtrl + 768) = 114;
				raise_VcHistogramsHeightChanged(this, e);
				*(int*)((byte*)this.m_pCtrl + 768) = -1;
			}
		}

		public delegate void VcNumericScaleLeftClickingEventHandler(Object sender, VcNumericScaleClickingEventArgs e);
		new public event VcNumericScaleLeftClickingEventHandler VcNumericScaleLeftClicking;
		[System.Runtime.CompilerServices.SpecialName]
		protected void raise_VcNumericScaleLeftClicking(Object i1, VcNumericScaleClickingEventArgs i2)
		{
			VcNumericScaleLeftClickingEventHandler handler = VcNumericScaleLeftClicking;
			if (handler != null)
				handler(i1, i2);
		}
		/// <summary>
		/// A left click on a numeric scale. The object is cast to VcNumericScale, and the handler's
		/// ReturnStatus is written back.
		/// </summary>
		internal unsafe void FireOnNumericScaleLClick(Object numericScale, int x, int y, int* returnStatus)
		{
			if (VcNumericScaleLeftClicking != null)
			{
				VcNumericScaleClickingEventArgs e = new VcNumericScaleClickingEventArgs((VcNumericScale)numericScale, x, y, *returnStatus);
				*(int*)((byte*)this.m_pCtrl + 768) = 41;
				raise_VcNumericScaleLeftClicking(this, e);
				*(int*)((byte*)this.m_pCtrl + 768) = -1;
				*returnStatus = (Int32)e.ReturnStatus;
			}
		}
		internal unsafe void FireOnNumericScaleLDblClick(Object numericScale, int x, int y, int* returnStatus)
		{
		}
		internal unsafe void FireOnNumericScaleRClick(Object numericScale, int x, int y, int* returnStatus)
		{
		}
		internal unsafe void FireOnNumericScaleRescale(Object numericScale, int newBasicUnitWidth, int* returnStatus)
		{
		}
		internal void FireOnNumericScaleRescaleComplete(Object numericScale, int newBasicUnitWidth)
		{
		}

		public delegate void VcCurveLeftClickingEventHandler(Object sender, VcCurveClickingEventArgs e);
		new public event VcCurveLeftClickingEventHandler VcCurveLeftClicking;
		[System.Runtime.CompilerServices.SpecialName]
		protected void raise_VcCurveLeftClicking(Object i1, VcCurveClickingEventArgs i2)
		{
			VcCurveLeftClickingEventHandler handler = VcCurveLeftClicking;
			if (handler != null)
				handler(i1, i2);
		}
		/// <summary>
		/// A left click on a curve. The object is cast to VcCurve, and the click point is passed
		/// unchanged.
		/// </summary>
		internal unsafe void FireOnCurveLClick(Object curve, int x, int y, int* returnStatus)
		{
			if (VcCurveLeftClicking != null)
			{
				VcCurveClickingEventArgs e = new VcCurveClickingEventArgs((VcCurve)curve, x, y, *returnStatus);
				*(int*)((byte*)this.m_pCtrl + 768) = 46;
				raise_VcCurveLeftClicking(this, e);
				*(int*)((byte*)this.m_pCtrl + 768) = -1;
				*returnStatus = (Int32)e.ReturnStatus;
			}
		}
		internal unsafe void FireOnCurveLDblClick(Object curve, int x, int y, int* returnStatus)
		{
		}
		internal unsafe void FireOnCurveRClick(Object curve, int x, int y, int* returnStatus)
		{
		}
		internal unsafe void FireOnInsertCurvePoint(Object curve, double pointDate, int value, int* returnStatus)
		{
		}
		internal unsafe void FireOnDeleteCurvePoint(Object curve, double pointDate, int value, int* returnStatus)
		{
		}
		internal unsafe void FireOnCurveModify(Object curve, double date1, double date2, int increment, int* returnStatus)
		{
		}
		internal unsafe void FireOnCurveModifyEx(Object curve, double date1, double date2, int increment, int* returnStatus)
		{
		}
		internal unsafe void FireOnCurveModifyExAsString(Object curve, char* date1, char* date2, int increment, int* returnStatus)
		{
		}
		internal void FireOnCurveModifyComplete(Object curve)
		{
		}
		internal unsafe void FireOnCurveModifyEx2(Object curve, double date1, double date2, double increment, int* returnStatus)
		{
		}
		internal unsafe void FireOnInsertCurvePointEx(Object curve, double pointDate, double value, int* returnStatus)
		{
		}
		internal unsafe void FireOnDeleteCurvePointEx(Object curve, double pointDate, double value, int* returnStatus)
		{
		}

		public delegate void VcDiagramHorizontalScrollingEventHandler(Object sender, VcDiagramHorizontalScrollingEventArgs e);
		new public event VcDiagramHorizontalScrollingEventHandler VcDiagramHorizontalScrolling;
		[System.Runtime.CompilerServices.SpecialName]
		protected void raise_VcDiagramHorizontalScrolling(Object i1, VcDiagramHorizontalScrollingEventArgs i2)
		{
			VcDiagramHorizontalScrollingEventHandler handler = VcDiagramHorizontalScrolling;
			if (handler != null)
				handler(i1, i2);
		}
		/// <summary>
		/// The visible range arrives as OLE Automation dates: days as a double whose fraction is
		/// the time of day, so a fraction of .25 means 06:00. DateTime.FromOADate converts them and
		/// throws ArgumentException for values outside its supported range.
		/// </summary>
		internal unsafe void FireOnPreScrollDiagramHor(double curStartDate, double curEndDate, int scrollAction, int* returnStatus)
		{
			if (VcDiagramHorizontalScrolling != null)
			{
				// Both dates are converted before the args exist, so an out-of-range date throws
				// before offset 768 is touched.
				VcDiagramHorizontalScrollingEventArgs e = new VcDiagramHorizontalScrollingEventArgs(
					System.DateTime.FromOADate(curStartDate),
					System.DateTime.FromOADate(curEndDate),
					scrollAction, *returnStatus);
				*(int*)((byte*)this.m_pCtrl + 768) = 36;
				raise_VcDiagramHorizontalScrolling(this, e);
				*(int*)((byte*)this.m_pCtrl + 768) = -1;
				*returnStatus = (Int32)e.ReturnStatus;
			}
		}

		public delegate void VcDiagramHorizontalScrolledEventHandler(Object sender, VcDiagramHorizontalScrolledEventArgs e);
		new public event VcDiagramHorizontalScrolledEventHandler VcDiagramHorizontalScrolled;
		[System.Runtime.CompilerServices.SpecialName]
		protected void raise_VcDiagramHorizontalScrolled(Object i1, VcDiagramHorizontalScrolledEventArgs i2)
		{
			VcDiagramHorizontalScrolledEventHandler handler = VcDiagramHorizontalScrolled;
			if (handler != null)
				handler(i1, i2);
		}
		/// <summary>
		/// The range after scrolling is converted the same way. There is no returnStatus.
		/// </summary>
		internal unsafe void FireOnScrollDiagramHor(double newStartDate, double newEndDate, int scrollAction)
		{
			if (VcDiagramHorizontalScrolled != null)
			{
				VcDiagramHorizontalScrolledEventArgs e = new VcDiagramHorizontalScrolledEventArgs(
					System.DateTime.FromOADate(newStartDate),
					System.DateTime.FromOADate(newEndDate),
					scrollAction);
				*(int*)((byte*)this.m_pCtrl + 768) = 35;
				raise_VcDiagramHorizontalScrolled(this, e);
				*(int*)((byte*)this.m_pCtrl + 768) = -1;
			}
		}

		public delegate void VcComponentScrollingEventHandler(Object sender, VcComponentScrollingEventArgs e);
		new public event VcComponentScrollingEventHandler VcComponentScrolling;
		[System.Runtime.CompilerServices.SpecialName]
		protected void raise_VcComponentScrolling(Object i1, VcComponentScrollingEventArgs i2)
		{
			VcComponentScrollingEventHandler handler = VcComponentScrolling;
			if (handler != null)
				handler(i1, i2);
		}
		/// <summary>
		/// viewComponent, orientation, scrollAction and delta pass as raw ints and are not
		/// interpreted here. The handler's ReturnStatus goes back through the pointer.
		/// </summary>
		internal unsafe void FireOnPreScrollComponent(int viewComponent, int orientation, int scrollAction, int delta, int* returnStatus)
		{
			if (VcComponentScrolling != null)
			{
				VcComponentScrollingEventArgs e = new VcComponentScrollingEventArgs(viewComponent, orientation, scrollAction, delta, *returnStatus);
				*(int*)((byte*)this.m_pCtrl + 768) = 87;
				raise_VcComponentScrolling(this, e);
				*(int*)((byte*)this.m_pCtrl + 768) = -1;
				*returnStatus = (Int32)e.ReturnStatus;
			}
		}

		public delegate void VcComponentScrolledEventHandler(Object sender, VcComponentScrolledEventArgs e);
		new public event VcComponentScrolledEventHandler VcComponentScrolled;
		[System.Runtime.CompilerServices.SpecialName]
		protected void raise_VcComponentScrolled(Object i1, VcComponentScrolledEventArgs i2)
		{
			VcComponentScrolledEventHandler handler = VcComponentScrolled;
			if (handler != null)
				handler(i1, i2);
		}
		/// <summary>
		/// The notice after scrolling carries the same three ints, without delta or a status.
		/// </summary>
		internal unsafe void FireOnScrollComponent(int viewComponent, int orientation, int scrollAction)
		{
			if (VcComponentScrolled != null)
			{
				VcComponentScrolledEventArgs e = new VcComponentScrolledEventArgs(viewComponent, orientation, scrollAction);
				*(int*)((byte*)this.m_pCtrl + 768) = 88;
				raise_VcComponentScrolled(this, e);
				*(int*)((byte*)this.m_pCtrl + 768) = -1;
			}
		}
		internal void FireOnTrigger()
		{
		}
		internal void FireOnShowDate(double curDate)
		{
		}
		internal void FireOnViewComponentsSizeModifyComplete()
		{
		}

		public delegate void VcSashButtonClickedEventHandler(Object sender, VcSashButtonClickedEventArgs e);
		new public event VcSashButtonClickedEventHandler VcSashButtonClicked;
		[System.Runtime.CompilerServices.SpecialName]
		protected void raise_VcSashButtonClicked(Object i1, VcSashButtonClickedEventArgs i2)
		{
			VcSashButtonClickedEventHandler handler = VcSashButtonClicked;
			if (handler != null)
				handler(i1, i2);
		}
		/// <summary>
		/// The sash object is cast to VcSash, and buttonIndex passes as given.
		/// </summary>
		internal unsafe void FireOnSashButtonClick(Object sash, int buttonIndex)
		{
			if (VcSashButtonClicked != null)
			{
				VcSashButtonClickedEventArgs e = new VcSashButtonClickedEventArgs((VcSash)sash, buttonIndex);
				*(int*)((byte*)this.m_pCtrl + 768) = 141;
				raise_VcSashButtonClicked(this, e);
				*(int*)((byte*)this.m_pCtrl + 768) = -1;
			}
		}

		public delegate void VcNodeLeftClickingEventHandler(Object sender, VcNodeClickingEventArgs e);
		new public event VcNodeLeftClickingEventHandler VcNodeLeftClicking;
		[System.Runtime.CompilerServices.SpecialName]
		protected void raise_VcNodeLeftClicking(Object i1, VcNodeClickingEventArgs i2)
		{
			VcNodeLeftClickingEventHandler handler = VcNodeLeftClicking;
			if (handler != null)
				handler(i1, i2);
		}
		/// <summary>
		/// location is passed as an int alongside the click point, so handlers see which part of
		/// the node was hit as a number.
		/// </summary>
		internal unsafe void FireOnNodeLClick(Object node, int location, int x, int y, int* returnStatus)
		{
			if (VcNodeLeftClicking != null)
			{
				VcNodeClickingEventArgs e = new VcNodeClickingEventArgs((VcNode)node, location, x, y, *returnStatus);
				*(int*)((byte*)this.m_pCtrl + 768) = 3;
				raise_VcNodeLeftClicking(this, e);
				*(int*)((byte*)this.m_pCtrl + 768) = -1;
				*returnStatus = (Int32)e.ReturnStatus;
			}
		}
		internal unsafe void FireOnNodeLDblClick(Object node, int location, int x, int y, int* returnStatus)
		{
		}
		internal unsafe void FireOnNodeRClick(Object node, int location, int x, int y, int* returnStatus)
		{
		}
		internal unsafe void FireOnNodeCreate(Object node, int* returnStatus)
		{
		}

		public delegate void VcNodeModifyingEventHandler(Object sender, VcNodeModifyingEventArgs e);
		new public event VcNodeModifyingEventHandler VcNodeModifying;
		[System.Runtime.CompilerServices.SpecialName]
		protected void raise_VcNodeModifying(Object i1, VcNodeModifyingEventArgs i2)
		{
			VcNodeModifyingEventHandler handler = VcNodeModifying;
			if (handler != null)
				handler(i1, i2);
		}
		internal unsafe void FireOnNodeModify(Object node, int modificationType, int* returnStatus)
		{
		}
		/// <summary>
		/// The args hold the node before the change and the changed node. modificationType stays a
		/// raw int.
		/// </summary>
		internal unsafe void FireOnNodeModifyEx(Object oldNode, Object node, int modificationType, int* returnStatus)
		{
			if (VcNodeModifying != null)
			{
				VcNodeModifyingEventArgs e = new VcNodeModifyingEventArgs((VcNode)oldNode, (VcNode)node, modificationType, *returnStatus);
				*(int*)((byte*)this.m_pCtrl + 768) = 84;
				raise_VcNodeModifying(this, e);
				*(int*)((byte*)this.m_pCtrl + 768) = -1;
				*returnStatus = (Int32)e.ReturnStatus;
			}
		}
		internal unsafe void FireOnNodeDelete(Object node, int* returnStatus)
		{
		}
		internal unsafe void FireOnNodeCreateComplete(Object node, int* returnStatus)
		{
		}
		internal void FireOnNodeCreateCompleteEx(Object node, int creationType, int lastFlag)
		{
		}

		public delegate void VcNodeModifiedEventHandler(Object sender, VcNodeModifiedEventArgs e);
		new public event VcNodeModifiedEventHandler VcNodeModified;
		[System.Runtime.CompilerServices.SpecialName]
		protected void raise_VcNodeModified(Object i1, VcNodeModifiedEventArgs i2)
		{
			VcNodeModifiedEventHandler handler = VcNodeModified;
			if (handler != null)
				handler(i1, i2);
		}
		public delegate void VcNodeModifiedExEventHandler(Object sender, VcNodeModifiedExEventArgs e);
		new public event VcNodeModifiedExEventHandler VcNodeModifiedEx;
		[System.Runtime.CompilerServices.SpecialName]
		protected void raise_VcNodeModifiedEx(Object i1, VcNodeModifiedExEventArgs i2)
		{
			VcNodeModifiedExEventHandler handler = VcNodeModifiedEx;
			if (handler != null)
				handler(i1, i2);
		}
		/// <summary>
		/// lastFlag becomes a bool by comparison with zero: 1 or -1 give true, and 0 gives false.
		/// </summary>
		internal unsafe void FireOnNodeModifyComplete(Object node, int lastFlag)
		{
			if (VcNodeModified != null)
			{
				VcNodeModifiedEventArgs e = new VcNodeModifiedEventArgs((VcNode)node, lastFlag != 0);
				*(int*)((byte*)this.m_pCtrl + 768) = 73;
				raise_VcNodeModified(this, e);
				*(int*)((byte*)this.m_pCtrl + 768) = -1;
			}
		}
		/// <summary>
		/// The Ex variant adds modificationType. VcNodeModified and VcNodeModifiedEx are raised
		/// from two different methods here.
		/// </summary>
		internal unsafe void FireOnNodeModifyCompleteEx(Object node, int modificationType, int lastFlag)
		{
			if (VcNodeModifiedEx != null)
			{
				VcNodeModifiedExEventArgs e = new VcNodeModifiedExEventArgs((VcNode)node, modificationType, lastFlag != 0);
				*(int*)((byte*)this.m_pCtrl + 768) = 103;
				raise_VcNodeModifiedEx(this, e);
				*(int*)((byte*)this.m_pCtrl + 768) = -1;
			}
		}
		internal void FireOnNodeDeleteComplete(Object node, int lastFlag)
		{
		}

		public delegate void VcNodesMarkingEventHandler(Object sender, VcNodesMarkingEventArgs e);
		new public event VcNodesMarkingEventHandler VcNodesMarking;
		[System.Runtime.CompilerServices.SpecialName]
		protected void raise_VcNodesMarking(Object i1, VcNodesMarkingEventArgs i2)
		{
			VcNodesMarkingEventHandler handler = VcNodesMarking;
			if (handler != null)
				handler(i1, i2);
		}
		internal unsafe void FireOnNodesMark(Object nodeCollection, int* returnStatus)
		{
		}
		/// <summary>
		/// Raises VcNodesMarking with the node collection. The handler's ReturnStatus is written
		/// back through the pointer.
		/// </summary>
		internal unsafe void FireOnNodesMarkEx(Object nodeCollection, int* returnStatus)
		{
			if (VcNodesMarking != null)
			{
				VcNodesMarkingEventArgs e = new VcNodesMarkingEventArgs((VcNodeCollection)nodeCollection, *returnStatus);
				*(int*)((byte*)this.m_pCtrl + 768) = 70;
				raise_VcNodesMarking(this, e);
				*(int*)((byte*)this.m_pCtrl + 768) = -1;
				*returnStatus = (Int32)e.ReturnStatus;
			}
		}
		internal void FireOnAfterNodesMark()
		{
		}

		public delegate void VcNodesMarkedEventHandler(Object sender, VcNodesMarkedEventArgs e);
		new public event VcNodesMarkedEventHandler VcNodesMarked;
		[System.Runtime.CompilerServices.SpecialName]
		protected void raise_VcNodesMarked(Object i1, VcNodesMarkedEventArgs i2)
		{
			VcNodesMarkedEventHandler handler = VcNodesMarked;
			if (handler != null)
				handler(i1, i2);
		}
		/// <summary>
		/// The marking-finished args carry no data.
		/// </summary>
		internal unsafe void FireOnNodesMarkComplete()
		{
			if (VcNodesMarked != null)
			{
				VcNodesMarkedEventArgs e = new VcNodesMarkedEventArgs();
				*(int*)((byte*)this.m_pCtrl + 768) = 71;
				raise_VcNodesMarked(this, e);
				*(int*)((byte*)this.m_pCtrl + 768) = -1;
			}
		}
		internal void FireOnNodeResizeStart(Object node, Object layer, Boolean isAtFirstDate)
		{
		}
		internal unsafe void FireOnDataRecordCreate(Object dataRecord, int* returnStatus)
		{
		}

		public delegate void VcDataRecordModifyingEventHandler(Object sender, VcDataRecordModifyingEventArgs e);
		new public event VcDataRecordModifyingEventHandler VcDataRecordModifying;
		[System.Runtime.CompilerServices.SpecialName]
		protected void raise_VcDataRecordModifying(Object i1, VcDataRecordModifyingEventArgs i2)
		{
			VcDataRecordModifyingEventHandler handler = VcDataRecordModifying;
			if (handler != null)
				handler(i1, i2);
		}
		/// <summary>
		/// Both the old and the new data record are cast to VcDataRecord. modificationType passes
		/// as a raw int.
		/// </summary>
		internal unsafe void FireOnDataRecordModify(Object oldDataRecord, Object dataRecord, int modificationType, int* returnStatus)
		{
			if (VcDataRecordModifying != null)
			{
				VcDataRecordModifyingEventArgs e = new VcDataRecordModifyingEventArgs((VcDataRecord)oldDataRecord, (VcDataRecord)dataRecord, modificationType, *returnStatus);
				*(int*)((byte*)this.m_pCtrl + 768) = 108;
				raise_VcDataRecordModifying(this, e);
				*(int*)((byte*)this.m_pCtrl + 768) = -1;
				*returnStatus = (Int32)e.ReturnStatus;
			}
		}
		internal unsafe void FireOnDataRecordDelete(Object dataRecord, int* returnStatus)
		{
		}
		internal void FireOnDataRecordCreateComplete(Object dataRecord, int creationType, int lastFlag)
		{
		}

		public delegate void VcDataRecordModifiedEventHandler(Object sender, VcDataRecordModifiedEventArgs e);
		new public event VcDataRecordModifiedEventHandler VcDataRecordModified;
		[System.Runtime.CompilerServices.SpecialName]
		protected void raise_VcDataRecordModified(Object i1, VcDataRecordModifiedEventArgs i2)
		{
			VcDataRecordModifiedEventHandler handler = VcDataRecordModified;
			if (handler != null)
				handler(i1, i2);
		}
		/// <summary>
		/// lastFlag is turned into a bool the same way as for nodes: any non-zero value gives true.
		/// </summary>
		internal unsafe void FireOnDataRecordModifyComplete(Object dataRecord, int modificationType, int lastFlag)
		{
			if (VcDataRecordModified != null)
			{
				VcDataRecordModifiedEventArgs e = new VcDataRecordModifiedEventArgs((VcDataRecord)dataRecord, modificationType, lastFlag != 0);
				*(int*)((byte*)this.m_pCtrl + 768) = 111;
				raise_VcDataRecordModified(this, e);
				*(int*)((byte*)this.m_pCtrl + 768) = -1;
			}
		}
		internal void FireOnDataRecordDeleteComplete(Object dataRecord, int lastFlag)
		{
		}

		public delegate void VcDataRecordNotFoundEventHandler(Object sender, VcDataRecordNotFoundEventArgs e);
		new public event VcDataRecordNotFoundEventHandler VcDataRecordNotFound;
		[System.Runtime.CompilerServices.SpecialName]
		protected void raise_VcDataRecordNotFound(Object i1, VcDataRecordNotFoundEventArgs i2)
		{
			VcDataRecordNotFoundEventHandler handler = VcDataRecordNotFound;
			if (handler != null)
				handler(i1, i2);
		}
		/// <summary>
		/// fieldIndex passes as given. There is no returnStatus, so handlers can only react.
		/// </summary>
		internal unsafe void FireOnDataRecordNotFound(Object dataRecord, int fieldIndex)
		{
			if (VcDataRecordNotFound != null)
			{
				VcDataRecordNotFoundEventArgs e = new VcDataRecordNotFoundEventArgs((VcDataRecord)dataRecord, fieldIndex);
				*(int*)((byte*)this.m_pCtrl + 768) = 113;
				raise_VcDataRecordNotFound(this, e);
				*(int*)((byte*)this.m_pCtrl + 768) = -1;
			}
		}
		internal unsafe void FireOnLinkCreate(Object link, int* returnStatus)
		{
		}
		internal unsafe void FireOnLinkDelete(Object link, int* returnStatus)
		{
		}

		public delegate void VcLinksLeftClickingEventHandler(Object sender, VcLinksClickingEventArgs e);
		new public event VcLinksLeftClickingEventHandler VcLinksLeftClicking;
		[System.Runtime.CompilerServices.SpecialName]
		protected void raise_VcLinksLeftClicking(Object i1, VcLinksClickingEventArgs i2)
		{
			VcLinksLeftClickingEventHandler handler = VcLinksLeftClicking;
			if (handler != null)
				handler(i1, i2);
		}
		/// <summary>
		/// Clicks on links arrive as a VcLinkCollection rather than as a single link.
		/// </summary>
		internal unsafe void FireOnLinkLClickCltn(Object linkCltn, int x, int y, int* returnStatus)
		{
			if (VcLinksLeftClicking != null)
			{
				VcLinksClickingEventArgs e = new VcLinksClickingEventArgs((VcLinkCollection)linkCltn, x, y, *returnStatus);
				*(int*)((byte*)this.m_pCtrl + 768) = 32;
				raise_VcLinksLeftClicking(this, e);
				*(int*)((byte*)this.m_pCtrl + 768) = -1;
				*returnStatus = (Int32)e.ReturnStatus;
			}
		}
		internal unsafe void FireOnLinkLDblClickCltn(Object linkCltn, int x, int y, int* returnStatus)
		{
		}
		internal unsafe void FireOnLinkRClickCltn(Object linkCltn, int x, int y, int* returnStatus)
		{
		}
		internal void FireOnLinkCreateComplete(Object link, int creationType, int lastFlag)
		{
		}
		internal void FireOnLinkDeleteComplete(Object link, int lastFlag)
		{
		}
		internal unsafe void FireOnLinkMark(Object link, int* returnStatus)
		{
		}
		internal void FireOnLinkMarkComplete()
		{
		}

		public delegate void VcBoxLeftClickingEventHandler(Object sender, VcBoxClickingEventArgs e);
		new public event VcBoxLeftClickingEventHandler VcBoxLeftClicking;
		[System.Runtime.CompilerServices.SpecialName]
		protected void raise_VcBoxLeftClicking(Object i1, VcBoxClickingEventArgs i2)
		{
			VcBoxLeftClickingEventHandler handler = VcBoxLeftClicking;
			if (handler != null)
				handler(i1, i2);
		}
		/// <summary>
		/// A left click on a box. The object is cast to VcBox, and the handler's ReturnStatus is
		/// copied back.
		/// </summary>
		internal unsafe void FireOnBoxLClick(Object box, int x, int y, int* returnStatus)
		{
			if (VcBoxLeftClicking != null)
			{
				VcBoxClickingEventArgs e = new VcBoxClickingEventArgs((VcBox)box, x, y, *returnStatus);
				*(int*)((byte*)this.m_pCtrl + 768) = 76;
				raise_VcBoxLeftClicking(this, e);
				*(int*)((byte*)this.m_pCtrl + 768) = -1;
				*returnStatus = (Int32)e.ReturnStatus;
			}
		}
		internal unsafe void FireOnBoxLDblClick(Object box, int x, int y, int* returnStatus)
		{
		}
		internal unsafe void FireOnBoxRClick(Object box, int x, int y, int* returnStatus)
		{
		}
		internal unsafe void FireOnBoxModify(Object box, int modificationType, int* returnStatus)
		{
		}
		internal void FireOnBoxModifyComplete(Object box)
		{
		}
		internal void FireOnBoxModifyCompleteEx(Object box, int modificationType)
		{
		}
		internal unsafe void FireOnBoxCreate(int xOffset, int yOffset, int width, int height, int* returnStatus)
		{
		}
		internal void FireOnBoxCreateComplete(Object box)
		{
		}

		public delegate void VcDiagramLeftClickingEventHandler(Object sender, VcDiagramClickingEventArgs e);
		new public event VcDiagramLeftClickingEventHandler VcDiagramLeftClicking;
		[System.Runtime.CompilerServices.SpecialName]
		protected void raise_VcDiagramLeftClicking(Object i1, VcDiagramClickingEventArgs i2)
		{
			VcDiagramLeftClickingEventHandler handler = VcDiagramLeftClicking;
			if (handler != null)
				handler(i1, i2);
		}
		/// <summary>
		/// A click on the diagram carries only coordinates and no hit object.
		/// </summary>
		internal unsafe void FireOnDiagramLClick(int x, int y, int* returnStatus)
		{
			if (VcDiagramLeftClicking != null)
			{
				VcDiagramClickingEventArgs e = new VcDiagramClickingEventArgs(x, y, *returnStatus);
				*(int*)((byte*)this.m_pCtrl + 768) = 61;
				raise_VcDiagramLeftClicking(this, e);
				*(int*)((byte*)this.m_pCtrl + 768) = -1;
				*returnStatus = (Int32)e.ReturnStatus;
			}
		}
		internal unsafe void FireOnDiagramLDblClick(int x, int y, int* returnStatus)
		{
		}
		internal unsafe void FireOnDiagramRClick(int x, int y, int* returnStatus)
		{
		}

		public delegate void VcToolTipTextSupplyingEventHandler(Object sender, VcToolTipTextSupplyingEventArgs e);
		new public event VcToolTipTextSupplyingEventHandler VcToolTipTextSupplying;
		[System.Runtime.CompilerServices.SpecialName]
		protected void raise_VcToolTipTextSupplying(Object i1, VcToolTipTextSupplyingEventArgs i2)
		{
			VcToolTipTextSupplyingEventHandler handler = VcToolTipTextSupplying;
			if (handler != null)
				handler(i1, i2);
		}
		internal unsafe void FireOnToolTipTextAsVariant(Object hitObject, int hitObjectType, int x, int y, tagVARIANT* toolTipText, int* returnStatus)
		{
		}
		public delegate void VcTextEntrySupplyingEventHandler(Object sender, VcTextEntrySupplyingEventArgs e);
		new public event VcTextEntrySupplyingEventHandler VcTextEntrySupplying;
		[System.Runtime.CompilerServices.SpecialName]
		protected void raise_VcTextEntrySupplying(Object i1, VcTextEntrySupplyingEventArgs i2)
		{
			VcTextEntrySupplyingEventHandler handler = VcTextEntrySupplying;
			if (handler != null)
				handler(i1, i2);
		}
		internal unsafe void FireOnSupplyTextEntryAsVariant(int controlIndex, tagVARIANT* textEntry, int* returnStatus)
		{
		}
		internal void FireOnModifyComplete()
		{
		}
		internal unsafe void FireOnStatusLineText(char* text, short index)
		{
		}
		internal unsafe void FireOnStatusLineText(char* text)
		{
		}
		internal void FireOnZoomFactorModifyComplete()
		{
		}
		internal void FireOnWorldViewClosed()
		{
		}
		internal void FireOnLegendViewClosed()
		{
		}

		public delegate void VcInPlaceEditorShowingEventHandler(Object sender, VcInPlaceEditorShowingEventArgs e);
		new public event VcInPlaceEditorShowingEventHandler VcInPlaceEditorShowing;
		[System.Runtime.CompilerServices.SpecialName]
		protected void raise_VcInPlaceEditorShowing(Object i1, VcInPlaceEditorShowingEventArgs i2)
		{
			VcInPlaceEditorShowingEventHandler handler = VcInPlaceEditorShowing;
			if (handler != null)
				handler(i1, i2);
		}
		/// <summary>
		/// editObject stays untyped in the args. The four rectangles must be VcRect or null, and
		/// the order of the args constructor differs from this method's parameters: the rectangles
		/// come before the type and field index.
		/// </summary>
		internal unsafe void FireOnShowInPlaceEditor(Object editObject, int editObjectType, int fieldIndex, Object objRectComplete, Object objRectVisible, Object fldRectComplete, Object fldRectVisible, int* returnStatus)
		{
			if (VcInPlaceEditorShowing != null)
			{
				VcInPlaceEditorShowingEventArgs e = new VcInPlaceEditorShowingEventArgs(editObject,
					(VcRect)objRectComplete, (VcRect)objRectVisible, (VcRect)fldRectComplete, (VcRect)fldRectVisible,
					editObjectType, fieldIndex, *returnStatus);
				*(int*)((byte*)this.m_pCtrl + 768) = 85;
				raise_VcInPlaceEditorShowing(this, e);
				*(int*)((byte*)this.m_pCtrl + 768) = -1;
				*returnStatus = (Int32)e.ReturnStatus;
			}
		}

		public delegate void VcFieldSelectingEventHandler(Object sender, VcFieldSelectingEventArgs e);
		new public event VcFieldSelectingEventHandler VcFieldSelecting;
		[System.Runtime.CompilerServices.SpecialName]
		protected void raise_VcFieldSelecting(Object i1, VcFieldSelectingEventArgs i2)
		{
			VcFieldSelectingEventHandler handler = VcFieldSelecting;
			if (handler != null)
				handler(i1, i2);
		}
		/// <summary>
		/// This follows the same argument mapping as FireOnShowInPlaceEditor, for selecting a
		/// field.
		/// </summary>
		internal unsafe void FireOnSelectField(Object editObject, int editObjectType, int fieldIndex, Object objRectComplete, Object objRectVisible, Object fldRectComplete, Object fldRectVisible, int* returnStatus)
		{
			if (VcFieldSelecting != null)
			{
				VcFieldSelectingEventArgs e = new VcFieldSelectingEventArgs(editObject,
					(VcRect)objRectComplete, (VcRect)objRectVisible, (VcRect)fldRectComplete, (VcRect)fldRectVisible,
					editObjectType, fieldIndex, *returnStatus);
				*(int*)((byte*)this.m_pCtrl + 768) = 101;
				raise_VcFieldSelecting(this, e);
				*(int*)((byte*)this.m_pCtrl + 768) = -1;
				*returnStatus = (Int32)e.ReturnStatus;
			}
		}

		public delegate void VcResourceSchedulingProgressingEventHandler(Object sender, VcResourceSchedulingProgressingEventArgs e);
		new public event VcResourceSchedulingProgressingEventHandler VcResourceSchedulingProgressing;
		[System.Runtime.CompilerServices.SpecialName]
		protected void raise_VcResourceSchedulingProgressing(Object i1, VcResourceSchedulingProgressingEventArgs i2)
		{
			VcResourceSchedulingProgressingEventHandler handler = VcResourceSchedulingProgressing;
			if (handler != null)
				handler(i1, i2);
		}
		/// <summary>
		/// plannedJobCount and totalJobCount pass unchanged, for example 3 of 10. The handler's
		/// ReturnStatus is written back to the caller.
		/// </summary>
		internal unsafe void FireOnResourceSchedulingProgress(int plannedJobCount, int totalJobCount, int* returnStatus)
		{
			if (VcResourceSchedulingProgressing != null)
			{
				VcResourceSchedulingProgressingEventArgs e = new VcResourceSchedulingProgressingEventArgs(
					plannedJobCount, totalJobCount, *returnStatus);
				*(int*)((byte*)this.m_pCtrl + 768) = 102;
				raise_VcResourceSchedulingProgressing(this, e);
				*(int*)((byte*)this.m_pCtrl + 768) = -1;
				*returnStatus = (Int32)e.ReturnStatus;
			}
		}

		public delegate void VcResourceSchedulingWarningEventHandler(Object sender, VcResourceSchedulingWarningEventArgs e);
		new public event VcResourceSchedulingWarningEventHandler VcResourceSchedulingWarning;
		[System.Runtime.CompilerServices.SpecialName]
		protected void raise_VcResourceSchedulingWarning(Object i1, VcResourceSchedulingWarningEventArgs i2)
		{
			VcResourceSchedulingWarningEventHandler handler = VcResourceSchedulingWarning;
			if (handler != null)
				handler(i1, i2);
		}
		/// <summary>
		/// The args constructor takes the data record before warningType, the reverse of this
		/// method's parameter order.
		/// </summary>
		internal unsafe void FireOnResourceSchedulingWarning(int warningType, Object dataRecord, int* returnStatus)
		{
			if (VcResourceSchedulingWarning != null)
			{
				VcResourceSchedulingWarningEventArgs e = new VcResourceSchedulingWarningEventArgs(
					(VcDataRecord)dataRecord, warningType, *returnStatus);
				*(int*)((byte*)this.m_pCtrl + 768) = 115;
				raise_VcResourceSchedulingWarning(this, e);
				*(int*)((byte*)this.m_pCtrl + 768) = -1;
				*returnStatus = (Int32)e.ReturnStatus;
			}
		}

		public delegate void VcObjectDrawingEventHandler(Object sender, VcObjectDrawEventArgs e);
		new public event VcObjectDrawingEventHandler VcObjectDrawing;
		[System.Runtime.CompilerServices.SpecialName]
		protected void raise_VcObjectDrawing(Object i1, VcObjectDrawEventArgs i2)
		{
			VcObjectDrawingEventHandler handler = VcObjectDrawing;
			if (handler != null)
				handler(i1, i2);
		}
		/// <summary>
		/// Lets handlers draw on the native device context while an object is being drawn. The
		/// handler's ReturnStatus is passed back.
		/// </summary>
		internal unsafe void handleFireOnObjectDraw(IntPtr hDC, Object @object, Int16 objectType, Object subObject, Int16 subObjectType, Object completeRect, Object updateRect, tagRECT* viewRect, double xZoomFactor, double yZoomFactor,
			float* transformMatrixValues, Int32 isPrinting, Int32 lineWidth, Int32* returnStatus)
		{
			if (VcObjectDrawing != null)
			{
				// Wraps the native device context for GDI+ drawing.
				System.Drawing.Graphics gr = System.Drawing.Graphics.FromHdc(hDC);
				// The six floats fill the affine matrix in the order m11, m12, m21, m22, dx, dy,
				// so the pointer must reach at least six values.
				gr.Transform = new System.Drawing.Drawing2D.Matrix(
					transformMatrixValues[0], transformMatrixValues[1], transformMatrixValues[2], transformMatrixValues[3],
					transformMatrixValues[4], transformMatrixValues[5]);
				// Converts edge coordinates into position and size: Left 10, Top 20, Right 110 and
				// Bottom 70 give a 100 by 50 rectangle at (10, 20).
				System.Drawing.Rectangle viewRectangle = new System.Drawing.Rectangle(viewRect->Left, viewRect->Top,
					(viewRect->Right - viewRect->Left), (viewRect->Bottom - viewRect->Top));
				// Intersect combines the view rectangle with the Graphics object's current clip,
				// so drawing outside the view is cut off.
				gr.SetClip(viewRectangle, System.Drawing.Drawing2D.CombineMode.Intersect);
				// lineWidth and both zoom factors go into the args unchanged, together with the
				// two object type codes.
				VcObjectDrawEventArgs e = new VcObjectDrawEventArgs(gr, @object, subObject, (VcRect)completeRect, (VcRect)updateRect,
					objectType, subObjectType, lineWidth, xZoomFactor, yZoomFactor, *returnStatus);
				*(int*)((byte*)this.m_pCtrl + 768) = 105;
				raise_VcObjectDrawing(this, e);
				*(int*)((byte*)this.m_pCtrl + 768) = -1;
				// The Graphics is disposed once the handlers return, so handlers must not keep e's
				// Graphics beyond the event.
				gr.Dispose();
				*returnStatus = (Int32)e.ReturnStatus;
			}
		}
		public delegate void VcObjectDrawnEventHandler(Object sender, VcObjectDrawnEventArgs e);
		new public event VcObjectDrawnEventHandler VcObjectDrawn;
		[System.Runtime.CompilerServices.SpecialName]
		protected void raise_VcObjectDrawn(Object i1, VcObjectDrawnEventArgs i2)
		{
			VcObjectDrawnEventHandler handler = VcObjectDrawn;
			if (handler != null)
				handler(i1, i2);
		}
		/// <summary>
		/// Uses the same Graphics setup as handleFireOnObjectDraw, for the event after drawing. It
		/// has no returnStatus.
		/// </summary>
		internal unsafe void handleFireOnObjectDrawComplete(IntPtr hDC, Object @object, Int16 objectType, Object subObject, Int16 subObjectType, Object completeRect, Object updateRect, tagRECT* viewRect, double xZoomFactor, double yZoomFactor,
			float* transformMatrixValues, Int32 isPrinting, Int32 lineWidth)
		{
			if (VcObjectDrawn != null)
			{
				System.Drawing.Graphics gr = System.Drawing.Graphics.FromHdc(hDC);
				gr.Transform = new System.Drawing.Drawing2D.Matrix(
					transformMatrixValues[0], transformMatrixValues[1], transformMatrixValues[2], transformMatrixValues[3],
					transformMatrixValues[4], transformMatrixValues[5]);
				System.Drawing.Rectangle viewRectangle = new System.Drawing.Rectangle(viewRect->Left, viewRect->Top,
					(viewRect->Right - viewRect->Left), (viewRect->Bottom - viewRect->Top));
				gr.SetClip(viewRectangle, System.Drawing.Drawing2D.CombineMode.Intersect);
				VcObjectDrawnEventArgs e = new VcObjectDrawnEventArgs(gr, @object, subObject, 
					(VcRect)completeRect, (VcRect)updateRect
					, objectType, subObjectType, lineWidth, xZoomFactor, yZoomFactor);
				*(int*)((byte*)this.m_pCtrl + 768) = 106;
				raise_VcObjectDrawn(this, e);
				*(int*)((byte*)this.m_pCtrl + 768) = -1;
				gr.Dispose();
			}
		}

		public delegate void VcErrorOccuringEventHandler(Object sender, VcErrorOccuringEventArgs e);
		new public event VcErrorOccuringEventHandler VcErrorOccuring;
		[System.Runtime.CompilerServices.SpecialName]
		protected void raise_VcErrorOccuring(Object i1, VcErrorOccuringEventArgs i2)
		{
			VcErrorOccuringEventHandler handler = VcErrorOccuring;
			if (handler != null)
				handler(i1, i2);
		}
		/// <summary>
		/// new String(char*) reads up to the first null character, so text must be null-terminated.
		/// The message and errorNumber go into the args together with the incoming status.
		/// </summary>
		internal unsafe void FireOnError(int errorNumber, char* text, int* returnStatus)
		{
			if (VcErrorOccuring != null)
			{
				VcErrorOccuringEventArgs e = new VcErrorOccuringEventArgs(new String(text), errorNumber, *returnStatus);
				*(int*)((byte*)this.m_pCtrl + 768) = -608;
				raise_VcErrorOccuring(this, e);
				*(int*)((byte*)this.m_pCtrl + 768) = -1;
				*returnStatus = (Int32)e.ReturnStatus;
			}
		}

		public delegate void VcHelpRequestedEventHandler(Object sender, VcHelpRequestedEventArgs e);
		new public event VcHelpRequestedEventHandler VcHelpRequested;
		[System.Runtime.CompilerServices.SpecialName]
		protected void raise_VcHelpRequested(Object i1, VcHelpRequestedEventArgs i2)
		{
			VcHelpRequestedEventHandler handler = VcHelpRequested;
			if (handler != null)
				handler(i1, i2);
		}
		/// <summary>
		/// Raised with the dialog number, without any status to return.
		/// </summary>
		internal unsafe void FireOnHelpRequested(int dialogNumber)
		{
			if (VcHelpRequested != null)
			{
				VcHelpRequestedEventArgs e = new VcHelpRequestedEventArgs(dialogNumber);
				*(int*)((byte*)this.m_pCtrl + 768) = 120;
				raise_VcHelpRequested(this, e);
				*(int*)((byte*)this.m_pCtrl + 768) = -1;
			}
		}
		#endregion
		/// <summary>
		/// Throws an exception of the given type, built by reflection with message as its one
		/// argument.
		/// </summary>
		internal static void throwException(Type type, String message)
		{
			// Looks for a public constructor that takes exactly one String:
			// throwException(typeof(ArgumentException), "bad") throws new
			// ArgumentException("bad"). If the type has no such constructor, the method returns
			// normally and the caller carries on.
			ConstructorInfo constructor = type.GetConstructor(new Type[] { typeof(String) });
			if (constructor != null)
			{
				object[] objArray = new object[1];
				objArray[0] = message;
				// A constructor that throws surfaces as TargetInvocationException, and a built
				// object that is not an Exception fails the cast with InvalidCastException.
				throw (Exception)constructor.Invoke(objArray);
			}
		}
		/// <summary>
		/// Finds the property by name through TypeDescriptor, with a case-sensitive match. It
		/// returns false when nothing matches, and SetValue can still throw when the value doesn't
		/// fit the property.
		/// </summary>
		internal Boolean setPropertyValue(String s, object @object)
		{
			PropertyDescriptor property = TypeDescriptor.GetProperties(this).Find(s, false);
			if (property != null)
			{
				property.SetValue(this, @object);
				return true;
			}
			return false;
		}
		/// <summary>
		/// Returns null both for an unknown name and for a property whose value is null, so callers
		/// can't tell these two cases apart.
		/// </summary>
		internal Object getPropertyValue(String s)
		{
			PropertyDescriptor property = TypeDescriptor.GetProperties(this).Find(s, false);
			if (property != null)
				return property.GetValue(this);
			else
				return null;
		}
		/// <summary>
		/// Application.CurrentCulture is the current thread's culture. Its LCID is cast to an
		/// unsigned int without changing the number, so 1033 stays 1033.
		/// </summary>
		internal uint emulAmbientLocaleID()
		{
			return ((uint)(Application.CurrentCulture.LCID));
		}
		/// <summary>
		/// Packs the colour as 0xAARRGGBB in an unsigned int: opaque red gives 0xFFFF0000, which is
		/// 4294901760. An unset BackColor falls back to the system Control colour.
		/// </summary>
		internal uint getAmbientBackColor()
		{
			if (BackColor != Color.Empty)
			{
				Color backColor = BackColor;
				return (uint)backColor.ToArgb();
			}
			Color controlColor = SystemColors.Control;
			return (uint)controlColor.ToArgb();
		}
		/// <summary>
		/// A null or empty cached path counts as unset, so the path is computed on first use.
		/// </summary>
		internal String getLicenseFilePath()
		{
			if (!String.IsNullOrEmpty(this.myLicenseFilePath))
				return this.myLicenseFilePath;
			else
				return evaluateLicenseFilePath();
		}
		/// <summary>
		/// The licence file beside the assembly holding VcGantt: its directory, the type's full
		/// name and ".lic". The path is computed once.
		/// </summary>
		internal String evaluateLicenseFilePath()
		{
			// Joins the directory of the module's file, a backslash, the type's full name
			// including its namespace, and .lic: a module in C:\app\bin yields C:\app\bin\
			// followed by that full name and .lic.
			if (String.IsNullOrEmpty(this.myLicenseFilePath))
				this.myLicenseFilePath = Path.GetDirectoryName(typeof(VcGantt).Module.FullyQualifiedName) + "\\" + typeof(VcGantt).FullName + ".lic";
			return this.myLicenseFilePath;
		}
		internal VcLicense getLicense()
		{
			return m_License;
		}
		/// <summary>
		/// Both dialog font accessors use m_ConfigurationStorage directly, so a storage must exist
		/// first, for example through getConfigurationStorage(true). Otherwise they throw
		/// NullReferenceException.
		/// </summary>
		internal void setDialogFont(Font font)
		{
			m_ConfigurationStorage.setDialogFont(font);
		}

		internal Font getDialogFont()
		{
			return m_ConfigurationStorage.getDialogFont();
		}
		/// <summary>
		/// Assigning null removes the storage, and the next getConfigurationStorage(true) then
		/// creates a new, empty one.
		/// </summary>
		private void SetConfigurationStorage(VcConfigurationStorage value)
		{
			m_ConfigurationStorage = value;
		}

		/// <summary>
		/// Passes false, so reading the public property never creates a storage as a side effect.
		/// </summary>
		private VcConfigurationStorage GetConfigurationStorage()
		{
			return getConfigurationStorage(false);
		}

		/// <summary>
		/// The storage, or null while none is set; forceCreation creates an empty one then.
		/// </summary>
		internal VcConfigurationStorage getConfigurationStorage(Boolean forceCreation)
		{
			// Once created, the storage stays and is returned by later calls with either flag
			// value.
			if (forceCreation && m_ConfigurationStorage == null)
				m_ConfigurationStorage = new VcConfigurationStorage();
			return m_ConfigurationStorage;
		}

		public override void RenderBeginTag(HtmlTextWriter writer)
		{
			// Goes through this control's AddAttributesToRender, so the Context check there
			// applies before any attribute is written.
			this.AddAttributesToRender(writer);
			HtmlTextWriterTag tagKey = this.TagKey;
			// Opens the element by its tag enum when one is known, and by TagName otherwise.
			if (tagKey != HtmlTextWriterTag.Unknown)
				writer.RenderBeginTag(tagKey);
			else
				writer.RenderBeginTag(this.TagName);
		}
		protected override void OnClick(ImageClickEventArgs e)
		{
			// A click on the image is forwarded without shifting, with offsets of 0 and 0.
			OnClick(e, 0, 0);
		}
		/// <summary>
		/// The clicked point of the image, moved by x and y, goes to the native control.
		/// </summary>
		private unsafe void OnClick(ImageClickEventArgs e, int x, int y)
		{
			// e.X and e.Y are relative to the image. With offsets of 5 and 10, a click at (40, 30)
			// reaches the native control as (45, 40). Before a native control is attached, the
			// click is dropped.
			if (m_pCtrl != null)
				Module1.ClickControl(m_pCtrl, e.X + x, e.Y + y);
		}
		/// <summary>
		/// The native control lives in the session (DnSessionContent), so the chart stays from one
		/// request to the next; the first request of a session creates it. The control of each
		/// request puts itself into the native control's GCHandle and keeps it through setOleControl.
		/// </summary>
		protected override unsafe void OnInit(EventArgs e)
		{
			base.OnInit(e);
			// The key is the control's UniqueID. Two controls on one page therefore get separate
			// native controls, while any page in the same session whose control has the same
			// UniqueID reuses the same one. Page.Session must be available; with session state
			// turned off, this access throws.
			mySessionContent = (DnSessionContent)Page.Session[UniqueID];
			if (mySessionContent == null)
			{
				mySessionContent = new DnSessionContent();
				// The native control is created only on the first request of the session for this
				// key. Later requests reuse it, so the chart's state carries over across
				// postbacks.
				mySessionContent.setBaseControl(Module1.CreateControl());
				Page.Session[UniqueID] = mySessionContent;
			}
			ActXBaseControl* pCtrl = mySessionContent.getBaseControl();
			// The native control holds a GCHandle as an 8-byte value at ControlPeerOffset.
			// Retargeting it replaces the previous request's control instance with this one, so
			// whatever the native side reaches through the handle is the current page's control.
			GCHandle peer = GCHandle.FromIntPtr((IntPtr)(*(long*)((byte*)pCtrl + Module1.ControlPeerOffset)));
			peer.Target = this;
			// Attaching must come before updateClientRect, which forwards the size only when
			// m_pCtrl is set. A size set in markup before OnInit reaches the native control only
			// here.
			setOleControl(pCtrl);
			updateClientRect();
		}
		/// <summary>
		/// The native control draws the chart. The image is kept in the session and written into
		/// TmpImageDir, a folder of the site, from where the image button shows it.
		/// </summary>
		protected override unsafe void OnPreRender(EventArgs e)
		{
			// Each render redraws the chart and replaces the image stored in the session.
			base.OnPreRender(e);
			mySessionContent.setImage(Module1.DrawControl(m_pCtrl));
			// For example, TmpImageDir "~/tmp", session ID "abc" and ClientID "Gantt1" give
			// "~/tmp/abcGantt1.png". The same session and control always get the same name, so
			// each render overwrites the previous file. A null TmpImageDir acts as empty, and the
			// URL then starts with a slash.
			ImageUrl = myTmpImageDir + "/" + Page.Session.SessionID + ClientID + ".png";
			// MapPath turns the URL into a physical path. The directory must already exist, or
			// WriteAllBytes throws DirectoryNotFoundException.
			File.WriteAllBytes(Page.MapPath(ImageUrl), mySessionContent.getImage().ToArray());
		}
		/// <summary>
		/// Opens the native control's property sheet; true when the user changed the control.
		/// </summary>
		internal unsafe bool showPropertyPages()
		{
			return Module1.ShowPropertySheet(m_pCtrl) != 0;
		}
		internal unsafe ActXBaseControl* getOleControl()
		{
			return m_pCtrl;
		}
		/// <summary>
		/// Only stores the pointer and does not push the size, which is why OnInit follows this
		/// call with updateClientRect.
		/// </summary>
		internal unsafe void setOleControl(ActXBaseControl* pCtrl)
		{
			m_pCtrl = pCtrl;
		}
		/// <summary>
		/// Returns the assembly recorded in the constructor before licence validation.
		/// </summary>
		internal Assembly getCallingAssembly()
		{
			return myCallingAssembly;
		}
		internal void callDesignTimeHelp(int dialogType)
		{
		}
		internal System.Windows.Forms.IDataObject getCurrentDragDataObject()
		{
			return myCurrentDragDataObject;
		}

		#region Data members

		private String myEditorText;
		/// <summary>
		/// The virtual folder for the rendered PNG, used in OnPreRender for both the URL and the
		/// physical path.
		/// </summary>
		private String myTmpImageDir;
		private Boolean myHandleCreatedFlag;
		private Boolean m_InDelete;
		/// <summary>
		/// Points to the session-owned native control and is null until OnInit. SetImageResource,
		/// updateClientRect and OnClick check it for null; the other uses here dereference it or
		/// pass it on without a check.
		/// </summary>
		unsafe private ActXBaseControl* m_pCtrl;
		/// <summary>
		/// Null until it is set from markup, through the property, or by
		/// getConfigurationStorage(true).
		/// </summary>
		private VcConfigurationStorage m_ConfigurationStorage;
		/// <summary>
		/// Set once in the constructor from LicenseManager.Validate.
		/// </summary>
		private VcLicense m_License;
		private Assembly myCallingAssembly;
		/// <summary>
		/// Caches the licence file path; null or empty means it has not been computed yet.
		/// </summary>
		private String myLicenseFilePath;
		private System.Windows.Forms.IDataObject myCurrentDragDataObject;
		/// <summary>
		/// The last pixel width from updateClientRect, with DefaultSize as the fallback;
		/// myCachedHeight below is the matching height.
		/// </summary>
		private Int32 myCachedWidth;
		private Int32 myCachedHeight;
		/// <summary>
		/// The per-session holder of the native control and the last drawn image, fetched or
		/// created in OnInit under UniqueID.
		/// </summary>
		private DnSessionContent mySessionContent;

		#endregion

		#region Request parameters

		/// <summary>
		/// Reads a request value keyed by UniqueID, a dot and the name. UniqueID "Gantt1" with "x"
		/// looks up "Gantt1.x" across the query string, form, cookies and server variables, and an
		/// absent key gives null.
		/// </summary>
		private String GetRequestParameterValue(String sParameter)
		{
			return Page.Request.Params[UniqueID + "." + sParameter];
		}

		#endregion


		/// <summary>
		/// Runs the finalizer now instead of leaving it to the garbage collector.
		/// </summary>
		public void Destroy()
		{
			// The finalizer is suppressed first, so the garbage collector won't run it a second
			// time after the explicit call below.
			GC.SuppressFinalize(this);
			// Finalize is protected, hence the NonPublic and Instance flags. Invoke then calls it
			// with no arguments on this instance.
			MethodInfo finalizer = GetType().GetMethod("Finalize", BindingFlags.NonPublic | BindingFlags.Instance);
			finalizer.Invoke(this, null);
		}
	}
}
