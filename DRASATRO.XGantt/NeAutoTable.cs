/*
 * Automation wrapper around one native table, with its side of the diagram held in myTablePosition
 * (left from the constructor). Most methods first read the native table pointer from myElement
 * through getDyTable and do nothing, or return a fallback, when it is null. Changes that touch the
 * view, such as column width optimizing and visibility, go through only when this table is also
 * the active table for its position. IdentifyFormatField hit-tests a point against the table's
 * formats and wraps a hit in a new VcTableFormat, which TC_IdentifyFormatField casts back for its
 * callers.
 */
using System.Runtime.InteropServices;
using System.Diagnostics;
using System.Windows.Forms;
namespace DRASATRO.XGantt
{
	public class NeAutoTable : NeAutoElementBase
	{
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		internal DyTablePosition myTablePosition;
		internal NeAutoTable()
		{
			try
			{
				this.EnableAutomation();
				this.EnableTypeLib();
				this.myTablePosition = DyTablePosition.dyTablePositionLeft;
			}
			catch
			{
				base.Dispose(true);
				throw;
			}
		}
		internal unsafe short GetPosition()
		{
			checked
			{
				short result;
				if (this.getDyTable() != null)
				{
					// 0 stands for left and 1 for any other position; -1 means there is no native
					// table.
					if (this.myTablePosition == DyTablePosition.dyTablePositionLeft)
					{
						result = 0;
					}
					else
					{
						result = 1;
					}
				}
				else
				{
					result = -1;
				}
				return result;
			}
		}
		internal short GetNoOfColumns()
		{
			return this.getNoOfColumns();
		}
		internal int TC_IdentifyFormatField(int x, int y, ref VcTableFormat TC_identifiedFormat, ref short TC_identifiedFormatFieldIndex)
		{
			short num = -1;
			object obj = null;
			int num2 = this.IdentifyFormatField(x, y, ref obj, ref num);
			// The ref values are written only on a hit, so on a miss the caller's previous
			// contents stay as they were.
			if (num2 != 0)
			{
				TC_identifiedFormat = (VcTableFormat)obj;
				TC_identifiedFormatFieldIndex = num;
			}
			return num2;
		}
		internal unsafe int OptimizeColumnWidth(short columnNo)
		{
			checked
			{
				DyTable* dyTable = this.getDyTable();
				if (dyTable != null)
				{
					// Column 0 skips the range check and is passed on as -1; a nonzero number must
					// lie within 1 to the column count and becomes a zero-based index, so column 3
					// is sent as 2.
					if (columnNo != 0)
					{
						NativeMethods.ValidateIndex((ActXBaseControl*)this.myOleControl, columnNo, 1, this.getNoOfColumns(), 1);
					}
					// Only the active table of this position is optimized; otherwise 0 is
					// returned.
					if (dyTable == NativeMethods.GetActiveTable((DyTableHandler*)this.myElementHandler, this.myTablePosition))
					{
						return NativeMethods.OptimizeTableColumnWidth((DyBarView*)this.myOleControl, this.myTablePosition, (int)(columnNo - 1L), 0);
					}
				}
				return 0;
			}
		}
		internal unsafe void SetVisible(int bNewValue)
		{
			DyTable* dyTable = this.getDyTable();
			if (dyTable != null && dyTable == NativeMethods.GetActiveTable((DyTableHandler*)this.myElementHandler, this.myTablePosition))
			{
				NativeMethods.SetTableVisible((DyBarView*)this.myOleControl, bNewValue, this.myTablePosition);
			}
		}
		internal unsafe short getNoOfColumns()
		{
			DyTable* dyTable = this.getDyTable();
			if (dyTable != null)
			{
				DyFormat* dyFormat = NativeMethods.GetTableFormat(dyTable);
				if (dyFormat != null)
				{
					return (short)NativeMethods.GetFieldCount(dyFormat);
				}
			}
			// -1 when there is no table or the table has no format.
			return -1;
		}
		internal unsafe DyTable* getDyTable()
		{
			return (DyTable*)this.myElement;
		}
		/// <summary>
		/// Looks for a format field of this table at the point. When one is found, its format is
		/// handed out as a new VcTableFormat together with the field index, and 1 is returned.
		/// </summary>
		internal unsafe int IdentifyFormatField(int x, int y, ref object identifiedFormat, ref short identifiedFormatFieldIndex)
		{
			DyTable* dyTable = this.getDyTable();
			if (dyTable != null)
			{
				short fieldIndex = -1;
				DyFormat* dyFormat = Module1.IdentifyTableFormatField((DyBarView*)this.myOleControl, dyTable, x, y, &fieldIndex);
				if (dyFormat != null)
				{
					VcTableFormat format = new VcTableFormat();
					format.initialize(this.myOleControl, this.myDyChart, (NeBAListItemObject*)dyFormat, this.myElementHandler, -1);
					format.myDyTable = dyTable;
					identifiedFormat = format.GetIDispatch(0);
					identifiedFormatFieldIndex = fieldIndex;
					return 1;
				}
			}
			return 0;
		}
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				try
				{
					this.disposeManaged();
					return;
				}
				finally
				{
					base.Dispose(true);
				}
			}
			base.Dispose(false);
		}
		private void disposeManaged()
		{
		}
	}
	public sealed class VcTable : NeAutoTable
	{
		internal VcTable()
		{
		}
	}
}
