/*
 * Marital status choices; Unspecified is 0 and is marked as FallbackValue.
 */
using ApplicationFramework.Entities;
using velneNex.Umbrella;

namespace ValsaLia.Entities
{
    public enum MaritalStatusType
    {
        [FallbackValue]
        Unspecified,
        Single,
        Married,
        Widowed,
        Separated,
        CommonLaw
    }
}
