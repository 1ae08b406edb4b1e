using System;

using System.Drawing;
using System.Web;
using System.Web.SessionState;



namespace DRASATRO.XGantt.Web
{
	//exceptions

	/// <summary>
	/// Exception class to be instantiated and thrown in the event of an attempt to create a filter element without setting a valid format.
	/// </summary>
	/// <seealso cref="VcFilter.Create"/>
	/// <seealso cref="VcFormat.IfValid"/>
	/// <seealso cref="VcElementSpecification.CreateFilter"/>
	/// <seealso cref="VcSpecification.CreateFilter"/>
	public sealed class VcFormatMustBeSetException : ApplicationException
	{
		/// <summary>
		/// Internal wrapping form. Only the message reaches host code when the public constructor
		/// is used.
		/// </summary>
		internal VcFormatMustBeSetException(string message, Exception e) : base( message, e)
		{}
		/// <summary>
		/// Constructs the exception to be thrown, a message needs <b>incl</b> parameter to be passed.
		/// </summary>
		public VcFormatMustBeSetException(string message) : base (message)
		{}
		internal VcFormatMustBeSetException()
		{}
	}
	/// <summary>
	/// Exception class to be instantiated and thrown in the event that the syntax of a sub-condition is found invalid by the system. 
	/// </summary>
	public sealed class VcSubConditionSyntaxException : ApplicationException
	{
		/// <summary>
		/// No position or token is stored. Any syntax detail has to go into the message.
		/// </summary>
		internal VcSubConditionSyntaxException(string message, Exception e) : base( message, e)
		{}
		/// <summary>
		/// Constructs the exception to be thrown, a message needs <b>incl</b> parameter to be passed.
		/// </summary>
		public VcSubConditionSyntaxException(string message) : base (message)
		{}
		internal VcSubConditionSyntaxException()
		{}
	}
	/// <summary>
	/// Exception class to be instantiated and thrown in the event of an attempt to remove the last remaining field in a format.
	/// </summary>
	/// <seealso cref="VcFormat.Remove"/>
	public sealed class VcLastFieldCannotBeRemovedException : ApplicationException
	{
		/// <summary>
		/// Internal wrapping form. The public constructor cannot attach a cause.
		/// </summary>
		internal VcLastFieldCannotBeRemovedException(string message, Exception e) : base( message, e)
		{}
		/// <summary>
		/// Constructs the exception to be thrown, a message needs <b>incl</b> parameter to be passed.
		/// </summary>
		public VcLastFieldCannotBeRemovedException(string message) : base (message)
		{}
		internal VcLastFieldCannotBeRemovedException()
		{}
	}
	/// <summary>
	/// Exception class to be instantiated and thrown in the event that a filter is out of scope. <seealso cref="VcFilter.ScopeValue"/>
	/// </summary>
	public sealed class VcFilterOutOfScopeException : ApplicationException
	{
		/// <summary>
		/// Sibling of VcOutOfScopeException and VcFormatOutOfScopeException, with no shared base
		/// besides ApplicationException.
		/// </summary>
		internal VcFilterOutOfScopeException(string message, Exception e) : base( message, e)
		{}
		/// <summary>
		/// Constructs the exception to be thrown, a message needs <b>incl</b> parameter to be passed.
		/// </summary>
		public VcFilterOutOfScopeException(string message) : base (message)
		{}
		internal VcFilterOutOfScopeException()
		{}
	}
	/// <summary>
	/// Exception class to be instantiated and thrown in the event if a set format is out of scope.
	/// </summary>
	/// <seealso cref="VcFormat.ScopeValue"/>
	public sealed class VcFormatOutOfScopeException : ApplicationException
	{
		/// <summary>
		/// Sibling of the filter and general scope exceptions. Each one is caught separately.
		/// </summary>
		internal VcFormatOutOfScopeException(string message, Exception e) : base( message, e)
		{}
		/// <summary>
		/// Constructs the exception to be thrown, a message needs <b>incl</b> parameter to be passed.
		/// </summary>
		public VcFormatOutOfScopeException(string message) : base (message)
		{}
		internal VcFormatOutOfScopeException()
		{}
	}
	/// <summary>
	/// Exception class to be instantiated and thrown in the event of an attempt to delete or rename an element which can not be deleted nor renamed. 
	/// </summary>
	/// <seealso cref="VcElementSpecification.IfChangeable"/>
	public sealed class VcElementCannotBeDeletedNorRenamedException : ApplicationException
	{
		/// <summary>
		/// Unrelated to VcElementCannotBeDeletedException. A handler for one lets the other pass.
		/// </summary>
		internal VcElementCannotBeDeletedNorRenamedException(string message, Exception e) : base( message, e)
		{}
		/// <summary>
		/// Constructs the exception to be thrown, a message needs <b>incl</b> parameter to be passed.
		/// </summary>
		public VcElementCannotBeDeletedNorRenamedException(string message) : base (message)
		{}
		internal VcElementCannotBeDeletedNorRenamedException()
		{}
	}
	/// <summary>
	/// Exception class to be instantiated and thrown in the event of an attempt to create a filter element with an inappropriate filter type.
	/// </summary>
	public sealed class VcInvalidFilterTypeException : ApplicationException
	{
		/// <summary>
		/// Internal wrapping form. InnerException is null on the public path.
		/// </summary>
		internal VcInvalidFilterTypeException(string message, Exception e) : base( message, e)
		{}
		/// <summary>
		/// Constructs the exception to be thrown, a message needs <b>incl</b> parameter to be passed.
		/// </summary>
		public VcInvalidFilterTypeException(string message) : base (message)
		{}
		internal VcInvalidFilterTypeException()
		{}
	}
	/// <summary>
	/// Exception class to be instantiated and thrown in the event of an attempt to change the table of a format element in use.
	/// </summary>
	public sealed class VcFilterDataDefTableNotChangeableException : ApplicationException
	{
		/// <summary>
		/// Internal wrapping form for the refused table change.
		/// </summary>
		internal VcFilterDataDefTableNotChangeableException(string message, Exception e) : base( message, e)
		{}
		/// <summary>
		/// Constructs the exception to be thrown, a message needs <b>incl</b> parameter to be passed.
		/// </summary>
		public VcFilterDataDefTableNotChangeableException(string message) : base (message)
		{}
		internal VcFilterDataDefTableNotChangeableException()
		{}
	}
	/// <summary>
	/// Exception class to be instantiated and thrown in the event if a filter is invalid.
	/// <seealso cref="VcChartOptions.TaskFilter"/>
	/// </summary>
	public sealed class VcFilterInvalidException : ApplicationException
	{
		/// <summary>
		/// Unrelated to VcFilterOutOfScopeException and VcInvalidFilterTypeException. Each one is
		/// caught separately.
		/// </summary>
		internal VcFilterInvalidException(string message, Exception e) : base( message, e)
		{}
		/// <summary>
		/// Constructs the exception to be thrown, a message needs <b>incl</b> parameter to be passed.
		/// </summary>
		public VcFilterInvalidException(string message) : base (message)
		{}
		internal VcFilterInvalidException()
		{}
	}
	
