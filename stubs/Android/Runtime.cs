// Stands in for Android.Runtime (Mono.Android): only GeneratedEnumAttribute, which marks
// parameters whose values are Android enums.
using System;

namespace Android.Runtime
{
    [AttributeUsage(AttributeTargets.Parameter | AttributeTargets.ReturnValue)]
    public sealed class GeneratedEnumAttribute : Attribute
    {
    }
}
