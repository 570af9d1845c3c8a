/*
 * Code-behind for a compiled XAML bar that passes a clicked button's CommandParameter to the bound
 * view model's SummaryBarClick command.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Ixmetro.Belrebex.ZValue.Converters;
using Ixmetro.Belrebex.ZValue.Controls;

namespace Ixmetro.Belrebex.ZValue.Views
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class SummaryBarView : ContentView
	{
    public SummaryBarView ()
    {
      InitializeComponent ();
    }

		private void Button_Clicked(object sender, System.EventArgs e)
		{
			// Expects a SummaryBarViewModel as BindingContext and a Button as sender; otherwise
			// these casts yield null.
			var viewmodel = BindingContext as ViewModels.SummaryBarViewModel;
			var button = sender as Button;
			viewmodel.SummaryBarClick.Execute(button.CommandParameter);		
		}
  }
}
