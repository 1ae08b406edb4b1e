/*
 * Hosts a native chart control inside a Windows Forms control and passes its notifications on as
 * .NET events. The constructor validates a licence. The native control is created only when the
 * first window handle appears, and its pointer is kept in m_pCtrl, which SetImageResource,
 * PreProcessMessage and showPropertyPages hand to Module1. Each event keeps its handlers in its
 * own private delegate field, which its add and remove accessors change and a public raise_ method
 * fires. Disposal releases the licence, destroys the native control outside design mode and then
 * sets a flag that makes AllowDrop report false, while configuration storage is built on demand
 * from the control's resources.
 */
using DRASATRO.XGantt.Web;
using System;
using System.Runtime.InteropServices;
using System.Reflection;
using System.IO;
using System.Text;
using System.Runtime.CompilerServices;
using System.Resources;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Design;
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;
using System.Diagnostics;
namespace DRASATRO.XGantt
{
	[DesignerSerializer(typeof(VcCodeDomSerializer), typeof(CodeDomSerializer))]
	[Designer(typeof(VcControlDesigner))]
	[Editor(typeof(VcComponentEditor), typeof(ComponentEditor))]
	[LicenseProvider(typeof(VcLicenseProvider))]
	public sealed partial class VcGantt : Control
	{
		/// <summary>
		/// Records the calling assembly, whose .licenses resources the licence provider searches
		/// first, then validates the licence. Without a valid key LicenseManager.Validate throws
		/// LicenseException.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public VcGantt()
		{
			// GetCallingAssembly must be read here, inside the constructor, so it names the
			// assembly whose code ran new VcGantt(). The NoInlining attribute on the constructor
			// stops the JIT from folding this frame into the caller, which would change the
			// answer. getCallingAssembly hands this value out later, and nothing shown changes it
			// afterwards.
			myCallingAssembly = Assembly.GetCallingAssembly();
			// Validate returns a License, and the cast requires VcLicenseProvider to hand out a
			// VcLicense; any other type would raise InvalidCastException here. The object lives
			// until localDispose disposes it and sets the field to null, so getLicense returns
			// null once disposal has run.
			m_License = (VcLicense)LicenseManager.Validate(typeof(VcGantt), this);
		}
		/// <summary>
		/// These are the backing fields for the public events further down. Each holds a multicast
		/// delegate, or null while nothing is subscribed. DebuggerBrowsable Never hides them from
		/// debugger variable windows, so only the public events appear there. In the shown code
		/// only the matching add and remove accessors write them, and only the matching raise_
		/// method reads them.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private VcTimeScaleLeftClickingEventHandler _internalVcTimeScaleLeftClickingEventHandler;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private VcTimeScaleSectionRescalingEventHandler _internalVcTimeScaleSectionRescalingEventHandler;
		/// <summary>
		/// The Ex variant gets a field of its own, apart from
		/// _internalVcTimeScaleSectionRescalingEventHandler, so the two events never share
		/// subscribers.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private VcTimeScaleSectionRescalingExEventHandler _internalVcTimeScaleSectionRescalingExEventHandler;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private VcTimeScaleSectionRescaledEventHandler _internalVcTimeScaleSectionRescaledEventHandler;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private VcTimeScaleSectionRescaledExEventHandler _internalVcTimeScaleSectionRescaledExEventHandler;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private VcTimeScaleLeftDoubleClickingEventHandler _internalVcTimeScaleLeftDoubleClickingEventHandler;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private VcTimeScaleRightClickingEventHandler _internalVcTimeScaleRightClickingEventHandler;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private VcTimeScaleSectionStartModifyingEventHandler _internalVcTimeScaleSectionStartModifyingEventHandler;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private VcTimeScaleSectionStartModifiedEventHandler _internalVcTimeScaleSectionStartModifiedEventHandler;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private VcTimeScaleChangedEventHandler _internalVcTimeScaleChangedEventHandler;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private VcTimeScaleStartModifiedEventHandler _internalVcTimeScaleStartModifiedEventHandler;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private VcTimeScaleEndModifiedEventHandler _internalVcTimeScaleEndModifiedEventHandler;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private VcCalendarGridRightClickingEventHandler _internalVcCalendarGridRightClickingEventHandler;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private VcDateLineRightClickingEventHandler _internalVcDateLineRightClickingEventHandler;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private VcDateLineModifyingEventHandler _internalVcDateLineModifyingEventHandler;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private VcDateLineModifiedEventHandler _internalVcDateLineModifiedEventHandler;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private VcTableCaptionLeftClickingEventHandler _internalVcTableCaptionLeftClickingEventHandler;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private VcTableCaptionLeftDoubleClickingEventHandler _internalVcTableCaptionLeftDoubleClickingEventHandler;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private VcTableCaptionRightClickingEventHandler _internalVcTableCaptionRightClickingEventHandler;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private VcTableWidthChangingEventHandler _internalVcTableWidthChangingEventHandler;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private VcTableWidthChangingExEventHandler _internalVcTableWidthChangingExEventHandler;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private VcTableWidthChangedEventHandler _internalVcTableWidthChangedEventHandler;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private VcTableColumnWidthChangingEventHandler _internalVcTableColumnWidthChangingEventHandler;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private VcTableColumnWidthChangedEventHandler _internalVcTableColumnWidthChangedEventHandler;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private VcTableColumnWidthOptimizingEventHandler _internalVcTableColumnWidthOptimizingEventHandler;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private VcGroupLeftClickingEventHandler _internalVcGroupLeftClickingEventHandler;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private VcGroupLeftDoubleClickingEventHandler _internalVcGroupLeftDoubleClickingEventHandler;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private VcGroupRightClickingEventHandler _internalVcGroupRightClickingEventHandler;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private VcGroupDeletingEventHandler _internalVcGroupDeletingEventHandler;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private VcGroupsMarkingEventHandler _internalVcGroupsMarkingEventHandler;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private VcGroupsMarkedEventHandler _internalVcGroupsMarkedEventHandler;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private VcGroupModifyingEventHandler _internalVcGroupModifyingEventHandler;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private VcGroupModifiedEventHandler _internalVcGroupModifiedEventHandler;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private VcHistogramLeftClickingEventHandler _internalVcHistogramLeftClickingEventHandler;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private VcHistogramLeftDoubleClickingEventHandler _internalVcHistogramLeftDoubleClickingEventHandler;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private VcHistogramRightClickingEventHandler _internalVcHistogramRightClickingEventHandler;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private VcHistogramCurveNameShowingInMenuEventHandler _internalVcHistogramCurveNameShowingInMenuEventHandler;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private VcHistogramsHeightChangingEventHandler _internalVcHistogramsHeightChangingEventHandler;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private VcHistogramsHeightChangingExEventHandler _internalVcHistogramsHeightChangingExEventHandler;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private VcHistogramsHeightChangedEventHandler _internalVcHistogramsHeightChangedEventHandler;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private VcNumericScaleLeftClickingEventHandler _internalVcNumericScaleLeftClickingEventHandler;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private VcNumericScaleLeftDoubleClickingEventHandler _internalVcNumericScaleLeftDoubleClickingEventHandler;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private VcNumericScaleRightClickingEventHandler _internalVcNumericScaleRightClickingEventHandler;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private VcNumericScaleRescalingEventHandler _internalVcNumericScaleRescalingEventHandler;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private VcNumericScaleRescaledEventHandler _internalVcNumericScaleRescaledEventHandler;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private VcCurveLeftClickingEventHandler _internalVcCurveLeftClickingEventHandler;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private VcCurveLeftDoubleClickingEventHandler _internalVcCurveLeftDoubleClickingEventHandler;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private VcCurveRightClickingEventHandler _internalVcCurveRightClickingEventHandler;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private VcCurvePointInsertingEventHandler _internalVcCurvePointInsertingEventHandler;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private VcCurvePointDeletingEventHandler _internalVcCurvePointDeletingEventHandler;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private VcCurveModifyingEventHandler _internalVcCurveModifyingEventHandler;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private VcCurvePointInsertingExEventHandler _internalVcCurvePointInsertingExEventHandler;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private VcCurvePointDeletingExEventHandler _internalVcCurvePointDeletingExEventHandler;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private VcCurveModifyingExEventHandler _internalVcCurveModifyingExEventHandler;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private VcCurveModifiedEventHandler _internalVcCurveModifiedEventHandler;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private VcDiagramHorizontalScrollingEventHandler _internalVcDiagramHorizontalScrollingEventHandler;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private VcDiagramHorizontalScrolledEventHandler _internalVcDiagramHorizontalScrolledEventHandler;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private VcComponentScrollingEventHandler _internalVcComponentScrollingEventHandler;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private VcComponentScrolledEventHandler _internalVcComponentScrolledEventHandler;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private VcDateShowingEventHandler _internalVcDateShowingEventHandler;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private VcViewComponentsSizeModifiedEventHandler _internalVcViewComponentsSizeModifiedEventHandler;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private VcSashButtonClickedEventHandler _internalVcSashButtonClickedEventHandler;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private VcNodeLeftClickingEventHandler _internalVcNodeLeftClickingEventHandler;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private VcNodeLeftDoubleClickingEventHandler _internalVcNodeLeftDoubleClickingEventHandler;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private VcNodeRightClickingEventHandler _internalVcNodeRightClickingEventHandler;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private VcNodeCreatingEventHandler _internalVcNodeCreatingEventHandler;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private VcNodeResizeStartingEventHandler _internalVcNodeResizeStartingEventHandler;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private VcNodeModifyingEventHandler _internalVcNodeModifyingEventHandler;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private VcNodeDeletingEventHandler _internalVcNodeDeletingEventHandler;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private VcNodeCreatedEventHandler _internalVcNodeCreatedEventHandler;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private VcNodeModifiedEventHandler _internalVcNodeModifiedEventHandler;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private VcNodeModifiedExEventHandler _internalVcNodeModifiedExEventHandler;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private VcNodeDeletedEventHandler _internalVcNodeDeletedEventHandler;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private VcNodesMarkingEventHandler _internalVcNodesMarkingEventHandler;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private VcNodesMarkedEventHandler _internalVcNodesMarkedEventHandler;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private VcDataRecordCreatingEventHandler _internalVcDataRecordCreatingEventHandler;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private VcDataRecordModifyingEventHandler _internalVcDataRecordModifyingEventHandler;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private VcDataRecordDeletingEventHandler _internalVcDataRecordDeletingEventHandler;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private VcDataRecordCreatedEventHandler _internalVcDataRecordCreatedEventHandler;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private VcDataRecordModifiedEventHandler _internalVcDataRecordModifiedEventHandler;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private VcDataRecordDeletedEventHandler _internalVcDataRecordDeletedEventHandler;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private VcDataRecordNotFoundEventHandler _internalVcDataRecordNotFoundEventHandler;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private VcLinkCreatingEventHandler _internalVcLinkCreatingEventHandler;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private VcLinkDeletingEventHandler _internalVcLinkDeletingEventHandler;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private VcLinksLeftClickingEventHandler _internalVcLinksLeftClickingEventHandler;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private VcLinksLeftDoubleClickingEventHandler _internalVcLinksLeftDoubleClickingEventHandler;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private VcLinksRightClickingEventHandler _internalVcLinksRightClickingEventHandler;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private VcLinkCreatedEventHandler _internalVcLinkCreatedEventHandler;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private VcLinkDeletedEventHandler _internalVcLinkDeletedEventHandler;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private VcBoxLeftClickingEventHandler _internalVcBoxLeftClickingEventHandler;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private VcBoxLeftDoubleClickingEventHandler _internalVcBoxLeftDoubleClickingEventHandler;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private VcBoxRightClickingEventHandler _internalVcBoxRightClickingEventHandler;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private VcBoxCreatingEventHandler _internalVcBoxCreatingEventHandler;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private VcBoxCreatedEventHandler _internalVcBoxCreatedEventHandler;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private VcBoxModifyingEventHandler _internalVcBoxModifyingEventHandler;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private VcBoxModifiedEventHandler _internalVcBoxModifiedEventHandler;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private VcDragCompletingEventHandler _internalVcDragCompletingEventHandler;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private VcDragStartingEventHandler _internalVcDragStartingEventHandler;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private VcDragOverEventHandler _internalVcDragOverEventHandler;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private VcDiagramLeftClickingEventHandler _internalVcDiagramLeftClickingEventHandler;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private VcDiagramLeftDoubleClickingEventHandler _internalVcDiagramLeftDoubleClickingEventHandler;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private VcDiagramRightClickingEventHandler _internalVcDiagramRightClickingEventHandler;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private VcToolTipTextSupplyingEventHandler _internalVcToolTipTextSupplyingEventHandler;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private VcTextEntrySupplyingEventHandler _internalVcTextEntrySupplyingEventHandler;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private VcDataModifiedEventHandler _internalVcDataModifiedEventHandler;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private VcStatusLineTextShowingEventHandler _internalVcStatusLineTextShowingEventHandler;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private VcZoomFactorModifiedEventHandler _internalVcZoomFactorModifiedEventHandler;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private VcWorldViewClosedEventHandler _internalVcWorldViewClosedEventHandler;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private VcLegendViewClosedEventHandler _internalVcLegendViewClosedEventHandler;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private VcPrintingCompletedEventHandler _internalVcPrintingCompletedEventHandler;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private VcInPlaceEditorShowingEventHandler _internalVcInPlaceEditorShowingEventHandler;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private VcFieldSelectingEventHandler _internalVcFieldSelectingEventHandler;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private VcResourceSchedulingProgressingEventHandler _internalVcResourceSchedulingProgressingEventHandler;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private VcResourceSchedulingWarningEventHandler _internalVcResourceSchedulingWarningEventHandler;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private VcObjectDrawingEventHandler _internalVcObjectDrawingEventHandler;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private VcObjectDrawnEventHandler _internalVcObjectDrawnEventHandler;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private VcInteractionStartedEventHandler _internalVcInteractionStartedEventHandler;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private VcInteractionObjectChangedEventHandler _internalVcInteractionObjectChangedEventHandler;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private VcInInteractionEventsEndedEventHandler _internalVcInInteractionEventsEndedEventHandler;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private VcInteractionEndedEventHandler _internalVcInteractionEndedEventHandler;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private VcErrorOccuringEventHandler _internalVcErrorOccuringEventHandler;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private VcHelpRequestedEventHandler _internalVcHelpRequestedEventHandler;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private VcInteractionModeChangingEventHandler _internalVcInteractionModeChangingEventHandler;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private VcInteractionModeChangedEventHandler _internalVcInteractionModeChangedEventHandler;
		private string myEditorText;
		private string myTmpImageDir;
		/// <summary>
		/// Holds whatever the AllowDrop setter was given. The getter returns it only in design
		/// mode, so at run time the stored value is kept but not reported.
		/// </summary>
		private bool myAllowDrop;
		/// <summary>
		/// localDispose sets this as its last step. From then on AllowDrop reads false before it
		/// looks at DesignMode or myAllowDrop.
		/// </summary>
		private bool myInDisposeFlag;
		/// <summary>
		/// Guards OnHandleCreated. A window handle can be destroyed and recreated during a
		/// control's life, and this flag stops each new handle from creating a second native
		/// control.
		/// </summary>
		private bool myHandleCreatedFlag;
		private bool m_InDelete;
		/// <summary>
		/// Browsable(false) keeps this off the property grid. Unlike getConfigurationStorage(true),
		/// the getter never creates storage, so it returns null until something assigns it or
		/// forces creation. Assigning null is accepted, and after that setDialogFont and
		/// getDialogFont throw NullReferenceException until storage exists again.
		/// </summary>
		[Browsable(false)]
		public VcConfigurationStorage ConfigurationStorage
		{
			get
			{
				return m_ConfigurationStorage;
			}
			set
			{
				m_ConfigurationStorage = value;
			}
		}
		/// <summary>
		/// Three cases are checked in order: after disposal the result is false, in design mode it
		/// is the stored value, and at run time it is true whatever the setter stored. Example:
		/// setting AllowDrop = false on a running form still reads back true, while the same
		/// assignment in the designer reads back false.
		/// </summary>
		public override bool AllowDrop
		{
			get
			{
				bool allow_drop;
				if (myInDisposeFlag)
				{
					allow_drop = false;
				}
				else
				{
					if (DesignMode)
					{
						allow_drop = myAllowDrop;
					}
					else
					{
						allow_drop = true;
					}
				}
				return allow_drop;
			}
			set
			{
				// The setter only records the value. It does not call base.AllowDrop, so any
				// effect comes through the overridden getter, which the base class and other
				// callers read.
				myAllowDrop = value;
			}
		}
		/// <summary>
		/// The call is forwarded only while m_pCtrl is set, that is after the first OnHandleCreated
		/// and before helpDestroyControl. An image passed before the handle exists, or after
		/// teardown, is not stored anywhere and has no effect. imageName and image go to Module1
		/// unchanged.
		/// </summary>
		public unsafe void SetImageResource(string imageName, Image image)
		{
			unsafe
			{
				ActXBaseControl* pCtrl = m_pCtrl;
				if (pCtrl != null)
				{
					Module1.SetImageResource(pCtrl, imageName, image);
				}
			}
		}
		[Browsable(false)]
		protected override Size DefaultSize
		{
			get
			{
				// Control uses DefaultSize as the starting size when no size has been assigned, so
				// a new VcGantt starts at 400 by 200 pixels.
				Size default_size = new Size(400, 200);
				return default_size;
			}
		}
		/// <summary>
		/// Both dispose paths run this, and its steps go in order: drop the configuration storage,
		/// dispose and drop the licence, destroy the native control unless in design mode, then
		/// mark the control disposed. A second call finds m_License and m_pCtrl already null and
		/// disposes nothing again.
		/// </summary>
		protected void localDispose([MarshalAs(UnmanagedType.U1)] bool b)
		{
			m_ConfigurationStorage = null;
			// License implements IDisposable, which is why the cast holds. Clearing the field
			// right after Dispose keeps a repeated localDispose from disposing the same licence
			// twice.
			if (m_License != null)
			{
				((IDisposable)m_License).Dispose();
				m_License = null;
			}
			// DesignMode is read here before base.Dispose runs, because Dispose calls localDispose
			// first. At this point the component is still sited, so the designer-versus-runtime
			// answer is still available.
			if (!DesignMode)
			{
				helpDestroyControl();
			}
			// Set only after the native control is gone, so AllowDrop goes on reporting normally
			// until teardown has finished.
			myInDisposeFlag = true;
		}
		/// <summary>
		/// Every event in this class follows this shape: an explicit add accessor combining into a
		/// private field, a remove accessor taking from it, and a public raise_ method that fires
		/// the list. Because the accessors are written out, each event's field has a known name
		/// that its raise_ method reads directly.
		/// </summary>
		public event VcTimeScaleLeftClickingEventHandler VcTimeScaleLeftClicking
		{
			add
			{
				// Delegate.Combine returns a new delegate and the field is replaced, not changed
				// in place. Combining with a null value leaves the list as it was. Adding the same
				// handler twice stores it twice, and it then runs twice for each raise.
				_internalVcTimeScaleLeftClickingEventHandler = (VcTimeScaleLeftClickingEventHandler)Delegate.Combine(_internalVcTimeScaleLeftClickingEventHandler, value);
			}
			remove
			{
				// Delegate.Remove takes out only the last matching entry. Removing a handler that
				// was never added, or null, leaves the field unchanged, and removing the only
				// handler sets the field back to null.
				_internalVcTimeScaleLeftClickingEventHandler = (VcTimeScaleLeftClickingEventHandler)Delegate.Remove(_internalVcTimeScaleLeftClickingEventHandler, value);
			}
		}
		/// <summary>
		/// Public, so the native side or any other code holding the control can fire the event
		/// directly. sender is passed to handlers exactly as given and is not replaced by this.
		/// Handlers run in the order they were subscribed.
		/// </summary>
		public void raise_VcTimeScaleLeftClicking(object sender, VcTimeScaleClickingEventArgs e)
		{
			// The null-conditional call reads the field once. With no subscribers nothing happens
			// and no NullReferenceException occurs.
			_internalVcTimeScaleLeftClickingEventHandler?.Invoke(sender, e);
		}
		public event VcTimeScaleSectionRescalingEventHandler VcTimeScaleSectionRescaling
		{
			add
			{
				// The cast back to the specific delegate type is needed because Delegate.Combine
				// is declared to return Delegate. It cannot fail here, because the field and value
				// are of the same delegate type.
				_internalVcTimeScaleSectionRescalingEventHandler = (VcTimeScaleSectionRescalingEventHandler)Delegate.Combine(_internalVcTimeScaleSectionRescalingEventHandler, value);
			}
			remove
			{
				// Delegate.Remove matches by delegate equality, which compares target and method,
				// so a separately built delegate for the same instance method still unsubscribes
				// the original.
				_internalVcTimeScaleSectionRescalingEventHandler = (VcTimeScaleSectionRescalingEventHandler)Delegate.Remove(_internalVcTimeScaleSectionRescalingEventHandler, value);
			}
		}
		/// <summary>
		/// Runs only the handlers stored for VcTimeScaleSectionRescaling. Subscribers of
		/// VcTimeScaleSectionRescalingEx are not called by this method.
		/// </summary>
		public void raise_VcTimeScaleSectionRescaling(object sender, VcTimeScaleSectionRescalingEventArgs e)
		{
			_internalVcTimeScaleSectionRescalingEventHandler?.Invoke(sender, e);
		}
		public event VcTimeScaleSectionRescalingExEventHandler VcTimeScaleSectionRescalingEx
		{
			add
			{
				// Subscribing here does not register for VcTimeScaleSectionRescaling, and firing
				// one never runs the other's handlers. Code that wants both notified has to call
				// both raise_ methods.
				_internalVcTimeScaleSectionRescalingExEventHandler = (VcTimeScaleSectionRescalingExEventHandler)Delegate.Combine(_internalVcTimeScaleSectionRescalingExEventHandler, value);
			}
			remove
			{
				_internalVcTimeScaleSectionRescalingExEventHandler = (VcTimeScaleSectionRescalingExEventHandler)Delegate.Remove(_internalVcTimeScaleSectionRescalingExEventHandler, value);
			}
		}
		public void raise_VcTimeScaleSectionRescalingEx(object sender, VcTimeScaleSectionRescalingExEventArgs e)
		{
			_internalVcTimeScaleSectionRescalingExEventHandler?.Invoke(sender, e);
		}
		public event VcTimeScaleSectionRescaledEventHandler VcTimeScaleSectionRescaled
		{
			add
			{
				// If value is itself a multicast delegate, Combine appends all of its entries, in
				// their order, after the existing ones.
				_internalVcTimeScaleSectionRescaledEventHandler = (VcTimeScaleSectionRescaledEventHandler)Delegate.Combine(_internalVcTimeScaleSectionRescaledEventHandler, value);
			}
			remove
			{
				// With a multicast value, Remove takes out that exact sequence only when it
				// appears contiguously in the current list. Otherwise the field is left as it was.
				_internalVcTimeScaleSectionRescaledEventHandler = (VcTimeScaleSectionRescaledEventHandler)Delegate.Remove(_internalVcTimeScaleSectionRescaledEventHandler, value);
			}
		}
		/// <summary>
		/// Rescaled and RescaledEx are two independent lists, like the Rescaling pair above. Which
		/// of them fires, or whether both do, depends on the code that calls these raise_ methods.
		/// </summary>
		public void raise_VcTimeScaleSectionRescaled(object sender, VcTimeScaleSectionRescaledEventArgs e)
		{
			_internalVcTimeScaleSectionRescaledEventHandler?.Invoke(sender, e);
		}
		public event VcTimeScaleSectionRescaledExEventHandler VcTimeScaleSectionRescaledEx
		{
			add
			{
				_internalVcTimeScaleSectionRescaledExEventHandler = (VcTimeScaleSectionRescaledExEventHandler)Delegate.Combine(_internalVcTimeScaleSectionRescaledExEventHandler, value);
			}
			remove
			{
				_internalVcTimeScaleSectionRescaledExEventHandler = (VcTimeScaleSectionRescaledExEventHandler)Delegate.Remove(_internalVcTimeScaleSectionRescaledExEventHandler, value);
			}
		}
		public void raise_VcTimeScaleSectionRescaledEx(object sender, VcTimeScaleSectionRescaledExEventArgs e)
		{
			_internalVcTimeScaleSectionRescaledExEventHandler?.Invoke(sender, e);
		}
		public event VcTimeScaleLeftDoubleClickingEventHandler VcTimeScaleLeftDoubleClicking
		{
			add
			{
				// Delegates cannot be changed in place, so a raise that is already running keeps
				// calling the list it started with. A handler added during that raise is first
				// called on the next one.
				_internalVcTimeScaleLeftDoubleClickingEventHandler = (VcTimeScaleLeftDoubleClickingEventHandler)Delegate.Combine(_internalVcTimeScaleLeftDoubleClickingEventHandler, value);
			}
			remove
			{
				_internalVcTimeScaleLeftDoubleClickingEventHandler = (VcTimeScaleLeftDoubleClickingEventHandler)Delegate.Remove(_internalVcTimeScaleLeftDoubleClickingEventHandler, value);
			}
		}
		/// <summary>
		/// Uses VcTimeScaleClickingEventArgs, the same type as the left-click and right-click
		/// events. One method with the signature (object, VcTimeScaleClickingEventArgs) can
		/// therefore be subscribed to all three as a method group, though instances of the three
		/// delegate types cannot be assigned to one another.
		/// </summary>
		public void raise_VcTimeScaleLeftDoubleClicking(object sender, VcTimeScaleClickingEventArgs e)
		{
			_internalVcTimeScaleLeftDoubleClickingEventHandler?.Invoke(sender, e);
		}
		public event VcTimeScaleRightClickingEventHandler VcTimeScaleRightClicking
		{
			add
			{
				_internalVcTimeScaleRightClickingEventHandler = (VcTimeScaleRightClickingEventHandler)Delegate.Combine(_internalVcTimeScaleRightClickingEventHandler, value);
			}
			remove
			{
				// A handler that unsubscribes itself during a raise still lets the remaining
				// handlers of that raise run, because the running invocation uses the list that
				// existed when it began.
				_internalVcTimeScaleRightClickingEventHandler = (VcTimeScaleRightClickingEventHandler)Delegate.Remove(_internalVcTimeScaleRightClickingEventHandler, value);
			}
		}
		/// <summary>
		/// This is the third event on VcTimeScaleClickingEventArgs. A method shared among the three
		/// cannot tell from its signature which of them invoked it, so subscribe separate methods
		/// when the difference matters.
		/// </summary>
		public void raise_VcTimeScaleRightClicking(object sender, VcTimeScaleClickingEventArgs e)
		{
			_internalVcTimeScaleRightClickingEventHandler?.Invoke(sender, e);
		}
		public event VcTimeScaleSectionStartModifyingEventHandler VcTimeScaleSectionStartModifying
		{
			add
			{
				// The field keeps a strong reference to each handler's target object. A subscriber
				// therefore stays reachable as long as this control does, unless it unsubscribes.
				_internalVcTimeScaleSectionStartModifyingEventHandler = (VcTimeScaleSectionStartModifyingEventHandler)Delegate.Combine(_internalVcTimeScaleSectionStartModifyingEventHandler, value);
			}
			remove
			{
				_internalVcTimeScaleSectionStartModifyingEventHandler = (VcTimeScaleSectionStartModifyingEventHandler)Delegate.Remove(_internalVcTimeScaleSectionStartModifyingEventHandler, value);
			}
		}
		public void raise_VcTimeScaleSectionStartModifying(object sender, VcTimeScaleSectionStartModifyingEventArgs e)
		{
			// Handlers run one after another on the caller's thread. If one throws, the handlers
			// after it are skipped and the exception goes back to whoever called this raise_
			// method.
			_internalVcTimeScaleSectionStartModifyingEventHandler?.Invoke(sender, e);
		}
		public event VcTimeScaleSectionStartModifiedEventHandler VcTimeScaleSectionStartModified
		{
			add
			{
				_internalVcTimeScaleSectionStartModifiedEventHandler = (VcTimeScaleSectionStartModifiedEventHandler)Delegate.Combine(_internalVcTimeScaleSectionStartModifiedEventHandler, value);
			}
			remove
			{
				_internalVcTimeScaleSectionStartModifiedEventHandler = (VcTimeScaleSectionStartModifiedEventHandler)Delegate.Remove(_internalVcTimeScaleSectionStartModifiedEventHandler, value);
			}
		}
		public void raise_VcTimeScaleSectionStartModified(object sender, VcTimeScaleSectionStartModifiedEventArgs e)
		{
			// The delegate type returns void, so handlers can pass results back only through the
			// objects they receive, such as e, or through shared state.
			_internalVcTimeScaleSectionStartModifiedEventHandler?.Invoke(sender, e);
		}
		public event VcTimeScaleChangedEventHandler VcTimeScaleChanged
		{
			add
			{
				_internalVcTimeScaleChangedEventHandler = (VcTimeScaleChangedEventHandler)Delegate.Combine(_internalVcTimeScaleChangedEventHandler, value);
			}
			remove
			{
				_internalVcTimeScaleChangedEventHandler = (VcTimeScaleChangedEventHandler)Delegate.Remove(_internalVcTimeScaleChangedEventHandler, value);
			}
		}
		/// <summary>
		/// e is passed to every handler exactly as given. If a caller passes null, each handler
		/// receives null and must cope with it.
		/// </summary>
		public void raise_VcTimeScaleChanged(object sender, VcTimeScaleChangedEventArgs e)
		{
			_internalVcTimeScaleChangedEventHandler?.Invoke(sender, e);
		}
		public event VcTimeScaleStartModifiedEventHandler VcTimeScaleStartModified
		{
			add
			{
				_internalVcTimeScaleStartModifiedEventHandler = (VcTimeScaleStartModifiedEventHandler)Delegate.Combine(_internalVcTimeScaleStartModifiedEventHandler, value);
			}
			remove
			{
				_internalVcTimeScaleStartModifiedEventHandler = (VcTimeScaleStartModifiedEventHandler)Delegate.Remove(_internalVcTimeScaleStartModifiedEventHandler, value);
			}
		}
		public void raise_VcTimeScaleStartModified(object sender, VcTimeScaleStartModifiedEventArgs e)
		{
			_internalVcTimeScaleStartModifiedEventHandler?.Invoke(sender, e);
		}
		public event VcTimeScaleEndModifiedEventHandler VcTimeScaleEndModified
		{
			add
			{
				_internalVcTimeScaleEndModifiedEventHandler = (VcTimeScaleEndModifiedEventHandler)Delegate.Combine(_internalVcTimeScaleEndModifiedEventHandler, value);
			}
			remove
			{
				_internalVcTimeScaleEndModifiedEventHandler = (VcTimeScaleEndModifiedEventHandler)Delegate.Remove(_internalVcTimeScaleEndModifiedEventHandler, value);
			}
		}
		public void raise_VcTimeScaleEndModified(object sender, VcTimeScaleEndModifiedEventArgs e)
		{
			_internalVcTimeScaleEndModifiedEventHandler?.Invoke(sender, e);
		}
		public event VcCalendarGridRightClickingEventHandler VcCalendarGridRightClicking
		{
			add
			{
				_internalVcCalendarGridRightClickingEventHandler = (VcCalendarGridRightClickingEventHandler)Delegate.Combine(_internalVcCalendarGridRightClickingEventHandler, value);
			}
			remove
			{
				_internalVcCalendarGridRightClickingEventHandler = (VcCalendarGridRightClickingEventHandler)Delegate.Remove(_internalVcCalendarGridRightClickingEventHandler, value);
			}
		}
		/// <summary>
		/// No other event in this class takes VcCalendarGridClickingEventArgs, and it has no
		/// left-click counterpart here.
		/// </summary>
		public void raise_VcCalendarGridRightClicking(object sender, VcCalendarGridClickingEventArgs e)
		{
			_internalVcCalendarGridRightClickingEventHandler?.Invoke(sender, e);
		}
		public event VcDateLineRightClickingEventHandler VcDateLineRightClicking
		{
			add
			{
				_internalVcDateLineRightClickingEventHandler = (VcDateLineRightClickingEventHandler)Delegate.Combine(_internalVcDateLineRightClickingEventHandler, value);
			}
			remove
			{
				_internalVcDateLineRightClickingEventHandler = (VcDateLineRightClickingEventHandler)Delegate.Remove(_internalVcDateLineRightClickingEventHandler, value);
			}
		}
		/// <summary>
		/// VcDateLineClickingEventArgs appears only in this right-click event. The two date-line
		/// modification events below each have their own args type and field.
		/// </summary>
		public void raise_VcDateLineRightClicking(object sender, VcDateLineClickingEventArgs e)
		{
			_internalVcDateLineRightClickingEventHandler?.Invoke(sender, e);
		}
		public event VcDateLineModifyingEventHandler VcDateLineModifying
		{
			add
			{
				_internalVcDateLineModifyingEventHandler = (VcDateLineModifyingEventHandler)Delegate.Combine(_internalVcDateLineModifyingEventHandler, value);
			}
			remove
			{
				_internalVcDateLineModifyingEventHandler = (VcDateLineModifyingEventHandler)Delegate.Remove(_internalVcDateLineModifyingEventHandler, value);
			}
		}
		public void raise_VcDateLineModifying(object sender, VcDateLineModifyingEventArgs e)
		{
			_internalVcDateLineModifyingEventHandler?.Invoke(sender, e);
		}
		public event VcDateLineModifiedEventHandler VcDateLineModified
		{
			add
			{
				_internalVcDateLineModifiedEventHandler = (VcDateLineModifiedEventHandler)Delegate.Combine(_internalVcDateLineModifiedEventHandler, value);
			}
			remove
			{
				_internalVcDateLineModifiedEventHandler = (VcDateLineModifiedEventHandler)Delegate.Remove(_internalVcDateLineModifiedEventHandler, value);
			}
		}
		public void raise_VcDateLineModified(object sender, VcDateLineModifiedEventArgs e)
		{
			_internalVcDateLineModifiedEventHandler?.Invoke(sender, e);
		}
		public event VcTableCaptionLeftClickingEventHandler VcTableCaptionLeftClicking
		{
			add
			{
				_internalVcTableCaptionLeftClickingEventHandler = (VcTableCaptionLeftClickingEventHandler)Delegate.Combine(_internalVcTableCaptionLeftClickingEventHandler, value);
			}
			remove
			{
				_internalVcTableCaptionLeftClickingEventHandler = (VcTableCaptionLeftClickingEventHandler)Delegate.Remove(_internalVcTableCaptionLeftClickingEventHandler, value);
			}
		}
		/// <summary>
		/// The three table caption click events share VcTableClickingEventArgs, whose name leaves
		/// out Caption. Their lists are still separate, so subscribing to the left click does not
		/// receive right clicks.
		/// </summary>
		public void raise_VcTableCaptionLeftClicking(object sender, VcTableClickingEventArgs e)
		{
			_internalVcTableCaptionLeftClickingEventHandler?.Invoke(sender, e);
		}
		public event VcTableCaptionLeftDoubleClickingEventHandler VcTableCaptionLeftDoubleClicking
		{
			add
			{
				_internalVcTableCaptionLeftDoubleClickingEventHandler = (VcTableCaptionLeftDoubleClickingEventHandler)Delegate.Combine(_internalVcTableCaptionLeftDoubleClickingEventHandler, value);
			}
			remove
			{
				_internalVcTableCaptionLeftDoubleClickingEventHandler = (VcTableCaptionLeftDoubleClickingEventHandler)Delegate.Remove(_internalVcTableCaptionLeftDoubleClickingEventHandler, value);
			}
		}
		public void raise_VcTableCaptionLeftDoubleClicking(object sender, VcTableClickingEventArgs e)
		{
			_internalVcTableCaptionLeftDoubleClickingEventHandler?.Invoke(sender, e);
		}
		public event VcTableCaptionRightClickingEventHandler VcTableCaptionRightClicking
		{
			add
			{
				_internalVcTableCaptionRightClickingEventHandler = (VcTableCaptionRightClickingEventHandler)Delegate.Combine(_internalVcTableCaptionRightClickingEventHandler, value);
			}
			remove
			{
				_internalVcTableCaptionRightClickingEventHandler = (VcTableCaptionRightClickingEventHandler)Delegate.Remove(_internalVcTableCaptionRightClickingEventHandler, value);
			}
		}
		public void raise_VcTableCaptionRightClicking(object sender, VcTableClickingEventArgs e)
		{
			_internalVcTableCaptionRightClickingEventHandler?.Invoke(sender, e);
		}
		public event VcTableWidthChangingEventHandler VcTableWidthChanging
		{
			add
			{
				_internalVcTableWidthChangingEventHandler = (VcTableWidthChangingEventHandler)Delegate.Combine(_internalVcTableWidthChangingEventHandler, value);
			}
			remove
			{
				_internalVcTableWidthChangingEventHandler = (VcTableWidthChangingEventHandler)Delegate.Remove(_internalVcTableWidthChangingEventHandler, value);
			}
		}
		public void raise_VcTableWidthChanging(object sender, VcTableWidthChangingEventArgs e)
		{
			_internalVcTableWidthChangingEventHandler?.Invoke(sender, e);
		}
		public event VcTableWidthChangingExEventHandler VcTableWidthChangingEx
		{
			add
			{
				// The Ex event is stored apart from _internalVcTableWidthChangingEventHandler. A
				// subscriber to VcTableWidthChanging is not called when this one fires, and the
				// reverse also holds.
				_internalVcTableWidthChangingExEventHandler = (VcTableWidthChangingExEventHandler)Delegate.Combine(_internalVcTableWidthChangingExEventHandler, value);
			}
			remove
			{
				_internalVcTableWidthChangingExEventHandler = (VcTableWidthChangingExEventHandler)Delegate.Remove(_internalVcTableWidthChangingExEventHandler, value);
			}
		}
		public void raise_VcTableWidthChangingEx(object sender, VcTableWidthChangingExEventArgs e)
		{
			_internalVcTableWidthChangingExEventHandler?.Invoke(sender, e);
		}
		public event VcTableWidthChangedEventHandler VcTableWidthChanged
		{
			add
			{
				_internalVcTableWidthChangedEventHandler = (VcTableWidthChangedEventHandler)Delegate.Combine(_internalVcTableWidthChangedEventHandler, value);
			}
			remove
			{
				_internalVcTableWidthChangedEventHandler = (VcTableWidthChangedEventHandler)Delegate.Remove(_internalVcTableWidthChangedEventHandler, value);
			}
		}
		public void raise_VcTableWidthChanged(object sender, VcTableWidthChangedEventArgs e)
		{
			_internalVcTableWidthChangedEventHandler?.Invoke(sender, e);
		}
		public event VcTableColumnWidthChangingEventHandler VcTableColumnWidthChanging
		{
			add
			{
				_internalVcTableColumnWidthChangingEventHandler = (VcTableColumnWidthChangingEventHandler)Delegate.Combine(_internalVcTableColumnWidthChangingEventHandler, value);
			}
			remove
			{
				_internalVcTableColumnWidthChangingEventHandler = (VcTableColumnWidthChangingEventHandler)Delegate.Remove(_internalVcTableColumnWidthChangingEventHandler, value);
			}
		}
		public void raise_VcTableColumnWidthChanging(object sender, VcTableColumnWidthChangingEventArgs e)
		{
			// Each of the three column-width events, changing, changed and optimizing, has its own
			// delegate type, args type and field.
			_internalVcTableColumnWidthChangingEventHandler?.Invoke(sender, e);
		}
		public event VcTableColumnWidthChangedEventHandler VcTableColumnWidthChanged
		{
			add
			{
				_internalVcTableColumnWidthChangedEventHandler = (VcTableColumnWidthChangedEventHandler)Delegate.Combine(_internalVcTableColumnWidthChangedEventHandler, value);
			}
			remove
			{
				_internalVcTableColumnWidthChangedEventHandler = (VcTableColumnWidthChangedEventHandler)Delegate.Remove(_internalVcTableColumnWidthChangedEventHandler, value);
			}
		}
		public void raise_VcTableColumnWidthChanged(object sender, VcTableColumnWidthChangedEventArgs e)
		{
			_internalVcTableColumnWidthChangedEventHandler?.Invoke(sender, e);
		}
		public event VcTableColumnWidthOptimizingEventHandler VcTableColumnWidthOptimizing
		{
			add
			{
				_internalVcTableColumnWidthOptimizingEventHandler = (VcTableColumnWidthOptimizingEventHandler)Delegate.Combine(_internalVcTableColumnWidthOptimizingEventHandler, value);
			}
			remove
			{
				_internalVcTableColumnWidthOptimizingEventHandler = (VcTableColumnWidthOptimizingEventHandler)Delegate.Remove(_internalVcTableColumnWidthOptimizingEventHandler, value);
			}
		}
		public void raise_VcTableColumnWidthOptimizing(object sender, VcTableColumnWidthOptimizingEventArgs e)
		{
			_internalVcTableColumnWidthOptimizingEventHandler?.Invoke(sender, e);
		}
		public event VcGroupLeftClickingEventHandler VcGroupLeftClicking
		{
			add
			{
				_internalVcGroupLeftClickingEventHandler = (VcGroupLeftClickingEventHandler)Delegate.Combine(_internalVcGroupLeftClickingEventHandler, value);
			}
			remove
			{
				_internalVcGroupLeftClickingEventHandler = (VcGroupLeftClickingEventHandler)Delegate.Remove(_internalVcGroupLeftClickingEventHandler, value);
			}
		}
		public void raise_VcGroupLeftClicking(object sender, VcGroupClickingEventArgs e)
		{
			// The group left-click, double-click and right-click events share
			// VcGroupClickingEventArgs but keep three separate handler lists.
			_internalVcGroupLeftClickingEventHandler?.Invoke(sender, e);
		}
		public event VcGroupLeftDoubleClickingEventHandler VcGroupLeftDoubleClicking
		{
			add
			{
				_internalVcGroupLeftDoubleClickingEventHandler = (VcGroupLeftDoubleClickingEventHandler)Delegate.Combine(_internalVcGroupLeftDoubleClickingEventHandler, value);
			}
			remove
			{
				_internalVcGroupLeftDoubleClickingEventHandler = (VcGroupLeftDoubleClickingEventHandler)Delegate.Remove(_internalVcGroupLeftDoubleClickingEventHandler, value);
			}
		}
		public void raise_VcGroupLeftDoubleClicking(object sender, VcGroupClickingEventArgs e)
		{
			_internalVcGroupLeftDoubleClickingEventHandler?.Invoke(sender, e);
		}
		public event VcGroupRightClickingEventHandler VcGroupRightClicking
		{
			add
			{
				_internalVcGroupRightClickingEventHandler = (VcGroupRightClickingEventHandler)Delegate.Combine(_internalVcGroupRightClickingEventHandler, value);
			}
			remove
			{
				_internalVcGroupRightClickingEventHandler = (VcGroupRightClickingEventHandler)Delegate.Remove(_internalVcGroupRightClickingEventHandler, value);
			}
		}
		public void raise_VcGroupRightClicking(object sender, VcGroupClickingEventArgs e)
		{
			_internalVcGroupRightClickingEventHandler?.Invoke(sender, e);
		}
		public event VcGroupDeletingEventHandler VcGroupDeleting
		{
			add
			{
				_internalVcGroupDeletingEventHandler = (VcGroupDeletingEventHandler)Delegate.Combine(_internalVcGroupDeletingEventHandler, value);
			}
			remove
			{
				_internalVcGroupDeletingEventHandler = (VcGroupDeletingEventHandler)Delegate.Remove(_internalVcGroupDeletingEventHandler, value);
			}
		}
		public void raise_VcGroupDeleting(object sender, VcGroupDeletingEventArgs e)
		{
			_internalVcGroupDeletingEventHandler?.Invoke(sender, e);
		}
		public event VcGroupsMarkingEventHandler VcGroupsMarking
		{
			add
			{
				_internalVcGroupsMarkingEventHandler = (VcGroupsMarkingEventHandler)Delegate.Combine(_internalVcGroupsMarkingEventHandler, value);
			}
			remove
			{
				_internalVcGroupsMarkingEventHandler = (VcGroupsMarkingEventHandler)Delegate.Remove(_internalVcGroupsMarkingEventHandler, value);
			}
		}
		public void raise_VcGroupsMarking(object sender, VcGroupsMarkingEventArgs e)
		{
			// VcGroupsMarking and VcGroupsMarked are independent lists with distinct args types.
			// Firing one never invokes the other's subscribers.
			_internalVcGroupsMarkingEventHandler?.Invoke(sender, e);
		}
		public event VcGroupsMarkedEventHandler VcGroupsMarked
		{
			add
			{
				_internalVcGroupsMarkedEventHandler = (VcGroupsMarkedEventHandler)Delegate.Combine(_internalVcGroupsMarkedEventHandler, value);
			}
			remove
			{
				_internalVcGroupsMarkedEventHandler = (VcGroupsMarkedEventHandler)Delegate.Remove(_internalVcGroupsMarkedEventHandler, value);
			}
		}
		public void raise_VcGroupsMarked(object sender, VcGroupsMarkedEventArgs e)
		{
			_internalVcGroupsMarkedEventHandler?.Invoke(sender, e);
		}
		public event VcGroupModifyingEventHandler VcGroupModifying
		{
			add
			{
				_internalVcGroupModifyingEventHandler = (VcGroupModifyingEventHandler)Delegate.Combine(_internalVcGroupModifyingEventHandler, value);
			}
			remove
			{
				_internalVcGroupModifyingEventHandler = (VcGroupModifyingEventHandler)Delegate.Remove(_internalVcGroupModifyingEventHandler, value);
			}
		}
		public void raise_VcGroupModifying(object sender, VcGroupModifyingEventArgs e)
		{
			_internalVcGroupModifyingEventHandler?.Invoke(sender, e);
		}
		public event VcGroupModifiedEventHandler VcGroupModified
		{
			add
			{
				_internalVcGroupModifiedEventHandler = (VcGroupModifiedEventHandler)Delegate.Combine(_internalVcGroupModifiedEventHandler, value);
			}
			remove
			{
				_internalVcGroupModifiedEventHandler = (VcGroupModifiedEventHandler)Delegate.Remove(_internalVcGroupModifiedEventHandler, value);
			}
		}
		public void raise_VcGroupModified(object sender, VcGroupModifiedEventArgs e)
		{
			_internalVcGroupModifiedEventHandler?.Invoke(sender, e);
		}
		public event VcHistogramLeftClickingEventHandler VcHistogramLeftClicking
		{
			add
			{
				_internalVcHistogramLeftClickingEventHandler = (VcHistogramLeftClickingEventHandler)Delegate.Combine(_internalVcHistogramLeftClickingEventHandler, value);
			}
			remove
			{
				_internalVcHistogramLeftClickingEventHandler = (VcHistogramLeftClickingEventHandler)Delegate.Remove(_internalVcHistogramLeftClickingEventHandler, value);
			}
		}
		public void raise_VcHistogramLeftClicking(object sender, VcHistogramClickingEventArgs e)
		{
			// The three histogram click events share VcHistogramClickingEventArgs, with one field
			// each.
			_internalVcHistogramLeftClickingEventHandler?.Invoke(sender, e);
		}
		public event VcHistogramLeftDoubleClickingEventHandler VcHistogramLeftDoubleClicking
		{
			add
			{
				_internalVcHistogramLeftDoubleClickingEventHandler = (VcHistogramLeftDoubleClickingEventHandler)Delegate.Combine(_internalVcHistogramLeftDoubleClickingEventHandler, value);
			}
			remove
			{
				_internalVcHistogramLeftDoubleClickingEventHandler = (VcHistogramLeftDoubleClickingEventHandler)Delegate.Remove(_internalVcHistogramLeftDoubleClickingEventHandler, value);
			}
		}
		public void raise_VcHistogramLeftDoubleClicking(object sender, VcHistogramClickingEventArgs e)
		{
			_internalVcHistogramLeftDoubleClickingEventHandler?.Invoke(sender, e);
		}
		public event VcHistogramRightClickingEventHandler VcHistogramRightClicking
		{
			add
			{
				_internalVcHistogramRightClickingEventHandler = (VcHistogramRightClickingEventHandler)Delegate.Combine(_internalVcHistogramRightClickingEventHandler, value);
			}
			remove
			{
				_internalVcHistogramRightClickingEventHandler = (VcHistogramRightClickingEventHandler)Delegate.Remove(_internalVcHistogramRightClickingEventHandler, value);
			}
		}
		public void raise_VcHistogramRightClicking(object sender, VcHistogramClickingEventArgs e)
		{
			_internalVcHistogramRightClickingEventHandler?.Invoke(sender, e);
		}
		public event VcHistogramCurveNameShowingInMenuEventHandler VcHistogramCurveNameShowingInMenu
		{
			add
			{
				_internalVcHistogramCurveNameShowingInMenuEventHandler = (VcHistogramCurveNameShowingInMenuEventHandler)Delegate.Combine(_internalVcHistogramCurveNameShowingInMenuEventHandler, value);
			}
			remove
			{
				_internalVcHistogramCurveNameShowingInMenuEventHandler = (VcHistogramCurveNameShowingInMenuEventHandler)Delegate.Remove(_internalVcHistogramCurveNameShowingInMenuEventHandler, value);
			}
		}
		public void raise_VcHistogramCurveNameShowingInMenu(object sender, VcHistogramCurveNameShowingInMenuEventArgs e)
		{
			_internalVcHistogramCurveNameShowingInMenuEventHandler?.Invoke(sender, e);
		}
		public event VcHistogramsHeightChangingEventHandler VcHistogramsHeightChanging
		{
			add
			{
				_internalVcHistogramsHeightChangingEventHandler = (VcHistogramsHeightChangingEventHandler)Delegate.Combine(_internalVcHistogramsHeightChangingEventHandler, value);
			}
			remove
			{
				_internalVcHistogramsHeightChangingEventHandler = (VcHistogramsHeightChangingEventHandler)Delegate.Remove(_internalVcHistogramsHeightChangingEventHandler, value);
			}
		}
		public void raise_VcHistogramsHeightChanging(object sender, VcHistogramsHeightChangingEventArgs e)
		{
			_internalVcHistogramsHeightChangingEventHandler?.Invoke(sender, e);
		}
		public event VcHistogramsHeightChangingExEventHandler VcHistogramsHeightChangingEx
		{
			add
			{
				// The Ex variant of the histograms-height event keeps its own list apart from
				// VcHistogramsHeightChanging, as the other Ex events do.
				_internalVcHistogramsHeightChangingExEventHandler = (VcHistogramsHeightChangingExEventHandler)Delegate.Combine(_internalVcHistogramsHeightChangingExEventHandler, value);
			}
			remove
			{
				_internalVcHistogramsHeightChangingExEventHandler = (VcHistogramsHeightChangingExEventHandler)Delegate.Remove(_internalVcHistogramsHeightChangingExEventHandler, value);
			}
		}
		public void raise_VcHistogramsHeightChangingEx(object sender, VcHistogramsHeightChangingExEventArgs e)
		{
			_internalVcHistogramsHeightChangingExEventHandler?.Invoke(sender, e);
		}
		public event VcHistogramsHeightChangedEventHandler VcHistogramsHeightChanged
		{
			add
			{
				_internalVcHistogramsHeightChangedEventHandler = (VcHistogramsHeightChangedEventHandler)Delegate.Combine(_internalVcHistogramsHeightChangedEventHandler, value);
			}
			remove
			{
				_internalVcHistogramsHeightChangedEventHandler = (VcHistogramsHeightChangedEventHandler)Delegate.Remove(_internalVcHistogramsHeightChangedEventHandler, value);
			}
		}
		public void raise_VcHistogramsHeightChanged(object sender, VcHistogramsHeightChangedEventArgs e)
		{
			_internalVcHistogramsHeightChangedEventHandler?.Invoke(sender, e);
		}
		public event VcNumericScaleLeftClickingEventHandler VcNumericScaleLeftClicking
		{
			add
			{
				_internalVcNumericScaleLeftClickingEventHandler = (VcNumericScaleLeftClickingEventHandler)Delegate.Combine(_internalVcNumericScaleLeftClickingEventHandler, value);
			}
			remove
			{
				_internalVcNumericScaleLeftClickingEventHandler = (VcNumericScaleLeftClickingEventHandler)Delegate.Remove(_internalVcNumericScaleLeftClickingEventHandler, value);
			}
		}
		public void raise_VcNumericScaleLeftClicking(object sender, VcNumericScaleClickingEventArgs e)
		{
			// The numeric scale click events share VcNumericScaleClickingEventArgs, in the same
			// three-way pattern as the time scale clicks.
			_internalVcNumericScaleLeftClickingEventHandler?.Invoke(sender, e);
		}
		public event VcNumericScaleLeftDoubleClickingEventHandler VcNumericScaleLeftDoubleClicking
		{
			add
			{
				_internalVcNumericScaleLeftDoubleClickingEventHandler = (VcNumericScaleLeftDoubleClickingEventHandler)Delegate.Combine(_internalVcNumericScaleLeftDoubleClickingEventHandler, value);
			}
			remove
			{
				_internalVcNumericScaleLeftDoubleClickingEventHandler = (VcNumericScaleLeftDoubleClickingEventHandler)Delegate.Remove(_internalVcNumericScaleLeftDoubleClickingEventHandler, value);
			}
		}
		public void raise_VcNumericScaleLeftDoubleClicking(object sender, VcNumericScaleClickingEventArgs e)
		{
			_internalVcNumericScaleLeftDoubleClickingEventHandler?.Invoke(sender, e);
		}
		public event VcNumericScaleRightClickingEventHandler VcNumericScaleRightClicking
		{
			add
			{
				_internalVcNumericScaleRightClickingEventHandler = (VcNumericScaleRightClickingEventHandler)Delegate.Combine(_internalVcNumericScaleRightClickingEventHandler, value);
			}
			remove
			{
				_internalVcNumericScaleRightClickingEventHandler = (VcNumericScaleRightClickingEventHandler)Delegate.Remove(_internalVcNumericScaleRightClickingEventHandler, value);
			}
		}
		public void raise_VcNumericScaleRightClicking(object sender, VcNumericScaleClickingEventArgs e)
		{
			_internalVcNumericScaleRightClickingEventHandler?.Invoke(sender, e);
		}
		public event VcNumericScaleRescalingEventHandler VcNumericScaleRescaling
		{
			add
			{
				_internalVcNumericScaleRescalingEventHandler = (VcNumericScaleRescalingEventHandler)Delegate.Combine(_internalVcNumericScaleRescalingEventHandler, value);
			}
			remove
			{
				_internalVcNumericScaleRescalingEventHandler = (VcNumericScaleRescalingEventHandler)Delegate.Remove(_internalVcNumericScaleRescalingEventHandler, value);
			}
		}
		public void raise_VcNumericScaleRescaling(object sender, VcNumericScaleRescalingEventArgs e)
		{
			_internalVcNumericScaleRescalingEventHandler?.Invoke(sender, e);
		}
		public event VcNumericScaleRescaledEventHandler VcNumericScaleRescaled
		{
			add
			{
				_internalVcNumericScaleRescaledEventHandler = (VcNumericScaleRescaledEventHandler)Delegate.Combine(_internalVcNumericScaleRescaledEventHandler, value);
			}
			remove
			{
				_internalVcNumericScaleRescaledEventHandler = (VcNumericScaleRescaledEventHandler)Delegate.Remove(_internalVcNumericScaleRescaledEventHandler, value);
			}
		}
		public void raise_VcNumericScaleRescaled(object sender, VcNumericScaleRescaledEventArgs e)
		{
			_internalVcNumericScaleRescaledEventHandler?.Invoke(sender, e);
		}
		public event VcCurveLeftClickingEventHandler VcCurveLeftClicking
		{
			add
			{
				_internalVcCurveLeftClickingEventHandler = (VcCurveLeftClickingEventHandler)Delegate.Combine(_internalVcCurveLeftClickingEventHandler, value);
			}
			remove
			{
				_internalVcCurveLeftClickingEventHandler = (VcCurveLeftClickingEventHandler)Delegate.Remove(_internalVcCurveLeftClickingEventHandler, value);
			}
		}
		public void raise_VcCurveLeftClicking(object sender, VcCurveClickingEventArgs e)
		{
			// The curve left, double and right click events share VcCurveClickingEventArgs, with
			// one list each.
			_internalVcCurveLeftClickingEventHandler?.Invoke(sender, e);
		}
		public event VcCurveLeftDoubleClickingEventHandler VcCurveLeftDoubleClicking
		{
			add
			{
				_internalVcCurveLeftDoubleClickingEventHandler = (VcCurveLeftDoubleClickingEventHandler)Delegate.Combine(_internalVcCurveLeftDoubleClickingEventHandler, value);
			}
			remove
			{
				_internalVcCurveLeftDoubleClickingEventHandler = (VcCurveLeftDoubleClickingEventHandler)Delegate.Remove(_internalVcCurveLeftDoubleClickingEventHandler, value);
			}
		}
		public void raise_VcCurveLeftDoubleClicking(object sender, VcCurveClickingEventArgs e)
		{
			_internalVcCurveLeftDoubleClickingEventHandler?.Invoke(sender, e);
		}
		public event VcCurveRightClickingEventHandler VcCurveRightClicking
		{
			add
			{
				_internalVcCurveRightClickingEventHandler = (VcCurveRightClickingEventHandler)Delegate.Combine(_internalVcCurveRightClickingEventHandler, value);
			}
			remove
			{
				_internalVcCurveRightClickingEventHandler = (VcCurveRightClickingEventHandler)Delegate.Remove(_internalVcCurveRightClickingEventHandler, value);
			}
		}
		public void raise_VcCurveRightClicking(object sender, VcCurveClickingEventArgs e)
		{
			_internalVcCurveRightClickingEventHandler?.Invoke(sender, e);
		}
		public event VcCurvePointInsertingEventHandler VcCurvePointInserting
		{
			add
			{
				_internalVcCurvePointInsertingEventHandler = (VcCurvePointInsertingEventHandler)Delegate.Combine(_internalVcCurvePointInsertingEventHandler, value);
			}
			remove
			{
				_internalVcCurvePointInsertingEventHandler = (VcCurvePointInsertingEventHandler)Delegate.Remove(_internalVcCurvePointInsertingEventHandler, value);
			}
		}
		public void raise_VcCurvePointInserting(object sender, VcCurvePointInsertingEventArgs e)
		{
			_internalVcCurvePointInsertingEventHandler?.Invoke(sender, e);
		}
		public event VcCurvePointDeletingEventHandler VcCurvePointDeleting
		{
			add
			{
				_internalVcCurvePointDeletingEventHandler = (VcCurvePointDeletingEventHandler)Delegate.Combine(_internalVcCurvePointDeletingEventHandler, value);
			}
			remove
			{
				_internalVcCurvePointDeletingEventHandler = (VcCurvePointDeletingEventHandler)Delegate.Remove(_internalVcCurvePointDeletingEventHandler, value);
			}
		}
		public void raise_VcCurvePointDeleting(object sender, VcCurvePointDeletingEventArgs e)
		{
			_internalVcCurvePointDeletingEventHandler?.Invoke(sender, e);
		}
		public event VcCurveModifyingEventHandler VcCurveModifying
		{
			add
			{
				_internalVcCurveModifyingEventHandler = (VcCurveModifyingEventHandler)Delegate.Combine(_internalVcCurveModifyingEventHandler, value);
			}
			remove
			{
				_internalVcCurveModifyingEventHandler = (VcCurveModifyingEventHandler)Delegate.Remove(_internalVcCurveModifyingEventHandler, value);
			}
		}
		public void raise_VcCurveModifying(object sender, VcCurveModifyingEventArgs e)
		{
			_internalVcCurveModifyingEventHandler?.Invoke(sender, e);
		}
		public event VcCurvePointInsertingExEventHandler VcCurvePointInsertingEx
		{
			add
			{
				// This is the first of three Ex curve events: point inserting, point deleting and
				// modifying. Each is stored apart from its non-Ex partner, so handlers must be
				// attached to the variant that is actually raised.
				_internalVcCurvePointInsertingExEventHandler = (VcCurvePointInsertingExEventHandler)Delegate.Combine(_internalVcCurvePointInsertingExEventHandler, value);
			}
			remove
			{
				_internalVcCurvePointInsertingExEventHandler = (VcCurvePointInsertingExEventHandler)Delegate.Remove(_internalVcCurvePointInsertingExEventHandler, value);
			}
		}
		public void raise_VcCurvePointInsertingEx(object sender, VcCurvePointInsertingExEventArgs e)
		{
			_internalVcCurvePointInsertingExEventHandler?.Invoke(sender, e);
		}
		public event VcCurvePointDeletingExEventHandler VcCurvePointDeletingEx
		{
			add
			{
				_internalVcCurvePointDeletingExEventHandler = (VcCurvePointDeletingExEventHandler)Delegate.Combine(_internalVcCurvePointDeletingExEventHandler, value);
			}
			remove
			{
				_internalVcCurvePointDeletingExEventHandler = (VcCurvePointDeletingExEventHandler)Delegate.Remove(_internalVcCurvePointDeletingExEventHandler, value);
			}
		}
		public void raise_VcCurvePointDeletingEx(object sender, VcCurvePointDeletingExEventArgs e)
		{
			// The Ex point-deleting list is kept apart from
			// _internalVcCurvePointDeletingEventHandler.
			_internalVcCurvePointDeletingExEventHandler?.Invoke(sender, e);
		}
		public event VcCurveModifyingExEventHandler VcCurveModifyingEx
		{
			add
			{
				_internalVcCurveModifyingExEventHandler = (VcCurveModifyingExEventHandler)Delegate.Combine(_internalVcCurveModifyingExEventHandler, value);
			}
			remove
			{
				_internalVcCurveModifyingExEventHandler = (VcCurveModifyingExEventHandler)Delegate.Remove(_internalVcCurveModifyingExEventHandler, value);
			}
		}
		public void raise_VcCurveModifyingEx(object sender, VcCurveModifyingExEventArgs e)
		{
			// The Ex modifying list is kept apart from _internalVcCurveModifyingEventHandler.
			_internalVcCurveModifyingExEventHandler?.Invoke(sender, e);
		}
		public event VcCurveModifiedEventHandler VcCurveModified
		{
			add
			{
				_internalVcCurveModifiedEventHandler = (VcCurveModifiedEventHandler)Delegate.Combine(_internalVcCurveModifiedEventHandler, value);
			}
			remove
			{
				_internalVcCurveModifiedEventHandler = (VcCurveModifiedEventHandler)Delegate.Remove(_internalVcCurveModifiedEventHandler, value);
			}
		}
		public void raise_VcCurveModified(object sender, VcCurveModifiedEventArgs e)
		{
			_internalVcCurveModifiedEventHandler?.Invoke(sender, e);
		}
		public event VcDiagramHorizontalScrollingEventHandler VcDiagramHorizontalScrolling
		{
			add
			{
				_internalVcDiagramHorizontalScrollingEventHandler = (VcDiagramHorizontalScrollingEventHandler)Delegate.Combine(_internalVcDiagramHorizontalScrollingEventHandler, value);
			}
			remove
			{
				_internalVcDiagramHorizontalScrollingEventHandler = (VcDiagramHorizontalScrollingEventHandler)Delegate.Remove(_internalVcDiagramHorizontalScrollingEventHandler, value);
			}
		}
		public void raise_VcDiagramHorizontalScrolling(object sender, VcDiagramHorizontalScrollingEventArgs e)
		{
			_internalVcDiagramHorizontalScrollingEventHandler?.Invoke(sender, e);
		}
		public event VcDiagramHorizontalScrolledEventHandler VcDiagramHorizontalScrolled
		{
			add
			{
				_internalVcDiagramHorizontalScrolledEventHandler = (VcDiagramHorizontalScrolledEventHandler)Delegate.Combine(_internalVcDiagramHorizontalScrolledEventHandler, value);
			}
			remove
			{
				_internalVcDiagramHorizontalScrolledEventHandler = (VcDiagramHorizontalScrolledEventHandler)Delegate.Remove(_internalVcDiagramHorizontalScrolledEventHandler, value);
			}
		}
		public void raise_VcDiagramHorizontalScrolled(object sender, VcDiagramHorizontalScrolledEventArgs e)
		{
			_internalVcDiagramHorizontalScrolledEventHandler?.Invoke(sender, e);
		}
		public event VcComponentScrollingEventHandler VcComponentScrolling
		{
			add
			{
				_internalVcComponentScrollingEventHandler = (VcComponentScrollingEventHandler)Delegate.Combine(_internalVcComponentScrollingEventHandler, value);
			}
			remove
			{
				_internalVcComponentScrollingEventHandler = (VcComponentScrollingEventHandler)Delegate.Remove(_internalVcComponentScrollingEventHandler, value);
			}
		}
		public void raise_VcComponentScrolling(object sender, VcComponentScrollingEventArgs e)
		{
			_internalVcComponentScrollingEventHandler?.Invoke(sender, e);
		}
		public event VcComponentScrolledEventHandler VcComponentScrolled
		{
			add
			{
				_internalVcComponentScrolledEventHandler = (VcComponentScrolledEventHandler)Delegate.Combine(_internalVcComponentScrolledEventHandler, value);
			}
			remove
			{
				_internalVcComponentScrolledEventHandler = (VcComponentScrolledEventHandler)Delegate.Remove(_internalVcComponentScrolledEventHandler, value);
			}
		}
		public void raise_VcComponentScrolled(object sender, VcComponentScrolledEventArgs e)
		{
			_internalVcComponentScrolledEventHandler?.Invoke(sender, e);
		}
		public event VcDateShowingEventHandler VcDateShowing
		{
			add
			{
				_internalVcDateShowingEventHandler = (VcDateShowingEventHandler)Delegate.Combine(_internalVcDateShowingEventHandler, value);
			}
			remove
			{
				_internalVcDateShowingEventHandler = (VcDateShowingEventHandler)Delegate.Remove(_internalVcDateShowingEventHandler, value);
			}
		}
		public void raise_VcDateShowing(object sender, VcDateShowingEventArgs e)
		{
			_internalVcDateShowingEventHandler?.Invoke(sender, e);
		}
		public event VcViewComponentsSizeModifiedEventHandler VcViewComponentsSizeModified
		{
			add
			{
				_internalVcViewComponentsSizeModifiedEventHandler = (VcViewComponentsSizeModifiedEventHandler)Delegate.Combine(_internalVcViewComponentsSizeModifiedEventHandler, value);
			}
			remove
			{
				_internalVcViewComponentsSizeModifiedEventHandler = (VcViewComponentsSizeModifiedEventHandler)Delegate.Remove(_internalVcViewComponentsSizeModifiedEventHandler, value);
			}
		}
		public void raise_VcViewComponentsSizeModified(object sender, VcViewComponentsSizeModifiedEventArgs e)
		{
			_internalVcViewComponentsSizeModifiedEventHandler?.Invoke(sender, e);
		}
		public event VcSashButtonClickedEventHandler VcSashButtonClicked
		{
			add
			{
				_internalVcSashButtonClickedEventHandler = (VcSashButtonClickedEventHandler)Delegate.Combine(_internalVcSashButtonClickedEventHandler, value);
			}
			remove
			{
				_internalVcSashButtonClickedEventHandler = (VcSashButtonClickedEventHandler)Delegate.Remove(_internalVcSashButtonClickedEventHandler, value);
			}
		}
		public void raise_VcSashButtonClicked(object sender, VcSashButtonClickedEventArgs e)
		{
			_internalVcSashButtonClickedEventHandler?.Invoke(sender, e);
		}
		public event VcNodeLeftClickingEventHandler VcNodeLeftClicking
		{
			add
			{
				_internalVcNodeLeftClickingEventHandler = (VcNodeLeftClickingEventHandler)Delegate.Combine(_internalVcNodeLeftClickingEventHandler, value);
			}
			remove
			{
				_internalVcNodeLeftClickingEventHandler = (VcNodeLeftClickingEventHandler)Delegate.Remove(_internalVcNodeLeftClickingEventHandler, value);
			}
		}
		public void raise_VcNodeLeftClicking(object sender, VcNodeClickingEventArgs e)
		{
			// The node left-click, double-click and right-click events share
			// VcNodeClickingEventArgs, with one field each.
			_internalVcNodeLeftClickingEventHandler?.Invoke(sender, e);
		}
		public event VcNodeLeftDoubleClickingEventHandler VcNodeLeftDoubleClicking
		{
			add
			{
				_internalVcNodeLeftDoubleClickingEventHandler = (VcNodeLeftDoubleClickingEventHandler)Delegate.Combine(_internalVcNodeLeftDoubleClickingEventHandler, value);
			}
			remove
			{
				_internalVcNodeLeftDoubleClickingEventHandler = (VcNodeLeftDoubleClickingEventHandler)Delegate.Remove(_internalVcNodeLeftDoubleClickingEventHandler, value);
			}
		}
		public void raise_VcNodeLeftDoubleClicking(object sender, VcNodeClickingEventArgs e)
		{
			_internalVcNodeLeftDoubleClickingEventHandler?.Invoke(sender, e);
		}
		public event VcNodeRightClickingEventHandler VcNodeRightClicking
		{
			add
			{
				_internalVcNodeRightClickingEventHandler = (VcNodeRightClickingEventHandler)Delegate.Combine(_internalVcNodeRightClickingEventHandler, value);
			}
			remove
			{
				_internalVcNodeRightClickingEventHandler = (VcNodeRightClickingEventHandler)Delegate.Remove(_internalVcNodeRightClickingEventHandler, value);
			}
		}
		public void raise_VcNodeRightClicking(object sender, VcNodeClickingEventArgs e)
		{
			_internalVcNodeRightClickingEventHandler?.Invoke(sender, e);
		}
		public event VcNodeCreatingEventHandler VcNodeCreating
		{
			add
			{
				_internalVcNodeCreatingEventHandler = (VcNodeCreatingEventHandler)Delegate.Combine(_internalVcNodeCreatingEventHandler, value);
			}
			remove
			{
				_internalVcNodeCreatingEventHandler = (VcNodeCreatingEventHandler)Delegate.Remove(_internalVcNodeCreatingEventHandler, value);
			}
		}
		public void raise_VcNodeCreating(object sender, VcNodeCreatingEventArgs e)
		{
			_internalVcNodeCreatingEventHandler?.Invoke(sender, e);
		}
		public event VcNodeResizeStartingEventHandler VcNodeResizeStarting
		{
			add
			{
				_internalVcNodeResizeStartingEventHandler = (VcNodeResizeStartingEventHandler)Delegate.Combine(_internalVcNodeResizeStartingEventHandler, value);
			}
			remove
			{
				_internalVcNodeResizeStartingEventHandler = (VcNodeResizeStartingEventHandler)Delegate.Remove(_internalVcNodeResizeStartingEventHandler, value);
			}
		}
		public void raise_VcNodeResizeStarting(object sender, VcNodeResizeStartingEventArgs e)
		{
			_internalVcNodeResizeStartingEventHandler?.Invoke(sender, e);
		}
		public event VcNodeModifyingEventHandler VcNodeModifying
		{
			add
			{
				_internalVcNodeModifyingEventHandler = (VcNodeModifyingEventHandler)Delegate.Combine(_internalVcNodeModifyingEventHandler, value);
			}
			remove
			{
				_internalVcNodeModifyingEventHandler = (VcNodeModifyingEventHandler)Delegate.Remove(_internalVcNodeModifyingEventHandler, value);
			}
		}
		public void raise_VcNodeModifying(object sender, VcNodeModifyingEventArgs e)
		{
			_internalVcNodeModifyingEventHandler?.Invoke(sender, e);
		}
		public event VcNodeDeletingEventHandler VcNodeDeleting
		{
			add
			{
				_internalVcNodeDeletingEventHandler = (VcNodeDeletingEventHandler)Delegate.Combine(_internalVcNodeDeletingEventHandler, value);
			}
			remove
			{
				_internalVcNodeDeletingEventHandler = (VcNodeDeletingEventHandler)Delegate.Remove(_internalVcNodeDeletingEventHandler, value);
			}
		}
		public void raise_VcNodeDeleting(object sender, VcNodeDeletingEventArgs e)
		{
			_internalVcNodeDeletingEventHandler?.Invoke(sender, e);
		}
		public event VcNodeCreatedEventHandler VcNodeCreated
		{
			add
			{
				_internalVcNodeCreatedEventHandler = (VcNodeCreatedEventHandler)Delegate.Combine(_internalVcNodeCreatedEventHandler, value);
			}
			remove
			{
				_internalVcNodeCreatedEventHandler = (VcNodeCreatedEventHandler)Delegate.Remove(_internalVcNodeCreatedEventHandler, value);
			}
		}
		public void raise_VcNodeCreated(object sender, VcNodeCreatedEventArgs e)
		{
			_internalVcNodeCreatedEventHandler?.Invoke(sender, e);
		}
		public event VcNodeModifiedEventHandler VcNodeModified
		{
			add
			{
				_internalVcNodeModifiedEventHandler = (VcNodeModifiedEventHandler)Delegate.Combine(_internalVcNodeModifiedEventHandler, value);
			}
			remove
			{
				_internalVcNodeModifiedEventHandler = (VcNodeModifiedEventHandler)Delegate.Remove(_internalVcNodeModifiedEventHandler, value);
			}
		}
		public void raise_VcNodeModified(object sender, VcNodeModifiedEventArgs e)
		{
			_internalVcNodeModifiedEventHandler?.Invoke(sender, e);
		}
		public event VcNodeModifiedExEventHandler VcNodeModifiedEx
		{
			add
			{
				// Among the node events only Modified has an Ex variant here. Its handlers live in
				// a field separate from VcNodeModified's.
				_internalVcNodeModifiedExEventHandler = (VcNodeModifiedExEventHandler)Delegate.Combine(_internalVcNodeModifiedExEventHandler, value);
			}
			remove
			{
				_internalVcNodeModifiedExEventHandler = (VcNodeModifiedExEventHandler)Delegate.Remove(_internalVcNodeModifiedExEventHandler, value);
			}
		}
		public void raise_VcNodeModifiedEx(object sender, VcNodeModifiedExEventArgs e)
		{
			_internalVcNodeModifiedExEventHandler?.Invoke(sender, e);
		}
		public event VcNodeDeletedEventHandler VcNodeDeleted
		{
			add
			{
				_internalVcNodeDeletedEventHandler = (VcNodeDeletedEventHandler)Delegate.Combine(_internalVcNodeDeletedEventHandler, value);
			}
			remove
			{
				_internalVcNodeDeletedEventHandler = (VcNodeDeletedEventHandler)Delegate.Remove(_internalVcNodeDeletedEventHandler, value);
			}
		}
		public void raise_VcNodeDeleted(object sender, VcNodeDeletedEventArgs e)
		{
			_internalVcNodeDeletedEventHandler?.Invoke(sender, e);
		}
		public event VcNodesMarkingEventHandler VcNodesMarking
		{
			add
			{
				_internalVcNodesMarkingEventHandler = (VcNodesMarkingEventHandler)Delegate.Combine(_internalVcNodesMarkingEventHandler, value);
			}
			remove
			{
				_internalVcNodesMarkingEventHandler = (VcNodesMarkingEventHandler)Delegate.Remove(_internalVcNodesMarkingEventHandler, value);
			}
		}
		public void raise_VcNodesMarking(object sender, VcNodesMarkingEventArgs e)
		{
			_internalVcNodesMarkingEventHandler?.Invoke(sender, e);
		}
		public event VcNodesMarkedEventHandler VcNodesMarked
		{
			add
			{
				_internalVcNodesMarkedEventHandler = (VcNodesMarkedEventHandler)Delegate.Combine(_internalVcNodesMarkedEventHandler, value);
			}
			remove
			{
				_internalVcNodesMarkedEventHandler = (VcNodesMarkedEventHandler)Delegate.Remove(_internalVcNodesMarkedEventHandler, value);
			}
		}
		public void raise_VcNodesMarked(object sender, VcNodesMarkedEventArgs e)
		{
			_internalVcNodesMarkedEventHandler?.Invoke(sender, e);
		}
		public event VcDataRecordCreatingEventHandler VcDataRecordCreating
		{
			add
			{
				_internalVcDataRecordCreatingEventHandler = (VcDataRecordCreatingEventHandler)Delegate.Combine(_internalVcDataRecordCreatingEventHandler, value);
			}
			remove
			{
				_internalVcDataRecordCreatingEventHandler = (VcDataRecordCreatingEventHandler)Delegate.Remove(_internalVcDataRecordCreatingEventHandler, value);
			}
		}
		public void raise_VcDataRecordCreating(object sender, VcDataRecordCreatingEventArgs e)
		{
			// The data record events, creating, modifying, deleting, their past-tense forms and
			// not-found, each have their own args type, and none of them shares a handler list
			// with the node events.
			_internalVcDataRecordCreatingEventHandler?.Invoke(sender, e);
		}
		public event VcDataRecordModifyingEventHandler VcDataRecordModifying
		{
			add
			{
				_internalVcDataRecordModifyingEventHandler = (VcDataRecordModifyingEventHandler)Delegate.Combine(_internalVcDataRecordModifyingEventHandler, value);
			}
			remove
			{
				_internalVcDataRecordModifyingEventHandler = (VcDataRecordModifyingEventHandler)Delegate.Remove(_internalVcDataRecordModifyingEventHandler, value);
			}
		}
		public void raise_VcDataRecordModifying(object sender, VcDataRecordModifyingEventArgs e)
		{
			_internalVcDataRecordModifyingEventHandler?.Invoke(sender, e);
		}
		public event VcDataRecordDeletingEventHandler VcDataRecordDeleting
		{
			add
			{
				_internalVcDataRecordDeletingEventHandler = (VcDataRecordDeletingEventHandler)Delegate.Combine(_internalVcDataRecordDeletingEventHandler, value);
			}
			remove
			{
				_internalVcDataRecordDeletingEventHandler = (VcDataRecordDeletingEventHandler)Delegate.Remove(_internalVcDataRecordDeletingEventHandler, value);
			}
		}
		public void raise_VcDataRecordDeleting(object sender, VcDataRecordDeletingEventArgs e)
		{
			_internalVcDataRecordDeletingEventHandler?.Invoke(sender, e);
		}
		public event VcDataRecordCreatedEventHandler VcDataRecordCreated
		{
			add
			{
				_internalVcDataRecordCreatedEventHandler = (VcDataRecordCreatedEventHandler)Delegate.Combine(_internalVcDataRecordCreatedEventHandler, value);
			}
			remove
			{
				_internalVcDataRecordCreatedEventHandler = (VcDataRecordCreatedEventHandler)Delegate.Remove(_internalVcDataRecordCreatedEventHandler, value);
			}
		}
		public void raise_VcDataRecordCreated(object sender, VcDataRecordCreatedEventArgs e)
		{
			_internalVcDataRecordCreatedEventHandler?.Invoke(sender, e);
		}
		public event VcDataRecordModifiedEventHandler VcDataRecordModified
		{
			add
			{
				_internalVcDataRecordModifiedEventHandler = (VcDataRecordModifiedEventHandler)Delegate.Combine(_internalVcDataRecordModifiedEventHandler, value);
			}
			remove
			{
				_internalVcDataRecordModifiedEventHandler = (VcDataRecordModifiedEventHandler)Delegate.Remove(_internalVcDataRecordModifiedEventHandler, value);
			}
		}
		public void raise_VcDataRecordModified(object sender, VcDataRecordModifiedEventArgs e)
		{
			_internalVcDataRecordModifiedEventHandler?.Invoke(sender, e);
		}
		public event VcDataRecordDeletedEventHandler VcDataRecordDeleted
		{
			add
			{
				_internalVcDataRecordDeletedEventHandler = (VcDataRecordDeletedEventHandler)Delegate.Combine(_internalVcDataRecordDeletedEventHandler, value);
			}
			remove
			{
				_internalVcDataRecordDeletedEventHandler = (VcDataRecordDeletedEventHandler)Delegate.Remove(_internalVcDataRecordDeletedEventHandler, value);
			}
		}
		public void raise_VcDataRecordDeleted(object sender, VcDataRecordDeletedEventArgs e)
		{
			_internalVcDataRecordDeletedEventHandler?.Invoke(sender, e);
		}
		public event VcDataRecordNotFoundEventHandler VcDataRecordNotFound
		{
			add
			{
				_internalVcDataRecordNotFoundEventHandler = (VcDataRecordNotFoundEventHandler)Delegate.Combine(_internalVcDataRecordNotFoundEventHandler, value);
			}
			remove
			{
				_internalVcDataRecordNotFoundEventHandler = (VcDataRecordNotFoundEventHandler)Delegate.Remove(_internalVcDataRecordNotFoundEventHandler, value);
			}
		}
		public void raise_VcDataRecordNotFound(object sender, VcDataRecordNotFoundEventArgs e)
		{
			_internalVcDataRecordNotFoundEventHandler?.Invoke(sender, e);
		}
		public event VcLinkCreatingEventHandler VcLinkCreating
		{
			add
			{
				_internalVcLinkCreatingEventHandler = (VcLinkCreatingEventHandler)Delegate.Combine(_internalVcLinkCreatingEventHandler, value);
			}
			remove
			{
				_internalVcLinkCreatingEventHandler = (VcLinkCreatingEventHandler)Delegate.Remove(_internalVcLinkCreatingEventHandler, value);
			}
		}
		public void raise_VcLinkCreating(object sender, VcLinkCreatingEventArgs e)
		{
			_internalVcLinkCreatingEventHandler?.Invoke(sender, e);
		}
		public event VcLinkDeletingEventHandler VcLinkDeleting
		{
			add
			{
				_internalVcLinkDeletingEventHandler = (VcLinkDeletingEventHandler)Delegate.Combine(_internalVcLinkDeletingEventHandler, value);
			}
			remove
			{
				_internalVcLinkDeletingEventHandler = (VcLinkDeletingEventHandler)Delegate.Remove(_internalVcLinkDeletingEventHandler, value);
			}
		}
		public void raise_VcLinkDeleting(object sender, VcLinkDeletingEventArgs e)
		{
			_internalVcLinkDeletingEventHandler?.Invoke(sender, e);
		}
		public event VcLinksLeftClickingEventHandler VcLinksLeftClicking
		{
			add
			{
				_internalVcLinksLeftClickingEventHandler = (VcLinksLeftClickingEventHandler)Delegate.Combine(_internalVcLinksLeftClickingEventHandler, value);
			}
			remove
			{
				_internalVcLinksLeftClickingEventHandler = (VcLinksLeftClickingEventHandler)Delegate.Remove(_internalVcLinksLeftClickingEventHandler, value);
			}
		}
		public void raise_VcLinksLeftClicking(object sender, VcLinksClickingEventArgs e)
		{
			// The link click events are named in the plural and take VcLinksClickingEventArgs,
			// while creation and deletion use singular names with their own args types.
			_internalVcLinksLeftClickingEventHandler?.Invoke(sender, e);
		}
		public event VcLinksLeftDoubleClickingEventHandler VcLinksLeftDoubleClicking
		{
			add
			{
				_internalVcLinksLeftDoubleClickingEventHandler = (VcLinksLeftDoubleClickingEventHandler)Delegate.Combine(_internalVcLinksLeftDoubleClickingEventHandler, value);
			}
			remove
			{
				_internalVcLinksLeftDoubleClickingEventHandler = (VcLinksLeftDoubleClickingEventHandler)Delegate.Remove(_internalVcLinksLeftDoubleClickingEventHandler, value);
			}
		}
		public void raise_VcLinksLeftDoubleClicking(object sender, VcLinksClickingEventArgs e)
		{
			_internalVcLinksLeftDoubleClickingEventHandler?.Invoke(sender, e);
		}
		public event VcLinksRightClickingEventHandler VcLinksRightClicking
		{
			add
			{
				_internalVcLinksRightClickingEventHandler = (VcLinksRightClickingEventHandler)Delegate.Combine(_internalVcLinksRightClickingEventHandler, value);
			}
			remove
			{
				_internalVcLinksRightClickingEventHandler = (VcLinksRightClickingEventHandler)Delegate.Remove(_internalVcLinksRightClickingEventHandler, value);
			}
		}
		public void raise_VcLinksRightClicking(object sender, VcLinksClickingEventArgs e)
		{
			_internalVcLinksRightClickingEventHandler?.Invoke(sender, e);
		}
		public event VcLinkCreatedEventHandler VcLinkCreated
		{
			add
			{
				_internalVcLinkCreatedEventHandler = (VcLinkCreatedEventHandler)Delegate.Combine(_internalVcLinkCreatedEventHandler, value);
			}
			remove
			{
				_internalVcLinkCreatedEventHandler = (VcLinkCreatedEventHandler)Delegate.Remove(_internalVcLinkCreatedEventHandler, value);
			}
		}
		public void raise_VcLinkCreated(object sender, VcLinkCreatedEventArgs e)
		{
			_internalVcLinkCreatedEventHandler?.Invoke(sender, e);
		}
		public event VcLinkDeletedEventHandler VcLinkDeleted
		{
			add
			{
				_internalVcLinkDeletedEventHandler = (VcLinkDeletedEventHandler)Delegate.Combine(_internalVcLinkDeletedEventHandler, value);
			}
			remove
			{
				_internalVcLinkDeletedEventHandler = (VcLinkDeletedEventHandler)Delegate.Remove(_internalVcLinkDeletedEventHandler, value);
			}
		}
		public void raise_VcLinkDeleted(object sender, VcLinkDeletedEventArgs e)
		{
			_internalVcLinkDeletedEventHandler?.Invoke(sender, e);
		}
		public event VcBoxLeftClickingEventHandler VcBoxLeftClicking
		{
			add
			{
				_internalVcBoxLeftClickingEventHandler = (VcBoxLeftClickingEventHandler)Delegate.Combine(_internalVcBoxLeftClickingEventHandler, value);
			}
			remove
			{
				_internalVcBoxLeftClickingEventHandler = (VcBoxLeftClickingEventHandler)Delegate.Remove(_internalVcBoxLeftClickingEventHandler, value);
			}
		}
		public void raise_VcBoxLeftClicking(object sender, VcBoxClickingEventArgs e)
		{
			// The box left, double and right click events share VcBoxClickingEventArgs.
			_internalVcBoxLeftClickingEventHandler?.Invoke(sender, e);
		}
		public event VcBoxLeftDoubleClickingEventHandler VcBoxLeftDoubleClicking
		{
			add
			{
				_internalVcBoxLeftDoubleClickingEventHandler = (VcBoxLeftDoubleClickingEventHandler)Delegate.Combine(_internalVcBoxLeftDoubleClickingEventHandler, value);
			}
			remove
			{
				_internalVcBoxLeftDoubleClickingEventHandler = (VcBoxLeftDoubleClickingEventHandler)Delegate.Remove(_internalVcBoxLeftDoubleClickingEventHandler, value);
			}
		}
		public void raise_VcBoxLeftDoubleClicking(object sender, VcBoxClickingEventArgs e)
		{
			_internalVcBoxLeftDoubleClickingEventHandler?.Invoke(sender, e);
		}
		public event VcBoxRightClickingEventHandler VcBoxRightClicking
		{
			add
			{
				_internalVcBoxRightClickingEventHandler = (VcBoxRightClickingEventHandler)Delegate.Combine(_internalVcBoxRightClickingEventHandler, value);
			}
			remove
			{
				_internalVcBoxRightClickingEventHandler = (VcBoxRightClickingEventHandler)Delegate.Remove(_internalVcBoxRightClickingEventHandler, value);
			}
		}
		public void raise_VcBoxRightClicking(object sender, VcBoxClickingEventArgs e)
		{
			_internalVcBoxRightClickingEventHandler?.Invoke(sender, e);
		}
		public event VcBoxCreatingEventHandler VcBoxCreating
		{
			add
			{
				_internalVcBoxCreatingEventHandler = (VcBoxCreatingEventHandler)Delegate.Combine(_internalVcBoxCreatingEventHandler, value);
			}
			remove
			{
				_internalVcBoxCreatingEventHandler = (VcBoxCreatingEventHandler)Delegate.Remove(_internalVcBoxCreatingEventHandler, value);
			}
		}
		public void raise_VcBoxCreating(object sender, VcBoxCreatingEventArgs e)
		{
			_internalVcBoxCreatingEventHandler?.Invoke(sender, e);
		}
		public event VcBoxCreatedEventHandler VcBoxCreated
		{
			add
			{
				_internalVcBoxCreatedEventHandler = (VcBoxCreatedEventHandler)Delegate.Combine(_internalVcBoxCreatedEventHandler, value);
			}
			remove
			{
				_internalVcBoxCreatedEventHandler = (VcBoxCreatedEventHandler)Delegate.Remove(_internalVcBoxCreatedEventHandler, value);
			}
		}
		public void raise_VcBoxCreated(object sender, VcBoxCreatedEventArgs e)
		{
			_internalVcBoxCreatedEventHandler?.Invoke(sender, e);
		}
		public event VcBoxModifyingEventHandler VcBoxModifying
		{
			add
			{
				_internalVcBoxModifyingEventHandler = (VcBoxModifyingEventHandler)Delegate.Combine(_internalVcBoxModifyingEventHandler, value);
			}
			remove
			{
				_internalVcBoxModifyingEventHandler = (VcBoxModifyingEventHandler)Delegate.Remove(_internalVcBoxModifyingEventHandler, value);
			}
		}
		public void raise_VcBoxModifying(object sender, VcBoxModifyingEventArgs e)
		{
			_internalVcBoxModifyingEventHandler?.Invoke(sender, e);
		}
		public event VcBoxModifiedEventHandler VcBoxModified
		{
			add
			{
				_internalVcBoxModifiedEventHandler = (VcBoxModifiedEventHandler)Delegate.Combine(_internalVcBoxModifiedEventHandler, value);
			}
			remove
			{
				_internalVcBoxModifiedEventHandler = (VcBoxModifiedEventHandler)Delegate.Remove(_internalVcBoxModifiedEventHandler, value);
			}
		}
		public void raise_VcBoxModified(object sender, VcBoxModifiedEventArgs e)
		{
			_internalVcBoxModifiedEventHandler?.Invoke(sender, e);
		}
		public event VcDragCompletingEventHandler VcDragCompleting
		{
			add
			{
				_internalVcDragCompletingEventHandler = (VcDragCompletingEventHandler)Delegate.Combine(_internalVcDragCompletingEventHandler, value);
			}
			remove
			{
				_internalVcDragCompletingEventHandler = (VcDragCompletingEventHandler)Delegate.Remove(_internalVcDragCompletingEventHandler, value);
			}
		}
		public void raise_VcDragCompleting(object sender, VcDragCompletingEventArgs e)
		{
			_internalVcDragCompletingEventHandler?.Invoke(sender, e);
		}
		public event VcDragStartingEventHandler VcDragStarting
		{
			add
			{
				_internalVcDragStartingEventHandler = (VcDragStartingEventHandler)Delegate.Combine(_internalVcDragStartingEventHandler, value);
			}
			remove
			{
				_internalVcDragStartingEventHandler = (VcDragStartingEventHandler)Delegate.Remove(_internalVcDragStartingEventHandler, value);
			}
		}
		public void raise_VcDragStarting(object sender, VcDragStartingEventArgs e)
		{
			_internalVcDragStartingEventHandler?.Invoke(sender, e);
		}
		/// <summary>
		/// The Vc prefix keeps this event apart from the inherited Control.DragOver. That base
		/// event keeps its own handlers, and subscribing here does not attach to it.
		/// </summary>
		public event VcDragOverEventHandler VcDragOver
		{
			add
			{
				_internalVcDragOverEventHandler = (VcDragOverEventHandler)Delegate.Combine(_internalVcDragOverEventHandler, value);
			}
			remove
			{
				_internalVcDragOverEventHandler = (VcDragOverEventHandler)Delegate.Remove(_internalVcDragOverEventHandler, value);
			}
		}
		public void raise_VcDragOver(object sender, VcDragEventArgs e)
		{
			// The args are VcDragEventArgs, not System.Windows.Forms.DragEventArgs, so handlers
			// written for the base DragOver event do not fit this delegate.
			_internalVcDragOverEventHandler?.Invoke(sender, e);
		}
		public event VcDiagramLeftClickingEventHandler VcDiagramLeftClicking
		{
			add
			{
				_internalVcDiagramLeftClickingEventHandler = (VcDiagramLeftClickingEventHandler)Delegate.Combine(_internalVcDiagramLeftClickingEventHandler, value);
			}
			remove
			{
				_internalVcDiagramLeftClickingEventHandler = (VcDiagramLeftClickingEventHandler)Delegate.Remove(_internalVcDiagramLeftClickingEventHandler, value);
			}
		}
		public void raise_VcDiagramLeftClicking(object sender, VcDiagramClickingEventArgs e)
		{
			// The diagram left, double and right click events share VcDiagramClickingEventArgs.
			_internalVcDiagramLeftClickingEventHandler?.Invoke(sender, e);
		}
		public event VcDiagramLeftDoubleClickingEventHandler VcDiagramLeftDoubleClicking
		{
			add
			{
				_internalVcDiagramLeftDoubleClickingEventHandler = (VcDiagramLeftDoubleClickingEventHandler)Delegate.Combine(_internalVcDiagramLeftDoubleClickingEventHandler, value);
			}
			remove
			{
				_internalVcDiagramLeftDoubleClickingEventHandler = (VcDiagramLeftDoubleClickingEventHandler)Delegate.Remove(_internalVcDiagramLeftDoubleClickingEventHandler, value);
			}
		}
		public void raise_VcDiagramLeftDoubleClicking(object sender, VcDiagramClickingEventArgs e)
		{
			_internalVcDiagramLeftDoubleClickingEventHandler?.Invoke(sender, e);
		}
		public event VcDiagramRightClickingEventHandler VcDiagramRightClicking
		{
			add
			{
				_internalVcDiagramRightClickingEventHandler = (VcDiagramRightClickingEventHandler)Delegate.Combine(_internalVcDiagramRightClickingEventHandler, value);
			}
			remove
			{
				_internalVcDiagramRightClickingEventHandler = (VcDiagramRightClickingEventHandler)Delegate.Remove(_internalVcDiagramRightClickingEventHandler, value);
			}
		}
		public void raise_VcDiagramRightClicking(object sender, VcDiagramClickingEventArgs e)
		{
			_internalVcDiagramRightClickingEventHandler?.Invoke(sender, e);
		}
		public event VcToolTipTextSupplyingEventHandler VcToolTipTextSupplying
		{
			add
			{
				_internalVcToolTipTextSupplyingEventHandler = (VcToolTipTextSupplyingEventHandler)Delegate.Combine(_internalVcToolTipTextSupplyingEventHandler, value);
			}
			remove
			{
				_internalVcToolTipTextSupplyingEventHandler = (VcToolTipTextSupplyingEventHandler)Delegate.Remove(_internalVcToolTipTextSupplyingEventHandler, value);
			}
		}
		public void raise_VcToolTipTextSupplying(object sender, VcToolTipTextSupplyingEventArgs e)
		{
			_internalVcToolTipTextSupplyingEventHandler?.Invoke(sender, e);
		}
		public event VcTextEntrySupplyingEventHandler VcTextEntrySupplying
		{
			add
			{
				_internalVcTextEntrySupplyingEventHandler = (VcTextEntrySupplyingEventHandler)Delegate.Combine(_internalVcTextEntrySupplyingEventHandler, value);
			}
			remove
			{
				_internalVcTextEntrySupplyingEventHandler = (VcTextEntrySupplyingEventHandler)Delegate.Remove(_internalVcTextEntrySupplyingEventHandler, value);
			}
		}
		public void raise_VcTextEntrySupplying(object sender, VcTextEntrySupplyingEventArgs e)
		{
			_internalVcTextEntrySupplyingEventHandler?.Invoke(sender, e);
		}
		public event VcDataModifiedEventHandler VcDataModified
		{
			add
			{
				_internalVcDataModifiedEventHandler = (VcDataModifiedEventHandler)Delegate.Combine(_internalVcDataModifiedEventHandler, value);
			}
			remove
			{
				_internalVcDataModifiedEventHandler = (VcDataModifiedEventHandler)Delegate.Remove(_internalVcDataModifiedEventHandler, value);
			}
		}
		public void raise_VcDataModified(object sender, VcDataModifiedEventArgs e)
		{
			_internalVcDataModifiedEventHandler?.Invoke(sender, e);
		}
		public event VcStatusLineTextShowingEventHandler VcStatusLineTextShowing
		{
			add
			{
				_internalVcStatusLineTextShowingEventHandler = (VcStatusLineTextShowingEventHandler)Delegate.Combine(_internalVcStatusLineTextShowingEventHandler, value);
			}
			remove
			{
				_internalVcStatusLineTextShowingEventHandler = (VcStatusLineTextShowingEventHandler)Delegate.Remove(_internalVcStatusLineTextShowingEventHandler, value);
			}
		}
		public void raise_VcStatusLineTextShowing(object sender, VcStatusLineTextShowingEventArgs e)
		{
			_internalVcStatusLineTextShowingEventHandler?.Invoke(sender, e);
		}
		public event VcZoomFactorModifiedEventHandler VcZoomFactorModified
		{
			add
			{
				_internalVcZoomFactorModifiedEventHandler = (VcZoomFactorModifiedEventHandler)Delegate.Combine(_internalVcZoomFactorModifiedEventHandler, value);
			}
			remove
			{
				_internalVcZoomFactorModifiedEventHandler = (VcZoomFactorModifiedEventHandler)Delegate.Remove(_internalVcZoomFactorModifiedEventHandler, value);
			}
		}
		public void raise_VcZoomFactorModified(object sender, VcZoomFactorModifiedEventArgs e)
		{
			_internalVcZoomFactorModifiedEventHandler?.Invoke(sender, e);
		}
		public event VcWorldViewClosedEventHandler VcWorldViewClosed
		{
			add
			{
				_internalVcWorldViewClosedEventHandler = (VcWorldViewClosedEventHandler)Delegate.Combine(_internalVcWorldViewClosedEventHandler, value);
			}
			remove
			{
				_internalVcWorldViewClosedEventHandler = (VcWorldViewClosedEventHandler)Delegate.Remove(_internalVcWorldViewClosedEventHandler, value);
			}
		}
		public void raise_VcWorldViewClosed(object sender, VcWorldViewClosedEventArgs e)
		{
			_internalVcWorldViewClosedEventHandler?.Invoke(sender, e);
		}
		public event VcLegendViewClosedEventHandler VcLegendViewClosed
		{
			add
			{
				_internalVcLegendViewClosedEventHandler = (VcLegendViewClosedEventHandler)Delegate.Combine(_internalVcLegendViewClosedEventHandler, value);
			}
			remove
			{
				_internalVcLegendViewClosedEventHandler = (VcLegendViewClosedEventHandler)Delegate.Remove(_internalVcLegendViewClosedEventHandler, value);
			}
		}
		public void raise_VcLegendViewClosed(object sender, VcLegendViewClosedEventArgs e)
		{
			_internalVcLegendViewClosedEventHandler?.Invoke(sender, e);
		}
		public event VcPrintingCompletedEventHandler VcPrintingCompleted
		{
			add
			{
				_internalVcPrintingCompletedEventHandler = (VcPrintingCompletedEventHandler)Delegate.Combine(_internalVcPrintingCompletedEventHandler, value);
			}
			remove
			{
				_internalVcPrintingCompletedEventHandler = (VcPrintingCompletedEventHandler)Delegate.Remove(_internalVcPrintingCompletedEventHandler, value);
			}
		}
		public void raise_VcPrintingCompleted(object sender, VcPrintingCompletedEventArgs e)
		{
			_internalVcPrintingCompletedEventHandler?.Invoke(sender, e);
		}
		public event VcInPlaceEditorShowingEventHandler VcInPlaceEditorShowing
		{
			add
			{
				_internalVcInPlaceEditorShowingEventHandler = (VcInPlaceEditorShowingEventHandler)Delegate.Combine(_internalVcInPlaceEditorShowingEventHandler, value);
			}
			remove
			{
				_internalVcInPlaceEditorShowingEventHandler = (VcInPlaceEditorShowingEventHandler)Delegate.Remove(_internalVcInPlaceEditorShowingEventHandler, value);
			}
		}
		public void raise_VcInPlaceEditorShowing(object sender, VcInPlaceEditorShowingEventArgs e)
		{
			_internalVcInPlaceEditorShowingEventHandler?.Invoke(sender, e);
		}
		public event VcFieldSelectingEventHandler VcFieldSelecting
		{
			add
			{
				_internalVcFieldSelectingEventHandler = (VcFieldSelectingEventHandler)Delegate.Combine(_internalVcFieldSelectingEventHandler, value);
			}
			remove
			{
				_internalVcFieldSelectingEventHandler = (VcFieldSelectingEventHandler)Delegate.Remove(_internalVcFieldSelectingEventHandler, value);
			}
		}
		public void raise_VcFieldSelecting(object sender, VcFieldSelectingEventArgs e)
		{
			_internalVcFieldSelectingEventHandler?.Invoke(sender, e);
		}
		public event VcResourceSchedulingProgressingEventHandler VcResourceSchedulingProgressing
		{
			add
			{
				_internalVcResourceSchedulingProgressingEventHandler = (VcResourceSchedulingProgressingEventHandler)Delegate.Combine(_internalVcResourceSchedulingProgressingEventHandler, value);
			}
			remove
			{
				_internalVcResourceSchedulingProgressingEventHandler = (VcResourceSchedulingProgressingEventHandler)Delegate.Remove(_internalVcResourceSchedulingProgressingEventHandler, value);
			}
		}
		public void raise_VcResourceSchedulingProgressing(object sender, VcResourceSchedulingProgressingEventArgs e)
		{
			_internalVcResourceSchedulingProgressingEventHandler?.Invoke(sender, e);
		}
		public event VcResourceSchedulingWarningEventHandler VcResourceSchedulingWarning
		{
			add
			{
				_internalVcResourceSchedulingWarningEventHandler = (VcResourceSchedulingWarningEventHandler)Delegate.Combine(_internalVcResourceSchedulingWarningEventHandler, value);
			}
			remove
			{
				_internalVcResourceSchedulingWarningEventHandler = (VcResourceSchedulingWarningEventHandler)Delegate.Remove(_internalVcResourceSchedulingWarningEventHandler, value);
			}
		}
		public void raise_VcResourceSchedulingWarning(object sender, VcResourceSchedulingWarningEventArgs e)
		{
			_internalVcResourceSchedulingWarningEventHandler?.Invoke(sender, e);
		}
		public event VcObjectDrawingEventHandler VcObjectDrawing
		{
			add
			{
				_internalVcObjectDrawingEventHandler = (VcObjectDrawingEventHandler)Delegate.Combine(_internalVcObjectDrawingEventHandler, value);
			}
			remove
			{
				_internalVcObjectDrawingEventHandler = (VcObjectDrawingEventHandler)Delegate.Remove(_internalVcObjectDrawingEventHandler, value);
			}
		}
		public void raise_VcObjectDrawing(object sender, VcObjectDrawEventArgs e)
		{
			// VcObjectDrawing takes VcObjectDrawEventArgs, while VcObjectDrawn below takes
			// VcObjectDrawnEventArgs, so their delegate types differ.
			_internalVcObjectDrawingEventHandler?.Invoke(sender, e);
		}
		public event VcObjectDrawnEventHandler VcObjectDrawn
		{
			add
			{
				_internalVcObjectDrawnEventHandler = (VcObjectDrawnEventHandler)Delegate.Combine(_internalVcObjectDrawnEventHandler, value);
			}
			remove
			{
				_internalVcObjectDrawnEventHandler = (VcObjectDrawnEventHandler)Delegate.Remove(_internalVcObjectDrawnEventHandler, value);
			}
		}
		public void raise_VcObjectDrawn(object sender, VcObjectDrawnEventArgs e)
		{
			_internalVcObjectDrawnEventHandler?.Invoke(sender, e);
		}
		public event VcInteractionStartedEventHandler VcInteractionStarted
		{
			add
			{
				_internalVcInteractionStartedEventHandler = (VcInteractionStartedEventHandler)Delegate.Combine(_internalVcInteractionStartedEventHandler, value);
			}
			remove
			{
				_internalVcInteractionStartedEventHandler = (VcInteractionStartedEventHandler)Delegate.Remove(_internalVcInteractionStartedEventHandler, value);
			}
		}
		public void raise_VcInteractionStarted(object sender, VcInteractionStartedEventArgs e)
		{
			_internalVcInteractionStartedEventHandler?.Invoke(sender, e);
		}
		public event VcInteractionObjectChangedEventHandler VcInteractionObjectChanged
		{
			add
			{
				_internalVcInteractionObjectChangedEventHandler = (VcInteractionObjectChangedEventHandler)Delegate.Combine(_internalVcInteractionObjectChangedEventHandler, value);
			}
			remove
			{
				_internalVcInteractionObjectChangedEventHandler = (VcInteractionObjectChangedEventHandler)Delegate.Remove(_internalVcInteractionObjectChangedEventHandler, value);
			}
		}
		public void raise_VcInteractionObjectChanged(object sender, VcInteractionObjectChangedEventArgs e)
		{
			_internalVcInteractionObjectChangedEventHandler?.Invoke(sender, e);
		}
		public event VcInInteractionEventsEndedEventHandler VcInInteractionEventsEnded
		{
			add
			{
				_internalVcInInteractionEventsEndedEventHandler = (VcInInteractionEventsEndedEventHandler)Delegate.Combine(_internalVcInInteractionEventsEndedEventHandler, value);
			}
			remove
			{
				_internalVcInInteractionEventsEndedEventHandler = (VcInInteractionEventsEndedEventHandler)Delegate.Remove(_internalVcInInteractionEventsEndedEventHandler, value);
			}
		}
		public void raise_VcInInteractionEventsEnded(object sender, VcInInteractionEventsEndedEventArgs e)
		{
			_internalVcInInteractionEventsEndedEventHandler?.Invoke(sender, e);
		}
		public event VcInteractionEndedEventHandler VcInteractionEnded
		{
			add
			{
				_internalVcInteractionEndedEventHandler = (VcInteractionEndedEventHandler)Delegate.Combine(_internalVcInteractionEndedEventHandler, value);
			}
			remove
			{
				_internalVcInteractionEndedEventHandler = (VcInteractionEndedEventHandler)Delegate.Remove(_internalVcInteractionEndedEventHandler, value);
			}
		}
		public void raise_VcInteractionEnded(object sender, VcInteractionEndedEventArgs e)
		{
			_internalVcInteractionEndedEventHandler?.Invoke(sender, e);
		}
		public event VcErrorOccuringEventHandler VcErrorOccuring
		{
			add
			{
				_internalVcErrorOccuringEventHandler = (VcErrorOccuringEventHandler)Delegate.Combine(_internalVcErrorOccuringEventHandler, value);
			}
			remove
			{
				_internalVcErrorOccuringEventHandler = (VcErrorOccuringEventHandler)Delegate.Remove(_internalVcErrorOccuringEventHandler, value);
			}
		}
		public void raise_VcErrorOccuring(object sender, VcErrorOccuringEventArgs e)
		{
			_internalVcErrorOccuringEventHandler?.Invoke(sender, e);
		}
		/// <summary>
		/// This is separate from the inherited Control.HelpRequested, which has its own handler
		/// list and delegate type. Subscribing to one does not subscribe to the other.
		/// </summary>
		public event VcHelpRequestedEventHandler VcHelpRequested
		{
			add
			{
				_internalVcHelpRequestedEventHandler = (VcHelpRequestedEventHandler)Delegate.Combine(_internalVcHelpRequestedEventHandler, value);
			}
			remove
			{
				_internalVcHelpRequestedEventHandler = (VcHelpRequestedEventHandler)Delegate.Remove(_internalVcHelpRequestedEventHandler, value);
			}
		}
		public void raise_VcHelpRequested(object sender, VcHelpRequestedEventArgs e)
		{
			_internalVcHelpRequestedEventHandler?.Invoke(sender, e);
		}
		public event VcInteractionModeChangingEventHandler VcInteractionModeChanging
		{
			add
			{
				_internalVcInteractionModeChangingEventHandler = (VcInteractionModeChangingEventHandler)Delegate.Combine(_internalVcInteractionModeChangingEventHandler, value);
			}
			remove
			{
				_internalVcInteractionModeChangingEventHandler = (VcInteractionModeChangingEventHandler)Delegate.Remove(_internalVcInteractionModeChangingEventHandler, value);
			}
		}
		public void raise_VcInteractionModeChanging(object sender, VcInteractionModeChangingEventArgs e)
		{
			_internalVcInteractionModeChangingEventHandler?.Invoke(sender, e);
		}
		public event VcInteractionModeChangedEventHandler VcInteractionModeChanged
		{
			add
			{
				_internalVcInteractionModeChangedEventHandler = (VcInteractionModeChangedEventHandler)Delegate.Combine(_internalVcInteractionModeChangedEventHandler, value);
			}
			remove
			{
				_internalVcInteractionModeChangedEventHandler = (VcInteractionModeChangedEventHandler)Delegate.Remove(_internalVcInteractionModeChangedEventHandler, value);
			}
		}
		public void raise_VcInteractionModeChanged(object sender, VcInteractionModeChangedEventArgs e)
		{
			// localDispose does not clear any of these fields. Handlers stay attached after
			// disposal, and a raise_ call on a disposed control still invokes them.
			_internalVcInteractionModeChangedEventHandler?.Invoke(sender, e);
		}
		internal unsafe void FireOnTimeScaleRescale(object timeScale, int newBasicUnitWidth, int* returnStatus)
		{
		}
		internal unsafe void FireOnTableColumnResize(int columnNumber, int currentWidth, int* returnStatus)
		{
		}
		internal unsafe void FireOnTableWidthResize(int tableDiagramWidthRatio, int* returnStatus)
		{
		}
		internal unsafe void FireOnGroupModify(object group, int modificationType, int* returnStatus)
		{
		}
		internal unsafe void FireOnCurveModify(object curve, double date1, double date2, int increment, int* returnStatus)
		{
		}
		internal unsafe void FireOnCurveModifyExAsString(object curve, char* date1, char* date2, int increment, int* returnStatus)
		{
		}
		internal void FireOnTrigger()
		{
		}
		internal unsafe void FireOnNodeModify(object node, int modificationType, int* returnStatus)
		{
		}
		internal unsafe void FireOnNodeCreateComplete(object node, int* returnStatus)
		{
		}
		internal unsafe void FireOnNodesMark(object nodeCollection, int* returnStatus)
		{
		}
		internal void FireOnAfterNodesMark()
		{
		}
		internal unsafe void FireOnLinkMark(object link, int* returnStatus)
		{
		}
		internal void FireOnLinkMarkComplete()
		{
		}
		internal void FireOnBoxModifyComplete(object box)
		{
		}
		internal unsafe void FireOnToolTipTextAsVariant(object hitObject, int hitObjectType, int x, int y, tagVARIANT* toolTipText, int* returnStatus)
		{
		}
		internal unsafe void FireOnSupplyTextEntryAsVariant(int controlIndex, tagVARIANT* textEntry, int* returnStatus)
		{
		}
		/// <summary>
		/// Builds the exception by reflection. It looks up a public constructor of type taking
		/// exactly one string and invokes it with message, so
		/// throwException(typeof(ArgumentException), "bad") throws new ArgumentException("bad").
		/// The exception is thrown only when such a constructor is found.
		/// </summary>
		internal static void throwException(Type type, string message)
		{
			ConstructorInfo ci = type.GetConstructor(new Type[]
			{
				typeof(string)
			});
			if (ci != null)
			{
				object[] parameters = new object[]
				{
					message
				};
				// The cast requires type to derive from Exception, or InvalidCastException is
				// raised instead. If the constructor itself throws, ConstructorInfo.Invoke wraps
				// that in TargetInvocationException.
				throw (Exception)ci.Invoke(parameters);
			}
		}
		[return: MarshalAs(UnmanagedType.U1)]
		internal bool setPropertyValue(string s, object @object)
		{
			bool propertyValue;
			// The lookup goes through TypeDescriptor, so it finds properties as the designer sees
			// them, including any added by type descriptors. Find with ignoreCase false needs
			// exact case: "BackColor" matches and "backcolor" does not.
			PropertyDescriptor pd = TypeDescriptor.GetProperties(this).Find(s, false);
			if (pd != null)
			{
				// There is no catch here. Errors from SetValue, such as a value of the wrong type
				// for the property, reach the caller instead of turning into false.
				pd.SetValue(this, @object);
				propertyValue = true;
			}
			else
			{
				// False only means no property of that name was found. It says nothing about the
				// value.
				propertyValue = false;
			}
			return propertyValue;
		}
		internal object getPropertyValue(string s)
		{
			// Same case-sensitive lookup as setPropertyValue. A null result can mean either that
			// no property exists or that the property's value is null, and callers cannot tell the
			// two apart.
			PropertyDescriptor pd = TypeDescriptor.GetProperties(this).Find(s, false);
			if (pd != null)
			{
				return pd.GetValue(this);
			}
			return null;
		}
		internal uint emulAmbientLocaleID()
		{
			// Gives the current culture's Windows locale identifier as an unsigned number, for
			// example 1033 for en-US. It follows Application.CurrentCulture at the moment of the
			// call.
			return (uint)Application.CurrentCulture.LCID;
		}
		internal int emulAmbientUserMode()
		{
			// Follows the ambient UserMode convention, the inverse of DesignMode: 1 in a running
			// program and 0 inside a designer.
			int ambientUserMode;
			if (!DesignMode)
			{
				ambientUserMode = 1;
			}
			else
			{
				ambientUserMode = 0;
			}
			return ambientUserMode;
		}
		internal uint getAmbientBackColor()
		{
			// ToArgb packs alpha, red, green and blue into an int. The cast to uint keeps the same
			// bits, so opaque colours, whose int is negative, come out at or above 0x80000000;
			// Color.Red gives 0xFFFF0000. When BackColor equals Color.Empty, the system control
			// colour is used instead.
			if (BackColor != Color.Empty)
			{
				return (uint)BackColor.ToArgb();
			}
			Color controlColor = SystemColors.Control;
			return (uint)controlColor.ToArgb();
		}
		internal string getLicenseFilePath()
		{
			// Once the cache is filled, both this and evaluateLicenseFilePath return the same
			// string without any further lookup.
			if (!string.IsNullOrEmpty(myLicenseFilePath))
			{
				return myLicenseFilePath;
			}
			return evaluateLicenseFilePath();
		}
		/// <summary>
		/// Builds and caches the license file path: the directory of the assembly holding VcGantt,
		/// then the type's full name, then ".lic". Example: an assembly in D:\bin gives
		/// D:\bin\DRASATRO.XGantt.VcGantt.lic. Once the cache is filled the path is never
		/// recomputed, even if the resolution service becomes available later.
		/// </summary>
		internal string evaluateLicenseFilePath()
		{
			if (string.IsNullOrEmpty(myLicenseFilePath))
			{
				// GetService returns null when the control has no site. The module path below is
				// then used.
				ITypeResolutionService ts = (ITypeResolutionService)GetService(typeof(ITypeResolutionService));
				string assemblyPath = null;
				Type control_type = typeof(VcGantt);
				if (ts != null)
				{
					// GetPathOfAssembly can also return null, and the same fallback then applies.
					assemblyPath = ts.GetPathOfAssembly(control_type.Assembly.GetName());
				}
				if (assemblyPath == null)
				{
					// The full path of the module file that holds VcGantt.
					assemblyPath = control_type.Module.FullyQualifiedName;
				}
				// The directory and file name are joined with a literal backslash rather than
				// Path.Combine, so the result always uses the Windows separator.
				StringBuilder sb = new StringBuilder(Path.GetDirectoryName(assemblyPath));
				sb.Append("\\");
				sb.Append(control_type.FullName);
				sb.Append(".lic");
				myLicenseFilePath = sb.ToString();
			}
			return myLicenseFilePath;
		}
		internal VcLicense getLicense()
		{
			// Null after localDispose has run. Otherwise this is the object the constructor got
			// from LicenseManager.Validate.
			return m_License;
		}
		internal void setDialogFont(Font font)
		{
			// Goes straight to the stored configuration without forcing its creation. While
			// m_ConfigurationStorage is null this throws NullReferenceException, so call
			// getConfigurationStorage(true) first when unsure.
			m_ConfigurationStorage.setDialogFont(font);
		}
		internal Font getDialogFont()
		{
			// Same requirement as setDialogFont: storage must already exist, or
			// NullReferenceException is thrown.
			return m_ConfigurationStorage.getDialogFont();
		}
		internal VcConfigurationStorage getConfigurationStorage([MarshalAs(UnmanagedType.U1)] bool forceCreation)
		{
			// Storage is created lazily, and only when forceCreation is true and none exists. With
			// forceCreation false, or when storage already exists, the current value, possibly
			// null, comes back unchanged, and resources are read again only if the storage has
			// been set back to null.
			if (forceCreation && m_ConfigurationStorage == null)
			{
				// ResourceManager(Type) uses the type's assembly and full name as the resource
				// base name, so the strings come from the resources named after VcGantt.
				ResourceManager resMgr = new ResourceManager(GetType());
				if (m_ConfigurationStorage == null)
				{
					m_ConfigurationStorage = new VcConfigurationStorage();
				}
				// GetString returns null for a missing key, and that null is passed to the storage
				// as it is. If the resource set itself is missing,
				// MissingManifestResourceException is thrown, and the new storage stays assigned
				// but only partly filled.
				m_ConfigurationStorage.setIniString(resMgr.GetString("ConfigurationStorageIniString"));
				m_ConfigurationStorage.setIfdString(resMgr.GetString("ConfigurationStorageIfdString"));
				// A missing key yields null, which the cast lets through. A resource holding
				// something other than a Font makes the cast throw InvalidCastException.
				m_ConfigurationStorage.setDialogFont((Font)resMgr.GetObject("ConfigurationStorageDialogFont"));
			}
			return m_ConfigurationStorage;
		}
		private protected void SetConfigurationStorage(VcConfigurationStorage value)
		{
			// Replaces the storage without reading resources. This is the same effect as the
			// public ConfigurationStorage setter.
			m_ConfigurationStorage = value;
		}
		private protected VcConfigurationStorage GetConfigurationStorage()
		{
			// Never forces creation, so it returns null until storage has been assigned or
			// created.
			return getConfigurationStorage(false);
		}
		[return: MarshalAs(UnmanagedType.U1)]
		public sealed override unsafe bool PreProcessMessage(ref Message m)
		{
			// 256 is WM_KEYDOWN and 257 is WM_KEYUP. Other messages, including WM_CHAR and
			// WM_SYSKEYDOWN, go straight to the base call at the end.
			int msg = m.Msg;
			// For key messages WParam holds the virtual-key code. Truncating to int keeps the low
			// 32 bits, which is where the code sits.
			int wParam = (int)m.WParam;
			if (msg == 256 || msg == 257)
			{
				// 37 to 40 are the Left, Up, Right and Down virtual keys. Returning false skips
				// Control's command-key and dialog-key processing, so arrows are never turned into
				// focus moves between controls. Example: Down arrow, 40, returns false here on
				// both key down and key up.
				if (wParam >= 37 && wParam <= 40)
				{
					return false;
				}
				// 9 is the Tab key. It is kept only when Module1.GetControlOption returns non-zero for code
				// 105. Otherwise Tab falls through to base handling and moves focus as usual. The
				// arrow-key test runs first, so this test never sees an arrow key.
				if (wParam == 9 && Module1.GetControlOption(m_pCtrl, 105) != 0)
				{
					return false;
				}
			}
			// All remaining keys and every non-key message get Control's standard preprocessing,
			// including command keys and dialog navigation.
			return base.PreProcessMessage(ref m);
		}
		protected sealed override void OnCreateControl()
		{
			// Adds nothing beyond Control's behaviour. Native creation is tied to OnHandleCreated,
			// not to this hook.
			base.OnCreateControl();
		}
		internal unsafe ActXBaseControl* getOleControl()
		{
			// Raw pointer, valid from the first OnHandleCreated until helpDestroyControl clears
			// it. Callers must allow for null.
			return m_pCtrl;
		}
		internal unsafe void setOleControl(ActXBaseControl* pCtrl)
		{
			// Only stores the pointer. The native object is deleted through Module1.DeleteControl
			// in helpDestroyControl, and that is not done here.
			m_pCtrl = pCtrl;
		}
		internal Assembly getCallingAssembly()
		{
			// The assembly recorded in the constructor. Nothing shown changes it for the life of
			// the control.
			return myCallingAssembly;
		}
		internal void callDesignTimeHelp(int dialogType)
		{
		}
		internal IDataObject getCurrentDragDataObject()
		{
			return myCurrentDragDataObject;
		}
		/// <summary>
		/// The managed path calls Destruct and the finalizer path calls FinalizeControl. In both, base.Dispose sits
		/// in a finally block, so Control's own teardown still runs when that call throws. The
		/// disposing flag given to base always matches the branch taken.
		/// </summary>
		protected sealed override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				try
				{
					Destruct();
				}
				finally
				{
					base.Dispose(true);
				}
			}
			else
			{
				try
				{
					// Reached from Component's finalizer, on the finalizer thread, when the
					// control was never disposed. In that case localDispose also runs there,
					// including native teardown outside design mode.
					FinalizeControl();
				}
				finally
				{
					base.Dispose(false);
				}
			}
		}
		/// <summary>
		/// The destructor body (Dispose(true)) and the finalizer body (Dispose(false)).
		/// </summary>
		private void Destruct()
		{
			localDispose(true);
		}
		private void FinalizeControl()
		{
			localDispose(false);
		}
		/// <summary>
		/// With its first handle the control creates its native control, puts itself into the
		/// native control's GCHandle and keeps the native control through setOleControl.
		/// </summary>
		protected override unsafe void OnHandleCreated(EventArgs e)
		{
			// base runs first, so HandleCreated subscribers are notified while m_pCtrl is still
			// null on the first handle.
			base.OnHandleCreated(e);
			if (!myHandleCreatedFlag)
			{
				ActXBaseControl* pCtrl = Module1.CreateControl();
				// The native object holds an 8-byte GCHandle value at Module1.ControlPeerOffset
				// bytes from its start. It is read as a long and turned back into a GCHandle.
				// GCHandle.FromIntPtr throws InvalidOperationException if that stored value is
				// zero.
				GCHandle peer = GCHandle.FromIntPtr((IntPtr)(*(long*)((byte*)pCtrl + Module1.ControlPeerOffset)));
				// Setting Target reuses the handle the native side already owns rather than
				// allocating a new one, so the native object keeps one fixed way back to this
				// control.
				peer.Target = this;
				// Published only after the back-pointer is in place, so any code that finds a
				// non-null m_pCtrl also finds the peer set.
				setOleControl(pCtrl);
				// Set last. If creation or the peer lookup throws, the flag stays false and the
				// next handle creation tries again.
				myHandleCreatedFlag = true;
			}
		}
		/// <summary>
		/// Undoes OnHandleCreated: drops the pointer, disposes the wrappers registered with the
		/// native control, then deletes it with its GCHandles.
		/// </summary>
		private unsafe void helpDestroyControl()
		{
			ActXBaseControl* pCtrl = m_pCtrl;
			if (pCtrl != null)
			{
				// Cleared before teardown, so code reached while the wrappers are disposed sees a
				// null pointer and skips native calls such as SetImageResource.
				setOleControl(null);
				// ToArray iterates over a copy, so the loop is not disturbed if
				// DeregisterAndDispose changes the disposing list it came from.
				foreach (NeAutoCmdTarget target in Module1.GetDisposingList(pCtrl).ToArray())
				{
					Module1.DeregisterAndDispose(pCtrl, target);
				}
				// Runs only after every registered wrapper has been deregistered and disposed, so
				// none of them outlives the native control.
				Module1.DeleteControl(pCtrl);
			}
		}
		/// <summary>
		/// Opens the native control's property sheet; true when the user changed the control.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		internal unsafe bool showPropertyPages()
		{
			return Module1.ShowPropertySheet(m_pCtrl) != 0;
		}
		/// <summary>
		/// Null until the first OnHandleCreated and again after helpDestroyControl. Native calls in
		/// this class go through this pointer.
		/// </summary>
		private unsafe ActXBaseControl* m_pCtrl;
		/// <summary>
		/// Null until it is assigned through ConfigurationStorage or SetConfigurationStorage, or
		/// created by getConfigurationStorage(true). localDispose sets it back to null.
		/// </summary>
		private VcConfigurationStorage m_ConfigurationStorage;
		/// <summary>
		/// Filled by the constructor's LicenseManager.Validate call, then disposed and cleared by
		/// localDispose.
		/// </summary>
		private VcLicense m_License;
		private Assembly myCallingAssembly;
		/// <summary>
		/// Cache shared by getLicenseFilePath and evaluateLicenseFilePath. It is filled on first
		/// use and then reused as it is.
		/// </summary>
		private string myLicenseFilePath;
		private IDataObject myCurrentDragDataObject;
		/// <summary>
		/// Nested delegate types, one for each event above, each of the (object sender, args)
		/// shape. Client code outside the class refers to them as VcGantt.VcBoxCreatedEventHandler
		/// and so on.
		/// </summary>
		public delegate void VcBoxCreatedEventHandler(object sender, VcBoxCreatedEventArgs e);
		public delegate void VcBoxCreatingEventHandler(object sender, VcBoxCreatingEventArgs e);
		/// <summary>
		/// The box left-click and left-double-click delegates take the same args type but are
		/// distinct delegate types. An instance of one cannot be stored in the other's event
		/// without wrapping, though the same method can be bound to both.
		/// </summary>
		public delegate void VcBoxLeftClickingEventHandler(object sender, VcBoxClickingEventArgs e);
		public delegate void VcBoxLeftDoubleClickingEventHandler(object sender, VcBoxClickingEventArgs e);
		public delegate void VcBoxModifiedEventHandler(object sender, VcBoxModifiedEventArgs e);
		public delegate void VcBoxModifyingEventHandler(object sender, VcBoxModifyingEventArgs e);
		public delegate void VcBoxRightClickingEventHandler(object sender, VcBoxClickingEventArgs e);
		public delegate void VcCalendarGridRightClickingEventHandler(object sender, VcCalendarGridClickingEventArgs e);
		public delegate void VcComponentScrolledEventHandler(object sender, VcComponentScrolledEventArgs e);
		public delegate void VcComponentScrollingEventHandler(object sender, VcComponentScrollingEventArgs e);
		public delegate void VcCurveLeftClickingEventHandler(object sender, VcCurveClickingEventArgs e);
		public delegate void VcCurveLeftDoubleClickingEventHandler(object sender, VcCurveClickingEventArgs e);
		public delegate void VcCurveModifiedEventHandler(object sender, VcCurveModifiedEventArgs e);
		public delegate void VcCurveModifyingEventHandler(object sender, VcCurveModifyingEventArgs e);
		public delegate void VcCurveModifyingExEventHandler(object sender, VcCurveModifyingExEventArgs e);
		public delegate void VcCurvePointDeletingEventHandler(object sender, VcCurvePointDeletingEventArgs e);
		public delegate void VcCurvePointDeletingExEventHandler(object sender, VcCurvePointDeletingExEventArgs e);
		public delegate void VcCurvePointInsertingEventHandler(object sender, VcCurvePointInsertingEventArgs e);
		public delegate void VcCurvePointInsertingExEventHandler(object sender, VcCurvePointInsertingExEventArgs e);
		public delegate void VcCurveRightClickingEventHandler(object sender, VcCurveClickingEventArgs e);
		public delegate void VcDataModifiedEventHandler(object sender, VcDataModifiedEventArgs e);
		public delegate void VcDataRecordCreatedEventHandler(object sender, VcDataRecordCreatedEventArgs e);
		public delegate void VcDataRecordCreatingEventHandler(object sender, VcDataRecordCreatingEventArgs e);
		public delegate void VcDataRecordDeletedEventHandler(object sender, VcDataRecordDeletedEventArgs e);
		public delegate void VcDataRecordDeletingEventHandler(object sender, VcDataRecordDeletingEventArgs e);
		public delegate void VcDataRecordModifiedEventHandler(object sender, VcDataRecordModifiedEventArgs e);
		public delegate void VcDataRecordModifyingEventHandler(object sender, VcDataRecordModifyingEventArgs e);
		public delegate void VcDataRecordNotFoundEventHandler(object sender, VcDataRecordNotFoundEventArgs e);
		public delegate void VcDateLineModifiedEventHandler(object sender, VcDateLineModifiedEventArgs e);
		public delegate void VcDateLineModifyingEventHandler(object sender, VcDateLineModifyingEventArgs e);
		public delegate void VcDateLineRightClickingEventHandler(object sender, VcDateLineClickingEventArgs e);
		public delegate void VcDateShowingEventHandler(object sender, VcDateShowingEventArgs e);
		public delegate void VcDiagramHorizontalScrolledEventHandler(object sender, VcDiagramHorizontalScrolledEventArgs e);
		public delegate void VcDiagramHorizontalScrollingEventHandler(object sender, VcDiagramHorizontalScrollingEventArgs e);
		public delegate void VcDiagramLeftClickingEventHandler(object sender, VcDiagramClickingEventArgs e);
		public delegate void VcDiagramLeftDoubleClickingEventHandler(object sender, VcDiagramClickingEventArgs e);
		public delegate void VcDiagramRightClickingEventHandler(object sender, VcDiagramClickingEventArgs e);
		public delegate void VcDragCompletingEventHandler(object sender, VcDragCompletingEventArgs e);
		/// <summary>
		/// The parameter is VcDragEventArgs, not a type named after DragOver, and it is not the
		/// Windows Forms DragEventArgs.
		/// </summary>
		public delegate void VcDragOverEventHandler(object sender, VcDragEventArgs e);
		public delegate void VcDragStartingEventHandler(object sender, VcDragStartingEventArgs e);
		public delegate void VcErrorOccuringEventHandler(object sender, VcErrorOccuringEventArgs e);
		public delegate void VcFieldSelectingEventHandler(object sender, VcFieldSelectingEventArgs e);
		public delegate void VcGroupDeletingEventHandler(object sender, VcGroupDeletingEventArgs e);
		public delegate void VcGroupLeftClickingEventHandler(object sender, VcGroupClickingEventArgs e);
		public delegate void VcGroupLeftDoubleClickingEventHandler(object sender, VcGroupClickingEventArgs e);
		public delegate void VcGroupModifiedEventHandler(object sender, VcGroupModifiedEventArgs e);
		public delegate void VcGroupModifyingEventHandler(object sender, VcGroupModifyingEventArgs e);
		public delegate void VcGroupRightClickingEventHandler(object sender, VcGroupClickingEventArgs e);
		public delegate void VcGroupsMarkedEventHandler(object sender, VcGroupsMarkedEventArgs e);
		public delegate void VcGroupsMarkingEventHandler(object sender, VcGroupsMarkingEventArgs e);
		public delegate void VcHelpRequestedEventHandler(object sender, VcHelpRequestedEventArgs e);
		public delegate void VcHistogramCurveNameShowingInMenuEventHandler(object sender, VcHistogramCurveNameShowingInMenuEventArgs e);
		public delegate void VcHistogramLeftClickingEventHandler(object sender, VcHistogramClickingEventArgs e);
		public delegate void VcHistogramLeftDoubleClickingEventHandler(object sender, VcHistogramClickingEventArgs e);
		public delegate void VcHistogramRightClickingEventHandler(object sender, VcHistogramClickingEventArgs e);
		public delegate void VcHistogramsHeightChangedEventHandler(object sender, VcHistogramsHeightChangedEventArgs e);
		public delegate void VcHistogramsHeightChangingEventHandler(object sender, VcHistogramsHeightChangingEventArgs e);
		public delegate void VcHistogramsHeightChangingExEventHandler(object sender, VcHistogramsHeightChangingExEventArgs e);
		public delegate void VcInInteractionEventsEndedEventHandler(object sender, VcInInteractionEventsEndedEventArgs e);
		public delegate void VcInPlaceEditorShowingEventHandler(object sender, VcInPlaceEditorShowingEventArgs e);
		public delegate void VcInteractionEndedEventHandler(object sender, VcInteractionEndedEventArgs e);
		public delegate void VcInteractionModeChangedEventHandler(object sender, VcInteractionModeChangedEventArgs e);
		public delegate void VcInteractionModeChangingEventHandler(object sender, VcInteractionModeChangingEventArgs e);
		public delegate void VcInteractionObjectChangedEventHandler(object sender, VcInteractionObjectChangedEventArgs e);
		public delegate void VcInteractionStartedEventHandler(object sender, VcInteractionStartedEventArgs e);
		public delegate void VcLegendViewClosedEventHandler(object sender, VcLegendViewClosedEventArgs e);
		public delegate void VcLinkCreatedEventHandler(object sender, VcLinkCreatedEventArgs e);
		public delegate void VcLinkCreatingEventHandler(object sender, VcLinkCreatingEventArgs e);
		public delegate void VcLinkDeletedEventHandler(object sender, VcLinkDeletedEventArgs e);
		public delegate void VcLinkDeletingEventHandler(object sender, VcLinkDeletingEventArgs e);
		public delegate void VcLinksLeftClickingEventHandler(object sender, VcLinksClickingEventArgs e);
		public delegate void VcLinksLeftDoubleClickingEventHandler(object sender, VcLinksClickingEventArgs e);
		public delegate void VcLinksRightClickingEventHandler(object sender, VcLinksClickingEventArgs e);
		public delegate void VcNodeCreatedEventHandler(object sender, VcNodeCreatedEventArgs e);
		public delegate void VcNodeCreatingEventHandler(object sender, VcNodeCreatingEventArgs e);
		public delegate void VcNodeDeletedEventHandler(object sender, VcNodeDeletedEventArgs e);
		public delegate void VcNodeDeletingEventHandler(object sender, VcNodeDeletingEventArgs e);
		public delegate void VcNodeLeftClickingEventHandler(object sender, VcNodeClickingEventArgs e);
		public delegate void VcNodeLeftDoubleClickingEventHandler(object sender, VcNodeClickingEventArgs e);
		public delegate void VcNodeModifiedEventHandler(object sender, VcNodeModifiedEventArgs e);
		public delegate void VcNodeModifiedExEventHandler(object sender, VcNodeModifiedExEventArgs e);
		public delegate void VcNodeModifyingEventHandler(object sender, VcNodeModifyingEventArgs e);
		public delegate void VcNodeResizeStartingEventHandler(object sender, VcNodeResizeStartingEventArgs e);
		public delegate void VcNodeRightClickingEventHandler(object sender, VcNodeClickingEventArgs e);
		public delegate void VcNodesMarkedEventHandler(object sender, VcNodesMarkedEventArgs e);
		public delegate void VcNodesMarkingEventHandler(object sender, VcNodesMarkingEventArgs e);
		public delegate void VcNumericScaleLeftClickingEventHandler(object sender, VcNumericScaleClickingEventArgs e);
		public delegate void VcNumericScaleLeftDoubleClickingEventHandler(object sender, VcNumericScaleClickingEventArgs e);
		public delegate void VcNumericScaleRescaledEventHandler(object sender, VcNumericScaleRescaledEventArgs e);
		public delegate void VcNumericScaleRescalingEventHandler(object sender, VcNumericScaleRescalingEventArgs e);
		public delegate void VcNumericScaleRightClickingEventHandler(object sender, VcNumericScaleClickingEventArgs e);
		/// <summary>
		/// This delegate takes VcObjectDrawEventArgs, while the Drawn delegate on the next line
		/// takes VcObjectDrawnEventArgs.
		/// </summary>
		public delegate void VcObjectDrawingEventHandler(object sender, VcObjectDrawEventArgs e);
		public delegate void VcObjectDrawnEventHandler(object sender, VcObjectDrawnEventArgs e);
		public delegate void VcPrintingCompletedEventHandler(object sender, VcPrintingCompletedEventArgs e);
		public delegate void VcResourceSchedulingProgressingEventHandler(object sender, VcResourceSchedulingProgressingEventArgs e);
		public delegate void VcResourceSchedulingWarningEventHandler(object sender, VcResourceSchedulingWarningEventArgs e);
		public delegate void VcSashButtonClickedEventHandler(object sender, VcSashButtonClickedEventArgs e);
		public delegate void VcStatusLineTextShowingEventHandler(object sender, VcStatusLineTextShowingEventArgs e);
		public delegate void VcTableCaptionLeftClickingEventHandler(object sender, VcTableClickingEventArgs e);
		public delegate void VcTableCaptionLeftDoubleClickingEventHandler(object sender, VcTableClickingEventArgs e);
		public delegate void VcTableCaptionRightClickingEventHandler(object sender, VcTableClickingEventArgs e);
		public delegate void VcTableColumnWidthChangedEventHandler(object sender, VcTableColumnWidthChangedEventArgs e);
		public delegate void VcTableColumnWidthChangingEventHandler(object sender, VcTableColumnWidthChangingEventArgs e);
		public delegate void VcTableColumnWidthOptimizingEventHandler(object sender, VcTableColumnWidthOptimizingEventArgs e);
		public delegate void VcTableWidthChangedEventHandler(object sender, VcTableWidthChangedEventArgs e);
		public delegate void VcTableWidthChangingEventHandler(object sender, VcTableWidthChangingEventArgs e);
		public delegate void VcTableWidthChangingExEventHandler(object sender, VcTableWidthChangingExEventArgs e);
		public delegate void VcTextEntrySupplyingEventHandler(object sender, VcTextEntrySupplyingEventArgs e);
		public delegate void VcTimeScaleChangedEventHandler(object sender, VcTimeScaleChangedEventArgs e);
		public delegate void VcTimeScaleEndModifiedEventHandler(object sender, VcTimeScaleEndModifiedEventArgs e);
		public delegate void VcTimeScaleLeftClickingEventHandler(object sender, VcTimeScaleClickingEventArgs e);
		public delegate void VcTimeScaleLeftDoubleClickingEventHandler(object sender, VcTimeScaleClickingEventArgs e);
		public delegate void VcTimeScaleRightClickingEventHandler(object sender, VcTimeScaleClickingEventArgs e);
		public delegate void VcTimeScaleSectionRescaledEventHandler(object sender, VcTimeScaleSectionRescaledEventArgs e);
		public delegate void VcTimeScaleSectionRescaledExEventHandler(object sender, VcTimeScaleSectionRescaledExEventArgs e);
		public delegate void VcTimeScaleSectionRescalingEventHandler(object sender, VcTimeScaleSectionRescalingEventArgs e);
		public delegate void VcTimeScaleSectionRescalingExEventHandler(object sender, VcTimeScaleSectionRescalingExEventArgs e);
		public delegate void VcTimeScaleSectionStartModifiedEventHandler(object sender, VcTimeScaleSectionStartModifiedEventArgs e);
		public delegate void VcTimeScaleSectionStartModifyingEventHandler(object sender, VcTimeScaleSectionStartModifyingEventArgs e);
		public delegate void VcTimeScaleStartModifiedEventHandler(object sender, VcTimeScaleStartModifiedEventArgs e);
		public delegate void VcToolTipTextSupplyingEventHandler(object sender, VcToolTipTextSupplyingEventArgs e);
		public delegate void VcViewComponentsSizeModifiedEventHandler(object sender, VcViewComponentsSizeModifiedEventArgs e);
		public delegate void VcWorldViewClosedEventHandler(object sender, VcWorldViewClosedEventArgs e);
		/// <summary>
		/// Like every delegate here it returns void, so handlers can hand data back only through
		/// the objects they receive.
		/// </summary>
		public delegate void VcZoomFactorModifiedEventHandler(object sender, VcZoomFactorModifiedEventArgs e);
	}
}
