/*
 * Builds a one-page PDF report in the app cache directory from the contact fields passed in and
 * the current user's binding data read from AppData, then hands the file to the platform.
 * PrintDocumentAsync draws every row on one canvas, moving a single vertical cursor down by fixed
 * steps, and calls WrapLines for the free-text comment and the signature text, using the line
 * count it returns to reserve space below them. After the document is closed, the file is opened
 * with the launcher on UWP and Android or offered through the share sheet elsewhere.
 */
using Ixmetro.Belrebex.ZValue.Model;
using Ixmetro.Belrebex.ZValue.Resources;
using Ixmetro.SkiBindingAdjustment;
using ISO11088WeightMethod = Ixmetro.SkiBindingAdjustment.ISO11088WeightMethod;
using SkiaSharp;
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace Ixmetro.Belrebex.ZValue.Common
{
	internal static class PrintingService
	{
		internal static async Task PrintDocumentAsync(PrintInformation printInformation, UserData userData)
		{
			// The file name is fixed, so each report replaces the previous one in the cache
			// directory.
			var fileName = Path.Combine(FileSystem.CacheDirectory, "Ixmetro Z-Value.pdf");
			var metaData = new SKDocumentPdfMetadata
			{
				Creation = DateTime.Now,
				Modified = DateTime.Now,
				Title = "Ixmetro Z-Value"
			};
			using (var document = SKDocument.CreatePdf(fileName, metaData))
			{
				using(var paintDescription = new SKPaint { TextSize = 14, IsAntialias = true, Color = SKColors.Black, StrokeWidth = 1, TextAlign = SKTextAlign.Left, Typeface = SKTypeface.FromFamilyName("Helvetica") })
				{

					// Page size passed to BeginPage; only this one page is begun, so every row
					// drawn below must fall within heigth.
					var width = 840;
					var heigth = 1188;
					using (var canvas = document.BeginPage(width, heigth))
					{
						// distanceVertical is the row step, verticalPosition the baseline of the
						// current row, and positionX the offset of the value column, so values
						// start at x = 60 + 140 = 200; continousMargin is also the right margin
						// used for the wrap width and footer.
						var distanceVertical = 25;
						var verticalPosition = 100;
						var positionX = 140;
						var continousMargin = 60;
						using (var paintTitle = new SKPaint { TextSize = 16, IsAntialias = true, Color = SKColors.Black, StrokeWidth = 3, TextAlign = SKTextAlign.Left, Typeface = SKTypeface.FromFamilyName("Helvetica", SKFontStyleWeight.Bold, SKFontStyleWidth.Condensed, SKFontStyleSlant.Upright) })
							canvas.DrawText(UIStrings.TX446200, continousMargin, verticalPosition, paintTitle);
						// The title is followed by a double step, moving the first data row from
						// 100 to 150.
						verticalPosition += distanceVertical * 2;
						canvas.DrawText(UIStrings.TX446218, continousMargin, verticalPosition, paintDescription);
						canvas.DrawText(DateTime.Now.Date.ToShortDateString() + " " + DateTime.Now.ToShortTimeString(), continousMargin + positionX, verticalPosition, paintDescription);
						verticalPosition += distanceVertical;
						canvas.DrawText(UIStrings.TX446216 + " :", continousMargin, verticalPosition, paintDescription);
						canvas.DrawText(printInformation.FirstName + " " + printInformation.LastName, continousMargin + positionX, verticalPosition, paintDescription);
						verticalPosition += distanceVertical;
						canvas.DrawText(UIStrings.TX446217 + " :", continousMargin, verticalPosition, paintDescription);
						canvas.DrawText(printInformation.Street, continousMargin + positionX, verticalPosition, paintDescription);
						verticalPosition += distanceVertical;
						// Zip and City share one unlabelled row, skipped only when both are blank;
						// if just one is set, it is drawn with a leading or trailing space.
						if (!string.IsNullOrWhiteSpace(printInformation.Zip) || !string.IsNullOrWhiteSpace(printInformation.City))
						{
							canvas.DrawText(printInformation.Zip + " " + printInformation.City, continousMargin + positionX, verticalPosition, paintDescription);
							verticalPosition += distanceVertical;
						}
						// Each optional row below uses vertical space only when its value is
						// present, so the later rows shift up when fields are empty.
						if (!string.IsNullOrWhiteSpace(printInformation.Country))
						{
							canvas.DrawText(printInformation.Country, continousMargin + positionX, verticalPosition, paintDescription);
							verticalPosition += distanceVertical;
						}					
						if (!string.IsNullOrWhiteSpace(printInformation.Phone))
						{
							canvas.DrawText(UIStrings.TX446226 + " :", continousMargin, verticalPosition, paintDescription);
							canvas.DrawText(printInformation.Phone, continousMargin + positionX, verticalPosition, paintDescription);
							verticalPosition += distanceVertical;
						}
						if (!string.IsNullOrWhiteSpace(printInformation.EMail))
						{
							canvas.DrawText(UIStrings.TX446225 + " :", continousMargin, verticalPosition, paintDescription);
							canvas.DrawText(printInformation.EMail, continousMargin + positionX, verticalPosition, paintDescription);
							verticalPosition += distanceVertical;
						}
						// An extra step leaves a blank row between the contact block and the
						// binding data.
						verticalPosition += distanceVertical;
						canvas.DrawText(UIStrings.TX446040 + " :", continousMargin, verticalPosition, paintDescription);
						canvas.DrawText(ISO11088WeightMethod.IWMAge.GetDescription(AppData.CurrentUserData.AgeValue) + ' ' + UIStrings.TX446048, continousMargin + positionX, verticalPosition, paintDescription);						
						verticalPosition += distanceVertical;
                        // Soft hyphens (U+00AD) are removed from these labels so they are not
                        // drawn in the PDF text.
                        var textHeight = UIStrings.TX446041.Replace("\u00AD", string.Empty);
                        var textWeight = UIStrings.TX446042.Replace("\u00AD", string.Empty);
                        var soleLength = UIStrings.TX446043.Replace("\u00AD", string.Empty);
                        canvas.DrawText(textHeight + " :", continousMargin, verticalPosition, paintDescription);
						canvas.DrawText(ISO11088WeightMethod.IWMHeight.GetDescription(AppData.CurrentUserData.HeightValue, AppData.CurrentHeightUnit), continousMargin + positionX, verticalPosition, paintDescription);
						verticalPosition += distanceVertical;
						canvas.DrawText(textWeight + " :", continousMargin, verticalPosition, paintDescription);
						canvas.DrawText(ISO11088WeightMethod.IWMWeight.GetDescription(AppData.CurrentUserData.WeightValue, AppData.CurrentWeightUnit), continousMargin + positionX, verticalPosition, paintDescription);
						verticalPosition += distanceVertical;
						canvas.DrawText(UIStrings.TX446044 + " :", continousMargin, verticalPosition, paintDescription);
						canvas.DrawText(LocalisationExtension.GetLongSkillDescription(AppData.CurrentUserData.TypeValue, AppData.CurrentUserData.TypeSupplementValue), continousMargin + positionX, verticalPosition, paintDescription);
						verticalPosition += distanceVertical;
						canvas.DrawText(soleLength + " :", continousMargin, verticalPosition, paintDescription);
						canvas.DrawText(ISO11088WeightMethod.IWMSoleLength.GetDescription(AppData.CurrentUserData.SoleValue, ISO11088WeightMethod.IWMSoleLengthUnits.Millimeter), continousMargin + positionX, verticalPosition, paintDescription);
						verticalPosition += distanceVertical;
						verticalPosition += distanceVertical;
						canvas.DrawText(UIStrings.TX446219 + " :", continousMargin, verticalPosition, paintDescription);
						// The Z-value text drawn in the value column comes from the out parameter
						// of this call.
						SkiBindingValidation.TryCalculateZValue(out var zValue);
						canvas.DrawText(zValue, continousMargin + positionX, verticalPosition, paintDescription);
						verticalPosition += distanceVertical;
						verticalPosition += distanceVertical;
						if (!string.IsNullOrWhiteSpace(printInformation.Comment))
						{
							canvas.DrawText(UIStrings.TX446214 + " :", continousMargin, verticalPosition, paintDescription);
							verticalPosition += distanceVertical;
							// The comment wraps to 840 - 2 * 60 = 720 units and is drawn from the
							// current baseline; the loop then adds one step more than the returned
							// line count, so 3 lines advance the cursor by 4 * 25 = 100 and leave
							// a blank row.
							var addLines = WrapLines(printInformation.Comment, width - 2 * continousMargin, canvas, paintDescription, continousMargin, verticalPosition);
							for (var i = 0; i <= addLines; i++)
								verticalPosition += distanceVertical;
						}
						// The signature text wraps to the same width as the comment.
						// WrapLines spaces its lines by the font spacing, not by
						// distanceVertical. The rows reserved here are counted in steps of 25.
						var additionalLines = WrapLines(AppData.SignatureText, width - 2 * continousMargin, canvas, paintDescription, continousMargin, verticalPosition);
						// With a one-line signature text this advances the cursor by 2 * 25 = 50
						// before the next label.
						for (var i = 0; i <= additionalLines; i++)
							verticalPosition += distanceVertical;						
						canvas.DrawText(UIStrings.TX446208, continousMargin, verticalPosition, paintDescription);

						verticalPosition += distanceVertical;
						verticalPosition += distanceVertical;
						// Signature line, 200 units long, drawn two steps below the label with the
						// description paint's stroke width of 1.
						canvas.DrawLine(continousMargin, verticalPosition, continousMargin + 200, verticalPosition, paintDescription);

						verticalPosition += distanceVertical;
						// The footer paint is right-aligned, so x = 840 - 60 = 780 is where each
						// footer line ends.
						using (var paintFooter = new SKPaint { TextSize = 15, IsAntialias = true, Color = SKColors.Black, StrokeWidth = 1, TextAlign = SKTextAlign.Right, Typeface = SKTypeface.FromFamilyName("Helvetica") })
						{
							canvas.DrawText(UIStrings.TX446222, width - continousMargin, verticalPosition, paintFooter);
							verticalPosition += distanceVertical;
							canvas.DrawText(UIStrings.TX446223, width - continousMargin, verticalPosition, paintFooter);
						}

					}
					// Close finishes the PDF after the page's canvas block has ended and before
					// the file is opened or shared below.
					document.Close();
				}
			}
			if (Device.RuntimePlatform == Device.UWP || Device.RuntimePlatform == Device.Android)
				await Launcher.OpenAsync(new OpenFileRequest { File = new ReadOnlyFile(fileName) });
			else if (Device.RuntimePlatform == Device.iOS && Device.Idiom == TargetIdiom.Tablet)
				await Share.RequestAsync(new ShareFileRequest { Title = "Ixmetro Z-Value", File = new ShareFile(fileName), PresentationSourceBounds = AppData.ShareButtonPosition });
			else
				await Share.RequestAsync(new ShareFileRequest { Title = "Ixmetro Z-Value", File = new ShareFile(fileName) });

		}

		#region util
		/// <summary>
		/// Splits the text on single spaces and fills lines greedily up to lineLengthLimit,
		/// starting a new line at embedded line breaks; it draws the lines at x from baseline y,
		/// spaced by the paint's font spacing, and returns how many lines it drew. The final Add
		/// runs on every call, so the result is at least 1, even for an empty string.
		/// </summary>
		private static int WrapLines(string longLine, float lineLengthLimit, SKCanvas canvas, SKPaint defPaint, int x, int y)
		{
			var output = new List<string>();
			float lineLength = 0;
			string currentLine = "";
			string[] longLineSplitOnSpace = longLine.Split(' ');

			foreach (string word in longLineSplitOnSpace)
			{
				string wordAndSpace = word + " ";

				// The measured width includes the trailing space, which follows the word on its line
				// but need not fit within the limit.
				float wordWidth = defPaint.MeasureText(wordAndSpace);
				// Splitting on spaces only leaves line breaks inside words, so they are handled
				// here.
				if (ContainsNewLine(word))
				{
					// A leading break ends the current line; the word, including its break
					// characters, starts the next line.
					if (StartsWithNewLine(word))
					{
						output.Add(currentLine);
						currentLine = wordAndSpace;
						lineLength = wordWidth;
					}
					else
					{
						// For example "end\nnext" splits into "end" and "next": "end" finishes and
						// flushes the current line, and "next " starts a new one whose length is
						// measured afresh. Consecutive breaks give empty pieces, which add empty
						// lines; none of these pieces is checked against the limit.
						string[] remainingLines = ReplaceLineBreaks(word).Split(' ');
						for (int i = 0; i < remainingLines.Length; i++)
						{
							string rl = remainingLines[i];
							if (i == remainingLines.Length - 1)
							{
								currentLine += rl + " ";
								lineLength = defPaint.MeasureText(currentLine);
							}
							else
							{
								currentLine += rl;
								output.Add(currentLine);
								currentLine = string.Empty;
								lineLength = 0;
							}

						}
					}
				}
				else
				{
					// The test measures the word without its trailing space, e.g. with a limit of
					// 720, a line at 700 and a 25-wide word, 725 > 720 starts a new line.
					if (lineLength + defPaint.MeasureText(word) > lineLengthLimit)
					{
						output.Add(currentLine);
						currentLine = wordAndSpace;
						lineLength = wordWidth;
					}
					else
					{
						currentLine += wordAndSpace;
						lineLength += wordWidth;
					}
				}
			}
			output.Add(currentLine);

			foreach (string outputLine in output)
			{
				canvas.DrawText(outputLine, x, y, defPaint);
				// Font spacing is truncated to an int before it is added to the baseline.
				y = y + (int)defPaint.FontSpacing;
			}
			return output.Count;
		}
		private static bool ContainsNewLine(string text)
		{
			// True when the text contains any carriage return or line feed.
			return (text.Contains("\r") || text.Contains("\r\n") || text.Contains("\n"));
		}
		private static bool StartsWithNewLine(string text)
		{
			return (text.StartsWith("\r\n") || text.StartsWith("\r") || text.StartsWith("\n"));
		}
		private static string ReplaceLineBreaks(string text)
		{
			// CRLF pairs are replaced first so each pair becomes one space rather than two, which
			// would otherwise add an empty line.
			return text.Replace("\r\n", " ").Replace("\r", " ").Replace("\n", " ");
		}

		#endregion
	}
}