	/// <summary>
	/// Exception class to be instantiated and thrown in the event of an internal error.
	/// </summary>
	public sealed class VcInternalErrorException : ApplicationException
	{
		/// <summary>
		/// Derives only from ApplicationException. The wrapped InnerException is the only carrier
		/// of the underlying failure.
		/// </summary>
		internal VcInternalErrorException(string message, Exception e) : base( message, e)
		{}
		/// <summary>
		/// Constructs the exception to be thrown, a message needs <b>incl</b> parameter to be passed.
		/// </summary>
		public VcInternalErrorException(string message) : base (message)
		{}
		internal VcInternalErrorException()
		{}
	}
	/// <summary>
	/// Exception class to be instantiated and thrown in the event that an element does not exists in a specification.
	/// </summary>
	/// <seealso cref="VcFormat.Select"/>
	/// <seealso cref="VcFilter.Select"/>
	/// <seealso cref="VcSpecification.SelectDefinitionElement"/>
	/// <seealso cref="VcSpecification.SelectElement"/>
	public sealed class VcElementNotExistsException : ApplicationException
	{
		/// <summary>
		/// Independent of VcElementDoesNotExistException. Code that may meet either one has to
		/// catch both.
		/// </summary>
		internal VcElementNotExistsException(string message, Exception e) : base( message, e)
		{}
		/// <summary>
		/// Constructs the exception to be thrown, a message needs <b>incl</b> parameter to be passed.
		/// </summary>
		public VcElementNotExistsException(string message) : base (message)
		{}
		internal VcElementNotExistsException()
		{}
	}

