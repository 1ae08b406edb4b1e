/*
 * Declares the namespace's exception types, each a sealed subclass of System.ApplicationException
 * that adds no fields, properties or logic. The type alone tells a handler which condition
 * occurred, and the message and optional inner exception are the only extra detail. Every type has
 * the same three constructors: a public one taking only a message, an internal one that also wraps
 * an inner exception, and an internal parameterless one. Because all of them share
 * ApplicationException as their base, one catch for ApplicationException receives any of them,
 * while a catch naming one type receives only that type.
 */
using System;

namespace DRASATRO.XGantt.Web
{
	/// <summary>
	/// Exception.
	/// 
	/// 受け取った値から、プライマリキーを書き換えようとした時
	/// </summary>
	public sealed class VcPrimaryKeyCannotBeChangedException : System.ApplicationException 
	{
		/// <summary>
		/// Stores the caught exception as InnerException, so its stack trace and message survive
		/// when code in this assembly rethrows a lower-level failure as this type.
		/// </summary>
		internal VcPrimaryKeyCannotBeChangedException(string message, Exception e) : base (message, e)
		{
		}

		/// <summary>
		/// The public constructor; InnerException stays null, so the message text is the only
		/// detail a handler gets beyond the type itself.
		/// </summary>
		public VcPrimaryKeyCannotBeChangedException(string message) : base(message)
		{
		}

		/// <summary>
		/// With no arguments, Message falls back to the generic default text of System.Exception,
		/// so nothing in the message identifies the cause.
		/// </summary>
		internal VcPrimaryKeyCannotBeChangedException() : base()
		{
		}
	}

	/// <summary>
	/// Exception.
	/// 
	/// 受け取った値から、プライマリキーにOwnを使おうとした時
	/// </summary>
	public sealed class VcOwnPrimaryKeyCannotBeUsedException : System.ApplicationException 
	{
		/// <summary>
		/// Same pattern as the type above: keeps a lower-level exception as InnerException when it
		/// is rethrown from inside this assembly.
		/// </summary>
		internal VcOwnPrimaryKeyCannotBeUsedException(string message, Exception e) : base (message, e)
		{
		}

		public VcOwnPrimaryKeyCannotBeUsedException(string message) : base(message)
		{
		}

		/// <summary>
		/// Leaves both Message at its framework default and InnerException null.
		/// </summary>
		internal VcOwnPrimaryKeyCannotBeUsedException() : base()
		{
		}
		}

	/// <summary>
	/// Exception.
	/// 
	/// 受け取った値から、指定したフィールドがプライマリキーに使用されていない時
	/// </summary>
	public sealed class VcSpecifiedFieldIsNotPrimaryKeyException : System.ApplicationException 
	{
		/// <summary>
		/// Because the class is sealed, a catch for this type matches exactly this type, whereas a
		/// catch for ApplicationException matches it along with every sibling here.
		/// </summary>
		internal VcSpecifiedFieldIsNotPrimaryKeyException(string message, Exception e) : base (message, e)
		{
		}

		/// <summary>
		/// The text is passed to ApplicationException unchanged, and no field is added, so any
		/// field name involved must be written into the message to reach a handler.
		/// </summary>
		public VcSpecifiedFieldIsNotPrimaryKeyException(string message) : base(message)
		{
		}

		internal VcSpecifiedFieldIsNotPrimaryKeyException() : base()
		{
		}
		}

	/// <summary>
	/// Exception.
	/// 
	/// 受け取った値から、すでにデータを設定済みの場合に
	/// 再度初期化、設定を行おうとした時
	/// </summary>
	public sealed class VcAlreadyExistingDataException : System.ApplicationException 
	{
		/// <summary>
		/// Passing the caught exception here keeps the original failure reachable through
		/// InnerException and GetBaseException.
		/// </summary>
		internal VcAlreadyExistingDataException(string message, Exception e) : base (message, e)
		{
		}

		/// <summary>
		/// No state beyond the message is kept, so the data that already existed is not attached to
		/// the exception.
		/// </summary>
		public VcAlreadyExistingDataException(string message) : base(message)
		{
		}

		internal VcAlreadyExistingDataException() : base()
		{
		}
	}

