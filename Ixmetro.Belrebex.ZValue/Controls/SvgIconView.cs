/*
 * Draws an SVG icon on a Skia canvas, scaled to fit the view and centred. The icon is looked up
 * through SvgIconCache by the Source string. Setting Source invalidates the surface, so
 * OnPaintSurface repaints with the new icon.
 */
using Ixmetro.Belrebex.ZValue.Common;
using SkiaSharp;
using SkiaSharp.Views.Forms;
using Xamarin.Forms;

namespace Ixmetro.Belrebex.ZValue.Controls
{
    /// <summary>
    /// Draws the embedded SVG icon named by Source, scaled to fit and centred; redrawn when Source changes.
    /// </summary>
    public class SvgIconView : SKCanvasView
    {
        /// <summary>
        /// The change callback asks for a repaint, so a new Source shows without waiting for a
        /// resize.
        /// </summary>
        public static readonly BindableProperty SourceProperty = BindableProperty.Create(nameof(Source), typeof(string), typeof(SvgIconView), null,
            propertyChanged: (bindable, oldValue, newValue) => ((SvgIconView)bindable).InvalidateSurface());

        public string Source
        {
            get { return (string)GetValue(SourceProperty); }
            set { SetValue(SourceProperty, value); }
        }

        protected override void OnPaintSurface(SKPaintSurfaceEventArgs e)
        {
            base.OnPaintSurface(e);
            SKCanvas canvas = e.Surface.Canvas;
            // Clearing first means an icon that cannot be drawn leaves the view empty instead of
            // keeping the previous picture.
            canvas.Clear();
            var svg = SvgIconCache.LoadSvgIcon(Source);
            if (svg == null || svg.CanvasSize.Width <= 0 || svg.CanvasSize.Height <= 0)
            {
                return;
            }
            // The smaller ratio keeps the aspect: a 24x24 icon on a 100x60 pixel surface gives
            // min(4.17, 2.5) = 2.5, so it is drawn 60x60.
            float scale = System.Math.Min(e.Info.Width / svg.CanvasSize.Width, e.Info.Height / svg.CanvasSize.Height);
            // Centring offsets for that example are (100 - 60) / 2 = 20 across and 0 down;
            // translating before scaling keeps the offsets in pixels.
            canvas.Translate((e.Info.Width - svg.CanvasSize.Width * scale) / 2, (e.Info.Height - svg.CanvasSize.Height * scale) / 2);
            canvas.Scale(scale);
            canvas.DrawPicture(svg.Picture);
        }
    }
}
