using System;

// The exceptions only 002 has, moved here from Exceptions.cs and DataExceptions.cs, whose other
// classes 001 also defines.
namespace DRASATRO.XGantt.Web
{
	/// <summary>
	/// Exception class to be instantiated and thrown in event of an index being out of range when accessing fields in a VcSpecification <seealso cref="VcSpecification.Tables"/>.
	/// </summary>
	public sealed class VcTableIndexOutOfRangeException : ApplicationException
	{
		/// <summary>
		/// Only code in this assembly can attach an inner exception. The wrapped failure stays
		/// reachable through InnerException, so its type and stack trace are not lost.
		/// </summary>
		internal VcTableIndexOutOfRangeException(string message, Exception e) : base( message, e)
		{}
		/// <summary>
		/// Constructs the exception to be thrown, a message needs <b>incl</b> parameter to be passed.
		/// </summary>
		public VcTableIndexOutOfRangeException(string message) : base (message)
		{}
		/// <summary>
		/// Internal and parameterless, so host code cannot use it. The message then falls back to
		/// the default text of the base class.
		/// </summary>
		internal VcTableIndexOutOfRangeException()
		{}

	}
	/// <summary>
	/// Exception class to be instantiated and thrown in event over an access attempt to a functionality that has not yet implemented.
	/// </summary>
	public sealed class VcNotYetImplementedException : ApplicationException
	{
		/// <summary>
		/// Separate from System.NotImplementedException. Callers that catch the framework type do
		/// not catch this one.
		/// </summary>
		internal VcNotYetImplementedException(string message, Exception e) : base( message, e)
		{}
		/// <summary>
		/// Constructs the exception to be thrown, a message needs <b>incl</b> parameter to be passed.
		/// </summary>
		public VcNotYetImplementedException(string message) : base (message)
		{}
		internal VcNotYetImplementedException()
		{}

	}
	/// <summary>
	/// Exception class to be instantiated and thrown in event when no groups are selected.
	/// </summary>
	/// <seealso cref="VcGroupTable.Selected"/>
	public sealed class VcNoNodesSelectedException : ApplicationException
	{
		/// <summary>
		/// Unrelated to VcNoGroupsSelectedException and VcNoElementsSelectedException. Each of the
		/// three needs its own catch.
		/// </summary>
		internal VcNoNodesSelectedException(string message, Exception e) : base( message, e)
		{}
		/// <summary>
		/// Constructs the exception to be thrown, a message needs <b>incl</b> parameter to be passed.
		/// </summary>
		public VcNoNodesSelectedException(string message) : base (message)
		{}
		internal VcNoNodesSelectedException()
		{}

	}
	/// <summary>
	/// Exception class to be instantiated and thrown in event of a format being used which does not exist by its name <seealso cref="VcChartOptions.IsDefaultFormat"/>
	/// </summary>
	/// <seealso cref="VcPrintOptions.SetFormat"/>
	/// <seealso cref="VcChartOptions.IsDefaultFormat"/>
	public sealed class VcFormatNameDoesNotExistException : ApplicationException
	{
		/// <summary>
		/// The class is sealed, so host code cannot derive a narrower format error from it; catch
		/// this exact type.
		/// </summary>
		internal VcFormatNameDoesNotExistException(string message, Exception e) : base( message, e)
		{}
		/// <summary>
		/// Constructs the exception to be thrown, a message needs <b>incl</b> parameter to be passed.
		/// </summary>
		public VcFormatNameDoesNotExistException(string message) : base (message)
		{}
		internal VcFormatNameDoesNotExistException()
		{}
	}
	/// <summary>
	/// Exception class to be instantiated and thrown in event of a not existing column no <seealso cref="VcColors.ResColColors"/>
	/// </summary>
	/// <seealso cref="VcColors.ResColColors"/>
	/// <seealso cref="VcColors.ResColors"/>
	public sealed class VcColumnNoOutOfRangeException : ApplicationException
	{
		/// <summary>
		/// The internal wrapping form keeps the underlying failure as InnerException. The public
		/// form leaves InnerException null.
		/// </summary>
		internal VcColumnNoOutOfRangeException(string message, Exception e) : base( message, e)
		{}
		/// <summary>
		/// Constructs the exception to be thrown, a message needs <b>incl</b> parameter to be passed.
		/// </summary>
		public VcColumnNoOutOfRangeException(string message) : base (message)
		{}
		internal VcColumnNoOutOfRangeException()
		{}
	}
	/// <summary>
	/// Exception class to be instantiated and thrown in the event of an unvaild alignment
	/// </summary>
	/// <seealso cref="VcText.VertAlignment"/>
	public sealed class VcVerAlignmentOutOfRangeException : ApplicationException
	{
		/// <summary>
		/// Unrelated to VcHorAlignmentOutOfRangeException. A handler for alignment errors has to
		/// catch both.
		/// </summary>
		internal VcVerAlignmentOutOfRangeException(string message, Exception e) : base( message, e)
		{}
		/// <summary>
		/// Constructs the exception to be thrown, a message needs <b>incl</b> parameter to be passed.
		/// </summary>
		public VcVerAlignmentOutOfRangeException(string message) : base (message)
		{}
		internal VcVerAlignmentOutOfRangeException()
		{}
	}
	/// <summary>
	/// Exception class to be instantiated and thrown in the event of an unvaild alignment
	/// </summary>
	/// <seealso cref="VcText.HorAlignment"/>
	public sealed class VcHorAlignmentOutOfRangeException : ApplicationException
	{
		/// <summary>
		/// The counterpart of the vertical alignment type, with no shared base besides
		/// ApplicationException.
		/// </summary>
		internal VcHorAlignmentOutOfRangeException(string message, Exception e) : base( message, e)
		{}
		/// <summary>
		/// Constructs the exception to be thrown, a message needs <b>incl</b> parameter to be passed.
		/// </summary>
		public VcHorAlignmentOutOfRangeException(string message) : base (message)
		{}
		internal VcHorAlignmentOutOfRangeException()
		{}
	}
	/// <summary>
	/// Exception class to be instantiated and thrown in the event if no histogram is available
	/// </summary>
	/// <seealso cref="VcTimeColumn.Hist"/>
	public sealed class VcNoHistogramException : ApplicationException
	{
		/// <summary>
		/// Unrelated to VcNoCurveException. Each missing time column feature is caught separately.
		/// </summary>
		internal VcNoHistogramException(string message, Exception e) : base( message, e)
		{}
		/// <summary>
		/// Constructs the exception to be thrown, a message needs <b>incl</b> parameter to be passed.
		/// </summary>
		public VcNoHistogramException(string message) : base (message)
		{}
		internal VcNoHistogramException()
		{}
	}
	/// <summary>
	/// Exception class to be instantiated and thrown in the event of no available curves.
	/// </summary>
	/// <seealso cref="VcTimeColumn.Curve"/>
	public sealed class VcNoCurveException : ApplicationException
	{
		/// <summary>
		/// InnerException is set only through this internal constructor. The public constructor
		/// never sets it.
		/// </summary>
		internal VcNoCurveException(string message, Exception e) : base( message, e)
		{}
		/// <summary>
		/// Constructs the exception to be thrown, a message needs <b>incl</b> parameter to be passed.
		/// </summary>
		public VcNoCurveException(string message) : base (message)
		{}
		internal VcNoCurveException()
		{}
	}
	/// <summary>
	/// Exception class to be instantiated and thrown in the event when no groups are selected.
	/// </summary>
	public sealed class VcNoGroupsSelectedException : ApplicationException
	{
		/// <summary>
		/// Internal wrapping constructor. Outside this assembly only the message-only form is
		/// reachable.
		/// </summary>
		internal VcNoGroupsSelectedException(string message, Exception e) : base( message, e)
		{}
		/// <summary>
		/// Constructs the exception to be thrown, a message needs <b>incl</b> parameter to be passed.
		/// </summary>
		public VcNoGroupsSelectedException(string message) : base (message)
		{}
		internal VcNoGroupsSelectedException()
		{}

	}
	/// <summary>
	/// Exception class to be instantiated and thrown in the event when the date format is not valid
	/// </summary>
	/// <seealso cref="VcDefinitionList.SetDefTableForTableIndex"/>
	public sealed class VcNoValidDateFormatException : ApplicationException
	{
		/// <summary>
		/// When a parse failure is wrapped here, the original exception stays in InnerException.
		/// </summary>
		internal VcNoValidDateFormatException(string message, Exception e) : base( message, e)
		{}
		/// <summary>
		/// Constructs the exception to be thrown, a message needs <b>incl</b> parameter to be passed.
		/// </summary>
		public VcNoValidDateFormatException(string message) : base (message)
		{}
		internal VcNoValidDateFormatException()
		{}

	}
	/// <summary>
	/// Exception class to be instantiated and thrown in the event when a definition field type is invalid
	/// </summary>
	/// <seealso cref="VcDefinitionList.ColType"/>
	public sealed class VcDefFieldTypeOutOfRangeException : ApplicationException
	{
		/// <summary>
		/// Not related to VcInvalidFieldTypeException, despite the similar subject. Each needs its
		/// own catch.
		/// </summary>
		internal VcDefFieldTypeOutOfRangeException(string message, Exception e) : base( message, e)
		{}
		/// <summary>
		/// Constructs the exception to be thrown, a message needs <b>incl</b> parameter to be passed.
		/// </summary>
		public VcDefFieldTypeOutOfRangeException(string message) : base (message)
		{}
		internal VcDefFieldTypeOutOfRangeException()
		{}
	}
	/// <summary>
	/// Exception class to be instantiated and thrown in the event if no elements selected 
	/// </summary>
	public sealed class VcNoElementsSelectedException : ApplicationException
	{
		/// <summary>
		/// Internal wrapping form. A null inner exception simply leaves InnerException null.
		/// </summary>
		internal VcNoElementsSelectedException(string message, Exception e) : base( message, e)
		{}
		/// <summary>
		/// Constructs the exception to be thrown, a message needs <b>incl</b> parameter to be passed.
		/// </summary>
		public VcNoElementsSelectedException(string message) : base (message)
		{}
		internal VcNoElementsSelectedException()
		{}

	}
	/// <summary>
	/// Exception class to be instantiated and thrown in the event of an invalid ribbon type.
	/// </summary>
	/// <seealso cref="VcRibbonList.SetRibbonFormat"/>
	public sealed class VcInvalidRibbonTypeException : ApplicationException
	{
		/// <summary>
		/// Unrelated to VcInvalidRibbonPositionException. Ribbon type and position errors are
		/// caught as different types.
		/// </summary>
		internal VcInvalidRibbonTypeException(string message, Exception e) : base( message, e)
		{}
		/// <summary>
		/// Constructs the exception to be thrown, a message needs <b>incl</b> parameter to be passed.
		/// </summary>
		public VcInvalidRibbonTypeException(string message) : base (message)
		{}
		internal VcInvalidRibbonTypeException()
		{}
	}
	/// <summary>
	/// Exception class to be instantiated and thrown in the event of an invalid Basic Unit.
	/// </summary>
	/// <seealso cref="VcSectionRibbon.BasicUnit"/>
	public sealed class VcInvalidSectionBasicUnitException : ApplicationException
	{
		/// <summary>
		/// Unrelated to VcInvalidGridUnitException. Each unit error needs its own catch.
		/// </summary>
		internal VcInvalidSectionBasicUnitException(string message, Exception e) : base( message, e)
		{}
		/// <summary>
		/// Constructs the exception to be thrown, a message needs <b>incl</b> parameter to be passed.
		/// </summary>
		public VcInvalidSectionBasicUnitException(string message) : base (message)
		{}
		internal VcInvalidSectionBasicUnitException()
		{}
	}
	/// <summary>
	/// Exception class to be instantiated and thrown in the event that a grid unit is invalid. 
	/// </summary>
	/// <seealso cref="VcGridUnitConstants"/>
	/// <seealso cref="VcTimeColumn.GridUnitType"/>
	public sealed class VcInvalidGridUnitException : ApplicationException
	{
		/// <summary>
		/// Sealed and derived straight from ApplicationException, so only the exact type or
		/// ApplicationException catches it.
		/// </summary>
		internal VcInvalidGridUnitException(string message, Exception e) : base( message, e)
		{}
		/// <summary>
		/// Constructs the exception to be thrown, a message needs <b>incl</b> parameter to be passed.
		/// </summary>
		public VcInvalidGridUnitException(string message) : base (message)
		{}
		internal VcInvalidGridUnitException()
		{}
	}
	/// <summary>
	/// Exception class to be instantiated and thrown in the event that there is a try to use an enumerator Next call without a preceeding First call
	/// </summary>
	/// <seealso cref="VcIterator.Next"/>
	public sealed class VcNextWithoutFirstOnCollectionException : ApplicationException
	{
		/// <summary>
		/// Signals a Next call made before First on an iterator. Not derived from
		/// InvalidOperationException, which framework enumerators use for misuse.
		/// </summary>
		internal VcNextWithoutFirstOnCollectionException(string message, Exception e) : base( message, e)
		{}
		/// <summary>
		/// Constructs the exception to be thrown, a message needs <b>incl</b> parameter to be passed.
		/// </summary>
		public VcNextWithoutFirstOnCollectionException(string message) : base (message)
		{}
		internal VcNextWithoutFirstOnCollectionException()
		{}
	}
	/// <summary>
	/// Exception class to be instantiated and thrown in the event of a profile name that is not unique.
	/// </summary>
	/// <seealso cref="VcPrinter.CreateProfile"/>
	public sealed class VcProfileNameMustBeUniqueException : ApplicationException
	{
		/// <summary>
		/// Only code in this assembly can wrap a lower-level failure in this type.
		/// </summary>
		internal VcProfileNameMustBeUniqueException(string message, Exception e) : base( message, e)
		{}
		/// <summary>
		/// Constructs the exception to be thrown, a message needs <b>incl</b> parameter to be passed.
		/// </summary>
		public VcProfileNameMustBeUniqueException(string message) : base (message)
		{}
		internal VcProfileNameMustBeUniqueException()
		{}
	}
	
