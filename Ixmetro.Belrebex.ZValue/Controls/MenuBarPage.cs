/*
 * Base page that can host a menu panel sliding in from the right and a faint icon in the lower
 * right corner. Whenever the page appears or gets a new size, CreatePanelView wraps the content in
 * an AbsoluteLayout. With the panel enabled, CreatePanel then parks a MenuBar off screen to the
 * right and prepares a Grid overlay. The toolbar's menu item calls AnimatePanel, which toggles the
 * panel: opening adds the overlay over the area left of the panel and slides the panel in, while a
 * tap on the overlay, a link click or leaving the page slides it back out. OnDisappearing strips
 * the overlay, recognizers and panel, so the next appearance builds them again.
 */
using System;
using Ixmetro.Belrebex.ZValue.Common;
using Xamarin.Forms;

namespace Ixmetro.Belrebex.ZValue.Controls
{
    public class MenuBarPage : ContentPage
    {
        #region Private Variables

        /// <summary>
        /// Set while a slide runs, so further toggles are ignored until it ends.
        /// </summary>
        private bool _AnimationInProgress;
        private MenuBar _Panel;
        private bool _PanelEnabled;
        /// <summary>
        /// Intended panel state; it flips before the slide starts, not after.
        /// </summary>
        private bool _PanelShowing;
        private bool _IsBackgroundImageEnabled;

        private TapGestureRecognizer _TapGestureRecognizer;
        private TapGestureRecognizer _PanelTapGestureRecognizer;

        private AbsoluteLayout _AbsoluteLayout;
        private View _TapOverlay;
        private SvgIconView _BackgroundIconView;

        #endregion

        #region Public Properties

        public MenuBar Panel { get => _Panel; set => _Panel = value; }

        #endregion

        #region Constructor

