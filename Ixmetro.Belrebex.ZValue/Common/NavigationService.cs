/*
 * Wraps navigation on the app's main NavigationPage in static helpers. Each helper queues its work
 * onto the UI thread through Device.BeginInvokeOnMainThread, so it can be called from any thread
 * but returns before the navigation happens. The stack-trimming helpers walk the navigation stack
 * from the page just below the top down to index 1. They remove pages until they reach a
 * DataSelectionView whose view model carries the requested page type, and that walk never touches
 * the root or the top page. PushRootView replaces the whole stack with a new DataSelectionView
 * root.
 */
using System;
using Ixmetro.Belrebex.ZValue.Controls;
using Ixmetro.Belrebex.ZValue.ViewModels;
using Ixmetro.Belrebex.ZValue.Views;
using Xamarin.Forms;

namespace Ixmetro.Belrebex.ZValue.Common
{
    public static class NavigationService
    {

        public static void PopToView(Page page)
        {
            Device.BeginInvokeOnMainThread(async () =>
            {
                // Needs at least two pages on the stack. If the page under the top has the same
                // type as page, a plain pop lands on it. Otherwise the top is popped and page is
                // pushed in its place, so [Root, A, B] with a new C becomes [Root, A, C].
                if (Application.Current.MainPage.Navigation.NavigationStack[Application.Current.MainPage.Navigation.NavigationStack.Count - 2].GetType() == page.GetType())
                {
                    await Application.Current.MainPage.Navigation.PopAsync();
                }
                else
                {
                    await Application.Current.MainPage.Navigation.PopAsync();
                    await Application.Current.MainPage.Navigation.PushAsync(page);
                }
            });
        }

        public static void RemoveViewsFromNavigationStack(AppData.PageTypes pageType)
        {
            Device.BeginInvokeOnMainThread(() =>
            {
                // Walking downward keeps the lower indices valid after each RemovePage. Example
                // with pageType X on [Root, Sel(X), B, C, Top]: i=3 removes C, i=2 removes B, and
                // i=1 matches and breaks, leaving [Root, Sel(X), Top].
                for (int i = Application.Current.MainPage.Navigation.NavigationStack.Count - 2; i > 0; i--)
                {
                    if (!(Application.Current.MainPage.Navigation.NavigationStack[i] is DataSelectionView) ||
                        ((Application.Current.MainPage.Navigation.NavigationStack[i] as DataSelectionView).BindingContext as DataSelectionViewModel).PageType != pageType)
                    {
                        Application.Current.MainPage.Navigation.RemovePage(Application.Current.MainPage.Navigation.NavigationStack[i]);
                    }
                    else if (((Application.Current.MainPage.Navigation.NavigationStack[i] as DataSelectionView).BindingContext as DataSelectionViewModel).PageType == pageType)
                    {
                        break;
                    }
                }
            });
        }

        public static void PopToView(AppData.PageTypes pageType)
        {
            Device.BeginInvokeOnMainThread(() =>
            {
                // Same trimming as RemoveViewsFromNavigationStack. In that example, the pop
                // afterwards removes Top, so the user lands on Sel(X).
                for (int i = Application.Current.MainPage.Navigation.NavigationStack.Count - 2; i > 0; i--)
                {
                    if (!(Application.Current.MainPage.Navigation.NavigationStack[i] is DataSelectionView) ||
                        ((Application.Current.MainPage.Navigation.NavigationStack[i] as DataSelectionView).BindingContext as DataSelectionViewModel).PageType != pageType)
                    {
                        Application.Current.MainPage.Navigation.RemovePage(Application.Current.MainPage.Navigation.NavigationStack[i]);
                    }
                    else if (((Application.Current.MainPage.Navigation.NavigationStack[i] as DataSelectionView).BindingContext as DataSelectionViewModel).PageType == pageType)
                    {
                        break;
                    }
                }

                // Pops without animation and is not awaited, so the queued action ends before the
                // pop completes.
                Application.Current.MainPage.Navigation.PopAsync(false);
            });
        }

        public static void PopView()
        {
            Device.BeginInvokeOnMainThread(async () =>
            {
                await Application.Current.MainPage.Navigation.PopAsync();
            });
        }

        public static void PopRootView()
        {
            Device.BeginInvokeOnMainThread(async () =>
            {
                await Application.Current.MainPage.Navigation.PopToRootAsync();
            });
        }

        public static void PushRootView(Page page)
        {
            Device.BeginInvokeOnMainThread(() =>
            {
                // Discards the entire current stack. The new root page has its transition flag
                // turned off.
                Application.Current.MainPage = new TransitionNavigationPage(new DataSelectionView());
                (Application.Current.MainPage as TransitionNavigationPage).AnimatePageTransition = false;
            });
        }

        public static void PushView(Page page)
        {
            Device.BeginInvokeOnMainThread(() =>
            {
                Application.Current.MainPage.Navigation.PushAsync(page);
            });
        }

    }
}
