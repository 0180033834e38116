/*
 * Builds a two-line text artwork. Each change to a line, font or size redraws an in-memory
 * SkiaSharp preview and signals the view. The font list is read from an XML asset in the
 * background. CreateArtwork checks the input and writes the preview as a JPEG under local app
 * data. It then either uploads the file and stores the server's record, or stores a local record
 * when offline. Last, it clears the form and reloads the artwork list. The Initialising and Saving
 * flags block redraws during construction and while saving.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using AllaVan.Classes;
using AllaVan.Helpers;
using AllaVan.Interfaces;
using System;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;
using System.Xml.Serialization;
using System.Xml.Linq;
using AllaVan.Extensions;
using SkiaSharp;
using System.Net.Http.Headers;
using AllaVan.Resources;
#nullable disable

namespace AllaVan.ViewModels
{
    public class CreateArtworkViewModel : BaseViewModel
    {
        //Actions
        public Action ShowArtworkPreviewAction;
        /// <summary>
        /// Like ShowArtworkPreviewAction, these callbacks are set by the view. ArtworkExistsAction
        /// receives the formatted message to show.
        /// </summary>
        public Action ArtworkNameMissingAction;
        public Action ArtworkTextMissingAction;
        public Action<string> ArtworkExistsAction;
        public Action ArtworkCreatedAction;

        //Class Fields
        public ICommand CreateArtworkCommand { get; protected set; }
        public ICommand IncrementLine1FontSizeCommand { get; protected set; }
        public ICommand DecrementLine1FontSizeCommand { get; protected set; }
        public ICommand IncrementLine2FontSizeCommand { get; protected set; }
        public ICommand DecrementLine2FontSizeCommand { get; protected set; }

        private string _artworkName;
        private string _line1;
        private int _line1FontSize;
        private string _line2;
        private int _line2FontSize;
        private ObservableCollection<FontItem> _artworkFonts;
        private FontItem _line1Font;
        private FontItem _line2Font;

        /// <summary>
        /// While true, DrawArtworkPreview returns at once. Initialising covers the constructor.
        /// Saving covers CreateArtwork, including its cleanup setters, so clearing the form does
        /// not draw a preview.
        /// </summary>
        bool Initialising { get; set; }
        bool Saving { get; set; }
        public SettingsViewModel SettingsViewModel { get; set; }
        public SelectArtworkViewModel SelectArtworkViewModel { get; set; }

        public string ArtworkName
        {
            get => _artworkName;
            set
            {
                _artworkName = value;
                OnPropertyChanged(nameof(ArtworkName));
            }
        }

        public string Line1
        {
            get => _line1;
            set
            {
                _line1 = value;
                OnPropertyChanged(nameof(Line1));
                DrawArtworkPreview();
            }
        }

        public int Line1FontSize
        {
            get => _line1FontSize;
            set
            {
                // Sizes are clamped to at least 1. Decrementing from 1 gives 0, which is stored as
                // 1, and setting -3 also stores 1.
                _line1FontSize = value < 1 ? 1 : value;
                OnPropertyChanged(nameof(Line1FontSize));
                DrawArtworkPreview();
            }
        }

        public string Line2
        {
            get => _line2;
            set
            {
                _line2 = value;
                OnPropertyChanged(nameof(Line2));
                DrawArtworkPreview();
            }
        }

        public int Line2FontSize
        {
            get => _line2FontSize;
            set
            {
                _line2FontSize = value < 1 ? 1 : value;
                OnPropertyChanged(nameof(Line2FontSize));
                DrawArtworkPreview();
            }
        }

        public ObservableCollection<FontItem> ArtworkFonts
        {
            get => _artworkFonts;
            set
            {
                _artworkFonts = value;
                OnPropertyChanged(nameof(ArtworkFonts));
            }
        }

        public FontItem Line1Font
        {
            get => _line1Font;
            set
            {
                _line1Font = value;
                OnPropertyChanged(nameof(Line1Font));
                DrawArtworkPreview();
            }
        }

        public FontItem Line2Font
        {
            get => _line2Font;
            set
            {
                _line2Font = value;
                OnPropertyChanged(nameof(Line2Font));
                DrawArtworkPreview();
            }
        }

        /// <summary>
        /// Replaced as a whole bitmap on each redraw. CreateArtwork sets it to null once the file
        /// is written.
        /// </summary>
        public SKBitmap ArtworkPreview { get; set; }

        /// <summary>
        /// Resolution used both to turn the size values into pixels through ConvertMMToPixels and
        /// to stamp the saved JPEG.
        /// </summary>
        private readonly float _imageDpi = 203f;
        private float line1PixelHeight;
        private float line2PixelHeight;

        public CreateArtworkViewModel()
        {
            Initialising = true;
            Saving = false;
            CreateArtworkCommand = new Command(CreateArtwork);
            IncrementLine1FontSizeCommand = new Command(IncrementLine1FontSize);
            DecrementLine1FontSizeCommand = new Command(DecrementLine1FontSize);
            IncrementLine2FontSizeCommand = new Command(IncrementLine2FontSize);
            DecrementLine2FontSizeCommand = new Command(DecrementLine2FontSize);
            // The backing fields are set directly so the setters' redraws are skipped.
            // Initialising would also block them.
            _line1FontSize = 14;
            _line2FontSize = 14;
            // LoadArtworkFonts is async void, so it returns at its first await. The fonts are
            // usually still null when the constructor's own redraw runs, and that redraw then
            // returns early. The loader redraws once the list is ready.
            LoadArtworkFonts();
            Initialising = false;
            DrawArtworkPreview();
        }

        private async void LoadArtworkFonts()
        {
            await Task.Run(() =>
            {
                XDocument xDoc = DependencyService.Get<IAssetHelper>().GetArtworkFontListFromAsset();
                if (xDoc != null)
                {
                    XmlSerializer serializer = new XmlSerializer(typeof(ArtworkFonts));
                    var artworkFontList = (ArtworkFonts)serializer.Deserialize(xDoc.CreateReader());
                    var artworkItems = artworkFontList.FontList;
                    // Sorting by Display makes index 0 the alphabetically first font. That font
                    // becomes the default for both lines.
                    artworkItems = artworkItems?.OrderBy(x => x.Display).ToList();
                    ArtworkFonts = new ObservableCollection<FontItem>(artworkItems);
                    // The backing fields are assigned so no setter redraw runs inside the
                    // background task. The single redraw after the await covers it.
                    _line1Font = ArtworkFonts?[0];
                    _line2Font = ArtworkFonts?[0];
                }
            });
            DrawArtworkPreview();
        }

        public void IncrementLine1FontSize()
        {
            Line1FontSize++;
        }

        public void DecrementLine1FontSize()
        {
            Line1FontSize--;
        }

        public void IncrementLine2FontSize()
        {
            Line2FontSize++;
        }

        public void DecrementLine2FontSize()
        {
            Line2FontSize--;
        }

        public async void DrawArtworkPreview()
        {
            // A preview needs both fonts chosen and at least one non-blank line. Otherwise the
            // previous ArtworkPreview is left as it was.
            if (Initialising || Saving || Line1Font == null || Line2Font == null)
            {
                return;
            }
            if (string.IsNullOrWhiteSpace(Line1) && string.IsNullOrWhiteSpace(Line2))
            {
                return;
            }
            line1PixelHeight = Line1FontSize.ConvertMMToPixels(_imageDpi);
            line2PixelHeight = Line2FontSize.ConvertMMToPixels(_imageDpi);

            SKTypeface line1Typeface;
            SKTypeface line2Typeface;
            line1Typeface = DependencyService.Get<IAssetHelper>().GetArtworkFontFromAsset(Line1Font.Filename);
            line2Typeface = DependencyService.Get<IAssetHelper>().GetArtworkFontFromAsset(Line2Font.Filename);
            var skPaintLine1 = new SKPaint { TextAlign = SKTextAlign.Center, Color = SKColors.Black, Typeface = line1Typeface, TextSize = line1PixelHeight };
            var skPaintLine2 = new SKPaint { TextAlign = SKTextAlign.Center, Color = SKColors.Black, Typeface = line2Typeface, TextSize = line2PixelHeight };
            // A blank line measures 0, so the bitmap width follows the other line alone.
            float line1Width = string.IsNullOrWhiteSpace(Line1) ? 0 : skPaintLine1.MeasureText(Line1);
            float line2Width = string.IsNullOrWhiteSpace(Line2) ? 0 : skPaintLine2.MeasureText(Line2);
            // The width is the wider of the two measured lines, capped at the converted 300 value.
            // The height is always the converted 14 value, whatever the font sizes are. Text past
            // the cap or below the height is cut off.
            float maxWidth = 300f.ConvertMMToPixels(_imageDpi);
            float artworkHeight = 14f.ConvertMMToPixels(_imageDpi);
            float artworkWidth = line1Width >= line2Width ? line1Width : line2Width;
            artworkWidth = artworkWidth > maxWidth ? maxWidth : artworkWidth;
            await Task.Run(async () =>
            {
                ArtworkPreview = new SKBitmap((int)Math.Ceiling(artworkWidth), (int)Math.Ceiling(artworkHeight),
                                SKColorType.Rgb888x, SKAlphaType.Opaque);

                using (SKCanvas canvas = new SKCanvas(ArtworkPreview))
                {
                    canvas.DrawRect(0f, 0f, ArtworkPreview.Width, ArtworkPreview.Height,
                                    new SKPaint() { Color = SKColors.White });

                    if (!string.IsNullOrWhiteSpace(Line1))
                    {
                        // The text is centred on the bitmap's horizontal middle. Its baseline sits
                        // one pixel below its own pixel height, so the glyphs start at the top
                        // edge.
                        canvas.DrawText(Line1.Trim(), artworkWidth / 2, line1PixelHeight + 1, skPaintLine1);
                    }
                    else
                    {
                        line1PixelHeight = 0f;
                    }

                    if (!string.IsNullOrWhiteSpace(Line2))
                    {
                        canvas.DrawText(Line2.Trim(), artworkWidth / 2, line1PixelHeight + 1 + line2PixelHeight, skPaintLine2);
                    }
                }
            });
            try
            {
                // A NullReferenceException is swallowed silently, so redraws that run before the
                // view sets this callback pass without a log entry.
                ShowArtworkPreviewAction.Invoke();
            }
            catch (System.NullReferenceException) { }
            catch (Exception ex)
            {
                new NLogHelper().Error("Error drawing artwork preview", ex);
            }
        }

        public async void CreateArtwork()
        {
            string artworksFolder;
            string fileName;
            // The text is checked before the name, so with both missing only
            // ArtworkTextMissingAction fires.
            if (string.IsNullOrWhiteSpace(Line1) && string.IsNullOrWhiteSpace(Line2))
            {
                ArtworkTextMissingAction.Invoke();
                return;
            }
            if (string.IsNullOrWhiteSpace(ArtworkName))
            {
                ArtworkNameMissingAction.Invoke();
                return;
            }
            try
            {
                Saving = true;
                artworksFolder = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData), "artworks");
                // The file name is the lowercased branch identifier and artwork name joined by an
                // underscore. For example, branch "AB12" and name "Logo" give "ab12_logo.jpg".
                // Names that differ only in case therefore map to the same file.
                fileName = SettingsViewModel.BranchIdentifier?.ToLower() + "_" + ArtworkName?.ToLower() + ".jpg";
                // The early return still passes through finally, which clears Saving.
                if (File.Exists(Path.Combine(artworksFolder, fileName)))
                {
                    ArtworkExistsAction.Invoke(string.Format(AppResources.ArtworkExists, ArtworkName));
                    return;
                }
                if (!Directory.Exists(artworksFolder))
                {
                    Directory.CreateDirectory(artworksFolder);
                }

                await Task.Run(async () =>
                {
                    // The preview is drawn onto a fresh bitmap and encoded as a JPEG at quality
                    // 100. The file is fully written and closed before BitmapUtils stamps the DPI
                    // value onto it.
                    using (var bitmap = new SKBitmap(ArtworkPreview.Width, ArtworkPreview.Height, false))
                    {
                        using (var surface = new SKCanvas(bitmap))
                        {
                            surface.DrawBitmap(ArtworkPreview, 0, 0);
                            using (var image = SKImage.FromBitmap(bitmap))
                            {
                                using (var data = image.Encode(SKEncodedImageFormat.Jpeg, 100))
                                {
                                    using var stream = File.OpenWrite(Path.Combine(artworksFolder, fileName));
                                    data.SaveTo(stream);
                                    stream.Close();
                                    await stream.DisposeAsync();
                                }
                            }
                        }
                    }
                    BitmapUtils bitmapUtils = new BitmapUtils();
                    bitmapUtils.SetImageDpi(Path.Combine(artworksFolder, fileName), _imageDpi);
                });

                if (AlriRiaUtilities.CheckInternetAvailable())
                {
                    using var formContent = new MultipartFormDataContent();

                    // The saved file is read back into a byte array. It is sent as the "file" part
                    // together with the token, branch, device MAC address and a display name made
                    // from the trimmed name plus ".jpg".
                    using var stream = System.IO.File.OpenRead(Path.Combine(artworksFolder, fileName));
                    using var streamContent = new StreamContent(stream);
                    var fileStreamContent = await streamContent.ReadAsByteArrayAsync();
                    using var fileContent = new ByteArrayContent(fileStreamContent);
                    fileContent.Headers.ContentType = MediaTypeHeaderValue.Parse("multipart/form-data");
                    formContent.Add(fileContent, "file", fileName);
                    formContent.Add(new StringContent(SettingsViewModel.ApiToken), "secretkey");
                    formContent.Add(new StringContent(SettingsViewModel.BranchIdentifier), "branchid");
                    formContent.Add(new StringContent(DependencyService.Get<IDisplayInfo>().GetMACAddress()), "macaddress");
                    formContent.Add(new StringContent(ArtworkName.Trim() + ".jpg"), "displayname");
                    var artworkItem = await ApiHandler.UploadArtwork(formContent);
                    // The record is written only when the server returns an item. If the upload
                    // yields nothing, the JPEG stays on disk with no database record.
                    if (artworkItem != null)
                    {
                        await App.Database.UpdateArtworkRecordAsync(artworkItem, false);
                    }
                }
                else
                {
                    try
                    {
                        // The offline record gets a new random Id and a display name without the
                        // ".jpg" suffix. It is passed to UpdateArtworkRecordAsync with true, where
                        // the online path passes false.
                        OnlineArtworkItem localArtworkItem = new OnlineArtworkItem()
                        {
                            Id = Guid.NewGuid(),
                            BranchId = Guid.Parse(SettingsViewModel.BranchIdentifier),
                            Filename = fileName,
                            DisplayName = ArtworkName.Trim() ?? "",
                        };
                        await App.Database.UpdateArtworkRecordAsync(localArtworkItem, true);
                    }
                    catch (Exception ex)
                    {
                        new NLogHelper().Error("Error importing artwork localally.", ex);
                    }
                }

                // Cleanup runs while Saving is still true, so the setters below raise property
                // changes but draw nothing. Nulling ArtworkPreview before ShowArtworkPreviewAction
                // lets the view show an empty preview.
                SelectArtworkViewModel.LoadArtworks();
                //Cleanup
                ArtworkName = null;
                Line1 = null;
                Line2 = null;
                Line1FontSize = 14;
                Line2FontSize = 14;
                ArtworkPreview = null;
                ShowArtworkPreviewAction.Invoke();
                ArtworkCreatedAction.Invoke();
            }
            catch (Exception ex)
            {
                new NLogHelper().Error("Error creating artwork.", ex);
            }
            finally
            {
                Saving = false;
            }
        }
    }
}