	/// <summary>
	/// Exception class to be instantiated and thrown in the event of an attempt to change a calendar with a wrong calendar type..
	/// </summary>
	/// <seealso cref="VcCalendar.CalendarType"/>
	public sealed class VcInvalidCalendarTypeException : ApplicationException
	{
		/// <summary>
		/// Unrelated to VcCalendarTypeCannotBeChangedException. A handler for calendar type errors
		/// has to catch both.
		/// </summary>
		internal VcInvalidCalendarTypeException(string message, Exception e) : base( message, e)
		{}
		/// <summary>
		/// Constructs the exception to be thrown, a message needs <b>incl</b> parameter to be passed.
		/// </summary>
		public VcInvalidCalendarTypeException(string message) : base (message)
		{}
		internal VcInvalidCalendarTypeException()
		{}
	}
	/// <summary>
	/// Exception class to be instantiated and thrown in the event of an attempt to update a calender with a new valid type which would change the actual calendar type.
	/// </summary>
	/// <seealso cref="VcCalendar.CalendarType"/>
	public sealed class VcCalendarTypeCannotBeChangedException : ApplicationException
	{
		/// <summary>
		/// Internal wrapping form. The public constructor sets only the message.
		/// </summary>
		internal VcCalendarTypeCannotBeChangedException(string message, Exception e) : base( message, e)
		{}
		/// <summary>
		/// Constructs the exception to be thrown, a message needs <b>incl</b> parameter to be passed.
		/// </summary>
		public VcCalendarTypeCannotBeChangedException(string message) : base (message)
		{}
		internal VcCalendarTypeCannotBeChangedException()
		{}
	}
	/// <summary>
	/// Exception class to be instantiated and thrown in the event of an attempt to change an element type using a wrong element type in the property "ElementSubType".
	/// </summary>
	/// <seealso cref="VcElementSpecification.ElementType"/>
	public sealed class VcInvalidElementSubTypeException : ApplicationException
	{
		/// <summary>
		/// Internal wrapping form. InnerException stays null on the public path.
		/// </summary>
		internal VcInvalidElementSubTypeException(string message, Exception e) : base( message, e)
		{}
		/// <summary>
		/// Constructs the exception to be thrown, a message needs <b>incl</b> parameter to be passed.
		/// </summary>
		public VcInvalidElementSubTypeException(string message) : base (message)
		{}
		internal VcInvalidElementSubTypeException()
		{}
	}
	
