/*
 * Event argument classes for the chart's events: each passes its values to the VcBaseEventArgs
 * constructor and exposes them through properties that read them back by position. Reference
 * values are counted in one sequence read by getObject, and numbers in another read by getlong or
 * getdouble, so the first object and the first number are both slot 1. Integer slots are cast to
 * the event's enums on read; ReturnStatus and a few text and effect properties also have setters
 * that write the same slot back with setlong or setObject. VcDragEventArgs alone derives from
 * EventArgs and forwards to a wrapped drag argument object plus two stored dates.
 */
namespace DRASATRO.XGantt
{
	public sealed class VcDateShowingEventArgs : VcBaseEventArgs
	{
		internal VcDateShowingEventArgs(System.DateTime value1)
			: base(value1)
		{
		}

		public System.DateTime CurDate
		{
			get
			{
				// The only slot is the date the event carries, read back by getDateTime(1).
				return getDateTime(1);
			}
		}
	}

	public sealed class VcViewComponentsSizeModifiedEventArgs : VcBaseEventArgs
	{
		/// <summary>
		/// The internal constructor means only this assembly creates these args; the event carries
		/// no values.
		/// </summary>
		internal VcViewComponentsSizeModifiedEventArgs()
		{
		}
	}

	public sealed class VcInteractionStartedEventArgs : VcBaseEventArgs
	{
		/// <summary>
		/// Object slot 1 is the interaction object; number slots 1 and 2 hold the object type and
		/// the mode as ints.
		/// </summary>
		internal VcInteractionStartedEventArgs(object object1, int value1, int value2)
			: base(object1, value1, value2)
		{
		}

		public object InteractionObject
		{
			get
			{
				return getObject(1);
			}
		}

		public VcObjectType ObjectType
		{
			get
			{
				return (VcObjectType)getlong(1);
			}
		}

		public VcInInteractionMode InInteractionMode
		{
			get
			{
				return (VcInInteractionMode)getlong(2);
			}
		}
	}

	public sealed class VcInteractionObjectChangedEventArgs : VcBaseEventArgs
	{
		/// <summary>
		/// Same slot layout as VcInteractionStartedEventArgs.
		/// </summary>
		internal VcInteractionObjectChangedEventArgs(object object1, int value1, int value2)
			: base(object1, value1, value2)
		{
		}

		public object InteractionObject
		{
			get
			{
				return getObject(1);
			}
		}

		public VcObjectType ObjectType
		{
			get
			{
				return (VcObjectType)getlong(1);
			}
		}

		public VcInInteractionMode InInteractionMode
		{
			get
			{
				return (VcInInteractionMode)getlong(2);
			}
		}
	}

	public sealed class VcInInteractionEventsEndedEventArgs : VcBaseEventArgs
	{
		internal VcInInteractionEventsEndedEventArgs()
		{
		}
	}

	public sealed class VcInteractionEndedEventArgs : VcBaseEventArgs
	{
		internal VcInteractionEndedEventArgs()
		{
		}
	}

	public sealed class VcSashButtonClickedEventArgs : VcBaseEventArgs
	{
		/// <summary>
		/// The sash is object slot 1 and is cast back to VcSash on read; number slot 1 is the
		/// button index.
		/// </summary>
		internal VcSashButtonClickedEventArgs(VcSash object1, int value1)
			: base(object1, value1)
		{
		}

		public VcSash Sash
		{
			get
			{
				return (VcSash)getObject(1);
			}
		}

		public int ButtonIndex
		{
			get
			{
				return getlong(1);
			}
		}
	}

	public sealed class VcDiagramClickingEventArgs : VcBaseEventArgs
	{
		/// <summary>
		/// Three numbers and no objects: X and Y in slots 1 and 2, the return status in slot 3.
		/// </summary>
		internal VcDiagramClickingEventArgs(int value1, int value2, int value3)
			: base(value1, value2, value3)
		{
		}

		public int X
		{
			get
			{
				return getlong(1);
			}
		}

		public int Y
		{
			get
			{
				return getlong(2);
			}
		}

		public VcReturnStatus ReturnStatus
		{
			get
			{
				return (VcReturnStatus)getlong(3);
			}
			// The setter writes the slot the getter reads, so a status set by a handler is what
			// later reads of ReturnStatus return.
			set
			{
				setlong(3, (int)value);
			}
		}
	}

	public sealed class VcDataModifiedEventArgs : VcBaseEventArgs
	{
		internal VcDataModifiedEventArgs()
		{
		}
	}

