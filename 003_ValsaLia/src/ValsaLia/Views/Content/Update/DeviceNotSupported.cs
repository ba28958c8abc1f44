using Uno.Extensions;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Data;

namespace ValsaLia.Views.Content.Update
{
	/// <summary>
	/// Device not supported (UpdateRequiredViewModel with the DeviceNotSupported status): the notice and the store link.
	/// </summary>
	public sealed class DeviceNotSupported : UserControl
	{
		public DeviceNotSupported()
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
					new TextBlock() { Text = "THIS DEVICE IS NOT SUPPORTED" },
					new Button() { Name = "btnUpdate", Content = "OPEN STORE" }.Apply(c => c.SetBinding("Command", new Binding { Path = new PropertyPath("[Update]") })),
				}
			};
		}
	}
}
