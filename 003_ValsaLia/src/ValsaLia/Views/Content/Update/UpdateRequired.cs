using Uno.Extensions;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Data;

namespace ValsaLia.Views.Content.Update
{
	/// <summary>
	/// Update required (UpdateRequiredViewModel with the UpdateRequired status): the notice and the store link.
	/// </summary>
	public sealed class UpdateRequired : UserControl
	{
		public UpdateRequired()
		{
			this.InitializeComponent();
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
					new TextBlock() { Text = "A NEW VERSION IS REQUIRED" },
					new Button() { Name = "btnUpdate", Content = "UPDATE" }.Apply(c => c.SetBinding("Command", new Binding { Path = new PropertyPath("[Update]") })),
				}
			};
		}
	}
}
