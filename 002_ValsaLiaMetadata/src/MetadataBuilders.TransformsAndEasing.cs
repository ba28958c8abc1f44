namespace ValsaLia.Metadata
{
	using Uno.Presentation.Binding;
	using Windows.UI.Xaml;
	using Windows.UI.Xaml.Markup;
	using Windows.UI.Xaml.Media;
	using Windows.UI.Xaml.Media.Animation;

	internal static class MetadataBuilder_234
	{
		internal static IBindableType Build(BindableType parent = null)
		{
			var type = parent ?? new BindableType(13, typeof(Windows.UI.Xaml.Media.SkewTransform));
			MetadataBuilder_231.Build(type);

			if (parent == null)
			{
				type.AddActivator(() => new Windows.UI.Xaml.Media.SkewTransform());
			}
			type.AddProperty("CenterY", typeof(float), (instance, precedence) => instance.GetValue(Windows.UI.Xaml.Media.SkewTransform.CenterYProperty, precedence),(instance, value, precedence) => instance.SetValue(Windows.UI.Xaml.Media.SkewTransform.CenterYProperty, value, precedence));
			type.AddProperty("CenterX", typeof(float), (instance, precedence) => instance.GetValue(Windows.UI.Xaml.Media.SkewTransform.CenterXProperty, precedence),(instance, value, precedence) => instance.SetValue(Windows.UI.Xaml.Media.SkewTransform.CenterXProperty, value, precedence));
			type.AddProperty("AngleX", typeof(float), (instance, precedence) => instance.GetValue(Windows.UI.Xaml.Media.SkewTransform.AngleXProperty, precedence),(instance, value, precedence) => instance.SetValue(Windows.UI.Xaml.Media.SkewTransform.AngleXProperty, value, precedence));
			type.AddProperty("AngleY", typeof(float), (instance, precedence) => instance.GetValue(Windows.UI.Xaml.Media.SkewTransform.AngleYProperty, precedence),(instance, value, precedence) => instance.SetValue(Windows.UI.Xaml.Media.SkewTransform.AngleYProperty, value, precedence));
			
			return type;
		}
	}

	internal static class MetadataBuilder_235
	{
		internal static IBindableType Build(BindableType parent = null)
		{
			var type = parent ?? new BindableType(13, typeof(Windows.UI.Xaml.Media.ScaleTransform));
			MetadataBuilder_231.Build(type);

			if (parent == null)
			{
				type.AddActivator(() => new Windows.UI.Xaml.Media.ScaleTransform());
			}
			type.AddProperty("CenterY", typeof(float), (instance, precedence) => instance.GetValue(Windows.UI.Xaml.Media.ScaleTransform.CenterYProperty, precedence),(instance, value, precedence) => instance.SetValue(Windows.UI.Xaml.Media.ScaleTransform.CenterYProperty, value, precedence));
			type.AddProperty("CenterX", typeof(float), (instance, precedence) => instance.GetValue(Windows.UI.Xaml.Media.ScaleTransform.CenterXProperty, precedence),(instance, value, precedence) => instance.SetValue(Windows.UI.Xaml.Media.ScaleTransform.CenterXProperty, value, precedence));
			type.AddProperty("ScaleX", typeof(float), (instance, precedence) => instance.GetValue(Windows.UI.Xaml.Media.ScaleTransform.ScaleXProperty, precedence),(instance, value, precedence) => instance.SetValue(Windows.UI.Xaml.Media.ScaleTransform.ScaleXProperty, value, precedence));
			type.AddProperty("ScaleY", typeof(float), (instance, precedence) => instance.GetValue(Windows.UI.Xaml.Media.ScaleTransform.ScaleYProperty, precedence),(instance, value, precedence) => instance.SetValue(Windows.UI.Xaml.Media.ScaleTransform.ScaleYProperty, value, precedence));
			
			return type;
		}
	}

	internal static class MetadataBuilder_236
	{
		internal static IBindableType Build(BindableType parent = null)
		{
			var type = parent ?? new BindableType(10, typeof(Windows.UI.Xaml.Media.TransformGroup));
			MetadataBuilder_231.Build(type);

			if (parent == null)
			{
				type.AddActivator(() => new Windows.UI.Xaml.Media.TransformGroup());
			}
			type.AddProperty("Children", typeof(Windows.UI.Xaml.Media.TransformCollection), (instance, precedence) => instance.GetValue(Windows.UI.Xaml.Media.TransformGroup.ChildrenProperty, precedence),(instance, value, precedence) => instance.SetValue(Windows.UI.Xaml.Media.TransformGroup.ChildrenProperty, value, precedence));
			
			return type;
		}
	}

	internal static class MetadataBuilder_237
	{
		internal static IBindableType Build(BindableType parent = null)
		{
			var type = parent ?? new BindableType(11, typeof(Windows.UI.Xaml.Media.TranslateTransform));
			MetadataBuilder_231.Build(type);

			if (parent == null)
			{
				type.AddActivator(() => new Windows.UI.Xaml.Media.TranslateTransform());
			}
			type.AddProperty("X", typeof(float), (instance, precedence) => instance.GetValue(Windows.UI.Xaml.Media.TranslateTransform.XProperty, precedence),(instance, value, precedence) => instance.SetValue(Windows.UI.Xaml.Media.TranslateTransform.XProperty, value, precedence));
			type.AddProperty("Y", typeof(float), (instance, precedence) => instance.GetValue(Windows.UI.Xaml.Media.TranslateTransform.YProperty, precedence),(instance, value, precedence) => instance.SetValue(Windows.UI.Xaml.Media.TranslateTransform.YProperty, value, precedence));
			
			return type;
		}
	}

	internal static class MetadataBuilder_239
	{
		internal static IBindableType Build(BindableType parent = null)
		{
			var type = parent ?? new BindableType(10, typeof(Windows.UI.Xaml.Media.Animation.EasingFunctionBase));
			MetadataBuilder_163.Build(type);

			
			type.AddProperty("EasingMode", typeof(Windows.UI.Xaml.Media.Animation.EasingMode), (instance, precedence) => instance.GetValue(Windows.UI.Xaml.Media.Animation.EasingFunctionBase.EasingModeProperty, precedence),(instance, value, precedence) => instance.SetValue(Windows.UI.Xaml.Media.Animation.EasingFunctionBase.EasingModeProperty, value, precedence));
			
			return type;
		}
	}

	internal static class MetadataBuilder_238
	{
		internal static IBindableType Build(BindableType parent = null)
		{
			var type = parent ?? new BindableType(11, typeof(Windows.UI.Xaml.Media.Animation.BackEase));
			MetadataBuilder_239.Build(type);

			if (parent == null)
			{
				type.AddActivator(() => new Windows.UI.Xaml.Media.Animation.BackEase());
			}
			type.AddProperty("Amplitude", typeof(double), (instance, precedence) => instance.GetValue(Windows.UI.Xaml.Media.Animation.BackEase.AmplitudeProperty, precedence),(instance, value, precedence) => instance.SetValue(Windows.UI.Xaml.Media.Animation.BackEase.AmplitudeProperty, value, precedence));
			
			return type;
		}
	}

	internal static class MetadataBuilder_240
	{
		internal static IBindableType Build(BindableType parent = null)
		{
			var type = parent ?? new BindableType(10, typeof(Windows.UI.Xaml.Media.Animation.BounceEase));
			MetadataBuilder_239.Build(type);

			if (parent == null)
			{
				type.AddActivator(() => new Windows.UI.Xaml.Media.Animation.BounceEase());
			}
			
			return type;
		}
	}

	internal static class MetadataBuilder_241
	{
		internal static IBindableType Build(BindableType parent = null)
		{
			var type = parent ?? new BindableType(10, typeof(Windows.UI.Xaml.Media.Animation.CubicEase));
			MetadataBuilder_239.Build(type);

			if (parent == null)
			{
				type.AddActivator(() => new Windows.UI.Xaml.Media.Animation.CubicEase());
			}
			
			return type;
		}
	}

	internal static class MetadataBuilder_243
	{
		internal static IBindableType Build(BindableType parent = null)
		{
			var type = parent ?? new BindableType(11, typeof(Windows.UI.Xaml.Media.Animation.DoubleKeyFrame));
			MetadataBuilder_163.Build(type);

			
			type.AddProperty("Value", typeof(double), (instance, precedence) => instance.GetValue(Windows.UI.Xaml.Media.Animation.DoubleKeyFrame.ValueProperty, precedence),(instance, value, precedence) => instance.SetValue(Windows.UI.Xaml.Media.Animation.DoubleKeyFrame.ValueProperty, value, precedence));
			type.AddProperty("KeyTime", typeof(Windows.UI.Xaml.Media.Animation.KeyTime), (instance, precedence) => instance.GetValue(Windows.UI.Xaml.Media.Animation.DoubleKeyFrame.KeyTimeProperty, precedence),(instance, value, precedence) => instance.SetValue(Windows.UI.Xaml.Media.Animation.DoubleKeyFrame.KeyTimeProperty, value, precedence));
			
			return type;
		}
	}

	internal static class MetadataBuilder_242
	{
		internal static IBindableType Build(BindableType parent = null)
		{
			var type = parent ?? new BindableType(11, typeof(Windows.UI.Xaml.Media.Animation.DiscreteDoubleKeyFrame));
			MetadataBuilder_243.Build(type);

			if (parent == null)
			{
				type.AddActivator(() => new Windows.UI.Xaml.Media.Animation.DiscreteDoubleKeyFrame());
			}
			
			return type;
		}
	}

	internal static class MetadataBuilder_245
	{
		internal static IBindableType Build(BindableType parent = null)
		{
			var type = parent ?? new BindableType(11, typeof(Windows.UI.Xaml.Media.Animation.ObjectKeyFrame));
			MetadataBuilder_163.Build(type);

			if (parent == null)
			{
				type.AddActivator(() => new Windows.UI.Xaml.Media.Animation.ObjectKeyFrame());
			}
			type.AddProperty("KeyTime", typeof(Windows.UI.Xaml.Media.Animation.KeyTime), (instance, precedence) => instance.GetValue(Windows.UI.Xaml.Media.Animation.ObjectKeyFrame.KeyTimeProperty, precedence),(instance, value, precedence) => instance.SetValue(Windows.UI.Xaml.Media.Animation.ObjectKeyFrame.KeyTimeProperty, value, precedence));
			type.AddProperty("Value", typeof(object), (instance, precedence) => instance.GetValue(Windows.UI.Xaml.Media.Animation.ObjectKeyFrame.ValueProperty, precedence),(instance, value, precedence) => instance.SetValue(Windows.UI.Xaml.Media.Animation.ObjectKeyFrame.ValueProperty, value, precedence));
			
			return type;
		}
	}

	internal static class MetadataBuilder_244
	{
		internal static IBindableType Build(BindableType parent = null)
		{
			var type = parent ?? new BindableType(11, typeof(Windows.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame));
			MetadataBuilder_245.Build(type);

			if (parent == null)
			{
				type.AddActivator(() => new Windows.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame());
			}
			
			return type;
		}
	}

}
