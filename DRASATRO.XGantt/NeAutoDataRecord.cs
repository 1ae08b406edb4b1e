/*
 * Wraps a chart data record for automation; the constructor enables automation and the type
 * library, and the class reports itself as type 40403. Finding the chart object that shows the
 * record is delegated to Module1, and TC_IdentifyObject is the typed front end that converts the
 * raw integer type into VcObjectType.
 */
using System.Diagnostics.CodeAnalysis;
using System.Security;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.Versioning;

namespace DRASATRO.XGantt
{
	public class NeAutoDataRecord : NeAutoDataRecordBase
	{
		internal NeAutoDataRecord()
		{
			// If either enable call throws, initialized stays false and the finally block disposes
			// the base before the exception leaves the constructor.
			bool initialized = false;
			try
			{
				EnableAutomation();
				EnableTypeLib();
				initialized = true;
			}
			finally
			{
				if (!initialized)
				{
					base.Dispose(true);
				}
			}
		}

		private void cleanUp()
		{
		}

		internal override int isA(int classType)
		{
			checked
			{
				// Only this exact class id is recognized; no other id gives 1.
				return (classType == 40403) ? 1 : 0;
			}
		}

		internal override int getClassType()
		{
			return 40403;
		}

		/// <summary>
		/// The chart object that shows the record, with its VcObjectType; 0 when there is none.
		/// </summary>
		internal unsafe int IdentifyObject(ref object identifiedObject, ref int identifiedObjectType)
		{
			return Module1.IdentifyDataRecordObject(getDataRecord(), ref identifiedObject, ref identifiedObjectType);
		}

		internal int TC_IdentifyObject(ref object TC_identifiedObject, ref VcObjectType TC_identifiedObjectType)
		{
			int result = default(int);
			int num = default(int);
			object obj = null;
			num = 0;
			result = IdentifyObject(ref obj, ref num);
			// The ref arguments are written only on a nonzero result, so on 0 the caller's values
			// stay as they were.
			if (result != 0)
			{
				TC_identifiedObject = obj;
				TC_identifiedObjectType = (VcObjectType)((uint)num);
			}
			return result;
		}

		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				try
				{
					cleanUp();
				}
				finally
				{
					base.Dispose(true);
				}
			}
			else
			{
				base.Dispose(false);
			}
		}
	}
}
