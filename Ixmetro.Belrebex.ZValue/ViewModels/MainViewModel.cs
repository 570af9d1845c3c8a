/*
 * Backs the result screen: on construction it computes the Z value from the stored answers through
 * SkiBindingValidation and sets the fixed labels and title. StartClick discards all answers and
 * restarts data entry at the Age page as a new navigation root, while PrintClick opens the print
 * view.
 */
using System.ComponentModel;
using Ixmetro.Belrebex.ZValue.Common;
using Ixmetro.Belrebex.ZValue.Model;
using Ixmetro.Belrebex.ZValue.Resources;
using Ixmetro.Belrebex.ZValue.Views;
using Xamarin.Forms;
using System.Windows.Input;

namespace Ixmetro.Belrebex.ZValue.ViewModels
{
	public class MainViewModel : ViewModelBase
	{
		public new event PropertyChangedEventHandler PropertyChanged;

		private string _ZValueLabel;
		public string ZValueLabel
        {
			set
			{
				// Each string property raises this class's PropertyChanged, which hides the base
				// event, only when the value actually changes.
				if (value != _ZValueLabel)
				{
					_ZValueLabel = value;
					PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("ZValueLabel"));
				}
			}
			get { return _ZValueLabel; }
        }

		private string _ZValue;
		public string ZValue
		{
			set
			{
				if (value != _ZValue)
				{
					_ZValue = value;
					PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("ZValue"));
				}
			}
			get { return _ZValue; }
		}

		private string _StartButtonTitle;
		public string StartButtonTitle
		{
			set
			{
				if (value != _StartButtonTitle)
				{
					_StartButtonTitle = value;
					PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("StartButtonTitle"));
				}
			}
			get { return _StartButtonTitle; }
		}

		private string _PrintButtonTitle;
		public string PrintButtonTitle
		{
			set
			{
				if (value != _PrintButtonTitle)
				{
					_PrintButtonTitle = value;
					PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("PrintButtonTitle"));
				}
			}
			get { return _PrintButtonTitle; }
		}

		public ICommand SummaryBarClick { get; set; }
        public ICommand StartClick { get; set; }
		public ICommand PrintClick { get; set; }

		public MainViewModel()
		{
			// The result goes straight into the backing field, so no change notification is raised
			// here in the constructor.
			SkiBindingValidation.TryCalculateZValue(out _ZValue);
			ZValueLabel = UIStrings.TX446026;

			StartButtonTitle = UIStrings.TX446027;
			PrintButtonTitle = UIStrings.TX446023;
			Title = UIStrings.TX446022;

			StartClick = new Command(() =>
            {
				// A fresh UserData drops every earlier answer. The Age page type is set before the
				// DataSelectionView is pushed as the new root, and AppData.ResetValues runs after
				// the push.
				AppData.CurrentUserData = new UserData();
				AppData.CurrentPageType = AppData.PageTypes.Age;
				NavigationService.PushRootView(new DataSelectionView());
				AppData.ResetValues();
            });

			PrintClick = new Command(() =>
			{
				// The page type is switched to Print only after the print view has been pushed.
				NavigationService.PushView(new PrintInformationView());
				AppData.CurrentPageType = AppData.PageTypes.Print;
			});
		}
	}
}
