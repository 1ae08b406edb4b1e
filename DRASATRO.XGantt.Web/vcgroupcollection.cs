#pragma warning disable 1591

namespace DRASATRO.XGantt.Web
{
	using System;
	using System.Runtime.InteropServices;

	/// <summary>
	///  
	///  The VcGroupCollection object represents the collection of groups.
	///  
	///  Instead of creating instances of this class, call either 
	///  the Groups method of the VcView/VcOverview/VcTreeView/VcTableView, VcGanttMessage, and VcGantShape classes, 
	///  or further methods of this class.
	///  
	///  The VcGroupCollection class provides members for counting the groups, 
	///  for accessing groups within a group by index, and for iterating 
	///  over the groups.
	///  
	///  The VcGroupCollection object is not valid anymore when the project has been closed,
	///  or in non-dynamic layout layout mode when the chart with the layout has become 
	///  invisible. Also not valid is the VcGroupCollection object returned by 
	///  VcGantShape.Groups when this VcGantShape object does not exist anymore.
	///  
	/// </summary>

	public sealed class VcGroupCollection : NeAutoGroupCollection, IDisposable
	{
		/// <summary>
		/// Does nothing once the object is disposed or when no control is attached. Otherwise the
		/// control performs the release.
		/// </summary>
		unsafe void System.IDisposable.Dispose()
		{
			if ((myIsDisposed == 1) || (getOleControl() == null))
				return;

			((ActXBaseControl*)getOleControl())->disposeOleControlFromVcDot(this);
		}

		/// <summary>
		/// bDisposing is not read; this path does exactly what the explicit IDisposable.Dispose
		/// does.
		/// </summary>
		private unsafe void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool bDisposing)
		{
			if ((myIsDisposed == 1) || (getOleControl() == null))
				return;

			((ActXBaseControl*)getOleControl())->disposeOleControlFromVcDot(this);
		}

		/// <summary>
		/// Sends base-class dispose requests through the IDisposable implementation, so there is a
		/// single release path.
		/// </summary>
		private protected sealed override void redirectDispose()
		{
			((System.IDisposable)(this)).Dispose();
		}

		// private/internal functions:
		internal VcGroupCollection() : base()
		{
			//  EMPTY
		}

		~VcGroupCollection()
		{
			System.GC.SuppressFinalize(this);
		} 

	}
}
	
#pragma warning restore 1591