        /// <summary>
        /// menuPanelEnabled adds the hamburger toolbar item and the panel, and
        /// isBackgroundImageEnabled adds the corner icon in OnAppearing. Both flags stay fixed for
        /// the page's lifetime.
        /// </summary>
        public MenuBarPage(bool menuPanelEnabled, bool isBackgroundImageEnabled) : base()
        {
            _PanelEnabled = menuPanelEnabled;

            _IsBackgroundImageEnabled = isBackgroundImageEnabled;

            BackgroundColor = Color.FromHex("212833");

            NavigationPage.SetBackButtonTitle(this, Title);

            if (_PanelEnabled)
            {
                // Adds the menu button only while the toolbar is still empty.
                if (ToolbarItems.Count < 1)
                {
                    var item = new ToolbarItem("Menu", "test", () => { AnimatePanel(); }, ToolbarItemOrder.Primary, 0);
                    item.IconImageSource = SvgIconCache.GetImageSource(
                        "Menu.HamburgerMenu",
                        SvgIconCache.ToolBarIconSize);
                    ToolbarItems.Add(item);
                }

                if (_Panel != null)
                {
                    _Panel.LinkClicked += Panel_LinkClicked;
                }
            }

        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Runs on every appearance and size change. An existing AbsoluteLayout is reused, and
        /// CreatePanel only builds a MenuBar when none exists.
        /// </summary>
        public void CreatePanelView()
        {
            // The background image needs the AbsoluteLayout too, even without the menu panel.
            if (_PanelEnabled || _IsBackgroundImageEnabled)
            {
                //Add Menu
                if (!(Content is AbsoluteLayout))
                {
                    var content = Content;
                    var absoluteLaout = new AbsoluteLayout();
                    // With All flags, a width of 1 makes the content as wide as the layout. The
                    // proportional X of 2 then multiplies zero spare width, so the content still
                    // starts at 0.
                    AbsoluteLayout.SetLayoutBounds(content, new Rectangle(2, 0, 1, 1));
                    AbsoluteLayout.SetLayoutFlags(content, AbsoluteLayoutFlags.All);
                    absoluteLaout.Children.Add(content);
                    _AbsoluteLayout = absoluteLaout;
                    Content = _AbsoluteLayout;
                }
                else
                {
                    _AbsoluteLayout = Content as AbsoluteLayout;
                }

                if (_PanelEnabled)
                    CreatePanel();
            }
        }

        #endregion

        #region Override Methods

        protected override void OnSizeAllocated(double width, double height)
        {
            base.OnSizeAllocated(width, height);

            // Runs again on each size change so CreatePanel can move the parked panel for the new
            // page width.
            CreatePanelView();
        }

        protected override bool OnBackButtonPressed()
        {
            // Keeps the workflow's current step in line with the page that the back press returns to.
            AppData.GoBack();
            return base.OnBackButtonPressed();
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            CreatePanelView();

            if (_IsBackgroundImageEnabled)
            {
                //Add background image
                AddBackgroundImage();
            }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Closes the open panel when one of its links is clicked; clicks while it is closed do
        /// nothing.
        /// </summary>
        private void Panel_LinkClicked(object sender, EventArgs e)
        {
            if (_PanelShowing)
            {
                AnimatePanel();
            }
        }

        private void AddBackgroundImage()
        {
            // The icon is built once per page instance; later appearances only reset its bounds.
            if (_BackgroundIconView == null)
            {
                _BackgroundIconView = new SvgIconView
                {
                    VerticalOptions = LayoutOptions.End,
                    HorizontalOptions = LayoutOptions.End,
                    Margin = new Thickness(0, 0, 20, 20),
                    HeightRequest = 180,
                    WidthRequest = 180,
                    Opacity = 0.3,
                    Source = "ZValue"
                };
                // Relies on CreatePanelView having wrapped Content already.
                _AbsoluteLayout = Content as AbsoluteLayout;
                _AbsoluteLayout.Children.Add(_BackgroundIconView);
                // LowerChild moves the icon to the back so the content and panel draw over it.
                _AbsoluteLayout.LowerChild(_BackgroundIconView);
            }

            // Position 1,1 with PositionProportional puts the 200 by 200 box flush with the lower
            // right corner of the layout.
            AbsoluteLayout.SetLayoutBounds(_BackgroundIconView,
                new Rectangle(1, 1, 200, 200));
            AbsoluteLayout.SetLayoutFlags(_BackgroundIconView, AbsoluteLayoutFlags.PositionProportional);
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();

            // Starts the close slide. AnimatePanel is async void, so the cleanup below runs
            // without waiting for it.
            if (_PanelShowing)
            {
                AnimatePanel();
            }

            if (_TapGestureRecognizer != null)
            {
                if (_TapOverlay.GestureRecognizers.Contains(_TapGestureRecognizer))
                {
                    _TapOverlay.GestureRecognizers.Remove(_TapGestureRecognizer);
                }

                // The overlay is removed together with its recognizer.
                if (_AbsoluteLayout.Children.Contains(_TapOverlay))
                {
                    _AbsoluteLayout.Children.Remove(_TapOverlay);
                }

                _TapGestureRecognizer = null;
            }

            if (_PanelTapGestureRecognizer != null)
            {
                if (_Panel.GestureRecognizers.Contains(_PanelTapGestureRecognizer))
                {
                    _Panel.GestureRecognizers.Remove(_PanelTapGestureRecognizer);
                }
                _PanelTapGestureRecognizer = null;
            }

            // _AbsoluteLayout stays null when both constructor flags are off, since the content
            // was never wrapped.
            if (_AbsoluteLayout != null &&
                _AbsoluteLayout.Children.Contains(_Panel))
            {
                _AbsoluteLayout.Children.Remove(_Panel);
                // Clearing the field makes the next CreatePanel build a new MenuBar.
                _Panel = null;
            }
        }

        private void CreatePanel()
        {
            // Not awaited, so the panel and overlay may be set up after CreatePanelView has
            // returned.
            Device.InvokeOnMainThreadAsync(() =>
            {
                if (_Panel == null)
                {
                    _Panel = new MenuBar((int)Application.Current.MainPage.Width)
                    {
                        Margin = new Thickness(0, 0, 0, 0)
                    };
                    _Panel.LinkClicked += Panel_LinkClicked;
                    _AbsoluteLayout.Children.Add(_Panel);
                    // Parks the panel at twice the page width, half the page wide and at full
                    // height. On a 400-wide page it sits at X 800 and is 200 wide, well past the
                    // right edge.
                    AbsoluteLayout.SetLayoutBounds(_Panel, new Rectangle(Application.Current.MainPage.Width * 2, 0, Application.Current.MainPage.Width / 2, 1));
                    AbsoluteLayout.SetLayoutFlags(_Panel, AbsoluteLayoutFlags.HeightProportional);
                }
                else
                {
                    // A size change can bring the old parking spot on screen. For example, a panel
                    // created at width 400 sits at X 800; after a rotation to width 900, 800 <
                    // 900, so it moves to X 1800.
                    if (AbsoluteLayout.GetLayoutBounds(_Panel).X < Application.Current.MainPage.Width)
                    {
                        AbsoluteLayout.SetLayoutBounds(_Panel, new Rectangle(Application.Current.MainPage.Width * 2, 0, Application.Current.MainPage.Width / 2, 1));
                    }
                }

                if (_TapOverlay == null)
                {
                    _TapOverlay = new Grid();
                    // The overlay spans from the left edge to where the open panel starts, at full
                    // height. It joins the layout only when the panel opens.
                    AbsoluteLayout.SetLayoutBounds(_TapOverlay, new Rectangle(0, 0, Application.Current.MainPage.Width - _Panel.Width, 1));
                    AbsoluteLayout.SetLayoutFlags(_TapOverlay, AbsoluteLayoutFlags.PositionProportional | AbsoluteLayoutFlags.HeightProportional);
                }
            });
        }

        /// <summary>
        /// Toggles the panel. Opening slides it so its left edge sits at page width minus panel
        /// width plus 2: a 400-wide page with a 200-wide panel ends at X 202. Closing slides it to
        /// X equal to the page width.
        /// </summary>
        private async void AnimatePanel()
        {
            if (!_AnimationInProgress)
            {
                if (_Panel == null)
                {
                    CreatePanelView();
                }

                // Set before the first await, so a second tap during the slide is dropped.
                _AnimationInProgress = true;
                _PanelShowing = !_PanelShowing;

                if (_PanelShowing)
                {
                    try
                    {

                        // A View's Width is -1 until it has been laid out. An overlay that was
                        // never laid out, or one wider than the page, is rebuilt with bounds from
                        // the current widths.
                        if (_TapOverlay.Width > Width || _TapOverlay.Width < 0)
                        {
                            _TapOverlay = new Grid();
                            AbsoluteLayout.SetLayoutBounds(_TapOverlay, new Rectangle(0, 0, Application.Current.MainPage.Width - _Panel.Width, 1));
                            AbsoluteLayout.SetLayoutFlags(_TapOverlay, AbsoluteLayoutFlags.PositionProportional | AbsoluteLayoutFlags.HeightProportional);
                        }

                        _AbsoluteLayout.Children.Add(_TapOverlay);

                        var pageSlideRectangle = new Rectangle(Application.Current.MainPage.Width - _Panel.Width + 2, _Panel.Y, _Panel.Width, _Panel.Height);

                        await _Panel.LayoutTo(pageSlideRectangle, 300, Easing.CubicIn);

                        // Recognizers are attached only after the slide completes, so overlay taps
                        // during the slide have no handler.
                        _TapGestureRecognizer = new TapGestureRecognizer();
                        _TapGestureRecognizer.Tapped += TapGestureRecognizer_Tapped;
                        _TapOverlay.GestureRecognizers.Add(_TapGestureRecognizer);

                        _PanelTapGestureRecognizer = new TapGestureRecognizer();
                        // The panel's recognizer has an empty handler. It is attached while the
                        // panel is open and removed on close.
                        _PanelTapGestureRecognizer.Tapped += (s, e) => { };
                        _Panel.GestureRecognizers.Add(_PanelTapGestureRecognizer);
                    }
                    catch (Exception)
                    {
                        // The panel or the overlay is not created yet, so the panel stays closed.
                        _PanelShowing = false;
                        if (_TapOverlay != null)
                            _AbsoluteLayout.Children.Remove(_TapOverlay);
                    }
                    finally
                    {
                        // Reset in finally so a failed slide does not block later toggles.
                        _AnimationInProgress = false;
                    }
                }
                else
                {
                    try
                    {
                        var pageSlideRectangle = new Rectangle(Application.Current.MainPage.Width, 0, _Panel.Width, _Panel.Height);
                        await _Panel.LayoutTo(pageSlideRectangle, 300, Easing.CubicInOut);

                        // Cleanup follows the slide, so the overlay keeps covering the page until
                        // the panel is out.
                        _TapOverlay.GestureRecognizers.Remove(_TapGestureRecognizer);
                        _TapGestureRecognizer = null;

                        _Panel?.GestureRecognizers.Remove(_PanelTapGestureRecognizer);
                        _PanelTapGestureRecognizer = null;

                        _AbsoluteLayout.Children.Remove(_TapOverlay);
                    }
                    catch (Exception)
                    {

                    }
                    finally
                    {
                        _AnimationInProgress = false;
                    }
                }
            }
        }

        /// <summary>
        /// An overlay tap closes an open panel. If the panel is already marked closed, it removes
        /// the leftover overlay and both recognizers instead.
        /// </summary>
        private void TapGestureRecognizer_Tapped(object sender, EventArgs e)
        {
            try
            {
                if (_PanelShowing)
                {
                    AnimatePanel();
                }
                else
                {
                    _TapOverlay.GestureRecognizers.Remove(_TapGestureRecognizer);
                    _AbsoluteLayout.Children.Remove(_TapOverlay);
                    _TapGestureRecognizer = null;
                    if (_Panel != null)
                    {
                        _Panel.GestureRecognizers.Remove(_PanelTapGestureRecognizer);
                        _PanelTapGestureRecognizer = null;
                    }
                }
            }
            catch (Exception)
            {
                //ignore
            }
        }

        #endregion
    }
}
