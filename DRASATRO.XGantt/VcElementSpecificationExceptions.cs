using System;

namespace DRASATRO.XGantt
{
	/// <summary>
	/// Exception base class to be instantiated and thrown in the event of an errors in a element specification.
	/// </summary>
	public sealed class VcElementSpecificationBaseException : ApplicationException
	{
		/// <summary>
		/// Sealed even though the name says Base, so no other exception derives from it, and
		/// catching it catches only itself.
		/// </summary>
		internal VcElementSpecificationBaseException(string message, Exception e) : base( message, e)
		{}
		/// <summary>
		/// Constructs the exception to be thrown, a message needs <b>incl</b> parameter to be passed.
		/// </summary>
		public VcElementSpecificationBaseException(string message) : base (message)
		{}
		internal VcElementSpecificationBaseException()
		{}

	}
	/// <summary>
	/// Exception class to be instantiated and thrown in the event of a wrong element name
	/// </summary>
	public sealed class VcElementNameException : ApplicationException
	{
		/// <summary>
		/// Unrelated to VcElementEmptyNameNotAllowedException and VcIllegalCharsFoundException.
		/// Name checks can fail with any of these types.
		/// </summary>
		internal VcElementNameException(string message, Exception e) : base( message, e)
		{}
		/// <summary>
		/// Constructs the exception to be thrown, a message needs <b>incl</b> parameter to be passed.
		/// </summary>
		public VcElementNameException(string message) : base (message)
		{}
		internal VcElementNameException()
		{}

	}
	/// <summary>
	/// Exception class to be instantiated and thrown in the event that an element already exists in a specification.
	/// </summary>
	public sealed class VcElementExistsException : ApplicationException
	{
		/// <summary>
		/// VcElementExistsException and VcElementNameAlreadyInSpecificationException are unrelated
		/// types, so a handler for one lets the other pass.
		/// </summary>
		internal VcElementExistsException(string message, Exception e) : base( message, e)
		{}
		/// <summary>
		/// Constructs the exception to be thrown, a message needs <b>incl</b> parameter to be passed.
		/// </summary>
		public VcElementExistsException(string message) : base (message)
		{}
		internal VcElementExistsException()
		{}
	}
	/// <summary>
	/// Exception class to be instantiated and thrown in the event that an element does not exists in a specification.
	/// </summary>
	public sealed class VcElementDoesNotExistException : ApplicationException
	{
		/// <summary>
		/// A separate type from VcElementNotExistsException further down. Neither derives from the
		/// other, so a handler for one does not catch the other.
		/// </summary>
		internal VcElementDoesNotExistException(string message, Exception e) : base( message, e)
		{}
		/// <summary>
		/// Constructs the exception to be thrown, a message needs <b>incl</b> parameter to be passed.
		/// </summary>
		public VcElementDoesNotExistException(string message) : base (message)
		{}
		internal VcElementDoesNotExistException()
		{}

	}
	/// <summary>
	/// Exception class to be instantiated and thrown in the event of an error in creating a element specification.
	/// </summary>
	public sealed class VcElementCreationException : ApplicationException
	{
		/// <summary>
		/// The cause of a failed creation is kept only when it is passed to this internal
		/// constructor.
		/// </summary>
		internal VcElementCreationException(string message, Exception e) : base( message, e)
		{}
		/// <summary>
		/// Constructs the exception to be thrown, a message needs <b>incl</b> parameter to be passed.
		/// </summary>
		public VcElementCreationException(string message) : base (message)
		{}
		internal VcElementCreationException()
		{}

	}
	/// <summary>
	/// Exception class to be instantiated and thrown in the event that the specification in use does have the wrong format.
	/// </summary>
	public sealed class VcSpecificationFormatException : ApplicationException
	{
		/// <summary>
		/// VcSpecificationFormatException, VcSpecificationChecksumException and
		/// VcSpecificationContentsException are siblings with no common base but
		/// ApplicationException.
		/// </summary>
		internal VcSpecificationFormatException(string message, Exception e) : base( message, e)
		{}
		/// <summary>
		/// Constructs the exception to be thrown, a message needs <b>incl</b> parameter to be passed.
		/// </summary>
		public VcSpecificationFormatException(string message) : base (message)
		{}
		internal VcSpecificationFormatException()
		{}
	}
	/// <summary>
	/// Exception class to be instantiated and thrown in the event of an integrity error found in the element specification.
	/// </summary>
    public sealed class VcSpecificationChecksumException : ApplicationException
	{
		/// <summary>
		/// Sibling of the format and contents exceptions. A handler for one does not catch the
		/// others.
		/// </summary>
		internal VcSpecificationChecksumException(string message, Exception e) : base( message, e)
		{}
		/// <summary>
		/// Constructs the exception to be thrown, a message needs <b>incl</b> parameter to be passed.
		/// </summary>
		public VcSpecificationChecksumException(string message) : base (message)
		{}
		internal VcSpecificationChecksumException()
		{}
	}
	/// <summary>
	/// Exception class to be instantiated and thrown in the event of an error in the element specification.
	/// </summary>
	public sealed class VcSpecificationContentsException : ApplicationException
	{
		/// <summary>
		/// Internal wrapping form for contents errors. The public form carries a message only.
		/// </summary>
		internal VcSpecificationContentsException(string message, Exception e) : base( message, e)
		{}
		/// <summary>
		/// Constructs the exception to be thrown, a message needs <b>incl</b> parameter to be passed.
		/// </summary>
		public VcSpecificationContentsException(string message) : base (message)
		{}
		internal VcSpecificationContentsException()
		{}
	}
}