	public sealed class VcStatusLineTextShowingEventArgs : VcBaseEventArgs
	{
		/// <summary>
		/// The text is the only object and is cast back to string on read.
		/// </summary>
		internal VcStatusLineTextShowingEventArgs(string object1)
			: base(object1)
		{
		}

		public string Text
		{
			get
			{
				return (string)getObject(1);
			}
		}
	}

	public sealed class VcToolTipTextSupplyingEventArgs : VcBaseEventArgs
	{
		/// <summary>
		/// Two objects, the hit object then the text, and four numbers, the type, X, Y and return
		/// status, read back in that order.
		/// </summary>
		internal VcToolTipTextSupplyingEventArgs(object object1, string object2, int value1, int value2, int value3, int value4)
			: base(object1, object2, value1, value2, value3, value4)
		{
		}

		public object HitObject
		{
			get
			{
				return getObject(1);
			}
		}

		public string Text
		{
			get
			{
				return (string)getObject(2);
			}
			// A handler may replace the text; setObject writes object slot 2, the one the getter
			// reads.
			set
			{
				setObject(2, value);
			}
		}

		public VcObjectType HitObjectType
		{
			get
			{
				return (VcObjectType)getlong(1);
			}
		}

		public int X
		{
			get
			{
				return getlong(2);
			}
		}

		public int Y
		{
			get
			{
				return getlong(3);
			}
		}

		public VcReturnStatus ReturnStatus
		{
			get
			{
				return (VcReturnStatus)getlong(4);
			}
			set
			{
				setlong(4, (int)value);
			}
		}
	}

	public sealed class VcTextEntrySupplyingEventArgs : VcBaseEventArgs
	{
		/// <summary>
		/// The text is object slot 1; number slots 1 and 2 are the text entry index and the return
		/// status.
		/// </summary>
		internal VcTextEntrySupplyingEventArgs(string object1, int value1, int value2)
			: base(object1, value1, value2)
		{
		}

		public string Text
		{
			get
			{
				return (string)getObject(1);
			}
			set
			{
				setObject(1, value);
			}
		}

		public VcTextEntryIndex ControlIndex
		{
			get
			{
				return (VcTextEntryIndex)getlong(1);
			}
		}

		public VcReturnStatus ReturnStatus
		{
			get
			{
				return (VcReturnStatus)getlong(2);
			}
			set
			{
				setlong(2, (int)value);
			}
		}
	}

	public sealed class VcZoomFactorModifiedEventArgs : VcBaseEventArgs
	{
		internal VcZoomFactorModifiedEventArgs()
		{
		}
	}

	public sealed class VcWorldViewClosedEventArgs : VcBaseEventArgs
	{
		internal VcWorldViewClosedEventArgs()
		{
		}
	}

	public sealed class VcLegendViewClosedEventArgs : VcBaseEventArgs
	{
		internal VcLegendViewClosedEventArgs()
		{
		}
	}

	public sealed class VcPrintingCompletedEventArgs : VcBaseEventArgs
	{
		internal VcPrintingCompletedEventArgs()
		{
		}
	}

	public sealed class VcInPlaceEditorShowingEventArgs : VcBaseEventArgs
	{
		/// <summary>
		/// The object slots hold the edited object and four rectangles, numbers 1 to 3 the type,
		/// field index and status; the trailing 0 fills a fourth number slot that no property here
		/// reads.
		/// </summary>
		internal VcInPlaceEditorShowingEventArgs(object object1, VcRect object2, VcRect object3, VcRect object4, VcRect object5, int value1, int value2, int value3)
			: base(object1, object2, object3, object4, object5, value1, value2, value3, 0)
		{
		}

		public object EditObject
		{
			get
			{
				return getObject(1);
			}
		}

		public VcRect ObjRectComplete
		{
			get
			{
				return (VcRect)getObject(2);
			}
		}

		public VcRect ObjRectVisible
		{
			get
			{
				return (VcRect)getObject(3);
			}
		}

		public VcRect FldRectComplete
		{
			get
			{
				return (VcRect)getObject(4);
			}
		}

		public VcRect FldRectVisible
		{
			get
			{
				return (VcRect)getObject(5);
			}
		}

		public VcObjectType EditObjectType
		{
			get
			{
				return (VcObjectType)getlong(1);
			}
		}

		public int FieldIndex
		{
			get
			{
				return getlong(2);
			}
		}

		public VcReturnStatus ReturnStatus
		{
			get
			{
				return (VcReturnStatus)getlong(3);
			}
			set
			{
				setlong(3, (int)value);
			}
		}
	}

