/*
 * Calls the logger before and after Init, with delegates that enable logs and errors but not
 * warnings.
 */
using System;
using LogUtility;

CustomLogger.Log("before Init: not shown");
CustomLogger.Init(() => true, () => false, () => true);
CustomLogger.Log("log shown", new UnityEngine.Object());
CustomLogger.LogWarning("warning not shown");
CustomLogger.LogErrorFormat("error {0} shown", 1);
CustomLogger.LogAssertion("assertion shown");
CustomLogger.LogException(new Exception("exception shown"));
