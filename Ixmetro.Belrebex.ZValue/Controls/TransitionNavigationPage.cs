/*
 * NavigationPage carrying an AnimatePageTransition flag that defaults to true; PushRootView sets
 * it false.
 */
using Xamarin.Forms;

namespace Ixmetro.Belrebex.ZValue.Controls
{
    public class TransitionNavigationPage : NavigationPage
    {
        public bool AnimatePageTransition { get; set; }

        public TransitionNavigationPage(Page root) : base(root)
        {
            AnimatePageTransition = true;
        }
    }
}
