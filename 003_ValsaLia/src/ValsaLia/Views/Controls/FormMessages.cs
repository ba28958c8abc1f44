/*
 * Keeps a TextBlock's text in step with the validation results of all fields of the bound form.
 * Each change of Source disposes the previous subscription, which is kept on the element in a
 * private attached property, then clears the text and subscribes again.
 */
using System;
using System.Linq;
using System.Reactive.Linq;
using velneNex.Umbrella.Presentation.StructuredContent;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;

namespace ValsaLia.Views.Controls
{
	/// <summary>
	/// Shows on a TextBlock the first message the rules of a view model's form (an IStructuredContentSource) give,
	/// empty while every field is valid. The form screens bind their "[Form]" to Source.
	/// </summary>
	public static class FormMessages
	{
		public static readonly DependencyProperty SourceProperty = DependencyProperty.RegisterAttached("Source", typeof(object), typeof(FormMessages), new PropertyMetadata(null, OnSourceChanged));

		private static readonly DependencyProperty SubscriptionProperty = DependencyProperty.RegisterAttached("Subscription", typeof(IDisposable), typeof(FormMessages), new PropertyMetadata(null));

		public static object GetSource(object element) => element.GetValue(SourceProperty);

		public static void SetSource(object element, object value) => element.SetValue(SourceProperty, value);

		private static void OnSourceChanged(object d, DependencyPropertyChangedEventArgs e)
		{
			(d.GetValue(SubscriptionProperty) as IDisposable)?.Dispose();
			// Only a TextBlock can carry Source; any other element throws here.
			var text = (TextBlock)d;
			text.Text = string.Empty;
			var fields = (e.NewValue as IStructuredContentSource)?.ContentRoot?.Fields;
			if (fields == null || fields.Count == 0)
			{
				d.SetValue(SubscriptionProperty, null);
				return;
			}
			// CombineLatest emits once every field has given a result list, then again on each
			// change; null lists count as empty. For field A [Valid] and field B [Error
			// "Required"], the text becomes "Required".
			var subscription = fields
				.Select(f => f.GetAndObserveResults())
				.CombineLatest()
				.Select(all => all
					.SelectMany(results => results ?? new IRuleValidationResult[0])
					.Where(r => r.Level > RuleResultLevel.Valid && !string.IsNullOrEmpty(r.Message))
					.Select(r => r.Message)
					.FirstOrDefault() ?? string.Empty)
				.DistinctUntilChanged()
				.Subscribe(message => text.Text = message);
			d.SetValue(SubscriptionProperty, subscription);
		}
	}
}
