/*
 * Base for collections of table formats, holding the native table they belong to and a walk index.
 * FirstElement resets the shared walk position to 0 and then lets NextElement return the first
 * item, so calling it restarts any walk in progress.
 */
using System.Runtime.InteropServices;
using System.Diagnostics;
using System.Windows.Forms;
namespace DRASATRO.XGantt
{
	public class NeAutoTableFormatBaseCollection : NeAutoFormatBaseCollection
	{
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		internal int myCurIndex;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		internal unsafe DyTable* myDyTable;
		internal unsafe NeAutoTableFormatBaseCollection()
		{
			try
			{
				// -1 marks that no walk has started yet.
				this.myCurIndex = -1;
				this.myDyTable = (DyTable*)0L;
			}
			catch
			{
				base.Dispose(true);
				throw;
			}
		}
		internal unsafe object AddElement(char* elementName)
		{
			return null;
		}
		internal unsafe object CopyElement(char* elementName, char* newElementName)
		{
			return null;
		}
		internal unsafe int RemoveElement(char* elementName)
		{
			return 0;
		}
		internal int AdminElements()
		{
			return 0;
		}
		internal unsafe object AddElementBySpecification(char* specification)
		{
			return null;
		}
		internal object FirstElement()
		{
			// Resetting to 0 before NextElement makes the result the first element rather than the
			// one after the current position.
			this.myCurrentElementIndex = 0;
			return this.NextElement();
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
}
