using System.Drawing;

namespace DRASATRO.XGantt
{
	/// <summary>
	/// Base of the elements whose attributes carry colours, patterns, lines, data field indexes and
	/// references to other elements by name; an index of -1 addresses the plain attribute, other
	/// indexes its numbered variants.
	/// </summary>
	public class NeAutoAttributeEx : NeAutoElementBase
	{
		// Attribute ids of the pattern and line values that take only an index.
		private const int FillPatternId = 2;
		private const int LineTypeId = 4;
		private const int LineThicknessId = 6;

		internal NeAutoAttributeEx()
		{
		}

		/// <summary>
		/// The name is kept per kind of element referred to, attribute and index.
		/// </summary>
		internal unsafe char* getRefElementName(int refElementType, int attrId, int index)
		{
			return Module1.GetRefElementName(myElement, refElementType, attrId, index);
		}

		/// <summary>
		/// -1 means no data field is assigned.
		/// </summary>
		internal unsafe int getDataFieldIndex(int id, int index = -1)
		{
			return Module1.GetIntAttributeAt(myElement, id, index, -1);
		}

		internal unsafe void setDataFieldIndex(int id, int value, int index)
		{
			Module1.SetIntAttributeAt(myElement, id, index, value);
		}

		/// <summary>
		/// Colours are kept as Win32 COLORREF values (0x00BBGGRR); black where nothing was set.
		/// </summary>
		internal unsafe uint getColor(int id, int index)
		{
			return (uint)Module1.GetIntAttributeAt(myElement, id, index, 0);
		}

		internal unsafe void setColor(int id, uint value, int index)
		{
			Module1.SetIntAttributeAt(myElement, id, index, (int)value);
		}

		internal int getColorAsARGB(int id, int index)
		{
			return ColorTranslator.FromWin32((int)getColor(id, index)).ToArgb();
		}

		internal void setColorAsARGB(int id, int value, int index)
		{
			setColor(id, (uint)ColorTranslator.ToWin32(Color.FromArgb(value)), index);
		}

		internal unsafe short getFillPattern(int index)
		{
			return (short)Module1.GetIntAttributeAt(myElement, FillPatternId, index, 0);
		}

		internal unsafe void setFillPattern(short value, int index)
		{
			Module1.SetIntAttributeAt(myElement, FillPatternId, index, value);
		}

		internal unsafe short getLineType(int index)
		{
			return (short)Module1.GetIntAttributeAt(myElement, LineTypeId, index, 0);
		}

		internal unsafe void setLineType(short value, int index)
		{
			Module1.SetIntAttributeAt(myElement, LineTypeId, index, value);
		}

		internal unsafe short getLineThickness(int index)
		{
			return (short)Module1.GetIntAttributeAt(myElement, LineThicknessId, index, 0);
		}

		internal unsafe void setLineThickness(short value, int index)
		{
			Module1.SetIntAttributeAt(myElement, LineThicknessId, index, value);
		}

		/// <summary>
		/// A member that only one subtype of the element has refuses the others with
		/// VcInvalidElementSubTypeException; otherSubType, unless -1, is accepted as well.
		/// </summary>
		internal unsafe void checkElementSubType(int subType, int otherSubType)
		{
			if (myElement == null)
			{
				return;
			}
			int actual = Module1.GetElementSubType((NeBAListItemObject*)myElement);
			if (actual != subType && (otherSubType == -1 || actual != otherSubType))
			{
				VcGantt.throwException(typeof(VcInvalidElementSubTypeException), null);
			}
		}
	}
}
