/*
 * Renders a number plate template into SkiaSharp bitmaps in two forms: an on-screen preview and a
 * print image. Both read the template's millimetre sizes and positions and convert them to pixels
 * at _imageDpi. Each fills a background, draws at most one border, then walks the remaining
 * elements, handing registration text, artwork and outlines to DrawRegistration, DrawArtwork and
 * DrawOutline. The preview keeps its bitmap in the previewImage field and installs a fresh
 * SKCanvasView whose PaintSurface is handled by OnCanvasViewPaintSurface. The print version
 * returns its bitmap; it trims a fixed inset, uses white and black, and respects each element's
 * IsPrinted flag. Both log failures instead of throwing.
 */
using System;
using System.Linq;
using Plugin.LatestVersion;
using AllaVan.Classes;
using AllaVan.Controls;
using AllaVan.Extensions;
using AllaVan.Helpers;
using AllaVan.Interfaces;
using AllaVan.Models;
using AllaVan.ViewModels;
using SkiaSharp;
using SkiaSharp.Views.Forms;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace AllaVan
{
    public partial class MainPage : ContentPage
    {
        /// <summary>
        /// Rebuilds the preview bitmap from the current template and registration text, using the
        /// template's own colours and drawing every known element type whether or not it is marked
        /// for printing.
        /// </summary>
        private async System.Threading.Tasks.Task DrawPreview()
        {
            try
            {
                _alriRiaViewModel.ResetAutoLogoutTimer();
                // Millimetre sizes usually convert to fractional pixels, so the bitmap size below
                // is rounded up to cover the whole plate; for example, 520.3 px becomes 521.
                float width = _alriRiaViewModel.NumberPlateTemplate.Width.ConvertMMToPixels(_imageDpi);
                float height = _alriRiaViewModel.NumberPlateTemplate.Height.ConvertMMToPixels(_imageDpi);

                previewImage = new SKBitmap((int)Math.Ceiling(width), (int)Math.Ceiling(height));

                //Canvas reset for any overlapping issues
                using (var pcanvas = new SKCanvas(previewImage))
                {
                    //Background restored
                    var pBackgroundColour = _alriRiaViewModel.NumberPlateTemplate.BackgroundColour.GetColourFromString();
                    // The background is filled first across the whole bitmap so every later
                    // element is drawn over it.
                    pcanvas.DrawRect(0, 0, previewImage.Width, previewImage.Height, new SKPaint { Color = pBackgroundColour });

                    // Only the first element whose type upper-cases to BORDER is used, and the
                    // loop below skips all BORDER elements, so any extra borders are never drawn.
                    var border = _alriRiaViewModel?.NumberPlateTemplate?.Elements
                        ?.Where(x => x.ElementType.ToUpper() == "BORDER")
                        .FirstOrDefault();

                    //Border drawn
                    if (border != null)
                    {
                        var borderColour = border.BorderColour.ToString().GetColourFromString();
                        var top = border.Top.ConvertMMToPixels(_imageDpi);
                        var left = border.Left.ConvertMMToPixels(_imageDpi);
                        var width1 = border.Width.ConvertMMToPixels(_imageDpi);
                        var height1 = border.Height.ConvertMMToPixels(_imageDpi);
                        var borderWidth = border.BorderWidth.ConvertMMToPixels(_imageDpi);
                        // A stroke straddles its path, so the rectangle is moved in by half the
                        // stroke and shrunk by the full stroke to keep the outer edge on the
                        // element's bounds; for example, left 0, width 100 and stroke 4 give x = 2
                        // and width 96, so the outer edge ends at 100. The 45 px corner radius
                        // does not change with DPI.
                        pcanvas.DrawRoundRect(left + borderWidth / 2, top + borderWidth / 2, width1 - borderWidth, height1 - borderWidth, 45, 45, new SKPaint { Color = borderColour, IsStroke = true, StrokeWidth = borderWidth });
                    }

                    //Each of the individual template elements is drawn
                    foreach (var element in _alriRiaViewModel.NumberPlateTemplate.Elements.Where(x => x.ElementType.ToUpper() != "BORDER"))
                    {
                        // Matching on the upper-cased type makes the comparison case-insensitive;
                        // types other than REGISTRATION and IMAGE fall to default and draw
                        // nothing.
                        switch (element.ElementType.ToUpper())
                        {
                            case "REGISTRATION":
                                // Inside the switch, continue moves the foreach on to the next
                                // element, so a blank registration draws no text.
                                if (string.IsNullOrWhiteSpace(txtRegistration.Text)) continue;
                                //Registration drawing method
                                await DrawRegistration(pcanvas, 0, 0, true);
                                break;
                            case "IMAGE":
                                // In the preview, BS mark images are drawn without checking
                                // IsPrinted or the print setting.
                                if (AlriRiaUtilities.IsImageBSMark(element.Name))
                                {
                                    var left = element.Left.ConvertMMToPixels(_imageDpi);
                                    var top = element.Top.ConvertMMToPixels(_imageDpi);
                                    var width1 = element.Width.ConvertMMToPixels(_imageDpi);
                                    var height1 = element.Height.ConvertMMToPixels(_imageDpi);

                                    // The asset helper comes from the Xamarin.Forms
                                    // DependencyService, which resolves the platform's registered
                                    // IAssetHelper.
                                    var img = DependencyService.Get<IAssetHelper>().GetBSMarkFromAsset();

                                    pcanvas.DrawImage(img, new SKRect(left, top, left + width1, top + height1));
                                }
                                else
                                {
                                    // For countries other than FR, the FLAG slot shows the
                                    // selected flag. For FR, the next block puts the default
                                    // French region flag in FLAG and the selected flag in FLAG2. A
                                    // null country counts as not FR here.
                                    if (element.Name == "FLAG")
                                    {
                                        if(_alriRiaViewModel.NumberPlateTemplate.Country?.ToUpper() != "FR")
                                        {
                                            var left = element.Left.ConvertMMToPixels(_imageDpi);
                                            var top = element.Top.ConvertMMToPixels(_imageDpi);
                                            var width1 = element.Width.ConvertMMToPixels(_imageDpi);
                                            var height1 = element.Height.ConvertMMToPixels(_imageDpi);
                                            var img = DependencyService.Get<IAssetHelper>().GetFlagFromAsset(_alriRiaViewModel.SelectedFlag, _alriRiaViewModel.NumberPlateTemplate.Country);
                                            pcanvas.DrawImage(img, new SKRect(left, top, left + width1, top + height1));
                                        }       
                                    }

                                    // This checks the same name again with the opposite country
                                    // test, so exactly one of the two FLAG branches draws.
                                    if (element.Name == "FLAG")
                                    {
                                        if (_alriRiaViewModel.NumberPlateTemplate.Country?.ToUpper() == "FR")
                                        {
                                            var left = element.Left.ConvertMMToPixels(_imageDpi);
                                            var top = element.Top.ConvertMMToPixels(_imageDpi);
                                            var width1 = element.Width.ConvertMMToPixels(_imageDpi);
                                            var height1 = element.Height.ConvertMMToPixels(_imageDpi);
                                            
                                            var img = DependencyService.Get<IAssetHelper>().GetDefaultFrenchRegionFlag();
                                            pcanvas.DrawImage(img, new SKRect(left, top, left + width1, top + height1));
                                        }
                                    }

                                    // FLAG2 and the DASH elements below appear only on FR
                                    // templates; on other countries they stay blank.
                                    if (element.Name == "FLAG2")
                                    {
                                        if (_alriRiaViewModel.NumberPlateTemplate.Country?.ToUpper() == "FR")
                                        {
                                            var left = element.Left.ConvertMMToPixels(_imageDpi);
                                            var top = element.Top.ConvertMMToPixels(_imageDpi);
                                            var width1 = element.Width.ConvertMMToPixels(_imageDpi);
                                            var height1 = element.Height.ConvertMMToPixels(_imageDpi);

                                            var img = DependencyService.Get<IAssetHelper>().GetFlagFromAsset(_alriRiaViewModel.SelectedFlag, _alriRiaViewModel.NumberPlateTemplate.Country);
                                            pcanvas.DrawImage(img, new SKRect(left, top, left + width1, top + height1));
                                        }
                                    }
                                    // DASH names are upper-cased before comparing, but the FLAG,
                                    // FLAG2 and COUNTY checks match the exact case.
                                    if (element.Name.ToUpper() == "DASH" || element.Name.ToUpper() == "DASH2")
                                    {
                                        if (_alriRiaViewModel.NumberPlateTemplate.Country?.ToUpper() == "FR")
                                        {
                                            var left = element.Left.ConvertMMToPixels(_imageDpi);
                                            var top = element.Top.ConvertMMToPixels(_imageDpi);
                                            var width1 = element.Width.ConvertMMToPixels(_imageDpi);
                                            var height1 = element.Height.ConvertMMToPixels(_imageDpi);

                                            var img = DependencyService.Get<IAssetHelper>().GetDashImage(_alriRiaViewModel.NumberPlateTemplate.Country, null);
                                            pcanvas.DrawImage(img, new SKRect(left, top, left + width1, top + height1));
                                        }
                                    }
                                    // Irish county artwork is chosen from the registration text.
                                    // When the helper returns null, continue skips the rest of
                                    // this element's checks.
                                    if (element.Name == "COUNTY")
                                    {
                                        if (_alriRiaViewModel.NumberPlateTemplate.Country?.ToUpper() == "IE")
                                        {
                                            var img = DependencyService.Get<IAssetHelper>().GetIrelandCountyImage(txtRegistration.Text);
                                            if (img == null) continue;

                                            var left = element.Left.ConvertMMToPixels(_imageDpi);
                                            var top = element.Top.ConvertMMToPixels(_imageDpi);
                                            var width1 = element.Width.ConvertMMToPixels(_imageDpi);
                                            var height1 = element.Height.ConvertMMToPixels(_imageDpi);

                                            pcanvas.DrawImage(img, new SKRect(left, top, left + width1, top + height1));
                                        }
                                    }

                                    // These name checks are separate ifs rather than a chain, so
                                    // each element is tested against all of them. ARTWORK wins
                                    // over OUTLINE because of the else, and artwork is drawn only
                                    // when one has been selected.
                                    if (element.Name.ToUpper() == "ARTWORK")
                                    {
                                        if (!string.IsNullOrWhiteSpace(_alriRiaViewModel.SelectedArtwork))
                                        {
                                            DrawArtwork(pcanvas, element);
                                        }
                                    }
                                    else if (element.Name.ToUpper().Contains("OUTLINE"))
                                    {
                                        DrawOutline(pcanvas, element);
                                    }


                                }
                                break;
                            default:
                                break;
                        }
                    }
                }

                // The view is replaced only after the bitmap is complete. Assigning
                // canvasHolder.Content drops the previous view from the layout.
                var canvasView = new SKCanvasView();
                canvasView.PaintSurface += OnCanvasViewPaintSurface;

                canvasHolder.Content = canvasView;
            }
            catch (Exception ex)
            {
                // Because the view swap is the last step in the try, a failure leaves the earlier
                // canvas view on screen. previewImage may already hold the new, partly drawn
                // bitmap.
                new NLogHelper().Error("Error drawing number plate preview.", ex);
            }
        }

        /// <summary>
        /// Builds the bitmap sent to print. It has a white background, a black border and only the
        /// elements marked for printing, cropped by a fixed inset.
        /// </summary>
        private async System.Threading.Tasks.Task<SKBitmap> DrawPrintImage()
        {
            // This starts as null, so a failure before allocation returns null and a failure after
            // it returns a partly drawn bitmap.
            SKBitmap localBitmap = null;
            // The canvas is 6 mm narrower and 3 mm shorter than the plate, and every element is
            // shifted left by 3 mm and up by 1.5 mm to crop equally on each side. For example, a
            // 520 × 111 mm plate gives a 514 × 108 mm canvas, and an element at left 10 mm is
            // drawn at 7 mm.
            float horizontalInsetMM = 6;
            float verticalInsetMM = 3;
            try
            {
                float width = (_alriRiaViewModel.NumberPlateTemplate.Width - horizontalInsetMM).ConvertMMToPixels(_imageDpi);
                float height = (_alriRiaViewModel.NumberPlateTemplate.Height - verticalInsetMM).ConvertMMToPixels(_imageDpi);

                localBitmap = new SKBitmap((int)Math.Ceiling(width), (int)Math.Ceiling(height));

                //Canvas reset for any overlapping issues
                using (var pcanvas = new SKCanvas(localBitmap))
                {
                    // The template's background colour is ignored here; the print image always
                    // starts white.
                    pcanvas.DrawRect(0, 0, localBitmap.Width, localBitmap.Height, new SKPaint { Color = Color.White.ToSKColor() });

                    var border = _alriRiaViewModel?.NumberPlateTemplate?.Elements
                        ?.Where(x => x.ElementType.ToUpper() == "BORDER")
                        .FirstOrDefault();

                    //Border drawn
                    if (border != null && border.IsPrinted)
                    {
                        // Only the position is shifted by half the inset. The border keeps its
                        // full width and height, and it is always black, whatever the template's
                        // colour.
                        var top = (border.Top - verticalInsetMM / 2).ConvertMMToPixels(_imageDpi);
                        var left = (border.Left - horizontalInsetMM / 2).ConvertMMToPixels(_imageDpi);
                        var width1 = border.Width.ConvertMMToPixels(_imageDpi);
                        var height1 = border.Height.ConvertMMToPixels(_imageDpi);
                        var borderWidth = border.BorderWidth.ConvertMMToPixels(_imageDpi);
                        pcanvas.DrawRoundRect(left + borderWidth / 2, top + borderWidth / 2, width1 - borderWidth, height1 - borderWidth, 45, 45, new SKPaint { Color = Color.Black.ToSKColor(), IsStroke = true, StrokeWidth = borderWidth });
                    }

                    //Each of the individual template elements is drawn
                    foreach (var element in _alriRiaViewModel.NumberPlateTemplate.Elements.Where(x => x.ElementType.ToUpper() != "BORDER"))
                    {
                        switch (element.ElementType.ToUpper())
                        {
                            case "REGISTRATION":
                                if (string.IsNullOrWhiteSpace(txtRegistration.Text)) continue;
                                //Registration drawing method
                                await DrawRegistration(pcanvas, horizontalInsetMM, verticalInsetMM, false);
                                break;
                            case "IMAGE":
                                if (AlriRiaUtilities.IsImageBSMark(element.Name))
                                {
                                    var left = (element.Left - horizontalInsetMM / 2).ConvertMMToPixels(_imageDpi);
                                    var top = (element.Top - verticalInsetMM / 2).ConvertMMToPixels(_imageDpi);
                                    var width1 = element.Width.ConvertMMToPixels(_imageDpi);
                                    var height1 = element.Height.ConvertMMToPixels(_imageDpi);

                                    // A BS mark prints when the element is flagged or when the
                                    // global PrintBSMark setting is on. Otherwise its area is
                                    // painted white.
                                    if (element.IsPrinted || SettingsViewModel.PrintBSMark)
                                    {
                                        var img = DependencyService.Get<IAssetHelper>().GetBSMarkFromAsset();
                                        pcanvas.DrawImage(img, new SKRect(left, top, left + width1, top + height1));
                                    }
                                    else
                                    {
                                        // This overload takes x, y, width and height, so width1
                                        // and height1 are sizes here, not right and bottom edges.
                                        pcanvas.DrawRect(left, top, width1, height1, new SKPaint { Color = Color.White.ToSKColor() });
                                    }
                                }
                                else if (element.IsPrinted)
                                {
                                    // Unlike the preview, FLAG always uses the selected flag
                                    // whatever the country, and FLAG2 and DASH elements are not
                                    // drawn. These checks form one else-if chain.
                                    if (element.Name == "FLAG")
                                    {
                                        var left = (element.Left - horizontalInsetMM / 2).ConvertMMToPixels(_imageDpi);
                                        var top = (element.Top - verticalInsetMM / 2).ConvertMMToPixels(_imageDpi);
                                        var width1 = element.Width.ConvertMMToPixels(_imageDpi);
                                        var height1 = element.Height.ConvertMMToPixels(_imageDpi);

                                        var img = DependencyService.Get<IAssetHelper>().GetFlagFromAsset(_alriRiaViewModel.SelectedFlag, _alriRiaViewModel.NumberPlateTemplate.Country);
                                        pcanvas.DrawImage(img, new SKRect(left, top, left + width1, top + height1));
                                    }
                                    else if (element.Name == "COUNTY")
                                    {
                                        if (_alriRiaViewModel.NumberPlateTemplate.Country?.ToUpper() == "IE")
                                        {
                                            var img = DependencyService.Get<IAssetHelper>().GetIrelandCountyImage(txtRegistration.Text);
                                            // A registration with no matching county image skips
                                            // this element.
                                            if (img == null) continue;

                                            var left = (element.Left - horizontalInsetMM / 2).ConvertMMToPixels(_imageDpi);
                                            var top = (element.Top - verticalInsetMM / 2).ConvertMMToPixels(_imageDpi);
                                            var width1 = element.Width.ConvertMMToPixels(_imageDpi);
                                            var height1 = element.Height.ConvertMMToPixels(_imageDpi);

                                            pcanvas.DrawImage(img, new SKRect(left, top, left + width1, top + height1));
                                        }
                                    }
                                    else if (element.Name.ToUpper() == "ARTWORK")
                                    {
                                        if (!string.IsNullOrWhiteSpace(_alriRiaViewModel.SelectedArtwork))
                                        {
                                            // Half insets are passed so artwork and outlines line
                                            // up with the shifted coordinates used for the other
                                            // elements.
                                            DrawArtwork(pcanvas, element, horizontalInsetMM / 2, verticalInsetMM / 2);
                                        }
                                    }
                                    else if (element.Name.ToUpper().Contains("OUTLINE"))
                                    {
                                        DrawOutline(pcanvas, element, horizontalInsetMM / 2, verticalInsetMM / 2);
                                    }
                                }
                                break;
                            default:
                                break;
                        }
                    }
                }

                // The caller gets the new bitmap and is responsible for it.
                return localBitmap;
            }
            catch (Exception ex)
            {
                // Errors are logged and not rethrown, so callers must be ready for a null or
                // partly drawn bitmap.
                new NLogHelper().Error("Error drawing number plate print image.", ex);
                return localBitmap;
            }
        }
    }
}
