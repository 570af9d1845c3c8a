/*
 * A content page, hidden from the designer, that only loads its XAML-defined layout.
 */
using Xamarin.Forms.Xaml;

namespace Ixmetro.Belrebex.ZValue
{
	[System.ComponentModel.DesignTimeVisible(false)]
	public partial class MainPage : Xamarin.Forms.ContentPage
	{
		public MainPage ()
		{
			InitializeComponent ();
		}
	}
}
