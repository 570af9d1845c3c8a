// Stand-in for SkiaSharp.Extended.Svg (not served): SKSvg with Load, Picture and CanvasSize, handing the
// parsing and drawing on to the served Svg.Skia. CanvasSize is the document's size (its width and height).
using System.IO;

namespace SkiaSharp.Extended.Svg
{
	public class SKSvg
	{
		readonly global::Svg.Skia.SKSvg _Svg = new global::Svg.Skia.SKSvg();

		public SKPicture Picture => _Svg.Picture;

		public SKSize CanvasSize { get; private set; }

		public SKPicture Load(Stream stream)
		{
			var picture = _Svg.Load(stream);
			CanvasSize = _Svg.Model == null ? SKSize.Empty : new SKSize(_Svg.Model.CullRect.Width, _Svg.Model.CullRect.Height);
			return picture;
		}
	}
}