	/// <summary>
	/// Exception class to be instantiated and thrown in the event a group was selected but the action cannot be used for groups.
	/// </summary>
	public sealed class VcThisSelectionNotAllowedForGroupsException : ApplicationException
	{
		/// <summary>
		/// Internal wrapping form. The public constructor gives no way to attach a cause.
		/// </summary>
		internal VcThisSelectionNotAllowedForGroupsException(string message, Exception e) : base( message, e)
		{}
		/// <summary>
		/// Constructs the exception to be thrown, a message needs <b>incl</b> parameter to be passed.
		/// </summary>
		public VcThisSelectionNotAllowedForGroupsException(string message) : base (message)
		{}
		internal VcThisSelectionNotAllowedForGroupsException()
		{}
	}
	/// <summary>
	/// Exception class to be instantiated and thrown in the event that a group description file is not found.
	/// </summary>
	public sealed class VcGroupDescriptionFileNotFoundException : ApplicationException
	{
		/// <summary>
		/// Not derived from System.IO.FileNotFoundException, so there is no FileName property. The
		/// path and any underlying IO error travel only in the message or the inner exception.
		/// </summary>
		internal VcGroupDescriptionFileNotFoundException(string message, Exception e) : base( message, e)
		{}
		/// <summary>
		/// Constructs the exception to be thrown, a message needs <b>incl</b> parameter to be passed.
		/// </summary>
		public VcGroupDescriptionFileNotFoundException(string message) : base (message)
		{}
		internal VcGroupDescriptionFileNotFoundException()
		{}
	}
	/// <summary>
	/// Exception class to be instantiated and thrown in the event of a parent node that is not acceptable because of changes done through drag and drop.
	/// </summary>
	/// <seealso cref="VcTableRows.Update"/>
	public sealed class VcParentNodeNotAcceptableException : ApplicationException
	{
		/// <summary>
		/// The inner exception, when present, holds the failure that caused the rejection.
		/// </summary>
		internal VcParentNodeNotAcceptableException(string message, Exception e) : base( message, e)
		{}
		/// <summary>
		/// Constructs the exception to be thrown, a message needs <b>incl</b> parameter to be passed.
		/// </summary>
		public VcParentNodeNotAcceptableException(string message) : base (message)
		{}
		internal VcParentNodeNotAcceptableException()
		{}
	}
	/// <summary>
	/// Exception class to be instantiated and thrown in the event of an index value beiung out of range when trying to access a roww in VcTableRows.
	/// </summary>
	/// <seealso cref="VcTableRows"/>
	/// <seealso cref="VcTableRows.GetRow"/>
	public sealed class VcOutOfRangeException : ApplicationException
	{
		/// <summary>
		/// Not an ArgumentOutOfRangeException, so it carries no ParamName or ActualValue. Any index
		/// detail has to travel in the message.
		/// </summary>
		internal VcOutOfRangeException(string message, Exception e) : base( message, e)
		{}
		/// <summary>
		/// Constructs the exception to be thrown, a message needs <b>incl</b> parameter to be passed.
		/// </summary>
		public VcOutOfRangeException(string message) : base (message)
		{}
		internal VcOutOfRangeException()
		{}
	}
	/// <summary>
	/// Exception class to be instantiated and thrown in the event that the reference node is invalid.
	/// </summary>
	/// <seealso cref="VcTableRows"/>
	/// <seealso cref="VcTableRows.Update"/>
	public sealed class VcInvalidReferenceNodeException : ApplicationException
	{
		/// <summary>
		/// Unrelated to VcParentNodeNotAcceptableException, although both relate to
		/// VcTableRows.Update. Catch each one.
		/// </summary>
		internal VcInvalidReferenceNodeException(string message, Exception e) : base( message, e)
		{}
		/// <summary>
		/// Constructs the exception to be thrown, a message needs <b>incl</b> parameter to be passed.
		/// </summary>
		public VcInvalidReferenceNodeException(string message) : base (message)
		{}
		internal VcInvalidReferenceNodeException()
		{}
	}
	/// <summary>
	/// Exception class to be instantiated and thrown in the event of an index value beiung out of range for scale elements on SectionRow, TextRow or ResRow.
	/// </summary>
	/// <seealso cref="VcSectionRow"/>
	/// <seealso cref="VcTextRow"/>
	/// <seealso cref="VcResRow"/>
	public sealed class VcIndexOutOfRangeException : ApplicationException
	{
		/// <summary>
		/// Not related to System.IndexOutOfRangeException. A catch for that type misses this one,
		/// and so does a catch for VcOutOfRangeException or VcTableIndexOutOfRangeException,
		/// because all three derive only from ApplicationException.
		/// </summary>
		internal VcIndexOutOfRangeException(string message, Exception e) : base( message, e)
		{}
		/// <summary>
		/// Constructs the exception to be thrown, a message needs <b>incl</b> parameter to be passed.
		/// </summary>
		public VcIndexOutOfRangeException(string message) : base (message)
		{}
		internal VcIndexOutOfRangeException()
		{}
	}
	/// <summary>
	/// Exception class to be instantiated and thrown in the event of an error occurring by a http get
	/// </summary>
	public sealed class VcHttpErrorException : ApplicationException
	{
		/// <summary>
		/// Not an HttpException, so it carries no HTTP status code of its own. The failure of the
		/// request itself survives only as the inner exception.
		/// </summary>
		internal VcHttpErrorException(string message, Exception e) : base( message, e)
		{}
		/// <summary>
		/// Constructs the exception to be thrown, a message needs <b>incl</b> parameter to be passed.
		/// </summary>
		public VcHttpErrorException(string message) : base (message)
		{}
		internal VcHttpErrorException()
		{}
	}
	/// <summary>
	/// Exception class to be instantiated and thrown in the event of an access attempt to a read only property or a not yet implemented set property.
	/// </summary>
	public sealed class VcReadOnlyException : ApplicationException
	{
		/// <summary>
		/// Not derived from NotSupportedException or InvalidOperationException. Handlers have to
		/// name this type or catch ApplicationException.
		/// </summary>
		internal VcReadOnlyException(string message, Exception e) : base( message, e)
		{}
		/// <summary>
		/// Constructs the exception to be thrown, a message needs <b>incl</b> parameter to be passed.
		/// </summary>
		public VcReadOnlyException(string message) : base (message)
		{}
		internal VcReadOnlyException()
		{}

	}
	/// <summary>
	/// Exception class to be instantiated and thrown in the event of a security check error.
	/// </summary>
	/// <seealso cref="VcxGanttControl"/>
	/// <seealso cref="VcChartOptions.NewSecureKey"/>
	public sealed class VcEventSecurityCheckException : ApplicationException
	{
		/// <summary>
		/// Internal wrapping form. InnerException is null whenever the public message-only
		/// constructor is used.
		/// </summary>
		internal VcEventSecurityCheckException(string message, Exception e) : base( message, e)
		{}
		/// <summary>
		/// Constructs the exception to be thrown, a message needs <b>incl</b> parameter to be passed.
		/// </summary>
		public VcEventSecurityCheckException(string message) : base (message)
		{}
		internal VcEventSecurityCheckException()
		{}
	}
	/// <summary>
	/// Exception class to be instantiated and thrown in the event to be server-side.
	/// </summary>
	/// <seealso cref="VcxGanttControl.Graphics" />
	public sealed class VcNoServerSideGraphicsException : ApplicationException
	{
		/// <summary>
		/// Sealed. Host code can only catch this exact type or a base type.
		/// </summary>
		internal VcNoServerSideGraphicsException(string message, Exception e) : base( message, e)
		{}
		/// <summary>
		/// Constructs the exception to be thrown, a message needs <b>incl</b> parameter to be passed.
		/// </summary>
		public VcNoServerSideGraphicsException(string message) : base (message)
		{}
		internal VcNoServerSideGraphicsException()
		{}
	}
	/// <summary>
	/// Exception class to be instantiated and thrown in the event of an attempt to change the element type of a specification element.
	/// </summary>
	public sealed class VcElementTypeCannotBeChangedException : ApplicationException
	{
		/// <summary>
		/// Unrelated to VcInvalidElementSubTypeException. Each needs its own catch.
		/// </summary>
		internal VcElementTypeCannotBeChangedException(string message, Exception e) : base( message, e)
		{}
		/// <summary>
		/// Constructs the exception to be thrown, a message needs <b>incl</b> parameter to be passed.
		/// </summary>
		public VcElementTypeCannotBeChangedException(string message) : base (message)
		{}
		internal VcElementTypeCannotBeChangedException()
		{}
	}
	/// <summary>
	/// Exception class to be instantiated and thrown in the event that a standard element is getting deleted.
	/// </summary>
	public sealed class VcStandardElementCannotBeDeletedException : ApplicationException
	{
		/// <summary>
		/// Sealed. Catching VcElementCannotBeDeletedException does not catch this type.
		/// </summary>
		internal VcStandardElementCannotBeDeletedException(string message, Exception e) : base( message, e)
		{}
		/// <summary>
		/// Constructs the exception to be thrown, a message needs <b>incl</b> parameter to be passed.
		/// </summary>
		public VcStandardElementCannotBeDeletedException(string message) : base (message)
		{}
		internal VcStandardElementCannotBeDeletedException()
		{}
	}
	/// <summary>
	/// Exception class to be instantiated and thrown in the event of an attempt to create more definition elements than the max area is capable of.
	/// </summary>
	public sealed class VcMaxCountReachedException : ApplicationException
	{
		/// <summary>
		/// Internal wrapping form. No count or limit value is stored on the exception itself.
		/// </summary>
		internal VcMaxCountReachedException(string message, Exception e) : base( message, e)
		{}
		/// <summary>
		/// Constructs the exception to be thrown, a message needs <b>incl</b> parameter to be passed.
		/// </summary>
		public VcMaxCountReachedException(string message) : base (message)
		{}
		internal VcMaxCountReachedException()
		{}
	}
	/// <summary>
	/// Exception class to be instantiated and thrown in the event of an attempt to provide an empty element name which is not allowed.
	/// </summary>
	public sealed class VcElementEmptyNameNotAllowedException : ApplicationException
	{
		/// <summary>
		/// Host code can raise this type only through the public message-only constructor.
		/// </summary>
		internal VcElementEmptyNameNotAllowedException(string message, Exception e) : base( message, e)
		{}
		/// <summary>
		/// Constructs the exception to be thrown, a message needs <b>incl</b> parameter to be passed.
		/// </summary>
		public VcElementEmptyNameNotAllowedException(string message) : base (message)
		{}
		internal VcElementEmptyNameNotAllowedException()
		{}
	}
	/// <summary>
	/// Exception class to be instantiated and thrown in the event of an try to create a item name which already exist.
	/// </summary>
	/// <seealso cref="VcElementSpecification.CreateDefinitionElement"/>
	/// <seealso cref="VcElementSpecification.CreateElement"/>
	/// <seealso cref="VcSpecification.CreateDefinitionElement"/>
	/// <seealso cref="VcSpecification.CreateElement"/>
	public sealed class VcElementNameAlreadyInSpecificationException : ApplicationException
	{
		/// <summary>
		/// Unrelated to VcElementExistsException. A handler written for that type does not catch
		/// this one.
		/// </summary>
		internal VcElementNameAlreadyInSpecificationException(string message, Exception e) : base( message, e)
		{}
		/// <summary>
		/// Constructs the exception to be thrown, a message needs <b>incl</b> parameter to be passed.
		/// </summary>
		public VcElementNameAlreadyInSpecificationException(string message) : base (message)
		{}
		internal VcElementNameAlreadyInSpecificationException()
		{}
	}
	/// <summary>
	/// Exception class to be instantiated and thrown in the event of an attempt to delete an element which can not be deleted. 
	/// </summary>
	/// <seealso cref="VcElementSpecification.Delete"/>
	/// <seealso cref="VcSpecification.DeleteDefinitionElement"/>
	/// <seealso cref="VcSpecification.DeleteElement"/>
	/// <seealso cref="VcElementSpecification.CanDelete"/>
	public sealed class VcElementCannotBeDeletedException : ApplicationException
	{
		/// <summary>
		/// Unrelated to VcElementCannotBeDeletedNorRenamedException and
		/// VcStandardElementCannotBeDeletedException. A handler for all deletion refusals has to
		/// list all three.
		/// </summary>
		internal VcElementCannotBeDeletedException(string message, Exception e) : base( message, e)
		{}
		/// <summary>
		/// Constructs the exception to be thrown, a message needs <b>incl</b> parameter to be passed.
		/// </summary>
		public VcElementCannotBeDeletedException(string message) : base (message)
		{}
		internal VcElementCannotBeDeletedException()
		{}
	}
	/// <summary>
	///  Exception class to be instantiated and thrown in the event of an attempt to create any element with an incorrect map type
	/// </summary>
	public sealed class VcInvalidMapTypeException : ApplicationException
	{
		/// <summary>
		/// Unrelated to VcInvalidFieldTypeException and VcInvalidFilterTypeException. Each invalid
		/// type needs its own catch.
		/// </summary>
		internal VcInvalidMapTypeException(string message, Exception e) : base( message, e)
		{}
		/// <summary>
		/// Constructs the exception to be thrown, a message needs <b>incl</b> parameter to be passed.
		/// </summary>
		public VcInvalidMapTypeException(string message) : base (message)
		{}
		internal VcInvalidMapTypeException()
		{}
	}
	/// <summary>
	/// Exception class to be instantiated and thrown in the event of an attempt to create any element with an invalid field type.
	/// </summary>
	public sealed class VcInvalidFieldTypeException : ApplicationException
	{
		/// <summary>
		/// Internal wrapping form. InnerException stays null on the public path.
		/// </summary>
		internal VcInvalidFieldTypeException(string message, Exception e) : base( message, e)
		{}
		/// <summary>
		/// Constructs the exception to be thrown, a message needs <b>incl</b> parameter to be passed.
		/// </summary>
		public VcInvalidFieldTypeException(string message) : base (message)
		{}
		internal VcInvalidFieldTypeException()
		{}
	}
	/// <summary>
	/// Exception class to be instantiated and thrown in the event that a filter is out of scope. 
	/// </summary>
	/// <seealso cref="VcFilter.Scope"/>
	/// <seealso cref="VcElementSpecification.Scope"/>
	/// <seealso cref="VcSpecification.Scope"/>
	/// <seealso cref="VcDisplayScale.Scope"/>
	public sealed class VcOutOfScopeException : ApplicationException
	{
		/// <summary>
		/// VcOutOfScopeException, VcFilterOutOfScopeException and VcFormatOutOfScopeException share
		/// only ApplicationException as a base. Catching one leaves the other two uncaught.
		/// </summary>
		internal VcOutOfScopeException(string message, Exception e) : base( message, e)
		{}
		/// <summary>
		/// Constructs the exception to be thrown, a message needs <b>incl</b> parameter to be passed.
		/// </summary>
		public VcOutOfScopeException(string message) : base (message)
		{}
		internal VcOutOfScopeException()
		{}
	}
	/// <summary>
	/// Exception class to be instantiated and thrown in the event one or more illegal chars are found. 
	/// </summary>
	public sealed class VcIllegalCharsFoundException : ApplicationException
	{
		/// <summary>
		/// Carries no list of the offending characters. Any detail has to be put into the message.
		/// </summary>
		internal VcIllegalCharsFoundException(string message, Exception e) : base( message, e)
		{}
		/// <summary>
		/// Constructs the exception to be thrown, a message needs <b>incl</b> parameter to be passed.
		/// </summary>
		public VcIllegalCharsFoundException(string message) : base (message)
		{}
		internal VcIllegalCharsFoundException()
		{}
	}
	/// <summary>
	/// Exception class to be instantiated and thrown in the event of an attempt to change the filter of a filter element in use 
	/// </summary>
	/// <seealso cref="VcFilter.Create"/>
	/// <seealso cref="VcElementSpecification.CreateFilter"/>
	/// <seealso cref="VcSpecification.CreateFilter"/>
	public sealed class VcFilterCannotBeChangedException : ApplicationException
	{
		/// <summary>
		/// Unrelated to VcFilterDataDefTableNotChangeableException. Both describe changes refused
		/// on elements in use.
		/// </summary>
		internal VcFilterCannotBeChangedException(string message, Exception e) : base( message, e)
		{}
		/// <summary>
		/// Constructs the exception to be thrown, a message needs <b>incl</b> parameter to be passed.
		/// </summary>
		public VcFilterCannotBeChangedException(string message) : base (message)
		{}
		internal VcFilterCannotBeChangedException()
		{}
	}

  /// <summary>
  /// Exception.
  /// 
  /// セッション状態が期限切れの時
  /// </summary>
  public sealed class VcSessionStateExpiredException : System.ApplicationException 
  {
	  /// <summary>
	  /// Because the class is sealed, no subclass can add fields. The message string is the only
	  /// place to report session details to a handler.
	  /// </summary>
	  internal VcSessionStateExpiredException(string message, Exception e) : base (message, e)
		  {
		  }

    public VcSessionStateExpiredException(string message) : base(message)
		  {
		  }

    internal VcSessionStateExpiredException() : base()
		  {
		  }
    }
}
