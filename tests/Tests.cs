/*
 * Checks that TestStats compares by value, supports with-copies and deconstructs in constructor
 * order, and that its module carries exactly one RefSafetyRulesAttribute, defined in its own
 * assembly, with Version 11.
 */
using System;
using System.Linq;
using FastExpressionCompiler;
using Xunit;

public class Tests
{
    [Fact]
    public void TestStats_compares_by_value_and_deconstructs_in_declaration_order()
    {
        var stop = new Exception("stop");
        var stats = new TestStats("name", stop, 3, 1, 2);

        Assert.Equal(new TestStats("name", stop, 3, 1, 2), stats);
        // A copy differing only in FailureCount must compare unequal.
        Assert.NotEqual(stats with { FailureCount = 0 }, stats);

        var (name, exception, count, firstFailure, failures) = stats;
        Assert.Equal(("name", stop, 3, 1, 2), (name, exception, count, firstFailure, failures));
    }

    [Fact]
    public void Module_carries_the_library_RefSafetyRulesAttribute_with_version_11()
    {
        var module = typeof(TestStats).Module;
        // Passing true makes a missing type throw, failing the test.
        var type = module.Assembly.GetType("System.Runtime.CompilerServices.RefSafetyRulesAttribute", true);
        // Single fails unless exactly one instance is present.
        var attribute = module.GetCustomAttributes(type, false).Single();

        Assert.Equal(11, type.GetField("Version").GetValue(attribute));
    }
}
