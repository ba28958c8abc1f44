/*
 * Builds the round screen in code as a single StackPanel whose controls bind, through indexer
 * paths like [RoundNumber], to entries of the DataContext. Lists are ItemsControls with
 * DataTemplates built in code. Answer buttons inside one template need the root's DataContext, so
 * GetContent records the root panel in _rootSubject and the template binds Command by ElementName
 * to it. The video toggle is the only two-way binding, so checking it writes back to
 * IsVideoStarted.
 */
using Uno.Extensions;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Controls.Primitives;
using Windows.UI.Xaml.Data;

namespace ValsaLia.Views.Content.Contest
{
	/// <summary>
	/// A running round (ContestSequenceViewModel): the round number, the video's state and the preroll countdown and
	/// instructions, the question with its countdown and one button per answer, the answers' posting state, the
	/// results and the way on.
	/// </summary>
	public sealed class ContestSequenceContent : UserControl
	{
		public ContestSequenceContent()
		{
			this.InitializeComponent();
		}

		private void InitializeComponent()
		{
			Content = this.GetContent();
		}

		/// <summary>
		/// Inside the answer template the DataContext is the answer item. An empty Binding hands
		/// that whole item to CommandParameter, Label becomes the button text, and SelectAnswer is
		/// fetched from the root's DataContext instead. Each result row shows PollId and Answer
		/// side by side.
		/// </summary>
		public StackPanel GetContent()
		{
			// The final Apply stores the finished panel in _rootSubject before it is returned, so
			// the ElementName bindings in the answer template have an element to resolve against.
			return new StackPanel()
			{
				Name = "root",
				Children =
				{
					new TextBlock() { Name = "txtRoundNumber" }.Apply(c => c.SetBinding("Text", new Binding { Path = new PropertyPath("[RoundNumber]") })),
					new ToggleButton() { Name = "tglVideoStarted", Content = "VIDEO" }.Apply(c => c.SetBinding("IsChecked", new Binding { Path = new PropertyPath("[IsVideoStarted]"), Mode = BindingMode.TwoWay })),
					new TextBlock() { Name = "txtPrerollCountdown" }.Apply(c => c.SetBinding("Text", new Binding { Path = new PropertyPath("[PrerollCountdown]") })),
					new ItemsControl()
					{
						Name = "lstPrerollInstructions",
						ItemTemplate = new DataTemplate(() => new TextBlock().Apply(c => c.SetBinding("Text", new Binding { Path = new PropertyPath("Value") }))),
					}.Apply(c => c.SetBinding("ItemsSource", new Binding { Path = new PropertyPath("[PrerollInstructions]") })),
					new TextBlock() { Name = "txtQuestion" }.Apply(c => c.SetBinding("Text", new Binding { Path = new PropertyPath("[Question].Question") })),
					new TextBlock() { Name = "txtQuestionCountdown" }.Apply(c => c.SetBinding("Text", new Binding { Path = new PropertyPath("[QuestionCountdown]") })),
					new ItemsControl()
					{
						Name = "lstAnswers",
						ItemTemplate = new DataTemplate(() =>
							new Button()
								.Apply(c => c.SetBinding("Content", new Binding { Path = new PropertyPath("Label") }))
								.Apply(c => c.SetBinding("CommandParameter", new Binding()))
								.Apply(c => c.SetBinding("Command", new Binding { Path = new PropertyPath("DataContext[SelectAnswer]"), ElementName = _rootSubject }))),
					}.Apply(c => c.SetBinding("ItemsSource", new Binding { Path = new PropertyPath("[Answers]") })),
					new TextBlock() { Name = "txtConfirmationState" }.Apply(c => c.SetBinding("Text", new Binding { Path = new PropertyPath("[ConfirmationState]") })),
					new ItemsControl()
					{
						Name = "lstResults",
						ItemTemplate = new DataTemplate(() => new StackPanel()
						{
							Orientation = Orientation.Horizontal,
							Children =
							{
								new TextBlock().Apply(c => c.SetBinding("Text", new Binding { Path = new PropertyPath("PollId") })),
								new TextBlock().Apply(c => c.SetBinding("Text", new Binding { Path = new PropertyPath("Answer") })),
							}
						}),
					}.Apply(c => c.SetBinding("ItemsSource", new Binding { Path = new PropertyPath("[ContestResults]") })),
					new Button() { Name = "btnDismissResults", Content = "OK" }.Apply(c => c.SetBinding("Command", new Binding { Path = new PropertyPath("[DismissResults]") })),
					new Button() { Name = "btnContinue", Content = "CONTINUE" }.Apply(c => c.SetBinding("Command", new Binding { Path = new PropertyPath("[Continue]") })),
				}
			}.Apply(c => _rootSubject.ElementInstance = c);
		}

		/// <summary>
		/// The root, through which an answer's button reaches the view model's SelectAnswer command.
		/// </summary>
		private readonly Windows.UI.Xaml.Data.ElementNameSubject _rootSubject = new Windows.UI.Xaml.Data.ElementNameSubject();
	}
}
