using System;
using System.Collections.Generic;

namespace Welririx.Core
{
	#region ResultSeverity
	/// <summary>
	/// Only NotSpecified and Warning let a result stay a success; every other severity fails it.
	/// </summary>
	public enum ResultSeverity
	{
		NotSpecified,
		Warning,
		Error,
		ERROR,
		Critical,
		Fatal,
		FATAL,
		Abort,
		IncorrectValue,
		ApplicationError,
		SevereError
	}
	#endregion

	#region ResultCode
	public static class ResultCode
	{
		public const long ComponentLoadedWithDefaultKey = 30;
		public const long ComponentInvalidValue = 28011;
		public const long RecordNotFound = 28012;
	}

	public static class CoreMessages
	{
		public const long COR2029 = 2029;
	}
	#endregion

	/// <summary>
	/// The outcome of a call: a list of entries, each with a code, a severity and a message.
	/// A result is a success while none of its entries has a failing severity (anything but NotSpecified or Warning).
	/// </summary>
	[Serializable]
	public class Result
	{
		#region Entry
		[Serializable]
		public class Entry
		{
			public long Code;
			public ResultSeverity Severity;
			public string Message;
			public Exception Exception;
			public object Source;

			public bool IsFailure
			{
				get { return Severity != ResultSeverity.NotSpecified && Severity != ResultSeverity.Warning; }
			}
		}
		#endregion

		#region Private Data
		private List<Entry> m_oEntries = new List<Entry>();
		private bool m_bIsNoDataFound;
		#endregion

		#region Constructors
		public Result(long code, ResultSeverity severity, string message, Exception exception)
		{
			m_oEntries.Add(new Entry { Code = code, Severity = severity, Message = message, Exception = exception });
		}
		public Result(long code, ResultSeverity severity, string message) : this(code, severity, message, null) { }
		/// <summary>
		/// A null exception gives an empty message.
		/// </summary>
		public Result(long code, ResultSeverity severity, Exception exception) : this(code, severity, exception == null ? "" : exception.Message, exception) { }
		public Result(object source, long code, ResultSeverity severity, string message) : this(code, severity, message, null)
		{
			m_oEntries[0].Source = source;
		}
		#endregion

		#region Properties
		public static Result Success
		{
			// A new instance each time, so adding to one success never changes another.
			get { return new Result(0, ResultSeverity.NotSpecified, ""); }
		}

		public static Result NoDataFound
		{
			// Still a success; the flag only marks that a query matched no rows.
			get { Result oResult = Success; oResult.m_bIsNoDataFound = true; return oResult; }
		}

		public bool IsSuccess
		{
			get { return !m_oEntries.Exists(e => e.IsFailure); }
		}

		public bool IsNoDataFound
		{
			get { return m_bIsNoDataFound; }
		}

		/// <summary>The code of the first failing entry, else of the first entry that has a code.</summary>
		public long Code
		{
			get
			{
				Entry oEntry = m_oEntries.Find(e => e.IsFailure) ?? m_oEntries.Find(e => e.Code != 0);
				return oEntry == null ? 0 : oEntry.Code;
			}
		}

		public string Message
		{
			get
			{
				// Every constructor adds one entry and Add never empties the list, so index 0
				// always exists.
				Entry oEntry = m_oEntries.Find(e => e.IsFailure) ?? m_oEntries[0];
				return oEntry.Message;
			}
		}

		public int Count
		{
			get { return m_oEntries.Count; }
		}

		public Entry this[int index]
		{
			get { return m_oEntries[index]; }
		}
		#endregion

		#region Methods
		/// <summary>Gathers the entries of another result into this one; a plain success entry gives way to real ones.</summary>
		public Result Add(Result other)
		{
			if (other == null)
				return this;
			// Success + failure keeps only the failure, failure + success keeps only the failure,
			// and success + success keeps one success entry.
			if (IsPlainSuccess)
				m_oEntries.Clear();
			if (!other.IsPlainSuccess || m_oEntries.Count == 0)
				m_oEntries.AddRange(other.m_oEntries);
			// The no-data mark survives merging even when the other result's entries are dropped.
			m_bIsNoDataFound |= other.m_bIsNoDataFound;
			return this;
		}

		public static Result operator +(Result first, Result second)
		{
			// A null left side yields the right side as it is, which may itself be null.
			if (first == null)
				return second;
			return first.Add(second);
		}

		private bool IsPlainSuccess
		{
			get { return m_oEntries.Count == 1 && m_oEntries[0].Code == 0 && !m_oEntries[0].IsFailure; }
		}

		public override string ToString()
		{
			if (IsPlainSuccess)
				return m_bIsNoDataFound ? "Success, no data found" : "Success";
			return string.Join("; ", m_oEntries.ConvertAll(e => e.Code + " " + e.Severity + ": " + e.Message));
		}
		#endregion
	}
}
