// Stand-in for the UI framework's animations (Windows.UI.Xaml.Media.Animation): a storyboard whose animations jump to
// their end value when it begins (a FillBehavior.Stop animation goes back to the value it started from) and which
// then raises Completed at once.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace Windows.UI.Xaml.Media.Animation
{
	public enum FillBehavior
	{
		HoldEnd = 0,
		Stop = 1,
	}

	public enum EasingMode
	{
		EaseOut = 0,
		EaseIn = 1,
		EaseInOut = 2,
	}

	public partial class EasingFunctionBase : DependencyObject, IEasingFunction
	{
		public EasingMode EasingMode
		{
			get => (EasingMode)GetValue(EasingModeProperty);
			set => SetValue(EasingModeProperty, value);
		}
	}

	public class QuadraticEase : EasingFunctionBase
	{
	}

	public class QuarticEase : EasingFunctionBase
	{
	}

	public class CubicEase : EasingFunctionBase
	{
	}

	public partial class Timeline : DependencyObject
	{
		public TimeSpan? BeginTime
		{
			get => (TimeSpan?)GetValue(BeginTimeProperty);
			set => SetValue(BeginTimeProperty, value);
		}

		public Duration Duration
		{
			get => (Duration)GetValue(DurationProperty);
			set => SetValue(DurationProperty, value);
		}

		public FillBehavior FillBehavior
		{
			get => (FillBehavior)GetValue(FillBehaviorProperty);
			set => SetValue(FillBehaviorProperty, value);
		}

		public event EventHandler<object> Completed;

		internal object Target { get; set; }

		internal string TargetProperty { get; set; }

		/// <summary>
		/// Brings the target to the animation's end state.
		/// </summary>
		internal virtual void Complete()
		{
		}

		internal void RaiseCompleted() => Completed?.Invoke(this, null);

		/// <summary>
		/// Writes the target's property: its dependency property of that name, else its CLR property.
		/// </summary>
		internal void WriteTarget(object value)
		{
			if (Target == null || TargetProperty == null)
			{
				return;
			}

			var property = DependencyProperty.GetProperty(Target.GetType(), TargetProperty);
			if (property != null)
			{
				Target.SetValue(property, value);
				return;
			}

			var clr = Target.GetType().GetProperty(TargetProperty, BindingFlags.Public | BindingFlags.Instance);
			if (clr?.CanWrite == true)
			{
				clr.SetValue(Target, global::System.Convert.ChangeType(value, clr.PropertyType));
			}
		}

		internal object ReadTarget()
		{
			if (Target == null || TargetProperty == null)
			{
				return null;
			}

			var property = DependencyProperty.GetProperty(Target.GetType(), TargetProperty);
			return property != null ? Target.GetValue(property) : Target.GetType().GetProperty(TargetProperty)?.GetValue(Target);
		}
	}

	public partial class DoubleAnimation : Timeline
	{
		public double? From
		{
			get => (double?)GetValue(FromProperty);
			set => SetValue(FromProperty, value);
		}

		public double? To
		{
			get => (double?)GetValue(ToProperty);
			set => SetValue(ToProperty, value);
		}

		public EasingFunctionBase EasingFunction
		{
			get => GetValue(EasingFunctionProperty) as EasingFunctionBase;
			set => SetValue(EasingFunctionProperty, value);
		}

		internal override void Complete()
		{
			var start = ReadTarget();
			var end = To ?? From;
			if (end == null)
			{
				return;
			}

			WriteTarget(FillBehavior == FillBehavior.Stop && start != null ? start : end.Value);
		}
	}

	public partial class Storyboard : Timeline
	{
		public IList<Timeline> Children { get; } = new List<Timeline>();

		public static void SetTarget(Timeline timeline, object target) => timeline.Target = target;

		public static void SetTargetProperty(Timeline timeline, string path) => timeline.TargetProperty = path;

		public static string GetTargetProperty(Timeline timeline) => timeline.TargetProperty;

		/// <summary>
		/// Runs every animation to its end at once, then raises Completed.
		/// </summary>
		public void Begin()
		{
			foreach (var child in Children)
			{
				child.Complete();
				child.RaiseCompleted();
			}

			RaiseCompleted();
		}

		public void Stop()
		{
		}
	}
}
