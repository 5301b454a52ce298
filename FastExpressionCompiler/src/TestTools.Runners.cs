/*
 * Defines a value-type record holding a named test run's exception and counts.
 */
using System;

namespace FastExpressionCompiler;

public record struct TestStats(string TestsName, Exception TestStopException, int TestCount, int FirstFailureIndex, int FailureCount);
