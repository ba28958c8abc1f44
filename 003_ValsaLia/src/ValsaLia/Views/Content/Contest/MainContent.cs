/*
 * Builds a two-tab contest screen entirely in code: a header row holds PLAY and PREVIOUS CONTEST
 * radio buttons, and the body row shows one of two asynchronous presenters depending on which tab
 * is checked. Both tabs are bound two-way to the same indexed "MainContestSelected" entry of the
 * data context, the second through an inverter, so one boolean drives the tab selection. Each body
 * presenter finds its tab through an ElementNameSubject field that is filled while the tree is
 * being built. The nested StaticResources class lazily creates the converter and the empty and
 * loading templates that the PLAY presenter uses.
 */
using System;
using velneNex.Umbrella.Views.Controls;
using Uno.Extensions;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Data;
using Windows.UI.Xaml.Controls.Primitives;
using Windows.UI.Xaml.Media;
using ValsaLia.Views.Converters;
using ValsaLia.Views.Templates;
using Windows.UI.Xaml.Shapes;
using Windows.UI.Xaml.Documents;
using ValsaLia.Views.Controls;

namespace ValsaLia.Views.Content.Contest
{
    public sealed class MainContent : UserControl
	{
		/// <summary>
		/// Builds the visual tree at once and makes it this control's Content.
		/// </summary>
		public MainContent()
		{
			this.InitializeComponent();
		}
		/// <summary>
		/// Returns a fresh tree on each call, and each call re-points radPlay and
		/// radPreviousContest at the new radio buttons. Row 0 is sized to the tabs and row 1 takes
		/// all remaining height for whichever presenter is visible.
		/// </summary>
		public Grid GetContent()
		{
			var root = new Grid()
			{
				RowDefinitions =
				{
					new RowDefinition() { Height = new GridLength(1, GridUnitType.Auto) },
					new RowDefinition() { Height = new GridLength(1, GridUnitType.Star) },
				},
				Children =
                {
					new Grid()
					{
						// Two equal star columns split the width evenly between the tabs. Example:
						// with MainContestSelected true, PLAY reads true and PREVIOUS CONTEST
						// reads the inverted false. When the key cannot be resolved, the fallbacks
						// likewise leave PLAY checked and PREVIOUS CONTEST unchecked.
						HorizontalAlignment = HorizontalAlignment.Stretch,
						ColumnDefinitions =
						{
							new ColumnDefinition() { Width = new GridLength(1, GridUnitType.Star) },
							new ColumnDefinition() { Width = new GridLength(1, GridUnitType.Star) },
						},
						Children =
						{
							new RadioButton(){ Style = GlobalStaticResources.TabRadioButtonStyle, Name = @"radPlay", Content="PLAY", HorizontalAlignment = HorizontalAlignment.Stretch }.Apply(c4 => this.radPlay = c4).Apply(c4=> c4.ContentDescription = "MainContent_Play").Apply(c4 => Grid.SetColumn(c4, 0)).Apply(c4 => c4.SetBinding("IsChecked", new Binding{ Path = new PropertyPath( "[MainContestSelected]"), Mode = BindingMode.TwoWay, FallbackValue = (object)true, TargetNullValue = (object)true})),
							new RadioButton(){ Style = GlobalStaticResources.TabRadioButtonStyle, Name = @"radPreviousContest", Content="PREVIOUS CONTEST", HorizontalAlignment = HorizontalAlignment.Stretch }.Apply(c5 => this.radPreviousContest = c5).Apply(c5=> c5.ContentDescription = "MainContent_PreviousContest").Apply(c5 => Grid.SetColumn(c5, 1)).Apply(c5 => c5.SetBinding("IsChecked", new Binding{ Path = new PropertyPath( "[MainContestSelected]"), Mode = BindingMode.TwoWay, Converter = StaticResources.booleanInverterConverter, FallbackValue = (object)false, TargetNullValue = (object)false}))
						}
					}.Apply(c6 => c6.Background = GlobalStaticResources.Color04Brush).Apply(c6 => Grid.SetRow(c6, 0)),
					new AsyncValuePresenter()
					{
						ValueTemplate = new DataTemplate(()=>
						new Border()
						{
							Child = new PlayContent(true).GetContent().Apply(c14 => c14.SetBinding("DataContext", new Binding{Path=new PropertyPath("Data")}))
						}
						),
					}.Apply(c7 => c7.SetBinding(velneNex.Umbrella.Views.Controls.AsyncValuePresenter.DataSourceProperty, new Windows.UI.Xaml.Data.Binding{ Path= new PropertyPath("[CurrentContest]")})).Apply(c7 => Grid.SetRow(c7, 1)).Apply(c7 => c7.EmptyTemplate= StaticResources.EmptyPlayTemplate).Apply(c7 => c7.WaitingTemplate= StaticResources.LoadingPlayTemplate).Apply(c7 => c7.SetBinding("Visibility", new Binding{ Path = new PropertyPath("IsChecked"), ElementName= _radPlaySubject, Converter = GlobalStaticResources.boolToVisibility, TargetNullValue = (object)(Windows.UI.Xaml.Visibility.Collapsed), FallbackValue = (object)(Windows.UI.Xaml.Visibility.Collapsed)})),
					new ElementStub()
					{
						ContentBuilder =()=>new AsyncValuePresenter()
						{
							ShowLoadingOnInit = true,
							ValueTemplate = new DataTemplate(()=>
							new Border()
							{
								Child = new PreviousContestContent(true).GetContent().Apply(c16 => c16.SetBinding("DataContext", new Binding{Path=new PropertyPath("Data")}))
							}
							),
						}.Apply(c8 => c8.SetBinding(velneNex.Umbrella.Views.Controls.AsyncValuePresenter.DataSourceProperty, new Windows.UI.Xaml.Data.Binding{ Path= new PropertyPath("[PreviousContest]")})).Apply(c8 => Grid.SetRow(c8, 1)).Apply(c8 => c8.EmptyTemplate= GlobalStaticResources.AVPEmptyContestTemplate).Apply(c8 => c8.SetBinding("Visibility", new Binding{ Path = new PropertyPath("IsChecked"), ElementName= _radPreviousContestSubject, Converter = GlobalStaticResources.boolToVisibility, TargetNullValue = (object)(Windows.UI.Xaml.Visibility.Collapsed), FallbackValue = (object)(Windows.UI.Xaml.Visibility.Collapsed)})),
					}.Apply(c9 => c9.SetBinding("Visibility", new Binding{ Path = new PropertyPath("IsChecked"), ElementName= _radPreviousContestSubject, Converter = GlobalStaticResources.boolToVisibility, TargetNullValue = (object)(Windows.UI.Xaml.Visibility.Collapsed), FallbackValue = (object)(Windows.UI.Xaml.Visibility.Collapsed)})),
				}
			}.Apply(c10 => c10.Background = GlobalStaticResources.Color01Brush);
			// The PLAY presenter's DataSource comes from "[CurrentContest]" and its value template
			// gets its DataContext from "Data". The previous-contest presenter is inside an
			// ElementStub's ContentBuilder lambda, so it is only created when the stub builds its
			// content. Both the stub and the inner presenter collapse whenever their tab is not
			// checked, or when the binding fails.
			return root;
		}