	/// <summary>
	/// Exception class to be instantiated and thrown in the event of an attempt to move a ribbon to an invalid ribbon position.
	/// </summary>
	/// <seealso cref="VcChartRow.Move"/>
	public sealed class VcInvalidRibbonPositionException : ApplicationException
	{
		/// <summary>
		/// Unrelated to VcInvalidTickPositionException. Ribbon and tick position errors are caught
		/// separately.
		/// </summary>
		internal VcInvalidRibbonPositionException(string message, Exception e) : base( message, e)
		{}
		/// <summary>
		/// Constructs the exception to be thrown, a message needs <b>incl</b> parameter to be passed.
		/// </summary>
		public VcInvalidRibbonPositionException(string message) : base (message)
		{}
		internal VcInvalidRibbonPositionException()
		{}
	}
	/// <summary>
	/// Exception class to be instantiated and thrown in the event of an attempt to move a tick to an invalid tick position.
	/// </summary>
	/// <seealso cref="VcTickMove"/>
	public sealed class VcInvalidTickPositionException : ApplicationException
	{
		/// <summary>
		/// Internal wrapping form for tick moves.
		/// </summary>
		internal VcInvalidTickPositionException(string message, Exception e) : base( message, e)
		{}
		/// <summary>
		/// Constructs the exception to be thrown, a message needs <b>incl</b> parameter to be passed.
		/// </summary>
		public VcInvalidTickPositionException(string message) : base (message)
		{}
		internal VcInvalidTickPositionException()
		{}
	}	
	/// <summary>
	/// Exception class to be instantiated and thrown in the event that an element cannot be standard.
	/// </summary>
	public sealed class VcElementCannotBeStandardException : ApplicationException
	{
		/// <summary>
		/// Unrelated to VcSecondElementCannotBeStandardException. Each needs its own catch.
		/// </summary>
		internal VcElementCannotBeStandardException(string message, Exception e) : base( message, e)
		{}
		/// <summary>
		/// Constructs the exception to be thrown, a message needs <b>incl</b> parameter to be passed.
		/// </summary>
		public VcElementCannotBeStandardException(string message) : base (message)
		{}
		internal VcElementCannotBeStandardException()
		{}
	}
	/// <summary>
	/// Exception class to be instantiated and thrown in the event that a the second element in a dependency becomes standard. 
	/// </summary>
	/// <seealso cref="VcDependency.Update"/>
	/// <seealso cref="VcElementSpecification.Update"/>
	public sealed class VcSecondElementCannotBeStandardException : ApplicationException
	{
		/// <summary>
		/// Internal wrapping form. Unrelated to VcRefElementEqualToElementException.
		/// </summary>
		internal VcSecondElementCannotBeStandardException(string message, Exception e) : base( message, e)
		{}
		/// <summary>
		/// Constructs the exception to be thrown, a message needs <b>incl</b> parameter to be passed.
		/// </summary>
		public VcSecondElementCannotBeStandardException(string message) : base (message)
		{}
		internal VcSecondElementCannotBeStandardException()
		{}
	}
	/// <summary>
	/// Exception class to be instantiated and thrown in the event that an element domain reference element is equal to element .
	/// </summary>
	/// <seealso cref="VcDependency.Update"/>
	/// <seealso cref="VcElementSpecification.Update"/>
	public sealed class VcRefElementEqualToElementException : ApplicationException
	{
		/// <summary>
		/// Internal wrapping form. The public constructor carries a message only.
		/// </summary>
		internal VcRefElementEqualToElementException(string message, Exception e) : base( message, e)
		{}
		/// <summary>
		/// Constructs the exception to be thrown, a message needs <b>incl</b> parameter to be passed.
		/// </summary>
		public VcRefElementEqualToElementException(string message) : base (message)
		{}
		internal VcRefElementEqualToElementException()
		{}
	}
	/// <summary>
	/// Exception class to be instantiated and thrown in the event of a null reference.
	/// </summary>
	/// <seealso cref="VcSpecification.SelectDefinitionElement"/>
	/// <seealso cref="VcSpecification.SelectElement"/>
	public sealed class VcNullReferenceException : ApplicationException
	{
		/// <summary>
		/// Derives from ApplicationException, not System.NullReferenceException, so a catch for
		/// NullReferenceException never sees it. When an inner exception is given, it keeps the
		/// original cause.
		/// </summary>
		internal VcNullReferenceException(string message, Exception e) : base( message, e)
		{}
		/// <summary>
		/// Constructs the exception to be thrown, a message needs <b>incl</b> parameter to be passed.
		/// </summary>
		public VcNullReferenceException(string message) : base (message)
		{}
		/// <summary>
		/// The internal parameterless form leaves Message to the default text that the base class
		/// supplies.
		/// </summary>
		internal VcNullReferenceException()
		{}
	}
	
	
	/// <summary>
	/// Exception class to be instantiated and thrown in the event the data editing is not licensed.
	/// </summary>
	public sealed class VcDataEditingNotLicensedException : ApplicationException
	{
		/// <summary>
		/// Unrelated to VcResourceSchedulingNotLicensedException. Licence errors are caught per
		/// type.
		/// </summary>
		internal VcDataEditingNotLicensedException(string message, Exception e) : base( message, e)
		{}
		/// <summary>
		/// Constructs the exception to be thrown, a message needs <b>incl</b> parameter to be passed.
		/// </summary>
		public VcDataEditingNotLicensedException(string message) : base (message)
		{}
		internal VcDataEditingNotLicensedException()
		{}
	}
	/// <summary>
	/// Exception class to be instantiated and thrown in the event that exported graphics cannot be written.
	/// </summary>
	public sealed class VcExportGraphicsWriteException : ApplicationException
	{
		/// <summary>
		/// Keeps any underlying write failure only as InnerException. It is not an IOException, so
		/// catch (IOException) misses it.
		/// </summary>
		internal VcExportGraphicsWriteException(string message, Exception e) : base( message, e)
		{}
		/// <summary>
		/// Constructs the exception to be thrown, a message needs <b>incl</b> parameter to be passed.
		/// </summary>
		public VcExportGraphicsWriteException(string message) : base (message)
		{}
		internal VcExportGraphicsWriteException()
		{}
	}