	public sealed class VcFieldSelectingEventArgs : VcBaseEventArgs
	{
		/// <summary>
		/// Same layout as VcInPlaceEditorShowingEventArgs, including the trailing 0.
		/// </summary>
		internal VcFieldSelectingEventArgs(object object1, VcRect object2, VcRect object3, VcRect object4, VcRect object5, int value1, int value2, int value3)
			: base(object1, object2, object3, object4, object5, value1, value2, value3, 0)
		{
		}

		public object EditObject
		{
			get
			{
				return getObject(1);
			}
		}

		public VcRect ObjRectComplete
		{
			get
			{
				return (VcRect)getObject(2);
			}
		}

		public VcRect ObjRectVisible
		{
			get
			{
				return (VcRect)getObject(3);
			}
		}

		public VcRect FldRectComplete
		{
			get
			{
				return (VcRect)getObject(4);
			}
		}

		public VcRect FldRectVisible
		{
			get
			{
				return (VcRect)getObject(5);
			}
		}

		public VcObjectType EditObjectType
		{
			get
			{
				return (VcObjectType)getlong(1);
			}
		}

		public int FieldIndex
		{
			get
			{
				return getlong(2);
			}
		}

		public VcReturnStatus ReturnStatus
		{
			get
			{
				return (VcReturnStatus)getlong(3);
			}
			set
			{
				setlong(3, (int)value);
			}
		}
	}

	public sealed class VcErrorOccuringEventArgs : VcBaseEventArgs
	{
		/// <summary>
		/// The text is object slot 1; number 1 is the error code and number 2 the status a handler
		/// may set.
		/// </summary>
		internal VcErrorOccuringEventArgs(string object1, int value1, int value2)
			: base(object1, value1, value2)
		{
		}

		public string Text
		{
			get
			{
				return (string)getObject(1);
			}
		}

		public int Code
		{
			get
			{
				return getlong(1);
			}
		}

		public VcReturnStatus ReturnStatus
		{
			get
			{
				return (VcReturnStatus)getlong(2);
			}
			set
			{
				setlong(2, (int)value);
			}
		}
	}

	public sealed class VcObjectDrawEventArgs : VcBaseEventArgs
	{
		/// <summary>
		/// Numbers share one sequence across types: the three ints are slots 1 to 3, the two zoom
		/// doubles slots 4 and 5 read by getdouble, and the return status int slot 6.
		/// </summary>
		internal VcObjectDrawEventArgs(System.Drawing.Graphics object1, object object2, object object3, VcRect object4, VcRect object5, int value1, int value2, int value3, double value4, double value5, int value6)
			: base(object1, object2, object3, object4, object5, value1, value2, value3, value4, value5, value6)
		{
		}

		public System.Drawing.Graphics Graphics
		{
			get
			{
				return (System.Drawing.Graphics)getObject(1);
			}
		}

		public object ObjectToDraw
		{
			get
			{
				return getObject(2);
			}
		}

		public object SubObject
		{
			get
			{
				return getObject(3);
			}
		}

		public VcRect CompleteRect
		{
			get
			{
				return (VcRect)getObject(4);
			}
		}

		public VcRect UpdateRect
		{
			get
			{
				return (VcRect)getObject(5);
			}
		}

		public VcObjectType ObjectType
		{
			get
			{
				return (VcObjectType)getlong(1);
			}
		}

		public VcObjectType SubObjectType
		{
			get
			{
				return (VcObjectType)getlong(2);
			}
		}

		public int LineWidth
		{
			get
			{
				return getlong(3);
			}
		}

		public double XZoomFactor
		{
			get
			{
				return getdouble(4);
			}
		}

		public double YZoomFactor
		{
			get
			{
				return getdouble(5);
			}
		}

		public VcReturnStatus ReturnStatus
		{
			get
			{
				return (VcReturnStatus)getlong(6);
			}
			set
			{
				setlong(6, (int)value);
			}
		}
	}

	public sealed class VcObjectDrawnEventArgs : VcBaseEventArgs
	{
		/// <summary>
		/// Same layout as VcObjectDrawEventArgs, but a 0 fills number slot 6 and no ReturnStatus
		/// property reads it.
		/// </summary>
		internal VcObjectDrawnEventArgs(System.Drawing.Graphics object1, object object2, object object3, VcRect object4, VcRect object5, int value1, int value2, int value3, double value4, double value5)
			: base(object1, object2, object3, object4, object5, value1, value2, value3, value4, value5, 0)
		{
		}

		public System.Drawing.Graphics Graphics
		{
			get
			{
				return (System.Drawing.Graphics)getObject(1);
			}
		}

		public object ObjectDrawn
		{
			get
			{
				return getObject(2);
			}
		}

		public object SubObject
		{
			get
			{
				return getObject(3);
			}
		}

