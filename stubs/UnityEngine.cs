// Stand-in for Unity's UnityEngine.Debug and UnityEngine.Object: each message goes to standard output.
using System;

namespace UnityEngine
{
	public class Object
	{
	}

	public static class Debug
	{
		public static void Log(object message) { Console.WriteLine("Log: " + message); }
		/// <summary>
		/// This stub ignores context; Unity uses it to highlight that object in the Editor console
		/// when the message is selected.
		/// </summary>
		public static void Log(object message, Object context) { Log(message); }
		public static void LogFormat(string format, params object[] args) { Log(string.Format(format, args)); }
		public static void LogWarning(object message) { Console.WriteLine("Warning: " + message); }
		public static void LogWarning(object message, Object context) { LogWarning(message); }
		public static void LogWarningFormat(string format, params object[] args) { LogWarning(string.Format(format, args)); }
		public static void LogError(object message) { Console.WriteLine("Error: " + message); }
		public static void LogError(object message, Object context) { LogError(message); }
		public static void LogErrorFormat(string format, params object[] args) { LogError(string.Format(format, args)); }
		public static void LogAssertion(object message) { Console.WriteLine("Assert: " + message); }
		public static void LogAssertion(object message, Object context) { LogAssertion(message); }
		public static void LogAssertionFormat(string format, params object[] args) { LogAssertion(string.Format(format, args)); }
		public static void LogException(Exception exception) { Console.WriteLine("Exception: " + exception); }
		public static void LogException(Exception exception, Object context) { LogException(exception); }
	}
}