	/// <summary>
	/// Exception.
	/// 
	/// データテーブルフィールドのフィールドタイプを指定するとき
	/// 値が有効な範囲になく、違法な値が受け取られた時
	/// </summary>
	public sealed class VcDataTableFieldTypeOutOfRangeException : System.ApplicationException 
	{
		/// <summary>
		/// As with every type in this file, the chaining overload is internal while the
		/// message-only overload is public.
		/// </summary>
		internal VcDataTableFieldTypeOutOfRangeException(string message, Exception e) : base (message, e)
		{
		}

		/// <summary>
		/// No property holds the rejected field-type value; if a handler should see it, it has to
		/// be formatted into the message.
		/// </summary>
		public VcDataTableFieldTypeOutOfRangeException(string message) : base(message)
		{
		}

		internal VcDataTableFieldTypeOutOfRangeException() : base()
		{
		}
	}

	/// <summary>
	/// Exception.
	/// 
	/// プライマリキーが一意でない時
	/// </summary>
	public sealed class VcPrimaryKeyNotUniqueException : System.ApplicationException 
	{
		/// <summary>
		/// Wraps an inner exception so the underlying cause stays visible to the handler.
		/// </summary>
		internal VcPrimaryKeyNotUniqueException(string message, Exception e) : base (message, e)
		{
		}

		public VcPrimaryKeyNotUniqueException(string message) : base(message)
		{
		}

		internal VcPrimaryKeyNotUniqueException() : base()
		{
		}
	}

	/// <summary>
	/// Exception.
	/// </summary>
	public sealed class VcPrimaryKeyIsEmptyException : System.ApplicationException 
	{
		/// <summary>
		/// Same three-constructor shape as the other primary-key types, yet it is a distinct type,
		/// so none of those catches receives it.
		/// </summary>
		internal VcPrimaryKeyIsEmptyException(string message, Exception e) : base (message, e)
		{
		}

		public VcPrimaryKeyIsEmptyException(string message) : base(message)
		{
		}

		internal VcPrimaryKeyIsEmptyException() : base()
		{
		}
	}
  
	/// <summary>
	/// Exception.
	/// 
	/// プライマリキーフィールドも任意にキーフィールドもない時
	/// </summary>
	public sealed class VcPrimaryKeyDefinitionMissingException : System.ApplicationException 
	{
		internal VcPrimaryKeyDefinitionMissingException(string message, Exception e) : base (message, e)
		{
		}

		/// <summary>
		/// Public message-only constructor; a handler catching this type learns from the type
		/// itself that the key definition condition occurred.
		/// </summary>
		public VcPrimaryKeyDefinitionMissingException(string message) : base(message)
		{
		}

		internal VcPrimaryKeyDefinitionMissingException() : base()
		{
		}
	}
  
	  /// <summary>
	  /// Exception.
	  /// </summary>
	  public sealed class VcResourceSchedulingNotAvailableForTimingResourcesException : System.ApplicationException 
  {
    /// <summary>
    /// Internal chaining overload, following the same pattern as every other type here.
    /// </summary>
    internal VcResourceSchedulingNotAvailableForTimingResourcesException(string message, Exception e) : base (message, e)
		  {
		  }

	  public VcResourceSchedulingNotAvailableForTimingResourcesException(string message) : base(message)
		  {
		  }

    internal VcResourceSchedulingNotAvailableForTimingResourcesException() : base()
		  {
		  }
    }

  /// <summary>
  /// Exception.
  /// </summary>
  public sealed class VcIDHandlingNotEnabledException : System.ApplicationException 
  {
	  /// <summary>
	  /// Keeps the wrapped exception as InnerException.
	  /// </summary>
	  internal VcIDHandlingNotEnabledException(string message, Exception e) : base (message, e)
		  {
		  }

    public VcIDHandlingNotEnabledException(string message) : base(message)
		  {
		  }

    internal VcIDHandlingNotEnabledException() : base()
		  {
		  }
    }

  /// <summary>
  /// Exception.
  /// </summary>
  public sealed class VcInvalidOverlapLayerTypeException : System.ApplicationException 
  {
	  /// <summary>
	  /// Internal chaining overload; the rejected overlap layer value is carried only if written
	  /// into the message.
	  /// </summary>
	  internal VcInvalidOverlapLayerTypeException(string message, Exception e) : base (message, e)
		  {
		  }

    public VcInvalidOverlapLayerTypeException(string message) : base(message)
		  {
		  }

    internal VcInvalidOverlapLayerTypeException() : base()
		  {
		  }
    }

