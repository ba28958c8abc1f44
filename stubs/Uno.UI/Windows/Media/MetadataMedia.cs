// Stand-in for the UI framework's media types that the generated binding metadata (002_ValsaLiaMetadata) names
// (Windows.UI.Xaml.Media: transforms, collections, alignment and fill enums; Media.Animation: easing functions, key
// frames, key-frame animations, transitions, KeyTime, RepeatBehavior): they hold their dependency properties; nothing
// animates.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Windows.UI.Xaml.Media
{
	public enum AlignmentX
	{
		Left = 0,
		Center = 1,
		Right = 2,
	}

	public enum AlignmentY
	{
		Top = 0,
		Center = 1,
		Bottom = 2,
	}

	public enum FillRule
	{
		EvenOdd = 0,
		Nonzero = 1,
	}

	public class DoubleCollection : List<double>
	{
	}

	public class PointCollection : List<Windows.Foundation.Point>
	{
	}

	public class TransformCollection : Collection<Transform>
	{
	}

	public partial class CompositeTransform : Transform
	{
	}

	public partial class RotateTransform : Transform
	{
	}

	public partial class SkewTransform : Transform
	{
	}

	public partial class TransformGroup : Transform
	{
	}
}

namespace Windows.UI.Xaml.Media.Animation
{
	public interface IEasingFunction
	{
	}

	public struct KeyTime
	{
		public KeyTime(global::System.TimeSpan timeSpan)
		{
			TimeSpan = timeSpan;
		}

		public global::System.TimeSpan TimeSpan { get; }

		public static KeyTime FromTimeSpan(global::System.TimeSpan timeSpan) => new KeyTime(timeSpan);

		public static implicit operator KeyTime(global::System.TimeSpan timeSpan) => new KeyTime(timeSpan);
	}

	public enum RepeatBehaviorType
	{
		Count = 0,
		Duration = 1,
		Forever = 2,
	}

	public struct RepeatBehavior
	{
		public RepeatBehavior(double count)
		{
			Count = count;
			Duration = global::System.TimeSpan.Zero;
			Type = RepeatBehaviorType.Count;
		}

		public double Count { get; set; }

		public global::System.TimeSpan Duration { get; set; }

		public RepeatBehaviorType Type { get; set; }
	}

	public partial class BackEase : EasingFunctionBase
	{
	}

	/// <summary>
	/// The body is empty in this stub. The framework's BounceEase has Bounces and Bounciness
	/// properties that shape the curve.
	/// </summary>
	public class BounceEase : EasingFunctionBase
	{
	}

	/// <summary>
	/// The body is empty in this stub. The framework's ElasticEase has Oscillations and Springiness
	/// properties.
	/// </summary>
	public class ElasticEase : EasingFunctionBase
	{
	}

	public partial class PowerEase : EasingFunctionBase
	{
	}

	public class QuinticEase : EasingFunctionBase
	{
	}

	public class SineEase : EasingFunctionBase
	{
	}

	public partial class KeySpline : DependencyObject
	{
	}

	public partial class DoubleKeyFrame : DependencyObject
	{
	}

	public class DiscreteDoubleKeyFrame : DoubleKeyFrame
	{
	}

	public partial class EasingDoubleKeyFrame : DoubleKeyFrame
	{
	}

	public class LinearDoubleKeyFrame : DoubleKeyFrame
	{
	}

	public partial class SplineDoubleKeyFrame : DoubleKeyFrame
	{
	}

	public class DoubleKeyFrameCollection : Collection<DoubleKeyFrame>
	{
	}

	public partial class ObjectKeyFrame : DependencyObject
	{
	}

	public class DiscreteObjectKeyFrame : ObjectKeyFrame
	{
	}

	public class ObjectKeyFrameCollection : Collection<ObjectKeyFrame>
	{
	}

	public partial class DoubleAnimationUsingKeyFrames : Timeline
	{
	}

	public partial class ObjectAnimationUsingKeyFrames : Timeline
	{
	}

	public class TimelineCollection : Collection<Timeline>
	{
	}

	public class Transition : DependencyObject
	{
	}

	public partial class EntranceThemeTransition : Transition
	{
	}

	public class RepositionThemeTransition : Transition
	{
	}

	public class TransitionCollection : Collection<Transition>
	{
	}

	public class NavigationTransitionInfo : DependencyObject
	{
	}
}
