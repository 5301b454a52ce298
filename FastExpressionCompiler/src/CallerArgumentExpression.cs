/*
 * Defines a parameter-only attribute whose string argument is accepted, then discarded.
 */
using System;

namespace FastExpressionCompiler;

[AttributeUsage(AttributeTargets.Parameter, Inherited = false)]
internal class CallerArgumentExpression : Attribute
{
    public CallerArgumentExpression(string parameterName) { }
}
