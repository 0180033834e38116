/*
 * Shows the view model's templates as previews in a three-column grid, rebuilt each time the view
 * model raises TemplatesLoaded. Picking a preview marks it selected, writes its TemplateId to
 * SelectedPlate and deselects every other preview. Both ways of closing the modal page set
 * TemplateModels to null before popping it.
 */
namespace AllaVan.Pages {
    using System;
    using System.Threading.Tasks;
    using System.Linq;
    using AllaVan.ViewModels;
    using AllaVan.Resources;
    using Xamarin.Forms;
    using AllaVan.Controls;
    
    
    [global::Xamarin.Forms.Xaml.XamlCompilationAttribute(global::Xamarin.Forms.Xaml.XamlCompilationOptions.Compile)]
    public partial class SelectTemplatePage : global::Xamarin.Forms.ContentPage {
        
        private SelectTemplateViewModel _selectTemplateViewModel;
        
        public SelectTemplatePage(SelectTemplateViewModel model)
        {
            InitializeComponent();
            _selectTemplateViewModel = model;
            // Each TemplatesLoaded event clears and refills the grid from the current
            // TemplateModels.
            _selectTemplateViewModel.TemplatesLoaded += () => TemplatesLoaded();
            BindingContext = _selectTemplateViewModel;
        }

        public async Task AutoClosePage()
        {
            await Task.Run(() => {
                // The model list is cleared on a worker thread, while the modal pop is sent to the
                // main thread, where navigation calls must run.
                _selectTemplateViewModel.TemplateModels = null;
                Device.BeginInvokeOnMainThread(async () => {
                    await Application.Current.MainPage.Navigation.PopModalAsync();
                });
            });
        }

        private void SelectTemplateButton_Clicked(object sender, EventArgs e)
        {
            TemplatePicker.Focus();
        }

        private void SelectSizeButton_Clicked(object sender, EventArgs e)
        {
            SizePicker.Focus();
        }

        private void TemplatesLoaded()
        {
            // First remove all templates on grid
            foreach (var view in SelectTemplateGrid.Children.ToList())
            {
                SelectTemplateGrid.Children.Remove(view);
            }
            SelectTemplateGrid.RowDefinitions.Clear();

            // Now add row definition
            int rows = (_selectTemplateViewModel.TemplateModels.Count / 3) + (_selectTemplateViewModel.TemplateModels.Count % 3 > 0 ? 1 : 0);
            // The loop runs rows + 1 times, so 7 templates give rows = 2 + 1 = 3, and 4 rows of
            // 150 units each are added.
            for (int i = 0; i <= rows; i++)
            {
                SelectTemplateGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(150, GridUnitType.Absolute) });
            }

            // Now fill controls
            int rowCounter = 0;
            int columnCounter = 0;
            // Preview Ids are positions counting from 1, so the first template starts selected and
            // its TemplateId becomes SelectedPlate.
            int counter = 1;
            foreach (var model in _selectTemplateViewModel.TemplateModels)
            {
                var preview = new TemplatePreview
                {
                    ImageBytes = model.ImageBytes,
                    TemplateName = model.Name,
                    TemplateId = model.Id,
                    Id = counter++
                };

                preview.Selected = preview.Id == 1;

                if (preview.Selected)
                    _selectTemplateViewModel.SelectedPlate = preview.TemplateId;

                preview.TemplateSelected += this.TemplateSelected;
                SelectTemplateGrid.Children.Add(preview, columnCounter++, rowCounter);

                // After column 2, placement wraps to column 0 of the next row, so templates 1–3
                // fill row 0 and template 4 starts row 1.
                if (columnCounter > 2)
                {
                    rowCounter++;
                    columnCounter = 0;
                }
            }
        }

        private void TemplateSelected(object sender, EventArgs e)
        {
            var preview = (TemplatePreview)sender;
            preview.Selected = true;

            _selectTemplateViewModel.SelectedPlate = preview.TemplateId;

            // Children that are not TemplatePreview throw on the cast and are passed over by the
            // empty catch.
            foreach (var grid in SelectTemplateGrid.Children)
            {
                try
                {
                    // Matching uses the position Id, not TemplateId, so only the clicked preview
                    // stays selected.
                    if (((TemplatePreview)grid).Id != preview.Id)
                        ((TemplatePreview)grid).Selected = false;
                }
                catch { }
            }
        }

        private async void BackImageButton_Clicked(object sender, EventArgs e)
        {
            _selectTemplateViewModel.TemplateModels = null;
            await Application.Current.MainPage.Navigation.PopModalAsync();
        }
    }
}
