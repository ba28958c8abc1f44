/*
 * Provides an attached float Elevation property; whenever its value changes on an Android View,
 * the new value is pushed to the native view through ViewCompat.SetElevation.
 */
using Android.Support.V4.View;
using Android.Views;
using Windows.UI.Xaml;

namespace ValsaLia.Views.Controls
{
	public static class ElevationBehavior
	{
		public static float GetElevation(IDependencyObject obj)
		{
			return (float)obj.GetValue(ElevationProperty);
		}

		public static void SetElevation(IDependencyObject obj, float value)
		{
			obj.SetValue(ElevationProperty, value);
		}

		public static readonly DependencyProperty ElevationProperty =
			DependencyProperty.RegisterAttached(
				name: "Elevation",
				propertyType: typeof(float),
				ownerType: typeof(ElevationBehavior),
				typeMetadata: new PropertyMetadata(0f, OnElevationChanged));

		/// <summary>
		/// Runs only on a change of value, so the default of 0 is never pushed to a view that never
		/// sets the property.
		/// </summary>
		private static void OnElevationChanged(object d, DependencyPropertyChangedEventArgs e)
		{
			var view = (View)d;

			if (view != null)
			{
				ViewCompat.SetElevation(view, (float)e.NewValue);
			}
		}
	}
}
