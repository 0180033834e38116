/*
 * Shows the view model's artworks as a three-column grid of previews on a modal page, lets the
 * user pick one, and closes the page. The constructor hooks the view model's loaded and
 * import-failed callbacks before calling LoadArtworks, then sets the binding context. The loaded
 * callback rebuilds the grid and preselects the first preview, and each tap keeps exactly one
 * preview selected and copies its name into SelectedArtwork. Both closing paths clear
 * ArtworkModels before popping the modal.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using AllaVan.Classes;
using AllaVan.Controls;
using AllaVan.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace AllaVan.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SelectCustomerArtworkPage : ContentPage
    {
        private string _branchIdentifier;
        private SelectArtworkViewModel _selectArtworkViewModel;

        public SelectCustomerArtworkPage(SelectArtworkViewModel model, string branchIdentifier)
        {
            InitializeComponent();

            _branchIdentifier = branchIdentifier;

            _selectArtworkViewModel = model;
            // Subscribed before LoadArtworks runs, so a load that finishes during that call still
            // rebuilds the grid.
            _selectArtworkViewModel.ArtworksLoadedAction += () => ArtworksLoaded();

            _selectArtworkViewModel.ImportArtworkFailedAction += (s) => ImportArtworkFailed(s);

            model.LoadArtworks();

            BindingContext = _selectArtworkViewModel;
        }

        public async Task AutoClosePage()
        {
            // ArtworkModels is cleared off the UI thread, and the pop is sent back to the main
            // thread because navigation is a UI operation.
            await Task.Run(() =>
            {
                _selectArtworkViewModel.ArtworkModels = null;
                Device.BeginInvokeOnMainThread(async () =>
                {
                    await Application.Current.MainPage.Navigation.PopModalAsync();
                });
            });
        }

        private void ArtworksLoaded()
        {
            // Copied with ToList so that removing children does not change the collection being
            // looped over.
            foreach (var item in SelectArtworkGrid.Children.ToList())
            {
                SelectArtworkGrid.Children.Remove(item);
            }

            SelectArtworkGrid.RowDefinitions.Clear();

            // Rounds the count up to whole rows of three, e.g. 7 artworks gives 2 + 1 = 3.
            double totalRows = (_selectArtworkViewModel.ArtworkModels.Count / 3) + ((_selectArtworkViewModel.ArtworkModels.Count % 3) > 0 ? 1 : 0);
            // The loop runs up to and including totalRows, so 7 artworks get 4 rows of height 175.
            for (int i = 0; i <= totalRows; i++)
            {
                SelectArtworkGrid.RowDefinitions.Add(new RowDefinition
                {
                    Height = 175
                });
            }

            int row = 0;
            int col = 0;
            int id = 1;
            foreach (var item in _selectArtworkViewModel.ArtworkModels)
            {
                ArtworkPreview artworkPreview = new ArtworkPreview();
                artworkPreview.ImageBytes = item.ImageBytes;
                artworkPreview.Id = id++;
                artworkPreview.BranchIdentifier = _branchIdentifier;
                artworkPreview.ArtworkName = item.Name;
                // Only the first preview (Id 1) starts selected, and its name goes into
                // SelectedArtwork, so a choice exists before any tap.
                artworkPreview.Selected = artworkPreview.Id == 1;
                if (artworkPreview.Selected)
                {
                    _selectArtworkViewModel.SelectedArtwork = artworkPreview.ArtworkName;
                }
                artworkPreview.ArtworkSelected += ArtworkSelected;
                SelectArtworkGrid.Children.Add(artworkPreview, col++, row);
                // After column 2, the next preview wraps to column 0 of the next row.
                if (col > 2)
                {
                    row++;
                    col = 0;
                }
            }
        }

        private void ArtworkSelected(object sender, EventArgs e)
        {
            ArtworkPreview artworkPreview = (ArtworkPreview)sender;
            // The tapped preview becomes the only selected one, and its name the SelectedArtwork.
            foreach (var preview in SelectArtworkGrid.Children.OfType<ArtworkPreview>())
            {
                preview.Selected = preview == artworkPreview;
            }
            _selectArtworkViewModel.SelectedArtwork = artworkPreview.ArtworkName;
        }

        private async void BackImageButton_Clicked(object sender, EventArgs e)
        {
            _selectArtworkViewModel.ArtworkModels = null;
            await Application.Current.MainPage.Navigation.PopModalAsync();
        }

        private void ImportArtworkFailed(string message)
        {
            // Shows the failure message from the view model as a long toast.
            AlriRiaUtilities.GetLongToast(message, false).Show();
        }
    }
}