	/// <summary>
	/// Exception class to be instantiated and thrown in the event the resource scheduling is not licensed.
	/// </summary>
	public sealed class VcResourceSchedulingNotLicensedException : ApplicationException
	{
		/// <summary>
		/// Unrelated to VcDataEditingNotLicensedException and to the other resource scheduling
		/// types.
		/// </summary>
		internal VcResourceSchedulingNotLicensedException(string message, Exception e) : base( message, e)
		{}
		/// <summary>
		/// Constructs the exception to be thrown, a message needs <b>incl</b> parameter to be passed.
		/// </summary>
		public VcResourceSchedulingNotLicensedException(string message) : base (message)
		{}
		internal VcResourceSchedulingNotLicensedException()
		{}
	}

	/// <summary>
	/// Exception class to be instantiated and thrown in the event the resource scheduling dll could not be found.
	/// </summary>
	public sealed class VcResourceSchedulingDLLNotFoundException : ApplicationException
	{
		/// <summary>
		/// Unrelated to System.DllNotFoundException. A loader failure is kept only when it is
		/// passed in as the inner exception here.
		/// </summary>
		internal VcResourceSchedulingDLLNotFoundException(string message, Exception e) : base( message, e)
		{}
		/// <summary>
		/// Constructs the exception to be thrown, a message needs <b>incl</b> parameter to be passed.
		/// </summary>
		public VcResourceSchedulingDLLNotFoundException(string message) : base (message)
		{}
		internal VcResourceSchedulingDLLNotFoundException()
		{}
	}

	/// <summary>
	/// Exception class to be instantiated and thrown in the event the resource scheduling dll has not the required version.
	/// </summary>
	public sealed class VcResourceSchedulingWrongDLLVersionException : ApplicationException
	{
		/// <summary>
		/// Stores no version numbers. Any version detail has to go into the message.
		/// </summary>
		internal VcResourceSchedulingWrongDLLVersionException(string message, Exception e) : base( message, e)
		{}
		/// <summary>
		/// Constructs the exception to be thrown, a message needs <b>incl</b> parameter to be passed.
		/// </summary>
		public VcResourceSchedulingWrongDLLVersionException(string message) : base (message)
		{}
		internal VcResourceSchedulingWrongDLLVersionException()
		{}
	}

	/// <summary>
	/// Exception class to be instantiated and thrown in the event there are cyclic structures in the tasks chart data structure. 
	/// A cycle would cause the resource scheduling algorithm being stuck in infinite loops 
	/// </summary>
	public sealed class VcResourceSchedulingCyclicStructureException : ApplicationException
	{
		/// <summary>
		/// Unrelated to VcRelationshipGeneratesCircleException. Code that handles both kinds of
		/// cycle has to catch each type.
		/// </summary>
		internal VcResourceSchedulingCyclicStructureException(string message, Exception e) : base( message, e)
		{}
		/// <summary>
		/// Constructs the exception to be thrown, a message needs <b>incl</b> parameter to be passed.
		/// </summary>
		public VcResourceSchedulingCyclicStructureException(string message) : base (message)
		{}
		internal VcResourceSchedulingCyclicStructureException()
		{}
	}

	/// <summary>
	/// Exception class to be instantiated and thrown in the event a data field index required by the resource scheduling is not set.
	/// </summary>
	public sealed class VcResourceSchedulingDataFieldIndexNotSetException : ApplicationException
	{
		/// <summary>
		/// Unrelated to VcResourceSchedulingDataFieldIndexOutOfRangeException. An unset index and a
		/// bad index are different types.
		/// </summary>
		internal VcResourceSchedulingDataFieldIndexNotSetException(string message, Exception e) : base( message, e)
		{}
		/// <summary>
		/// Constructs the exception to be thrown, a message needs <b>incl</b> parameter to be passed.
		/// </summary>
		public VcResourceSchedulingDataFieldIndexNotSetException(string message) : base (message)
		{}
		internal VcResourceSchedulingDataFieldIndexNotSetException()
		{}
	}

