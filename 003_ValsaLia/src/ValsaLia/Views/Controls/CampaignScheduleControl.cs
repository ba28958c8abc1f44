/*
 * Builds a weekly timetable inside a Grid from Source's events. Row 0 and column 0 hold headers,
 * each distinct start time of day gets a star column, each weekday gets a star row, and a last
 * Auto column holds row footers. Every change of Source clears the grid and rebuilds it.
 * AddHeaderRow creates all columns and fills _timeColumnsMapping first, because AddRow later reads
 * that mapping and ColumnDefinitions.Count. Each cell is a Button wrapping an EventItem, and
 * clicking it passes the event on to EventClickCommand.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using velneNex.Umbrella.Client;
using velneNex.Umbrella.Extensions;
using velneNex.Umbrella.Presentation;
using ValsaLia.Presentation.Content.Contest;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;

namespace ValsaLia.Views.Controls
{
	public class CampaignScheduleControl : Grid
	{
		public static readonly DependencyProperty SourceProperty = DependencyProperty.Register("Source", typeof(PlayViewModel), typeof(CampaignScheduleControl), new PropertyMetadata(null, OnSourceChanged));
		public static readonly DependencyProperty EventTemplateProperty = DependencyProperty.Register("EventTemplate", typeof(DataTemplate), typeof(CampaignScheduleControl), new PropertyMetadata(null));
		public static readonly DependencyProperty EventTemplateSelectorProperty = DependencyProperty.Register("EventTemplateSelector", typeof(DataTemplateSelector), typeof(CampaignScheduleControl), new PropertyMetadata(null));
		public static readonly DependencyProperty RowHeaderTemplateProperty = DependencyProperty.Register("RowHeaderTemplate", typeof(DataTemplate), typeof(CampaignScheduleControl), new PropertyMetadata(null));
		public static readonly DependencyProperty RowHeaderTemplateSelectorProperty = DependencyProperty.Register("RowHeaderTemplateSelector", typeof(DataTemplateSelector), typeof(CampaignScheduleControl), new PropertyMetadata(null));
		public static readonly DependencyProperty RowFooterTemplateProperty = DependencyProperty.Register("RowFooterTemplate", typeof(DataTemplate), typeof(CampaignScheduleControl), new PropertyMetadata(null));
		public static readonly DependencyProperty RowFooterTemplateSelectorProperty = DependencyProperty.Register("RowFooterTemplateSelector", typeof(DataTemplateSelector), typeof(CampaignScheduleControl), new PropertyMetadata(null));
		public static readonly DependencyProperty ColumnHeaderTemplateProperty = DependencyProperty.Register("ColumnHeaderTemplate", typeof(DataTemplate), typeof(CampaignScheduleControl), new PropertyMetadata(null));
		public static readonly DependencyProperty RowTemplateSelectorProperty = DependencyProperty.Register("RowTemplateSelector", typeof(DataTemplateSelector), typeof(CampaignScheduleControl), new PropertyMetadata(null));
		public static readonly DependencyProperty EventButtonStyleProperty = DependencyProperty.Register("EventButtonStyle", typeof(Style), typeof(CampaignScheduleControl), new PropertyMetadata(null));

		public static readonly DependencyProperty EventClickCommandProperty = DependencyProperty.Register(
				name: "EventClickCommand",
				propertyType: typeof(ICommand),
				ownerType: typeof(CampaignScheduleControl),
				typeMetadata: new PropertyMetadata(null));

		/// <summary>
		/// Maps a time column index, starting at 1, to the display time that column stands for;
		/// only AddHeaderRow fills it, and AddRowEventViews reads it to match events to cells.
		/// </summary>
		private readonly Dictionary<int, DateTime> _timeColumnsMapping = new Dictionary<int, DateTime>();

		public CampaignScheduleControl()
		{
		}

		/// <summary>
		/// Java-handle constructor, which Xamarin.Android uses to wrap an existing native instance.
		/// </summary>
		public CampaignScheduleControl(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		public PlayViewModel Source
		{
			get { return (PlayViewModel)GetValue(SourceProperty); }
			set { SetValue(SourceProperty, value); }
		}

		private static void OnSourceChanged(object dependencyObject, DependencyPropertyChangedEventArgs args)
		{
			var control = (CampaignScheduleControl)dependencyObject;
			control?.OnSourceChanged();
		}

		public DataTemplate EventTemplate
		{
			get { return (DataTemplate)GetValue(EventTemplateProperty); }
			set { SetValue(EventTemplateProperty, value); }
		}

		public DataTemplateSelector EventTemplateSelector
		{
			get { return (DataTemplateSelector)GetValue(EventTemplateSelectorProperty); }
			set { SetValue(EventTemplateSelectorProperty, value); }
		}

		public DataTemplate RowHeaderTemplate
		{
			get { return (DataTemplate)GetValue(RowHeaderTemplateProperty); }
			set { SetValue(RowHeaderTemplateProperty, value); }
		}

		public DataTemplateSelector RowHeaderTemplateSelector
		{
			get { return (DataTemplateSelector)GetValue(RowHeaderTemplateSelectorProperty); }
			set { SetValue(RowHeaderTemplateSelectorProperty, value); }
		}

		public DataTemplate RowFooterTemplate
		{
			get { return (DataTemplate)GetValue(RowFooterTemplateProperty); }
			set { SetValue(RowFooterTemplateProperty, value); }
		}

		public DataTemplateSelector RowFooterTemplateSelector
		{
			get { return (DataTemplateSelector)GetValue(RowFooterTemplateSelectorProperty); }
			set { SetValue(RowFooterTemplateSelectorProperty, value); }
		}

		public DataTemplate ColumnHeaderTemplate
		{
			get { return (DataTemplate)GetValue(ColumnHeaderTemplateProperty); }
			set { SetValue(ColumnHeaderTemplateProperty, value); }
		}

		public DataTemplateSelector RowTemplateSelector
		{
			get { return (DataTemplateSelector)GetValue(RowTemplateSelectorProperty); }
			set { SetValue(RowTemplateSelectorProperty, value); }
		}

		public Style EventButtonStyle
		{
			get { return (Style)GetValue(EventButtonStyleProperty); }
			set { SetValue(EventButtonStyleProperty, value); }
		}

		public ICommand EventClickCommand
		{
			get { return (ICommand)GetValue(EventClickCommandProperty); }
			set { SetValue(EventClickCommandProperty, value); }
		}

		private void OnSourceChanged()
		{
			// Clearing is needed because AddHeaderRow uses Dictionary.Add, which throws on a key
			// already present, and every rebuild numbers columns from 1 again.
			_timeColumnsMapping.Clear();

			ColumnDefinitions.Clear();
			RowDefinitions.Clear();
			Children.Clear();

			AddHeaderRow();

			// Groups by weekday only, so events from different weeks that fall on the same weekday
			// share one row.
			var groupedEvents = Source?.Events?.GroupBy(e => e.LocalStartDate.DayOfWeek).ToArray();

			if (groupedEvents != null)
			{
				// Rows are added in enum order (Sunday first), but GetRowIndex places Sunday at
				// row 7, so the visual order is Monday to Sunday. With no source or no event list
				// only the header row is built.
				Enum.GetValues(typeof(DayOfWeek)).ForEach(v => AddRow((DayOfWeek)v, groupedEvents));
			}
		}

		private void AddHeaderRow()
		{
			// Column 0 and row 0 are Auto sized; the corner cell (0,0) gets a row header with null
			// content.
			AddColumnDefinition();
			AddRowDefinition();
			AddRowHeaderView(null, 0);

			// With no Source or no events the header row has only the corner and footer columns,
			// so day rows get no event cells.
			var events = Source?.Events ?? new CampaignItemViewModel[0];
			var now = DateTime.Now;

			// GetDisplayTime moves every start onto today's date, so Distinct and OrderBy compare
			// only the time of day; starts at Mon 14:30, Tue 09:00 and Wed 09:00 give column 1 =
			// 09:00 and column 2 = 14:30.
			events
				.Select(e => GetDisplayTime(now, e.LocalStartDate))
				.Distinct()
				.OrderBy(h => h)
				.ForEach((index, time) =>
				{
					AddColumnDefinition(GridUnitType.Star);
					AddColumnHeaderView(time, index + 1);
					_timeColumnsMapping.Add(index + 1, time);
				});

			// The footer column is added after all time columns, so ColumnDefinitions.Count - 1 in
			// AddRowFooterView points at it; in the example above it is column 3 of 4.
			AddColumnDefinition();
			AddRowFooterView(null, 0);
		}

		/// <summary>
		/// Fills one weekday row: the header in column 0, then either one full-width view from
		/// RowTemplateSelector or one button per time column, then the footer in the last column.
		/// </summary>
		private void AddRow(DayOfWeek day, IGrouping<DayOfWeek, CampaignItemViewModel>[] groupedEvents)
		{
			// Appends a star-sized definition in call order, while this day's views go to the row
			// index from GetRowIndex, not to the index of this definition.
			var rowDefinition = AddRowDefinition(GridUnitType.Star);

			int rowIndex = GetRowIndex(day);

			AddRowHeaderView(day, rowIndex);

			if (TryAddFullRowView(day, rowIndex))
			{
				// When a full-row view is used, the definition appended above is switched from
				// star to Auto height.
				rowDefinition.Height = new GridLength(1, GridUnitType.Auto);
			}
			else
			{
				// A day with no events has no group, so FirstOrDefault yields null and every cell
				// in the row still gets an empty button.
				AddRowEventViews(groupedEvents.FirstOrDefault(g => g.Key == day), rowIndex);
			}

			AddRowFooterView(day, rowIndex);
		}

		/// <summary>
		/// Returns true only when RowTemplateSelector is set and picks a template for this day; the
		/// row view then gets the whole Source as content, not just the day's events.
		/// </summary>
		private bool TryAddFullRowView(DayOfWeek day, int row)
		{
			if (RowTemplateSelector == null)
			{
				return false;
			}

			var rowTemplate = RowTemplateSelector.SelectTemplate(day);

			if (rowTemplate == null)
			{
				return false;
			}

			AddRowView(Source, row, rowTemplate);

			return true;
		}

		private void AddRowEventViews(IEnumerable<CampaignItemViewModel> events, int row)
		{
			// Visits only the time columns, skipping column 0 (row header) and the last column
			// (footer), so every key read here was added by AddHeaderRow.
			for (int i = 1; i < ColumnDefinitions.Count - 1; ++i)
			{
				var columnTime = _timeColumnsMapping[i];
				// Matches on hour and minute only; when several events of the day share a slot,
				// only the first in Source order is shown.
				var e = events?.FirstOrDefault(r => r.LocalStartDate.Hour == columnTime.Hour && r.LocalStartDate.Minute == columnTime.Minute);

				AddEventView(e, row, i);
			}
		}

		private RowDefinition AddRowDefinition(GridUnitType unit = GridUnitType.Auto)
		{
			var rowDefinition = new RowDefinition { Height = new GridLength(1, unit) };

			RowDefinitions.Add(rowDefinition);

			return rowDefinition;
		}

		private ColumnDefinition AddColumnDefinition(GridUnitType unit = GridUnitType.Auto)
		{
			var columnDefinition = new ColumnDefinition { Width = new GridLength(1, unit) };

			ColumnDefinitions.Add(columnDefinition);

			return columnDefinition;
		}

		private void AddColumnHeaderView(object content, int column)
		{
			var presenter = new ContentPresenter
			{
				ContentTemplate = ColumnHeaderTemplate,
				Content = content,
			};

			SetRow(presenter, 0);
			SetColumn(presenter, column);

			Children.Add(presenter);
		}

		/// <summary>
		/// Sets both the template and the selector; content is the DayOfWeek for day rows and null
		/// for the header corner.
		/// </summary>
		private void AddRowHeaderView(object content, int row)
		{
			var presenter = new ContentPresenter
			{
				Content = content,
				ContentTemplateSelector = RowHeaderTemplateSelector,
				ContentTemplate = RowHeaderTemplate
			};

			SetRow(presenter, row);
			SetColumn(presenter, 0);

			Children.Add(presenter);
		}

		private void AddRowFooterView(object content, int row)
		{
			var presenter = new ContentPresenter
			{
				Content = content,
				ContentTemplateSelector = RowFooterTemplateSelector,
				ContentTemplate = RowFooterTemplate,
			};

			SetRow(presenter, row);
			// Relies on all columns being defined already; the header row calls this only after
			// adding the footer column.
			SetColumn(presenter, ColumnDefinitions.Count - 1);

			Children.Add(presenter);
		}

		private void AddEventView(CampaignItemViewModel content, int row, int column)
		{
			var button = new Button
			{
				Content = new EventItem(content, GetEventNumber(row, column, ColumnDefinitions.Count)),
				ContentTemplate = EventTemplate,
				ContentTemplateSelector = EventTemplateSelector,
				Style = EventButtonStyle,
				Command = new DelegateCommand<CampaignItemViewModel>(c => OnEventClicked(c)),
				CommandParameter = content,
				HorizontalAlignment = HorizontalAlignment.Stretch,
				VerticalAlignment = VerticalAlignment.Stretch,
			};

			SetRow(button, row);
			SetColumn(button, column);

			Children.Add(button);
		}

		private void OnEventClicked(CampaignItemViewModel content)
		{
			// Does nothing when no EventClickCommand is bound.
			EventClickCommand?.ExecuteIfPossible(content);
		}

		private void AddRowView(object content, int row, DataTemplate template)
		{
			var presenter = new ContentPresenter
			{
				Content = content,
				ContentTemplate = template,
			};

			SetRow(presenter, row);
			SetColumn(presenter, 1);
			// The view covers every time column; Math.Max keeps the span at least 1 when there are
			// no time columns, in which case it covers the footer column.
			SetColumnSpan(presenter, Math.Max(ColumnDefinitions.Count - 2, 1));

			Children.Add(presenter);
		}

		/// <summary>
		/// Content of each event button: the event, which is null for an empty cell, and its
		/// sequence number from GetEventNumber.
		/// </summary>
		public class EventItem
		{
			public EventItem(CampaignItemViewModel e, int number)
			{
				Event = e;
				Number = number;
			}

			public CampaignItemViewModel Event { get; }
			public int Number { get; }
		}

		/// <summary>
		/// Row 0 is the header, so Monday lands at row 1 and Sunday at row 7; values outside the
		/// enum throw.
		/// </summary>
		private static int GetRowIndex(DayOfWeek day)
		{
			switch (day)
			{
				case DayOfWeek.Sunday: return 7;
				case DayOfWeek.Monday: return 1;
				case DayOfWeek.Tuesday: return 2;
				case DayOfWeek.Wednesday: return 3;
				case DayOfWeek.Thursday: return 4;
				case DayOfWeek.Friday: return 5;
				case DayOfWeek.Saturday: return 6;
				default: throw new ArgumentOutOfRangeException();
			}
		}

		/// <summary>
		/// Works out to (row - 1) * (columnCount - 2) + column, so each earlier row contributes
		/// only its time columns; with 4 columns, row 1 column 2 gives 2, row 2 column 1 gives 4 +
		/// 1 - 2 = 3, and row 7 column 2 gives 24 + 2 - 12 = 14.
		/// </summary>
		private static int GetEventNumber(int row, int column, int columnCount)
		{
			var firstMeaningfulRow = row - 1;
			var firstItemIndex = firstMeaningfulRow * 2;
			return (firstMeaningfulRow * columnCount) + column - firstItemIndex;
		}

		/// <summary>
		/// Keeps the time of day to the second and drops milliseconds; the date comes from
		/// baseDate, so all results of one rebuild share a date.
		/// </summary>
		private static DateTime GetDisplayTime(DateTime baseDate, DateTime time)
		{
			return new DateTime(baseDate.Year, baseDate.Month, baseDate.Day, time.Hour, time.Minute, time.Second);
		}
	}
}
