/*
 * Empty marker attribute that the compiler allows only on method parameters.
 */
using System;
namespace SYBETRO.Annotations
{
[AttributeUsage(AttributeTargets.Parameter)]
public sealed class RazorWriteMethodParameterAttribute:Attribute
{
public RazorWriteMethodParameterAttribute()
{}
}
}
