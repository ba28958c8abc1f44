/*
 * Control whose visual state switches between LoadingStoryboard and StoppedStoryboard according to
 * StopAnimation. On Loaded it enters LoadingStoryboard unless StopAnimation is already true, and
 * each later change of StopAnimation moves it to the matching state. Its content is centered in
 * both directions.
 */
using System;
using Android.Runtime;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;

namespace ValsaLia.Views.Controls
{
	public class IconPath : Control
	{
		public static readonly DependencyProperty StopAnimationProperty = DependencyProperty.Register("StopAnimation", typeof(bool), typeof(IconPath), new PropertyMetadata(false, OnStopAnimationChanged));

		public IconPath(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		public IconPath()
		{
			Loaded += OnLoaded;
			HorizontalContentAlignment = HorizontalAlignment.Center;
			VerticalContentAlignment = VerticalAlignment.Center;
		}

		private void OnLoaded(object sender, RoutedEventArgs e)
		{
			if (!StopAnimation)
			{
				VisualStateManager.GoToState(this, "LoadingStoryboard", true);
			}
		}

		public bool StopAnimation
		{
			get { return (bool)GetValue(StopAnimationProperty); }
			set { SetValue(StopAnimationProperty, value); }
		}

		/// <summary>
		/// The default false never triggers this handler, so the loading state at start comes only
		/// from OnLoaded.
		/// </summary>
		private static void OnStopAnimationChanged(object d, DependencyPropertyChangedEventArgs e)
		{
			var me = d as IconPath;
			var stop = (bool)e.NewValue;

			if (me != null)
			{
				if (stop)
				{
					VisualStateManager.GoToState(me, "StoppedStoryboard", true);
				}
				else
				{
					VisualStateManager.GoToState(me, "LoadingStoryboard", true);
				}
			}
		}
	}
}