  /// <summary>
  /// Exception.
  /// </summary>
  public sealed class VcInvalidUnitSeparationException : System.ApplicationException 
  {
	  internal VcInvalidUnitSeparationException(string message, Exception e) : base (message, e)
		  {
		  }

    /// <summary>
    /// Message-only constructor; no separation value is stored on the exception.
    /// </summary>
    public VcInvalidUnitSeparationException(string message) : base(message)
		  {
		  }

    internal VcInvalidUnitSeparationException() : base()
		  {
		  }
    }

  /// <summary>
  /// Exception.
  /// </summary>
  public sealed class VcInvalidTextAlignmentException : System.ApplicationException 
  {
	  internal VcInvalidTextAlignmentException(string message, Exception e) : base (message, e)
		  {
		  }

    /// <summary>
    /// InnerException stays null with this overload.
    /// </summary>
    public VcInvalidTextAlignmentException(string message) : base(message)
		  {
		  }

    internal VcInvalidTextAlignmentException() : base()
		  {
		  }
    }

  /// <summary>
  /// Exception.
  /// </summary>
  public sealed class VcNoValidDoubleFormatException : System.ApplicationException 
  {
	  internal VcNoValidDoubleFormatException(string message, Exception e) : base (message, e)
		  {
		  }

    /// <summary>
    /// No property holds the text that failed to parse; any such detail lives in the message.
    /// </summary>
    public VcNoValidDoubleFormatException(string message) : base(message)
		  {
		  }

    internal VcNoValidDoubleFormatException() : base()
		  {
		  }
    }

  /// <summary>
  /// Exception.
  /// </summary>
  public sealed class VcOnlyAvailableForInitializingException : System.ApplicationException 
  {
	  internal VcOnlyAvailableForInitializingException(string message, Exception e) : base (message, e)
		  {
		  }

    /// <summary>
    /// Public constructor; the type alone marks that a call was made outside the allowed phase.
    /// </summary>
    public VcOnlyAvailableForInitializingException(string message) : base(message)
		  {
		  }

    internal VcOnlyAvailableForInitializingException() : base()
		  {
		  }
    }

  /// <summary>
  /// Exception.
  /// </summary>
  public sealed class VcDataTableFieldFromWrongDataTableUsedException : System.ApplicationException 
  {
	  internal VcDataTableFieldFromWrongDataTableUsedException(string message, Exception e) : base (message, e)
		  {
		  }

    /// <summary>
    /// Neither table involved is stored on the exception, only the message.
    /// </summary>
    public VcDataTableFieldFromWrongDataTableUsedException(string message) : base(message)
		  {
		  }

    internal VcDataTableFieldFromWrongDataTableUsedException() : base()
		  {
		  }
    }

  /// <summary>
  /// Exception.
  /// 
  /// プライマリキーがすでに与えられた時
  /// </summary>
  public sealed class VcNoFurtherPrimaryKeyAllowedException : System.ApplicationException 
  {
	  /// <summary>
	  /// This type shares its summary text with the next type, but the two are separate classes, so
	  /// a catch for one does not receive the other.
	  /// </summary>
	  internal VcNoFurtherPrimaryKeyAllowedException(string message, Exception e) : base (message, e)
		  {
		  }

    public VcNoFurtherPrimaryKeyAllowedException(string message) : base(message)
		  {
		  }

    internal VcNoFurtherPrimaryKeyAllowedException() : base()
		  {
		  }
    }

  /// <summary>
  /// Exception.
  /// 
  /// プライマリキーがすでに与えられた時
  /// </summary>
  public sealed class VcMultiplePrimaryKeysSpecifiedYetException : System.ApplicationException 
  {
	  /// <summary>
	  /// Distinct from VcNoFurtherPrimaryKeyAllowedException despite the identical summary;
	  /// handlers that must treat both alike need two catches or a catch on ApplicationException.
	  /// </summary>
	  internal VcMultiplePrimaryKeysSpecifiedYetException(string message, Exception e) : base (message, e)
		  {
		  }

    public VcMultiplePrimaryKeysSpecifiedYetException(string message) : base(message)
		  {
		  }

    internal VcMultiplePrimaryKeysSpecifiedYetException() : base()
		  {
		  }
    }

