/*
 * Loads SVG icons embedded as manifest resources in the application assembly, keeps parsed ones in
 * a static dictionary keyed by icon name, and renders them to bitmaps of a requested size.
 * Resource names are built as prefix plus "Images." plus the icon name plus ".svg". GetImageSource
 * goes through LoadSvgIcon, so repeat requests reuse the parsed SKSvg. Application.Current must
 * already be set when the class is first used, because the prefix initializer reads it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using SkiaSharp;
using SkiaSharp.Views.Forms;
using SkiaSharp.Extended.Svg;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace Ixmetro.Belrebex.ZValue.Common
{
    public static class SvgIconCache
    {
        /// <summary>
        /// Keeps the assembly's simple name: a FullName such as "App, Culture=neutral" gives
        /// "App.".
        /// </summary>
        private static string s_ResourceIDPrefix = Application.Current.GetType().GetTypeInfo().Assembly.FullName.Substring(0, Application.Current.GetType().GetTypeInfo().Assembly.FullName.IndexOf(',')) + ".";
        /// <summary>
        /// Only successful loads are stored, so a missing resource is searched for again on every
        /// call.
        /// </summary>
        private static readonly IDictionary<string, SKSvg> s_SvgCache = new Dictionary<string, SKSvg>();

        public static int TabIconSize
        {
            get
            {
                DisplayInfo info = DeviceDisplay.MainDisplayInfo;
                if (Device.RuntimePlatform == Device.iOS) return 24;
                else if (Device.RuntimePlatform == Device.Android) return (int)(32 * info.Density);
                return 20;
            }
        }

        public static int ToolBarIconSize
        {
            get
            {
                DisplayInfo info = DeviceDisplay.MainDisplayInfo;
                if (Device.RuntimePlatform == Device.iOS) return 32;
                else if (Device.RuntimePlatform == Device.Android)
                {
                    return (int)(28 * info.Density);
                }
                else
                {
                    return (int)(48 * info.Density);
                }
            }
        }

        public static SKBitmapImageSource GetImageSource(string iconName, int height) 
        {
            return GetImageSource(iconName, height, height);
        }

        public static SKBitmapImageSource GetImageSource(string iconName, int width, int height)
        {
            SKSvg svg = LoadSvgIcon(iconName);
            if (svg != null)
            {
                // The caller takes this bitmap, which returns as an SKBitmapImageSource through
                // SkiaSharp's implicit conversion.
                SKBitmap resizedBitmap = new SKBitmap(width, height);
                using (SKCanvas canvasSvg = new SKCanvas(resizedBitmap))
                    // Draws the picture unscaled onto the new bitmap before the resample below
                    // overwrites its pixels.
                    canvasSvg.DrawPicture(svg.Picture, null);
                // Renders at the SVG's own canvas size, then resamples into the target, so a width
                // and height of a different ratio stretch the icon.
                using (SKImage image = SKImage.FromPicture(svg.Picture, svg.CanvasSize.ToSizeI()))
                using (SKBitmap bitmap = SKBitmap.FromImage(image))
                    bitmap.ScalePixels(resizedBitmap, SKFilterQuality.High);

                return resizedBitmap;
            }

            // An empty source stands in for a missing or unnamed icon.
            return new SKBitmapImageSource();
        }

        public static ImageSource GetXamarinImageSource(string iconName)
        {
            string resourceID = s_ResourceIDPrefix + "Images." + iconName + ".svg";
            Assembly assembly = Application.Current.GetType().GetTypeInfo().Assembly;
            // This stream only checks that the resource exists; the lambda opens a fresh one each
            // time the image is read.
            using (Stream stream = assembly.GetManifestResourceStream(resourceID))
            {
                if (stream != null)
                    return ImageSource.FromStream(() => { return assembly.GetManifestResourceStream(resourceID); });
            }

            return new FileImageSource();
        }

        public static SKSvg LoadSvgIcon(string iconName)
        {
            if (!String.IsNullOrEmpty(iconName))
            {
                // Every caller shares the same cached SKSvg instance.
                if (s_SvgCache.ContainsKey(iconName))
                {
                    return s_SvgCache[iconName];
                }

                string resourceID = s_ResourceIDPrefix + "Images." + iconName + ".svg";
                using (Stream stream = Application.Current.GetType().GetTypeInfo().Assembly.GetManifestResourceStream(resourceID))
                {
                    if (stream != null)
                    {
                        SKSvg svg = new SKSvg();
                        svg.Load(stream);

                        s_SvgCache.Add(iconName, svg);
                        return svg;
                    }
                }
            }

            return null;
        }
    }
}
