/*
 * Declares a control whose only added state is a CornerRadius dependency property, defaulting to
 * default(CornerRadius); it has no behavior of its own.
 */
using Android.Runtime;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;

namespace ValsaLia.Views.Controls
{
	public class UserProfilePictureControl : Control
	{
		public CornerRadius CornerRadius
		{
			get { return (CornerRadius)GetValue(CornerRadiusProperty); }
			set { SetValue(CornerRadiusProperty, value); }
		}

		public static readonly DependencyProperty CornerRadiusProperty =
			DependencyProperty.Register(
				name: "CornerRadius",
				propertyType: typeof(CornerRadius),
				ownerType: typeof(UserProfilePictureControl),
				typeMetadata: new PropertyMetadata(default(CornerRadius)));
		
		/// <summary>
		/// Java-handle constructor, which Xamarin.Android uses to wrap an existing native instance.
		/// </summary>
		public UserProfilePictureControl(System.IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		public UserProfilePictureControl()
		{
		}
	}
}
