// Stand-in for the maker's async value presenter (velneNex.Umbrella.Views.Controls.AsyncValuePresenter): shows an async
// value view model (its data source) with the template of its state: waiting while it first loads, the value's
// template (whose data context is the source, so it binds "Data") once loaded, the empty or error template otherwise.
using System;
using System.ComponentModel;
using velneNex.Umbrella.Presentation.Light.Extensions;
using Windows.UI.Core;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;

namespace velneNex.Umbrella.Views.Controls
{
	public partial class AsyncValuePresenter : ContentControl
	{
		public static readonly DependencyProperty DataSourceProperty = DependencyProperty.Register("DataSource", typeof(object), typeof(AsyncValuePresenter), new PropertyMetadata(null, (d, e) => ((AsyncValuePresenter)d).OnDataSourceChanged(e.OldValue, e.NewValue)));
		public static readonly DependencyProperty DataStateProperty = DependencyProperty.Register("DataState", typeof(AsyncValueDataState), typeof(AsyncValuePresenter), new PropertyMetadata(AsyncValueDataState.None));
		public static readonly DependencyProperty ValueTemplateProperty = DependencyProperty.Register("ValueTemplate", typeof(DataTemplate), typeof(AsyncValuePresenter), new PropertyMetadata(null, OnTemplateChanged));
		public static readonly DependencyProperty EmptyTemplateProperty = DependencyProperty.Register("EmptyTemplate", typeof(DataTemplate), typeof(AsyncValuePresenter), new PropertyMetadata(null, OnTemplateChanged));
		public static readonly DependencyProperty WaitingTemplateProperty = DependencyProperty.Register("WaitingTemplate", typeof(DataTemplate), typeof(AsyncValuePresenter), new PropertyMetadata(null, OnTemplateChanged));
		public static readonly DependencyProperty ErrorTemplateProperty = DependencyProperty.Register("ErrorTemplate", typeof(DataTemplate), typeof(AsyncValuePresenter), new PropertyMetadata(null, OnTemplateChanged));
		public static readonly DependencyProperty ShowLoadingOnInitProperty = DependencyProperty.Register("ShowLoadingOnInit", typeof(bool), typeof(AsyncValuePresenter), new PropertyMetadata(false, OnTemplateChanged));

		private DataTemplate _shownTemplate;

		public object DataSource
		{
			get => GetValue(DataSourceProperty);
			set => SetValue(DataSourceProperty, value);
		}

		/// <summary>
		/// The state of the source, as last shown.
		/// </summary>
		public AsyncValueDataState DataState
		{
			get => (AsyncValueDataState)GetValue(DataStateProperty);
			private set => SetValue(DataStateProperty, value);
		}

		public DataTemplate ValueTemplate
		{
			get => (DataTemplate)GetValue(ValueTemplateProperty);
			set => SetValue(ValueTemplateProperty, value);
		}

		public DataTemplate EmptyTemplate
		{
			get => (DataTemplate)GetValue(EmptyTemplateProperty);
			set => SetValue(EmptyTemplateProperty, value);
		}

		public DataTemplate WaitingTemplate
		{
			get => (DataTemplate)GetValue(WaitingTemplateProperty);
			set => SetValue(WaitingTemplateProperty, value);
		}

		public DataTemplate ErrorTemplate
		{
			get => (DataTemplate)GetValue(ErrorTemplateProperty);
			set => SetValue(ErrorTemplateProperty, value);
		}

		/// <summary>
		/// Whether the waiting template shows before the source has started loading.
		/// </summary>
		public bool ShowLoadingOnInit
		{
			get => (bool)GetValue(ShowLoadingOnInitProperty);
			set => SetValue(ShowLoadingOnInitProperty, value);
		}

		private static void OnTemplateChanged(object d, DependencyPropertyChangedEventArgs e)
		{
			var presenter = (AsyncValuePresenter)d;
			presenter._shownTemplate = null;
			presenter.Update();
		}

		private void OnDataSourceChanged(object oldValue, object newValue)
		{
			if (oldValue is INotifyPropertyChanged oldSource)
			{
				oldSource.PropertyChanged -= OnSourcePropertyChanged;
			}
			if (newValue is INotifyPropertyChanged newSource)
			{
				newSource.PropertyChanged += OnSourcePropertyChanged;
			}
			Update();
		}

		private void OnSourcePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			if (e.PropertyName == "State" && sender == DataSource)
			{
				var dispatcher = CoreDispatcher.Main;
				if (dispatcher.HasThreadAccess)
				{
					Update();
				}
				else
				{
					_ = dispatcher.RunAsync(CoreDispatcherPriority.Normal, Update);
				}
			}
		}

		private void Update()
		{
			var source = DataSource;
			// Reading the state starts the source's first load.
			var state = source?.GetType().GetProperty("State")?.GetValue(source) is AsyncValueDataState known ? known : AsyncValueDataState.None;
			DataTemplate template;
			switch (state)
			{
				case AsyncValueDataState.Value:
					template = ValueTemplate;
					break;
				case AsyncValueDataState.Empty:
					template = EmptyTemplate;
					break;
				case AsyncValueDataState.Error:
					template = ErrorTemplate;
					break;
				case AsyncValueDataState.Loading:
					// A reload keeps the value shown.
					template = _shownTemplate != null && _shownTemplate == ValueTemplate ? ValueTemplate : WaitingTemplate;
					break;
				default:
					template = source != null && ShowLoadingOnInit ? WaitingTemplate : null;
					break;
			}
			DataState = state;
			if (template == _shownTemplate && template != null)
			{
				if (Content is FrameworkElement shown)
				{
					shown.DataContext = source;
				}
				return;
			}
			_shownTemplate = template;
			var content = template?.LoadContent();
			if (content is FrameworkElement element)
			{
				element.DataContext = source;
			}
			Content = content;
		}
	}
}
