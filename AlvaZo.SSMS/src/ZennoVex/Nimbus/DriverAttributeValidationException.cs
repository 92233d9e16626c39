using System;
using System.Runtime.Serialization;
using System.Security.Permissions;

namespace ZennoVex.Nimbus
{
	/// <summary>
	/// The exception that is thrown when a Simple Driver attribute fails validation.
	/// </summary>
	[Serializable]
	public class DriverAttributeValidationException<TAttr> : Exception
	{
		/// <summary>
		/// Initializes a new instance of
		/// the <see cref="DriverAttributeValidationException{TAttr}"/> class.
		/// </summary>
		public DriverAttributeValidationException() : this((Exception)null)
		{
		}

		/// <summary>
		/// Initializes a new instance of
		/// the <see cref="DriverAttributeValidationException{TAttr}"/> class.
		/// </summary>
		public DriverAttributeValidationException(Exception innerException) : this(string.Empty, innerException)
		{
		}

		/// <summary>
		/// Initializes a new instance of
		/// the <see cref="DriverAttributeValidationException{TAttr}"/> class
		/// based on the specified parameters.
		/// </summary>
		/// <param name="targetName">The name of the target that failed attribute validation.</param>
		/// <param name="validationDetails">The details of the validation problem.</param>
		/// <param name="args">Objects to pass as format arguments in a composite message format string.</param>
		public DriverAttributeValidationException(string targetName, string validationDetails, params object[] args)
			: this(targetName, validationDetails, null, args)
		{
		}

		/// <summary>
		/// Initializes a new instance of
		/// the <see cref="DriverAttributeValidationException{TAttr}"/> class
		/// based on the specified parameters.
		/// </summary>
		/// <param name="targetName">The name of the target that failed attribute validation.</param>
		/// <param name="validationDetails">The details of the validation problem.</param>
		/// <param name="innerException">The inner exception.</param>
		/// <param name="args">Objects to pass as format arguments in a composite message format string.</param>
		public DriverAttributeValidationException(string targetName, string validationDetails, Exception innerException, params object[] args)
			: base(string.Empty, innerException)
		{
			// The base message stays empty, and the formatted text is kept in Data so the Message
			// override can return it.
			Data["message"] = FormatMessage(targetName, validationDetails, args);
		}

		/// <summary>
		/// Initializes a new instance of
		/// the <see cref="DriverAttributeValidationException{TAttr}"/> class
		/// based on the specified parameters.
		/// </summary>
		/// <param name="message">The message.</param>
		/// <param name="args">Objects to pass as format arguments in a composite message format string.</param>
		public DriverAttributeValidationException(string message, params object[] args)
			: this(message, (Exception)null, args)
		{
		}

		/// <summary>
		/// Initializes a new instance of
		/// the <see cref="DriverAttributeValidationException{TAttr}"/> class
		/// based on the specified parameters.
		/// </summary>
		/// <param name="message">The message.</param>
		/// <param name="innerException">The inner exception.</param>
		/// <param name="args">Objects to pass as format arguments in a composite message format string.</param>
		public DriverAttributeValidationException(string message, Exception innerException, params object[] args)
			: base(string.Format(message, args), innerException)
		{
		}

		/// <summary>
		/// Serialization constructor.
		/// </summary>
		/// <param name="info">The <see cref="SerializationInfo"/> that holds the serialized object data
		/// about the exception being thrown.</param>
		/// <param name="context">The <see cref="StreamingContext"/> that contains contextual information
		/// about the source or destination.</param>
		protected DriverAttributeValidationException(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		/// <summary>
		/// Only the details are formatted with args; the target name is passed through as given.
		/// </summary>
		static string FormatMessage(string targetName, string details, params object[] args)
		{
			// This is the short type name without namespace, so a RangeAttribute rule reports
			// "RangeAttribute".
			var attrName = typeof(TAttr).Name;
			// string.Format throws when details is null or its placeholders exceed args; for
			// example details "max {0}" with args {5} gives "max 5".
			var detailsFmt = string.Format(details, args);
			// Details that format to null or empty text choose the shorter message that has no
			// details part.
			return string.IsNullOrEmpty(detailsFmt) ?
				NclStrings.AttributeValidationFailed(attrName, targetName) :
				NclStrings.AttributeValidationFailedWithDetails(attrName, targetName, detailsFmt);
		}

		/// <summary>
		/// Gets the message for this exception.
		/// </summary>
		public override string Message
		{
			// Constructors that pass the message to the base never set this entry, so it falls
			// back to base.Message. The entry must hold a string or be absent, because any other
			// type makes this cast throw.
			get { return (string)Data["message"] ?? base.Message; }
		}
	}
}