  /// <summary>
  /// Exception.
  /// </summary>
  public sealed class VcSchedulingNotEnabledException : System.ApplicationException 
  {
    /// <summary>
    /// Unrelated by inheritance to VcIDHandlingNotEnabledException, even though both describe a
    /// disabled feature; each is caught by its own name or through ApplicationException.
    /// </summary>
    internal VcSchedulingNotEnabledException(string message, Exception e) : base (message, e)
		  {
		  }

    public VcSchedulingNotEnabledException(string message) : base(message)
		  {
		  }

    internal VcSchedulingNotEnabledException() : base()
		  {
		  }
    }

  /// <summary>
  /// Exception.
  /// 
  /// プロファイラに規定外のタイプを設定しようとした時
  /// </summary>
  public sealed class VcInvalidCalendarProfileTypeException : System.ApplicationException 
  {
	  /// <summary>
	  /// Chains an inner exception for the invalid profile type case.
	  /// </summary>
	  internal VcInvalidCalendarProfileTypeException(string message, Exception e) : base (message, e)
		  {
		  }

    public VcInvalidCalendarProfileTypeException(string message) : base(message)
		  {
		  }

    internal VcInvalidCalendarProfileTypeException() : base()
		  {
		  }
    }

  /// <summary>
  /// Exception.
  /// 
  /// プロファイラ設定後プロファイラのタイプを変更しようとした時
  /// </summary>
  public sealed class VcCalendarProfileTypeCannotBeChangedException : System.ApplicationException 
  {
	  /// <summary>
	  /// Internal chaining overload, kept apart from VcInvalidCalendarProfileTypeException, which
	  /// has its own type.
	  /// </summary>
	  internal VcCalendarProfileTypeCannotBeChangedException(string message, Exception e) : base (message, e)
		  {
		  }

    public VcCalendarProfileTypeCannotBeChangedException(string message) : base(message)
		  {
		  }

    internal VcCalendarProfileTypeCannotBeChangedException() : base()
		  {
		  }
    }

  /// <summary>
  /// Exception.
  /// </summary>
  public sealed class VcResourceSchedulingGroupResourceDataTableNotDeclaredException : System.ApplicationException 
  {
	  /// <summary>
	  /// Chains the underlying cause as InnerException.
	  /// </summary>
	  internal VcResourceSchedulingGroupResourceDataTableNotDeclaredException(string message, Exception e) : base (message, e)
		  {
		  }

    public VcResourceSchedulingGroupResourceDataTableNotDeclaredException(string message) : base(message)
		  {
		  }

    internal VcResourceSchedulingGroupResourceDataTableNotDeclaredException() : base()
		  {
		  }
    }

  /// <summary>
  /// Exception.
  /// </summary>
  public sealed class VcInvalidObserveDSTException : System.ApplicationException 
  {
	  /// <summary>
	  /// Internal chaining overload, following the same pattern.
	  /// </summary>
	  internal VcInvalidObserveDSTException(string message, Exception e) : base (message, e)
		  {
		  }

    public VcInvalidObserveDSTException(string message) : base(message)
		  {
		  }

    internal VcInvalidObserveDSTException() : base()
		  {
		  }
    }

  /// <summary>
  /// Exception.
  /// </summary>
  public sealed class VcInvalidObjectForFilterEvaluationException : System.ApplicationException 
  {
	  /// <summary>
	  /// The object that failed evaluation is not stored; only the message and inner exception
	  /// travel with the exception.
	  /// </summary>
	  internal VcInvalidObjectForFilterEvaluationException(string message, Exception e) : base (message, e)
		  {
		  }

    public VcInvalidObjectForFilterEvaluationException(string message) : base(message)
		  {
		  }

    internal VcInvalidObjectForFilterEvaluationException() : base()
		  {
		  }
    }

  /// <summary>
  /// Exception.
  /// 
  /// ディスポーズされたオブジェクトのメソッドを実行した場合
  /// </summary>
  public sealed class VcObjectDisposedException : System.ApplicationException 
  {
	  /// <summary>
	  /// Derives from ApplicationException and not from System.ObjectDisposedException, so a catch
	  /// for the framework's disposed exception does not catch this type.
	  /// </summary>
	  internal VcObjectDisposedException(string message, Exception e) : base (message, e)
		  {
		  }

    /// <summary>
    /// Public message-only constructor; the name of the disposed object is not stored unless it is
    /// written into the message.
    /// </summary>
    public VcObjectDisposedException(string message) : base(message)
		  {
		  }

    internal VcObjectDisposedException() : base()
		  {
		  }
    }

	}
