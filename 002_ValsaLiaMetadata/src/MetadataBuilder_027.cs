/*
 * Describes AsyncValuePresenter to the binding layer. The caller's BindableType, or a new one,
 * gets MetadataBuilder_002's members, an activator on a standalone build, and then twenty-four
 * named properties. Each property is a pair of lambdas that call GetValue and SetValue on the
 * instance with the matching static dependency property, passing the precedence argument through
 * unchanged. The same object is returned, so a call with a parent gives back the type it was
 * handed.
 */
using Uno.Presentation.Binding;
using Windows.UI.Xaml;

namespace ValsaLia.Metadata {
	internal static class MetadataBuilder_027
	{
		/// <summary>
		/// Called with null to describe AsyncValuePresenter itself, or with a derived type's
		/// BindableType so these members are added to it. In both cases the method fills and
		/// returns that one object.
		/// </summary>
		internal static IBindableType Build(BindableType parent = null)
		{
			// The null-coalescing keeps a supplied parent as it is, so the number and Type given
			// here apply only when this builder creates the type itself.
			var type = parent ?? new BindableType(232L, typeof(velneNex.Umbrella.Views.Controls.AsyncValuePresenter));
			// Runs before this class's own registrations so the members MetadataBuilder_002
			// supplies are on the type first. The ShowControl and PromptControl builders call it
			// the same way.
			ValsaLia.Metadata.MetadataBuilder_002.Build(type);

				// Guarded so that, when a derived type is being filled, no activator is added that
				// would construct a plain AsyncValuePresenter instead of the derived class.
				if (parent == null)
				{
				type.AddActivator(() => new global::velneNex.Umbrella.Views.Controls.AsyncValuePresenter());
				}

			// The string is the name a binding looks up, while the dependency property field is
			// what holds the value. The compiler checks only the field, so a rename must update
			// both. Getter and setter pass the caller's precedence straight to GetValue and
			// SetValue, so the caller chooses which value layer is read or written.
			type.AddProperty("WaitingTemplate", typeof(Windows.UI.Xaml.DataTemplate), (instance, precedence) => instance.GetValue(velneNex.Umbrella.Views.Controls.AsyncValuePresenter.WaitingTemplateProperty, precedence), (instance, value, precedence) => instance.SetValue(velneNex.Umbrella.Views.Controls.AsyncValuePresenter.WaitingTemplateProperty, value, precedence));
			type.AddProperty("RefreshingTemplate", typeof(Windows.UI.Xaml.DataTemplate), (instance, precedence) => instance.GetValue(velneNex.Umbrella.Views.Controls.AsyncValuePresenter.RefreshingTemplateProperty, precedence), (instance, value, precedence) => instance.SetValue(velneNex.Umbrella.Views.Controls.AsyncValuePresenter.RefreshingTemplateProperty, value, precedence));
			type.AddProperty("ErrorTemplate", typeof(Windows.UI.Xaml.DataTemplate), (instance, precedence) => instance.GetValue(velneNex.Umbrella.Views.Controls.AsyncValuePresenter.ErrorTemplateProperty, precedence), (instance, value, precedence) => instance.SetValue(velneNex.Umbrella.Views.Controls.AsyncValuePresenter.ErrorTemplateProperty, value, precedence));
			type.AddProperty("ValueTemplate", typeof(Windows.UI.Xaml.DataTemplate), (instance, precedence) => instance.GetValue(velneNex.Umbrella.Views.Controls.AsyncValuePresenter.ValueTemplateProperty, precedence), (instance, value, precedence) => instance.SetValue(velneNex.Umbrella.Views.Controls.AsyncValuePresenter.ValueTemplateProperty, value, precedence));
			// Selectors are registered as properties separate from the plain templates above. How
			// a selector and a template of the same kind interact is decided inside the control,
			// not in this metadata.
			type.AddProperty("ValueTemplateSelector", typeof(Windows.UI.Xaml.Controls.DataTemplateSelector), (instance, precedence) => instance.GetValue(velneNex.Umbrella.Views.Controls.AsyncValuePresenter.ValueTemplateSelectorProperty, precedence), (instance, value, precedence) => instance.SetValue(velneNex.Umbrella.Views.Controls.AsyncValuePresenter.ValueTemplateSelectorProperty, value, precedence));
			type.AddProperty("ErrorTemplateSelector", typeof(Windows.UI.Xaml.Controls.DataTemplateSelector), (instance, precedence) => instance.GetValue(velneNex.Umbrella.Views.Controls.AsyncValuePresenter.ErrorTemplateSelectorProperty, precedence), (instance, value, precedence) => instance.SetValue(velneNex.Umbrella.Views.Controls.AsyncValuePresenter.ErrorTemplateSelectorProperty, value, precedence));
			type.AddProperty("EmptyTemplate", typeof(Windows.UI.Xaml.DataTemplate), (instance, precedence) => instance.GetValue(velneNex.Umbrella.Views.Controls.AsyncValuePresenter.EmptyTemplateProperty, precedence), (instance, value, precedence) => instance.SetValue(velneNex.Umbrella.Views.Controls.AsyncValuePresenter.EmptyTemplateProperty, value, precedence));
			// The message properties are declared string, but that type is metadata only: the
			// setter passes the value to SetValue exactly as it received it.
			type.AddProperty("RefreshingMessage", typeof(string), (instance, precedence) => instance.GetValue(velneNex.Umbrella.Views.Controls.AsyncValuePresenter.RefreshingMessageProperty, precedence), (instance, value, precedence) => instance.SetValue(velneNex.Umbrella.Views.Controls.AsyncValuePresenter.RefreshingMessageProperty, value, precedence));
			type.AddProperty("ErrorMessage", typeof(string), (instance, precedence) => instance.GetValue(velneNex.Umbrella.Views.Controls.AsyncValuePresenter.ErrorMessageProperty, precedence), (instance, value, precedence) => instance.SetValue(velneNex.Umbrella.Views.Controls.AsyncValuePresenter.ErrorMessageProperty, value, precedence));
			type.AddProperty("WaitingMessage", typeof(string), (instance, precedence) => instance.GetValue(velneNex.Umbrella.Views.Controls.AsyncValuePresenter.WaitingMessageProperty, precedence), (instance, value, precedence) => instance.SetValue(velneNex.Umbrella.Views.Controls.AsyncValuePresenter.WaitingMessageProperty, value, precedence));
			type.AddProperty("EmptyMessage", typeof(string), (instance, precedence) => instance.GetValue(velneNex.Umbrella.Views.Controls.AsyncValuePresenter.EmptyMessageProperty, precedence), (instance, value, precedence) => instance.SetValue(velneNex.Umbrella.Views.Controls.AsyncValuePresenter.EmptyMessageProperty, value, precedence));
			// DataSource, LastValue and LastError are declared as object, so this metadata puts no
			// constraint on what a binding may assign to them.
			type.AddProperty("DataSource", typeof(object), (instance, precedence) => instance.GetValue(velneNex.Umbrella.Views.Controls.AsyncValuePresenter.DataSourceProperty, precedence), (instance, value, precedence) => instance.SetValue(velneNex.Umbrella.Views.Controls.AsyncValuePresenter.DataSourceProperty, value, precedence));
			type.AddProperty("LastValue", typeof(object), (instance, precedence) => instance.GetValue(velneNex.Umbrella.Views.Controls.AsyncValuePresenter.LastValueProperty, precedence), (instance, value, precedence) => instance.SetValue(velneNex.Umbrella.Views.Controls.AsyncValuePresenter.LastValueProperty, value, precedence));
			type.AddProperty("LastError", typeof(object), (instance, precedence) => instance.GetValue(velneNex.Umbrella.Views.Controls.AsyncValuePresenter.LastErrorProperty, precedence), (instance, value, precedence) => instance.SetValue(velneNex.Umbrella.Views.Controls.AsyncValuePresenter.LastErrorProperty, value, precedence));
			// Declared with the AsyncValueDataState type, so the metadata tells a binding its
			// exact type rather than the plain object used by the three entries above.
			type.AddProperty("DataState", typeof(velneNex.Umbrella.Presentation.Light.Extensions.AsyncValueDataState), (instance, precedence) => instance.GetValue(velneNex.Umbrella.Views.Controls.AsyncValuePresenter.DataStateProperty, precedence), (instance, value, precedence) => instance.SetValue(velneNex.Umbrella.Views.Controls.AsyncValuePresenter.DataStateProperty, value, precedence));
			// Declared bool. The lambdas do no conversion, so what is stored is whatever value the
			// setter received.
			type.AddProperty("ShowLoadingOnInit", typeof(bool), (instance, precedence) => instance.GetValue(velneNex.Umbrella.Views.Controls.AsyncValuePresenter.ShowLoadingOnInitProperty, precedence), (instance, value, precedence) => instance.SetValue(velneNex.Umbrella.Views.Controls.AsyncValuePresenter.ShowLoadingOnInitProperty, value, precedence));
			type.AddProperty("UseRefreshingState", typeof(bool), (instance, precedence) => instance.GetValue(velneNex.Umbrella.Views.Controls.AsyncValuePresenter.UseRefreshingStateProperty, precedence), (instance, value, precedence) => instance.SetValue(velneNex.Umbrella.Views.Controls.AsyncValuePresenter.UseRefreshingStateProperty, value, precedence));
			// Declared with the IControlDecorator interface type, so any implementation of that
			// interface fits this property.
			type.AddProperty("ValueControlDecorator", typeof(velneNex.Umbrella.Views.Controls.IControlDecorator), (instance, precedence) => instance.GetValue(velneNex.Umbrella.Views.Controls.AsyncValuePresenter.ValueControlDecoratorProperty, precedence), (instance, value, precedence) => instance.SetValue(velneNex.Umbrella.Views.Controls.AsyncValuePresenter.ValueControlDecoratorProperty, value, precedence));
			type.AddProperty("CanReuseValueTemplateOnDataChanged", typeof(bool), (instance, precedence) => instance.GetValue(velneNex.Umbrella.Views.Controls.AsyncValuePresenter.CanReuseValueTemplateOnDataChangedProperty, precedence), (instance, value, precedence) => instance.SetValue(velneNex.Umbrella.Views.Controls.AsyncValuePresenter.CanReuseValueTemplateOnDataChangedProperty, value, precedence));
			type.AddProperty("PreserveLastValueWidth", typeof(bool), (instance, precedence) => instance.GetValue(velneNex.Umbrella.Views.Controls.AsyncValuePresenter.PreserveLastValueWidthProperty, precedence), (instance, value, precedence) => instance.SetValue(velneNex.Umbrella.Views.Controls.AsyncValuePresenter.PreserveLastValueWidthProperty, value, precedence));
			type.AddProperty("PreserveLastValueHeight", typeof(bool), (instance, precedence) => instance.GetValue(velneNex.Umbrella.Views.Controls.AsyncValuePresenter.PreserveLastValueHeightProperty, precedence), (instance, value, precedence) => instance.SetValue(velneNex.Umbrella.Views.Controls.AsyncValuePresenter.PreserveLastValueHeightProperty, value, precedence));
			// InitialWidth and InitialHeight are declared double. As with every entry here, this
			// metadata does no range check on the value.
			type.AddProperty("InitialWidth", typeof(double), (instance, precedence) => instance.GetValue(velneNex.Umbrella.Views.Controls.AsyncValuePresenter.InitialWidthProperty, precedence), (instance, value, precedence) => instance.SetValue(velneNex.Umbrella.Views.Controls.AsyncValuePresenter.InitialWidthProperty, value, precedence));
			type.AddProperty("InitialHeight", typeof(double), (instance, precedence) => instance.GetValue(velneNex.Umbrella.Views.Controls.AsyncValuePresenter.InitialHeightProperty, precedence), (instance, value, precedence) => instance.SetValue(velneNex.Umbrella.Views.Controls.AsyncValuePresenter.InitialHeightProperty, value, precedence));
			// Last registration. A dependency property on the presenter that is not listed in this
			// method is not described by this builder's metadata.
			type.AddProperty("IsAnimationDisabled", typeof(bool), (instance, precedence) => instance.GetValue(velneNex.Umbrella.Views.Controls.AsyncValuePresenter.IsAnimationDisabledProperty, precedence), (instance, value, precedence) => instance.SetValue(velneNex.Umbrella.Views.Controls.AsyncValuePresenter.IsAnimationDisabledProperty, value, precedence));

			return type;
		}
	}
}