		public VcRect CompleteRect
		{
			get
			{
				return (VcRect)getObject(4);
			}
		}

		public VcRect UpdateRect
		{
			get
			{
				return (VcRect)getObject(5);
			}
		}

		public VcObjectType ObjectType
		{
			get
			{
				return (VcObjectType)getlong(1);
			}
		}

		public VcObjectType SubObjectType
		{
			get
			{
				return (VcObjectType)getlong(2);
			}
		}

		public int LineWidth
		{
			get
			{
				return getlong(3);
			}
		}

		public double XZoomFactor
		{
			get
			{
				return getdouble(4);
			}
		}

		public double YZoomFactor
		{
			get
			{
				return getdouble(5);
			}
		}
	}

	public sealed class VcHelpRequestedEventArgs : VcBaseEventArgs
	{
		/// <summary>
		/// A single number slot: the dialog type as an int.
		/// </summary>
		internal VcHelpRequestedEventArgs(int value1)
			: base(value1)
		{
		}

		public VcDialogType DialogType
		{
			get
			{
				return (VcDialogType)getlong(1);
			}
		}
	}

	public sealed class VcInteractionModeChangingEventArgs : VcBaseEventArgs
	{
		/// <summary>
		/// Number slot 1 is the new mode, number slot 2 the status a handler may set.
		/// </summary>
		internal VcInteractionModeChangingEventArgs(int value1, int value2)
			: base(value1, value2)
		{
		}

		public VcInteractionMode NewInteractionMode
		{
			get
			{
				return (VcInteractionMode)getlong(1);
			}
		}

		public VcReturnStatus ReturnStatus
		{
			get
			{
				return (VcReturnStatus)getlong(2);
			}
			set
			{
				setlong(2, (int)value);
			}
		}
	}

	public sealed class VcInteractionModeChangedEventArgs : VcBaseEventArgs
	{
		internal VcInteractionModeChangedEventArgs()
		{
		}
	}

	public sealed class VcDragCompletingEventArgs : VcBaseEventArgs
	{
		internal VcDragCompletingEventArgs(int value1)
			: base(value1)
		{
		}

		public System.Windows.Forms.DragDropEffects DropEffect
		{
			get
			{
				// Casting the int to DragDropEffects keeps every bit, so flag combinations pass
				// through unchanged.
				return (System.Windows.Forms.DragDropEffects)getlong(1);
			}
		}
	}

	public sealed class VcDragStartingEventArgs : VcBaseEventArgs
	{
		internal VcDragStartingEventArgs(int value1)
			: base(value1)
		{
		}
	
		public System.Windows.Forms.DragDropEffects AllowedEffects
		{
			get
			{
				return (System.Windows.Forms.DragDropEffects)getlong(1);
			}
			// Writing slot 1 lets a handler change the allowed effects that later reads return.
			set
			{
				setlong(1, (int)value);
			}
		}
	}

	/// <summary>
	/// Not a VcBaseEventArgs: it keeps the drag arguments and the start and end dates passed in and
	/// reads them directly.
	/// </summary>
	public sealed class VcDragEventArgs : System.EventArgs
	{
		System.Windows.Forms.DragEventArgs myDragEventArgs;
		System.DateTime myStart;
		System.DateTime myEnd;

		internal VcDragEventArgs(System.Windows.Forms.DragEventArgs dragEventArgs, System.DateTime start, System.DateTime end)
		{
			// The drag arguments object is kept by reference, so Effect reads and writes act on
			// that same object.
			myDragEventArgs = dragEventArgs;
			myStart = start;
			myEnd = end;
		}

		public System.Windows.Forms.DragDropEffects AllowedEffect
		{
			get
			{
				return myDragEventArgs.AllowedEffect;
			}
		}

		public System.Windows.Forms.IDataObject Data
		{
			get
			{
				return myDragEventArgs.Data;
			}
		}

		public int KeyState
		{
			get
			{
				return myDragEventArgs.KeyState;
			}
		}

		public int X
		{
			get
			{
				return myDragEventArgs.X;
			}
		}

		public int Y
		{
			get
			{
				return myDragEventArgs.Y;
			}
		}

		public System.DateTime Start
		{
			get
			{
				// Start and End return the dates handed to the constructor; nothing in this class
				// changes them.
				return myStart;
			}
		}

		public System.DateTime End
		{
			get
			{
				return myEnd;
			}
		}

		public System.Windows.Forms.DragDropEffects Effect
		{
			get
			{
				return myDragEventArgs.Effect;
			}
			set
			{
				// Setting Effect writes through to the wrapped drag arguments, the only value this
				// class sends back.
				myDragEventArgs.Effect = value;
			}
		}
	}
}