        /// <summary>
        /// Leaves Content unset, so a caller using this overload must call GetContent itself and
        /// place the returned grid.
        /// </summary>
        public MainContent(bool skipsInitializeComponents)
		{
			
		}

        /// <summary>
        /// Called only from the parameterless constructor. The subject fields are initialized
        /// before any constructor body runs, so the ElementName bindings inside GetContent already
        /// have a subject to attach to.
        /// </summary>
        private void InitializeComponent()
        {
            Content = this.GetContent();
        }
        /// <summary>
        /// Android peer constructor. It passes the Java handle and its ownership to the base class
        /// and builds no content.
        /// </summary>
        public MainContent(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}
        /// <summary>
        /// Stores the instance in _radPlaySubject rather than in a plain field, so the Visibility
        /// binding of the PLAY presenter follows whichever button is assigned here. The getter
        /// returns null if the stored element is not a RadioButton.
        /// </summary>
        private Windows.UI.Xaml.Controls.RadioButton radPlay
        {
            get => _radPlaySubject.ElementInstance as Windows.UI.Xaml.Controls.RadioButton;
            set => _radPlaySubject.ElementInstance = value;
        }

        /// <summary>
        /// Passed as ElementName to the PLAY presenter's Visibility binding.
        /// </summary>
        private Windows.UI.Xaml.Data.ElementNameSubject _radPlaySubject = new Windows.UI.Xaml.Data.ElementNameSubject();
        /// <summary>
        /// Same pattern as radPlay. Its subject is shared by both the ElementStub and the presenter
        /// it builds.
        /// </summary>
        private Windows.UI.Xaml.Controls.RadioButton radPreviousContest
        {
            get => _radPreviousContestSubject.ElementInstance as Windows.UI.Xaml.Controls.RadioButton;
            set => _radPreviousContestSubject.ElementInstance = value;
        }

