using System;

namespace DRASATRO.XGantt
{
	/// <summary>
	/// This Exception is fired whenever a class which implements the IVsLinkappereanceHandler is used
	/// but the LinkappearanceHandler property in the corresponding link is of value null
	/// </summary>
public sealed class VcNoLinkappearanceHandlerException: ApplicationException
	{
		/// <summary>
		/// Keeps the causing exception as InnerException, so a lower-level failure can be wrapped
		/// without losing it.
		/// </summary>
		internal VcNoLinkappearanceHandlerException(string message, Exception e):base(message,e)	
		{
		}

		/// <summary>
		/// Only this constructor is public, so code outside this assembly can create the exception
		/// only with a message, never with an inner exception.
		/// </summary>
		public VcNoLinkappearanceHandlerException(string message):base(message)	
		{
		}

		/// <summary>
		/// Leaves the message to the base class default and can only be called within this
		/// assembly.
		/// </summary>
		internal VcNoLinkappearanceHandlerException()	
		{
		}
	}
	/// <summary>
	/// This Exception is fired trying to set a property that is intended to be read only. 
	/// </summary>
public sealed class VcDataObjectReadOnlyException: ApplicationException
	{
		internal VcDataObjectReadOnlyException(string message, Exception e):base(message,e)	
		{
		}

		public VcDataObjectReadOnlyException(string message):base(message)	
		{
		}

		internal VcDataObjectReadOnlyException()	
		{
		}
	}
	/// <summary>
	/// This Exception is fired while trying to read a property that's intended to be write only. 
	/// </summary>
public sealed class VcDataObjectWriteOnlyException: ApplicationException
	{
		internal VcDataObjectWriteOnlyException(string message, Exception e):base(message,e)	
		{
		}

		public VcDataObjectWriteOnlyException(string message):base(message)	
		{
		}

		internal VcDataObjectWriteOnlyException()	
		{
		}
	}
	/// <summary>
	/// This Exception is fired When either the VcGraphics class or the graphics returned by VcGantplanView::createGraphics or VcGraphics::getOriginalGC is used
	/// and the data encapsulated in the graphics is inconsistent
	/// </summary>
public sealed class VcServerSideGraphicsException: ApplicationException
	{
		internal VcServerSideGraphicsException(string message, Exception e):base(message,e)	
		{
		}

		public VcServerSideGraphicsException(string message):base(message)	
		{
		}

		internal VcServerSideGraphicsException()	
		{
		}
	}
}
