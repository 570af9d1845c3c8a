// Stand-in for SkiaSharp.Views.Forms (not served): SKBitmapImageSource and the part of SKCanvasView that the
// app's SvgIconView needs. Where a phone's renderer would give the view a surface, this one draws into a
// raster SKSurface of the view's size in pixels whenever the view is sized or invalidated.
using System;
using SkiaSharp;
using Xamarin.Forms;

namespace SkiaSharp.Views.Forms
{
	public sealed class SKBitmapImageSource : ImageSource
	{
		public static readonly BindableProperty BitmapProperty = BindableProperty.Create(nameof(Bitmap), typeof(SKBitmap), typeof(SKBitmapImageSource));

		public SKBitmap Bitmap
		{
			get => (SKBitmap)GetValue(BitmapProperty);
			set => SetValue(BitmapProperty, value);
		}

		public override bool IsEmpty => Bitmap == null;

		public static implicit operator SKBitmapImageSource(SKBitmap bitmap) => new SKBitmapImageSource { Bitmap = bitmap };
	}

	public class SKPaintSurfaceEventArgs : EventArgs
	{
		public SKPaintSurfaceEventArgs(SKSurface surface, SKImageInfo info) { Surface = surface; Info = info; }
		public SKSurface Surface { get; }
		public SKImageInfo Info { get; }
	}

	public class SKCanvasView : View
	{
		public event EventHandler<SKPaintSurfaceEventArgs> PaintSurface;

		public SKSize CanvasSize { get; private set; }

		public void InvalidateSurface()
		{
			if (Width <= 0 || Height <= 0)
			{
				return;
			}
			double density = Xamarin.Essentials.DeviceDisplay.MainDisplayInfo.Density;
			var info = new SKImageInfo((int)Math.Ceiling(Width * density), (int)Math.Ceiling(Height * density));
			using (var surface = SKSurface.Create(info))
			{
				CanvasSize = new SKSize(info.Width, info.Height);
				OnPaintSurface(new SKPaintSurfaceEventArgs(surface, info));
			}
		}

		protected virtual void OnPaintSurface(SKPaintSurfaceEventArgs e) => PaintSurface?.Invoke(this, e);

		protected override void OnSizeAllocated(double width, double height)
		{
			base.OnSizeAllocated(width, height);
			InvalidateSurface();
		}
	}
}
