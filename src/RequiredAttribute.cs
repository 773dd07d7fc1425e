using System;

/// <summary>
/// Inspector marker for a field that a scene must fill.
/// </summary>
[AttributeUsage(AttributeTargets.Field)]
public class RequiredAttribute : Attribute
{
}