	/// <summary>
	/// Exception class to be instantiated and thrown in the event a data field index used by the resource scheduling is out of range.
	/// </summary>
	public sealed class VcResourceSchedulingDataFieldIndexOutOfRangeException : ApplicationException
	{
		/// <summary>
		/// Not an ArgumentOutOfRangeException. The offending index is available only through the
		/// message.
		/// </summary>
		internal VcResourceSchedulingDataFieldIndexOutOfRangeException(string message, Exception e) : base( message, e)
		{}
		/// <summary>
		/// Constructs the exception to be thrown, a message needs <b>incl</b> parameter to be passed.
		/// </summary>
		public VcResourceSchedulingDataFieldIndexOutOfRangeException(string message) : base (message)
		{}
		internal VcResourceSchedulingDataFieldIndexOutOfRangeException()
		{}
	}

	/// <summary>
	/// Exception class to be instantiated and thrown in the event concurrency is forbidden for the resource scheduling.
	/// </summary>
	public sealed class VcResourceSchedulingConcurrencyForbiddenException : ApplicationException
	{
		/// <summary>
		/// Internal wrapping form. InnerException is null on the public path.
		/// </summary>
		internal VcResourceSchedulingConcurrencyForbiddenException(string message, Exception e) : base( message, e)
		{}
		/// <summary>
		/// Constructs the exception to be thrown, a message needs <b>incl</b> parameter to be passed.
		/// </summary>
		public VcResourceSchedulingConcurrencyForbiddenException(string message) : base (message)
		{}
		internal VcResourceSchedulingConcurrencyForbiddenException()
		{}
	}

	/// <summary>
	/// Exception class to be instantiated and thrown in the event a data table required by the resource scheduling could not be found.
	/// </summary>
	public sealed class VcResourceSchedulingDataTableNotFoundException : ApplicationException
	{
		/// <summary>
		/// Unrelated to VcResourceSchedulingDLLNotFoundException, despite the shared "NotFound"
		/// wording.
		/// </summary>
		internal VcResourceSchedulingDataTableNotFoundException(string message, Exception e) : base( message, e)
		{}
		/// <summary>
		/// Constructs the exception to be thrown, a message needs <b>incl</b> parameter to be passed.
		/// </summary>
		public VcResourceSchedulingDataTableNotFoundException(string message) : base (message)
		{}
		internal VcResourceSchedulingDataTableNotFoundException()
		{}
	}

	/// <summary>
	/// Exception class to be instantiated and thrown in the event a data structure is not supported.
	/// </summary>
	public sealed class VcDataStructureNotSupportedException : ApplicationException
	{
		/// <summary>
		/// Sealed and derived only from ApplicationException, so it is not a NotSupportedException.
		/// </summary>
		internal VcDataStructureNotSupportedException(string message, Exception e) : base( message, e)
		{}
		/// <summary>
		/// Constructs the exception to be thrown, a message needs <b>incl</b> parameter to be passed.
		/// </summary>
		public VcDataStructureNotSupportedException(string message) : base (message)
		{}
		internal VcDataStructureNotSupportedException()
		{}
	}
	/// <summary>
	/// Exception class to be instantiated and thrown in the event a relationship would generate a circle.
	/// </summary>
	public sealed class VcRelationshipGeneratesCircleException : ApplicationException
	{
		/// <summary>
		/// Unrelated to VcResourceSchedulingCyclicStructureException, and both derive only from
		/// ApplicationException.
		/// </summary>
		internal VcRelationshipGeneratesCircleException(string message, Exception e) : base( message, e)
		{}
		/// <summary>
		/// Constructs the exception to be thrown, a message needs <b>incl</b> parameter to be passed.
		/// </summary>
		public VcRelationshipGeneratesCircleException(string message) : base (message)
		{}
		internal VcRelationshipGeneratesCircleException()
		{}
	}
}
