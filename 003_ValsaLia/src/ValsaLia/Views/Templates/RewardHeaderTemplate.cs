using Uno.Extensions;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Data;

namespace ValsaLia.Views.Templates
{
	/// <summary>
	/// The reward band of the contest screens; its data context is the reward as text (see
	/// GlobalStaticResources.RewardFormatConverter).
	/// </summary>
	public sealed class RewardHeaderTemplate : UserControl
	{
		public RewardHeaderTemplate()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// Leaves Content unset: the caller takes GetContent's tree itself.
		/// </summary>
		public RewardHeaderTemplate(bool skipsInitializeComponents)
		{
		}

		private void InitializeComponent()
		{
			Content = this.GetContent();
		}

		public StackPanel GetContent()
		{
			return new StackPanel()
			{
				Children =
				{
					new TextBlock() { Style = GlobalStaticResources.Typo09, Text = "TODAY'S PRIZE", HorizontalAlignment = HorizontalAlignment.Center },
					new TextBlock() { Name = "txtReward", Style = GlobalStaticResources.Typo02, HorizontalAlignment = HorizontalAlignment.Center }.Apply(c => c.SetBinding("Text", new Binding())),
				}
			};
		}
	}
}
