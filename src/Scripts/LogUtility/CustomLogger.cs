/*
 * Wraps Unity's Debug logging so a message is passed on only when a predicate for its category
 * returns true. Init stores three predicates, for logs, warnings and errors. Each logging method
 * calls its predicate at the moment it logs, so output can be switched on or off at runtime
 * without calling Init again. Assertions and exceptions share the errors predicate.
 */
using System;
using UnityEngine;

namespace LogUtility
{
	public static class CustomLogger
	{
		/// <summary>
		/// Called on every log call; returning false drops that message.
		/// </summary>
		public delegate bool LogsDelegate();
		
		private static LogsDelegate LogsActiveDelegate = null;
		private static LogsDelegate WarningsActiveDelegate = null;
		private static LogsDelegate ErrorsActiveDelegate = null;

		/// <summary>
		/// Replaces all three predicates at once; passing null for one of them silences that
		/// category.
		/// </summary>
		public static void Init(LogsDelegate logsActive, LogsDelegate warningsActive, LogsDelegate errorsActive)
		{
			LogsActiveDelegate = logsActive;
			WarningsActiveDelegate = warningsActive;
			ErrorsActiveDelegate = errorsActive;
		}

		/// <summary>
		/// A null predicate, as before Init runs, counts as off, so nothing is logged until Init
		/// supplies one.
		/// </summary>
		private static bool LogsActive { get { return LogsActiveDelegate != null && LogsActiveDelegate(); } }
		private static bool WarningsActive { get { return WarningsActiveDelegate != null && WarningsActiveDelegate(); } }
		private static bool ErrorsActive { get { return ErrorsActiveDelegate != null && ErrorsActiveDelegate(); } }

		public static void Log(object message)
		{
			if (LogsActive) { Debug.Log(message); }
		}

		public static void Log(object message, UnityEngine.Object context)
		{
			if (LogsActive) { Debug.Log(message, context); }
		}

		/// <summary>
		/// Formatting happens only inside Debug.LogFormat, so a suppressed call costs just the
		/// predicate check and the params array.
		/// </summary>
		public static void LogFormat(string format, params object[] args)
		{
			if (LogsActive) { Debug.LogFormat(format, args); }
		}

		public static void LogWarning(object message)
		{
			if (WarningsActive) { Debug.LogWarning(message); }
		}

		public static void LogWarning(object message, UnityEngine.Object context)
		{
			if (WarningsActive) { Debug.LogWarning(message, context); }
		}

		public static void LogWarningFormat(string format, params object[] args)
		{
			if (WarningsActive) { Debug.LogWarningFormat(format, args); }
		}


		public static void LogError(object message)
		{
			if (ErrorsActive) { Debug.LogError(message); }
		}

		public static void LogError(object message, UnityEngine.Object context)
		{
			if (ErrorsActive) { Debug.LogError(message, context); }
		}

		public static void LogErrorFormat(string format, params object[] args)
		{
			if (ErrorsActive) { Debug.LogErrorFormat(format, args); }
		}

		public static void LogAssertion(object message)
		{
			if (ErrorsActive)
			{
				Debug.LogAssertion(message);
			}
		}
		public static void LogAssertion(object message, UnityEngine.Object context)
		{
			if (ErrorsActive)
			{
				Debug.LogAssertion(message, context);
			}
		}
		public static void LogAssertionFormat(string format, params object[] args)
		{
			if (ErrorsActive)
			{
				Debug.LogAssertionFormat(format, args);
			}
		}

		/// <summary>
		/// When the errors predicate is off, the exception is not reported anywhere.
		/// </summary>
		public static void LogException(Exception exception)
		{
			if (ErrorsActive) { Debug.LogException(exception); }
		}

		public static void LogException(Exception exception, UnityEngine.Object context)
		{
			if (ErrorsActive) { Debug.LogException(exception, context); }
		}
	}
}