        private Windows.UI.Xaml.Data.ElementNameSubject _radPreviousContestSubject = new Windows.UI.Xaml.Data.ElementNameSubject();
        /// <summary>
        /// Static members, so one converter and one instance of each template are shared by every
        /// MainContent in the process.
        /// </summary>
        private class StaticResources
        {
            /// <summary>
            /// Kept separate from the backing field so that "created" does not depend on the stored
            /// value being non-null.
            /// </summary>
            private static bool _booleanInverterConverterInitialized;
            private static global::ValsaLia.Views.Converters.BooleanInverterConverter __booleanInverterConverterBackingField;
            public static global::ValsaLia.Views.Converters.BooleanInverterConverter booleanInverterConverter
            {
                get
                {
                    // The first read creates the converter and sets the flag. Every later read
                    // returns that same instance.
                    if (!_booleanInverterConverterInitialized)
                    {
                        __booleanInverterConverterBackingField = new global::ValsaLia.Views.Converters.BooleanInverterConverter();
                        _booleanInverterConverterInitialized = true;
                    }
                    return __booleanInverterConverterBackingField;
                }
            }
            private static bool _EmptyPlayTemplateInitialized;
            private static global::Windows.UI.Xaml.DataTemplate __EmptyPlayTemplateBackingField;
            /// <summary>
            /// Used as the PLAY presenter's EmptyTemplate. It shows a reward header, a clues button
            /// and a "check back soon" banner.
            /// </summary>
            public static global::Windows.UI.Xaml.DataTemplate EmptyPlayTemplate
            {
                get
                {
                    if (!_EmptyPlayTemplateInitialized)
                    {
                        // Only the factory delegate is stored here. The StackPanel tree inside the
                        // lambda is built by the DataTemplate whenever the template is
                        // materialized.
                        __EmptyPlayTemplateBackingField = new global::Windows.UI.Xaml.DataTemplate(()=>
                        new StackPanel()
                        {
							Children =
							{
								new StackPanel()
								{
									// The header's DataContext comes from "Parent[CampaignReward]"
									// through RewardFormatConverter, and the button's Command from
									// "Parent[ShowClues]". Both are resolved against the
									// template's own data context.
									Children =
									{
										new ValsaLia.Views.Templates.RewardHeaderTemplate(true).GetContent().Apply(c17 => c17.Margin = new Windows.UI.Xaml.Thickness(20f, 15f)).Apply(c17 => c17.HorizontalAlignment = Windows.UI.Xaml.HorizontalAlignment.Center).Apply(c18 => c18.SetBinding("DataContext", new Binding{Path=new PropertyPath("Parent[CampaignReward]"), Converter = GlobalStaticResources.RewardFormatConverter})),
										new Button(){ Style = GlobalStaticResources.NoCornerButtonStyle, Height = 60, Margin = new Windows.UI.Xaml.Thickness(0,0,0,15),Content=new TextBlock() {Style = GlobalStaticResources.Typo02, Width = 240, TextAlignment=TextAlignment.Center, Opacity= 0.6f, Inlines = {
	new Run()
	{
						// The sentence is split into three runs so that only the " here " run can
						// take Color03Brush while the other two keep the text style's colour.
						Text=@"Click", 
						
	},
	new Run()
	{
						Text=@" here ", 
						
	}.Apply(c20 => c20.Foreground = GlobalStaticResources.Color03Brush),
	new Run()
	{
						Text=@"to review the video Clues of the Day before the contest starts. New clues are posted daily.", 
						
	},
}}}.Apply(c23 => c23.SetBinding("Command", new Binding{Path=new PropertyPath("Parent[ShowClues]")}))
									}
								}.Apply(c24 => c24.Background = GlobalStaticResources.HeaderContestGradientBrush).Apply(c24 => global::ValsaLia.Views.Controls.ElevationBehavior.SetElevation(c24, (float)GlobalStaticResources.highElevation)),
								new TextBlock() {Style = GlobalStaticResources.Typo09, Text=@"UPCOMING", HorizontalAlignment = HorizontalAlignment.Left, VerticalAlignment = VerticalAlignment.Center, Margin = new Windows.UI.Xaml.Thickness(20f)}.Apply(c25 => c25.ContentDescription = "NextRound_Title"),
								new Border()
								{
									Margin = new Windows.UI.Xaml.Thickness(15,0),
									Height = 200f,
									HorizontalAlignment = Windows.UI.Xaml.HorizontalAlignment.Stretch,
									VerticalAlignment = Windows.UI.Xaml.VerticalAlignment.Stretch,
									Child = new StackPanel()
									{
										HorizontalAlignment = Windows.UI.Xaml.HorizontalAlignment.Center,
										VerticalAlignment = Windows.UI.Xaml.VerticalAlignment.Center,
										Children =
										{
											new Image(){ Source = (ImageSource)@"ms-appx:/Assets/LogoTrivia/logo_on_login_wall.png", Stretch = Stretch.None, Margin = new Windows.UI.Xaml.Thickness(0,0,0,25), HorizontalAlignment = HorizontalAlignment.Center },
											new TextBlock() {Style = GlobalStaticResources.Typo03, Text=@"PLEASE CHECK BACK SOON FOR CONTEST SCHEDULE", MaxWidth = 214, TextAlignment = TextAlignment.Center, HorizontalAlignment = Windows.UI.Xaml.HorizontalAlignment.Center}.Apply(c28 => c28.ContentDescription = "PlayContent_PleaseCheckBackSoon"),
										}
									}
								}.Apply(c29 => c29.Background = new ImageBrush(){ ImageSource = (ImageSource)@"ms-appx:/Assets/Contest/bg_before_contest.png"}),
							}
                        }.Apply(c30 => c30.Background = GlobalStaticResources.Color01Brush)
                        );
                        // Set only after the template object exists, so a read that has not yet
                        // reached this point creates the template again.
                        _EmptyPlayTemplateInitialized = true;
                    }
                    return __EmptyPlayTemplateBackingField;
                }
            }
            private static bool _LoadingPlayTemplateInitialized;
            private static global::Windows.UI.Xaml.DataTemplate __LoadingPlayTemplateBackingField;
            /// <summary>
            /// Used as the PLAY presenter's WaitingTemplate.
            /// </summary>
            public static global::Windows.UI.Xaml.DataTemplate LoadingPlayTemplate
            {
                get
                {
                    if (!_LoadingPlayTemplateInitialized)
                    {
                        // The header here is a RewardHeaderTemplate with the same 20×15 margin as
                        // in the empty template, but at opacity 0. It still takes up its space, so
                        // the gradient band keeps roughly the same height while loading.
                        __LoadingPlayTemplateBackingField = new global::Windows.UI.Xaml.DataTemplate(()=>
                        new StarStackPanel()
                        {
							Children =
							{
								new StackPanel()
								{
									// The 75-high rectangle stands in for the clues button: 60 of
									// button height plus its 15 bottom margin equals 75.
									Children =
									{
										new ValsaLia.Views.Templates.RewardHeaderTemplate(true).GetContent().Apply(c32 => c32.Margin = new Windows.UI.Xaml.Thickness(20f, 15f)).Apply(c32 => c32.Opacity = 0).Apply(c32 => c32.HorizontalAlignment = Windows.UI.Xaml.HorizontalAlignment.Center),
										new Rectangle(){Height = 75},
									}
								}.Apply(c35 => c35.Background = GlobalStaticResources.HeaderContestGradientBrush).Apply(c35 => global::ValsaLia.Views.Controls.ElevationBehavior.SetElevation(c35, (float)GlobalStaticResources.highElevation)),
								new Border()
								{
									VerticalAlignment = Windows.UI.Xaml.VerticalAlignment.Stretch,
									HorizontalAlignment = Windows.UI.Xaml.HorizontalAlignment.Stretch,
									Child = new ProgressRing(){HorizontalAlignment = HorizontalAlignment.Center, VerticalAlignment = VerticalAlignment.Center, Width = 20, Height = 20, IsActive = true}.Apply(c36 => c36.Foreground = GlobalStaticResources.Color04Brush)
								}.Apply(c37 => Windows.UI.Xaml.Controls.StarStackPanel.SetSize(c37, new Windows.UI.Xaml.GridLength(1, GridUnitType.Star)))
							}
                        }.Apply(c38 => c38.Background = GlobalStaticResources.Color01Brush)
                        );
                        // Marks the loading template as created so later reads reuse it.
                        _LoadingPlayTemplateInitialized = true;
                    }
                    return __LoadingPlayTemplateBackingField;
                }
            }
			/// <summary>
			/// Maps a resource key to one of the three lazy properties above. The keys must match
			/// the property names exactly, including case.
			/// </summary>
			public object FindResource(string name)
            {
                switch (name)
                {
					case "booleanInverterConverter":
						return StaticResources.booleanInverterConverter;
					case "EmptyPlayTemplate":
						return StaticResources.EmptyPlayTemplate;
					case "LoadingPlayTemplate":
						return StaticResources.LoadingPlayTemplate;
                }
                // Any other key, including null, falls through the switch and returns null instead
                // of throwing.
                return null;
            }
        }
	}
}
