using System;

namespace ValsaLia.Presentation.Layout
{
    /// <summary>
    /// Flags, so a value can combine a width, a device kind and a platform, e.g. Narrow | Phone |
    /// Android = 1 + 8 + 128 = 137.
    /// </summary>
    [Flags]
    public enum PageState : short
    {
        Unspecified = 0,
        /// <summary>
        /// Represents a narrow layout, 320px and below. Examples could be phone in portrait mode.
        /// </summary>
        Narrow = 1,
        /// <summary>
        /// Represents a medium layout, 321px - 480px. Examples are smaller tablets, large phones in portrait mode or phones in landscape mode.
        /// </summary>
        Medium = 2,
        /// <summary>
        /// Represents a wide layout, 481px and greater. Examples are large tablets, phones in landscape mode.
        /// </summary>
        Wide = 4,
        Phone = 8,
        Tablet = 16,
        Windows = 32,
        iOS = 64,
        Android = 128
    }
}
