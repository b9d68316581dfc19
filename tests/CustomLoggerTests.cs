/*
 * Checks that CustomLogger gates each call by the delegates given to Init: logs by the first,
 * warnings by the second, and errors, assertions and exceptions by the third. Null delegates are
 * expected to block everything. The stub's console output is captured and compared as text.
 */
using System;
using System.IO;
using LogUtility;
using Xunit;

public class CustomLoggerTests
{
	private static bool on;

	// Calls each form with the delegate on, then off
	private static string Run()
	{
		StringWriter output = new StringWriter();
		// The stub Debug writes through Console, so redirecting Console.Out captures every line
		// that reaches it.
		Console.SetOut(output);
		UnityEngine.Object context = new UnityEngine.Object();
		for (int i = 0; i < 2; i++)
		{
			// The delegates read this field on each call, so only the first pass should print
			// anything.
			on = i == 0;
			CustomLogger.Log("a");
			CustomLogger.Log("b", context);
			CustomLogger.LogFormat("c{0}", 1);
			CustomLogger.LogWarning("a");
			CustomLogger.LogWarning("b", context);
			CustomLogger.LogWarningFormat("c{0}", 1);
			CustomLogger.LogError("a");
			CustomLogger.LogError("b", context);
			CustomLogger.LogErrorFormat("c{0}", 1);
			CustomLogger.LogAssertion("a");
			CustomLogger.LogAssertion("b", context);
			CustomLogger.LogAssertionFormat("c{0}", 1);
			CustomLogger.LogException(new Exception("d"));
			CustomLogger.LogException(new Exception("e"), context);
		}
		return output.ToString();
	}

	[Theory]
	[InlineData(0, "Log: a\nLog: b\nLog: c1\n")]
	[InlineData(1, "Warning: a\nWarning: b\nWarning: c1\n")]
	[InlineData(2, "Error: a\nError: b\nError: c1\nAssert: a\nAssert: b\nAssert: c1\nException: System.Exception: d\nException: System.Exception: e\n")]
	public void EachKindPassesOnlyWhileItsDelegateIsTrue(int kind, string expected)
	{
		CustomLogger.Init(() => on && kind == 0, () => on && kind == 1, () => on && kind == 2);
		Assert.Equal(expected, Run());
	}

	[Fact]
	public void NothingIsLoggedWhileTheDelegatesAreNull()
	{
		CustomLogger.Init(null, null, null);
		Assert.Equal("", Run());
	}
}
