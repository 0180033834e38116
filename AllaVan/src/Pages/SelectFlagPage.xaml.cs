/*
 * Shows the flags of a SelectFlagViewModel in a modal page as a four-column grid of FlagPreview
 * controls, with one flag selected at a time. The constructor hooks the model's FlagsLoaded event
 * before asking it to load, and each load rebuilds the grid with the first flag preselected.
 * Tapping a preview sets SelectedFlag and deselects the rest, and closing nulls FlagModels and
 * pops the page.
 */
using AllaVan.Controls;
using AllaVan.ViewModels;
using System;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace AllaVan.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SelectFlagPage : ContentPage
    {
        #region Members

        SelectFlagViewModel _selectFlagViewModel;

        #endregion

        #region Constructor

        public SelectFlagPage(SelectFlagViewModel model)
        {
            InitializeComponent();
            _selectFlagViewModel = model;
            // The handler is attached before LoadFlags runs, so a load that raises the event
            // during the call still fills the grid.
            _selectFlagViewModel.FlagsLoaded += () => FlagsLoaded();
            model.LoadFlags();
            BindingContext = _selectFlagViewModel;
        }

        #endregion

        #region Methods

        public async Task AutoClosePage()
        {
            await Task.Run(() =>
            {
                // FlagModels is cleared off the UI thread, and the modal pop is sent back to the
                // main thread.
                _selectFlagViewModel.FlagModels = null;
                Device.BeginInvokeOnMainThread(async () =>
                {
                    await Application.Current.MainPage.Navigation.PopModalAsync();
                });
            });
        }

        private void FlagsLoaded()
        {
            // ToList copies the children, so removing them does not change the collection being
            // looped over.
            foreach (var view in SelectFlagGrid.Children.ToList())
            {
                SelectFlagGrid.Children.Remove(view);
            }
            
            SelectFlagGrid.RowDefinitions.Clear();

            // Rounds the flag count up to whole rows of four; for example, 9 flags give 2 + 1 = 3.
            int numberOfRows = (_selectFlagViewModel.FlagModels.Count / 4) + (_selectFlagViewModel.FlagModels.Count % 4 > 0 ? 1 : 0);
            for (int _ = 0; _ <= numberOfRows; _++)
            {
                SelectFlagGrid.RowDefinitions.Add(new RowDefinition() { Height = new GridLength(200, GridUnitType.Absolute) });
            }
            int currentRow = 0;
            int currentColumn = 0;

            int id = 1;
            foreach (var model in _selectFlagViewModel.FlagModels)
            {
                var control = new FlagPreview()
                {
                    ImageBytes = model.ImageBytes,
                    FlagName = model.Name,
                    Id = id++
                };
                // Ids start at 1, so the first flag is preselected and stays SelectedFlag until
                // another is tapped.
                control.Selected = control.Id == 1;
                if (control.Selected == true)
                {
                    _selectFlagViewModel.SelectedFlag = control.FlagName;
                }
                control.FlagSelected += FlagSelected;
                SelectFlagGrid.Children.Add(control, currentColumn++, currentRow);
                // Columns run from 0 to 3, and the fifth control starts column 0 of the next row.
                if (currentColumn > 3)
                {
                    currentRow++;
                    currentColumn = 0;
                }
            }
        }

        private void FlagSelected(object sender, EventArgs e)
        {
            var control = (FlagPreview)sender;
            control.Selected = true;
            _selectFlagViewModel.SelectedFlag = control.FlagName;
            foreach (var view in SelectFlagGrid.Children)
            {
                try
                {
                    // A child that is not a FlagPreview makes the cast throw, and the empty catch
                    // skips it.
                    if (((FlagPreview)view).Id != control.Id)
                    {
                        ((FlagPreview)view).Selected = false;
                    }
                }
                catch
                { }
            }
        }

        private async void BackImageButton_Clicked(object sender, EventArgs e)
        {
            _selectFlagViewModel.FlagModels = null;
            await Application.Current.MainPage.Navigation.PopModalAsync();
        }

        #endregion
    }
}
