#if !NET5_0_OR_GREATER
#define EMBED
#endif

// This file contains declarations needed for usage of some language features
// on NetStandard2.0 TFM, which were mainly designed for modern .NET/C#

// Note: "EMBED" symbol should be defined in Microsoft.CodeAnalysis.EmbeddedAttribute 
// for under NetStandard2.0 TFM to workaround https://github.com/dotnet/roslyn/issues/71050 bug

#pragma warning disable 8019        // Unnecessary using recurring hoopla because of the compiler / BCLs / who knows?! Just don't care.

using System;
using System.Diagnostics.CodeAnalysis;
using Microsoft.CodeAnalysis;
using System.Runtime.CompilerServices;

namespace System.Diagnostics.CodeAnalysis
{
    /// <summary>
    /// The [RequiresUnreferencedCode] allows us to declare that the usage of the method/property
    /// is not supported in the context of AOT or Trimming. 
    /// </summary>
    sealed class RequiresUnreferencedCodeAttribute : Attribute
    {        
        /// <summary>The message to display in the IL Linker or publish time warning</summary>
        public string Message { get; }
        /// <summary>Constructor as per the existing allowed API</summary>
        public RequiresUnreferencedCodeAttribute(string message) => Message = message;
    }
}

namespace Microsoft.CodeAnalysis
{
#if EMBED
    /// <summary>
    /// Needed for the C# structured to work with [RequiresUnreferencedCode] on NetStandard2.0
    /// </summary>
    sealed class EmbeddedAttribute : Attribute { }
#endif
}

namespace System.Runtime.CompilerServices
{
    // Copied from https://github.com/dotnet/roslyn/blob/main/src/Compilers/CSharp/Portable/Symbols/Attributes/RefSafetyRulesAttribute.cs
    // Declared here until coreclr exposes this type: https://github.com/dotnet/runtime/issues/93903

    [AttributeUsage(AttributeTargets.Module, AllowMultiple = false, Inherited = false)]
    sealed partial class RefSafetyRulesAttribute : Attribute
    {
        public readonly int Version;
        public RefSafetyRulesAttribute(int version)
            => this.Version = version;
    }
}
