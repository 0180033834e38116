namespace AllaVan.Pages;

using AllaVan.Classes;
using AllaVan.Controls;
using AllaVan.Models;
using AllaVan.ViewModels;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using System;

/// <summary>
/// Model Page for Artwork Selection
/// </summary>
[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class SelectArtworkPage : ContentPage
{
    /// <summary>
    /// Private Variable for CreateArtworkPage View Model
    /// </summary>
    private CreateArtworkViewModel _createArtworkViewModel;
    /// <summary>
    /// Private Variable for Create Artwork Page
    /// </summary>
    private CreateArtworkPage _createArtworkPage;
    /// <summary>
    /// Model Private Variable for Branch Identifier
    /// </summary>
    private string _branchIdentifier;

    /// <summary>
    /// Model Private Variable for Screen View Model
    /// </summary>
    private readonly SelectArtworkViewModel _selectArtworkViewModel;

    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="model"></param>
    /// <param name="branchIdentifier"></param>
    public SelectArtworkPage(SelectArtworkViewModel model, string branchIdentifier)
    {
        InitializeComponent();

        _branchIdentifier = branchIdentifier;

        _selectArtworkViewModel = model;
        // The handlers are attached before LoadArtworks so the grid is built even if loading
        // reports back straight away.
        _selectArtworkViewModel.ArtworksLoadedAction += () => this.ArtworksLoaded();
        _selectArtworkViewModel.ImportArtworkFailedAction += (s) => this.ImportArtworkFailed(s);
        model.LoadArtworks();

        BindingContext = _selectArtworkViewModel;
        _createArtworkViewModel = null;
    }

    /// <summary>
    /// Auto Close Page
    /// </summary>
    /// <returns></returns>
    public async Task AutoClosePage()
    {
        await Task.Run(() =>
        {
            _selectArtworkViewModel.ArtworkModels = null;
            // This runs inside Task.Run, so the navigation call is marshalled back to the UI
            // thread.
            Device.BeginInvokeOnMainThread (async () => 
                {
                    await Application.Current.MainPage.Navigation.PopModalAsync();
                });
        });
    }

    /// <summary>
    /// Artworks Loaded Process
    /// </summary>
    private void ArtworksLoaded()
    {
        // The children are copied with ToList first because removing items from Children while
        // enumerating it directly would invalidate the enumeration.
        foreach (View child in SelectArtworkGrid.Children.ToList())
        {
            SelectArtworkGrid.Children.Remove(child);
        }
        SelectArtworkGrid.RowDefinitions.Clear();

        // Rows needed for three columns, rounded up: 7 artworks give 7 / 3 = 2 plus 1 for the
        // remainder, so 3.
        int rowCount = (_selectArtworkViewModel.ArtworkModels.Count / 3) + ((_selectArtworkViewModel.ArtworkModels.Count % 3) > 0 ? 1 : 0);
        for (int firstValue = 0; firstValue <= rowCount; firstValue++)
        {
            var firstRowDefinition = new RowDefinition
            {
                Height = new GridLength(175, GridUnitType.Absolute)
            };
            SelectArtworkGrid.RowDefinitions.Add(firstRowDefinition);
        }
        int gridRow = 0;
        int gridColumn = 0;
        int artworkIndex = 1;
        foreach (SelectArtworkModel model in _selectArtworkViewModel.ArtworkModels)
        {
            var artworkPreview = new ArtworkPreview
            {
                ImageBytes = model.ImageBytes,
                Id = artworkIndex++,
                BranchIdentifier = _branchIdentifier,
                ArtworkName = model.Name
            }; 
            // Ids start at 1, so the first artwork in the list is selected by default on every
            // load. This keeps SelectedArtwork set even if the user never taps a thumbnail.
            artworkPreview.Selected = artworkPreview.Id == 1;
            if (artworkPreview.Selected)
            {
                _selectArtworkViewModel.SelectedArtwork = artworkPreview.ArtworkName;
            }
            artworkPreview.ArtworkSelected += ArtworkSelected;

            // The column is taken and then advanced; once it passes 2 it wraps to column 0 on the
            // next row, filling a three-column grid left to right.
            SelectArtworkGrid.Children.Add(artworkPreview, gridColumn++, gridRow);

            if (gridColumn > 2)
            {
                gridRow++;
                gridColumn = 0;
            }
        }
    }

    /// <summary>
    /// Artwork Selected Processing
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void ArtworkSelected(object sender, EventArgs e)
    {
        var artworkPreview = (ArtworkPreview)sender;
        artworkPreview.Selected = true;
        _selectArtworkViewModel.SelectedArtwork = artworkPreview.ArtworkName;

        foreach (View view in SelectArtworkGrid.Children)
        {
            // Any child that is not an ArtworkPreview makes the cast throw and is skipped, so only
            // previews are deselected.
            try
            {
                var preview = (ArtworkPreview)view;
                // Ids are unique within one load, so every preview except the tapped one is
                // cleared and only one stays selected.
                if (preview.Id != artworkPreview.Id)
                {
                    preview.Selected = false;
                }
            }
            catch
            {
            }
        }
    }

    /// <summary>
    /// Back Button Clicked Event Processing
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private async void BackImageButton_Clicked(object sender, EventArgs e)
    {
        // The model list is cleared before the page is popped, the same as in AutoClosePage.
        _selectArtworkViewModel.ArtworkModels = null;
        await Application.Current.MainPage.Navigation.PopModalAsync();
    }

    /// <summary>
    /// Display Import Artwork Failed Errors
    /// </summary>
    /// <param name="message"></param>
    private void ImportArtworkFailed(string message)
    {
        var toast = AlriRiaUtilities.GetLongToast(message, false);
        toast?.Show();
    }

    /// <summary>
    /// Import Button Clicked Event Processing
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private async void ImportArtworkButton_Clicked(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Create Artwork Button Clicked Event
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private async void CreateArtworkButton_Clicked(object sender, EventArgs e)
    {
        // While a create page is open, further taps are ignored so a second modal is not pushed.
        // HandleModalPopping resets this when that page closes.
        if (_createArtworkPage != null)
        {
            return;
        }

        _createArtworkViewModel = new CreateArtworkViewModel
        {
            SettingsViewModel = _selectArtworkViewModel.SettingsViewModel,
            SelectArtworkViewModel = _selectArtworkViewModel
        };
        _createArtworkPage = new CreateArtworkPage(_createArtworkViewModel);
        Application.Current.ModalPopping += this.HandleModalPopping;
        await this.Navigation.PushModalAsync(_createArtworkPage);
    }

    /// <summary>
    /// Handle Modal Pop Over
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void HandleModalPopping(object sender, ModalPoppingEventArgs e)
    {
        // ModalPopping is raised by the application for every modal popped, so only the create
        // page opened here resets the fields.
        if (e.Modal == _createArtworkPage)
        {
            _createArtworkPage = null;
            _createArtworkViewModel = null;
        }
    }
}
