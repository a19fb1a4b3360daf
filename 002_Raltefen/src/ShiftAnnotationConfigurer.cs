/*
 * Adds seven annotations to a Shift runtime entity type, with names fetched from StringLookup by
 * numeric index; five get null values and two get values that are also fetched from StringLookup.
 */
using Microsoft.EntityFrameworkCore.Metadata;

#pragma warning disable 219, 162

internal class ShiftAnnotationConfigurer
{
    /// <summary>
    /// Each call adds one annotation to the passed entity type, so calling this twice on the same
    /// type would repeat the same names.
    /// </summary>
    public static void ApplyShiftAnnotations(RuntimeEntityType runtimeEntityType)
    {
        runtimeEntityType.AddAnnotation(StringLookup.Get(57445), null);
        runtimeEntityType.AddAnnotation(StringLookup.Get(57357), StringLookup.Get(57360));
        runtimeEntityType.AddAnnotation(StringLookup.Get(57388), null);
        runtimeEntityType.AddAnnotation(StringLookup.Get(57402), null);
        runtimeEntityType.AddAnnotation(StringLookup.Get(57542), StringLookup.Get(57555));
        runtimeEntityType.AddAnnotation(StringLookup.Get(57571), null);
        runtimeEntityType.AddAnnotation(StringLookup.Get(57487), null);
    }
}
