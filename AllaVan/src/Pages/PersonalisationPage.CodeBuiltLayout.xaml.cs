/*
 * Builds an artwork personalisation editor entirely in code and raises events for its host to act
 * on. A list of personalisations and an editing area are bound to a PersonalisationPageViewModel.
 * Four hidden pickers sit over the layout: the font and size buttons show the matching picker, and
 * picking an item hides it again. A font choice raises FontUpdate with the font's name, its face
 * and the size from the paired size picker. Save, Cancel and the back button raise the page's own
 * events.
 */
using System;
using System.Collections.Generic;
using AllaVan.ViewModels;
using AllaVan.Resources;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using AllaVan.Controls;
using AllaVan.Services;
using AllaVan.Models;
using NLog;

namespace AllaVan.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PersonalisationPage : ContentPage
    {
        public static readonly List<Font> ArtworkFonts = FontService.PersonalisationFonts;
        /// <summary>
        /// The order is small, medium, large. The size pickers list these values in the same order,
        /// so SelectedSize can map a picker index straight back into this list.
        /// </summary>
        public static readonly List<int> ArtworkSizes = new List<int>() { ClientSettings.PersonalisationSmallDefaultSize, ClientSettings.PersonalisationMediumDefaultSize, ClientSettings.PersonalisationLargeDefaultSize };
        public static readonly Color BorderColour = Color.FromRgb(191, 191, 196);

        public PersonalisationPageViewModel ViewModel { get; set; }

        private Logger _logger = LogManager.GetLogger(nameof(PersonalisationPage));

        private ImageButton BackImageButton;
        private ListView PersonalisationsListView;
        private ArtworkCompanyEntry CompanyNameEntry;
        private SelectFontButton CompanyNameFontButton;
        private PSRoundedCornerButton CompanyNameCharacterSizeButton;
        private ArtworkPostcodeEntry CompanyPostcodeEntry;
        private SelectFontButton CompanyPostcodeFontButton;
        private PSRoundedCornerButton CompanyPostcodeCharacterSizeButton;
        private SupplierIdEntry SupplierIdEntry;
        private PSRoundedCornerButton SaveChangesButton;
        private PSRoundedCornerButton CancelEditingButton;
        private Picker FontPickerName;
        private Picker FontPickerPostcode;
        private Picker NameCharacterSizePicker;
        private Picker PostcodeCharacterSizePicker;

        /// <summary>
        /// Carries a font choice to FontUpdate handlers. FontSize is 0 when no size has been picked
        /// yet.
        /// </summary>
        public class FontEventArgs : EventArgs
        {
            public string FontName { get; set; }
            public string FontFace { get; set; }
            public int FontSize { get; set; }
        }

        public event EventHandler Save;
        public event EventHandler<FontEventArgs> FontUpdate;
        public event EventHandler Cancel;

        public PersonalisationPage()
        {
            // Creates every control, including the four pickers that the loops below fill, so it
            // must run first.
            InitializeComponent();

            ViewModel = new PersonalisationPageViewModel();
            BindingContext = ViewModel;
            
            // Both font pickers get the same names in the same order, so a given index means the
            // same font in either picker.
            foreach (var font in ArtworkFonts as IEnumerable<Font>)
            {
                FontPickerName.Items.Add(font.FontName);
                FontPickerPostcode.Items.Add(font.FontName);                
            }

            foreach (var size in ArtworkSizes as IEnumerable<int>)
            {
                PostcodeCharacterSizePicker.Items.Add(size.ToString());
                NameCharacterSizePicker.Items.Add(size.ToString());
            }
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
        }

        public void BackImageButton_Clicked(object sender, EventArgs e)
        {
            Cancel?.Invoke(sender, e);
        }

        public void CompanyNameFontButton_Clicked(object sender, EventArgs e)
        {
            FontPickerName.IsVisible = true;
        }

        public void CompanyPostcodeFontButton_Clicked(object sender, EventArgs e)
        {
            FontPickerPostcode.IsVisible = true;
        }

        public void CompanyNameCharacterSizeButton_Clicked(object sender, EventArgs e)
        {
            NameCharacterSizePicker.IsVisible = true;
        }

        public void CompanyPostcodeCharacterSizeButton_Clicked(object sender, EventArgs e)
        {
            PostcodeCharacterSizePicker.IsVisible = true;
        }

        public void SaveChangesButton_Clicked(object sender, EventArgs e)
        {
            if (ViewModel.SelectedPersonalisation != null)
            {
                // Copies the company name font name into Default, then persists the application
                // properties. The save task is not awaited, so Save fires without waiting for the
                // write to finish.
                ViewModel.SelectedPersonalisation.Default = ViewModel.SelectedPersonalisation.CompanyNameFontName;
                App.Current.SavePropertiesAsync();

                this.Save?.Invoke(sender, e);
            }
            else
            {
                // With no selection, no event is raised and the page stays open.
                _logger.Error("No selected personalisation to save settings to - returning to the page");
            }
        }

        public void CancelEditingButton_Clicked(object sender, EventArgs e)
        {
            this.Cancel?.Invoke(sender, e);
        }

        /// <summary>
        /// Handles both font pickers. An index of -1 means nothing is selected, so no event fires
        /// and the picker stays visible. The face is read from the picker's ItemsSource at the
        /// selected index. The size comes from the size picker on the same row, so the postcode
        /// font uses the postcode size.
        /// </summary>
        public void NameFont_SelectedIndexChanged(object o, EventArgs e)
        {
            Picker p = (Picker)o;

            if (p?.SelectedIndex != -1)
            {
                FontUpdate?.Invoke(o,
                    new FontEventArgs()
                    {
                        FontName = p.SelectedItem as string,
                        FontFace = (p.ItemsSource as IList<Font>)[p.SelectedIndex].FontFace,
                        FontSize = SelectedSize(p == FontPickerPostcode ? PostcodeCharacterSizePicker : NameCharacterSizePicker)
                    });

                p.IsVisible = false;
            }
        }

        /// <summary>
        /// Handles both size pickers. It only hides the picker once an item is chosen; the chosen
        /// value reaches the view model through the SelectedItem binding.
        /// </summary>
        public void NameCharacterSize_SelectedIndexChanged(object o, EventArgs e)
        {
            Picker p = (Picker)o;

            if (p?.SelectedIndex != -1)
            {
                p.IsVisible = false;
            }
        }

        /// <summary>
        /// Index 1 gives ArtworkSizes[1], the medium default. Index -1 (no choice yet) gives 0.
        /// </summary>
        private int SelectedSize(Picker sizePicker)
        {
            return sizePicker.SelectedIndex >= 0 ? ArtworkSizes[sizePicker.SelectedIndex] : 0;
        }

        /// <summary>
        /// The root grid is 3 by 3, with the main layout in the centre cell. The pickers are added
        /// with no row or column, so they sit in cell 0,0 until shown.
        /// </summary>
        private void InitializeComponent()
        {
            double smallLabelSize = Device.GetNamedSize(NamedSize.Small, typeof(Label));
            double smallButtonSize = Device.GetNamedSize(NamedSize.Small, typeof(Button));
            double smallEntrySize = Device.GetNamedSize(NamedSize.Small, typeof(Entry));
            double smallPickerSize = Device.GetNamedSize(NamedSize.Small, typeof(Picker));
            Color checkBoxColour = Color.FromRgb(192, 147, 0);
            Color placeholderColour = Color.FromRgb(102, 142, 188);
            var dropDownLayout = new Button.ButtonContentLayout(Button.ButtonContentLayout.ImagePosition.Right, 20);

            BackgroundColor = Color.FromRgba(0, 0, 0, 127);

            var rootGrid = new Grid();
            rootGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(0.1, GridUnitType.Star) });
            rootGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            rootGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });
            rootGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(0.15, GridUnitType.Star) });
            rootGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(0.7, GridUnitType.Star) });
            rootGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(0.15, GridUnitType.Star) });

            var mainLayout = new StackLayout
            {
                BackgroundColor = Color.FromRgb(0, 66, 138),
                HorizontalOptions = LayoutOptions.CenterAndExpand,
                VerticalOptions = LayoutOptions.CenterAndExpand,
                Margin = new Thickness(0, 0, 0, 5)
            };
            Grid.SetRow(mainLayout, 1);
            Grid.SetColumn(mainLayout, 1);

            // Header
            var headerLayout = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                Margin = new Thickness(5, 0, 0, 0),
                VerticalOptions = LayoutOptions.Center
            };

            BackImageButton = new ImageButton
            {
                Source = ImageSource.FromFile("ic_arrow_back_white.png"),
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.Center,
                Margin = new Thickness(0, 5, 0, 0),
                BackgroundColor = Color.Transparent
            };
            BackImageButton.Clicked += BackImageButton_Clicked;
            headerLayout.Children.Add(BackImageButton);

            headerLayout.Children.Add(new Label
            {
                Text = AppResources.ArtworkText,
                FontSize = Device.GetNamedSize(NamedSize.Title, typeof(Label)),
                FontAttributes = FontAttributes.Bold,
                Margin = new Thickness(5),
                TextColor = Color.White,
                VerticalOptions = LayoutOptions.CenterAndExpand,
                VerticalTextAlignment = TextAlignment.Center
            });
            mainLayout.Children.Add(headerLayout);

            // Personalisations list
            PersonalisationsListView = new ListView
            {
                SeparatorVisibility = SeparatorVisibility.None,
                BackgroundColor = Color.LightGray,
                HasUnevenRows = true,
                HeightRequest = 200,
                Margin = new Thickness(5)
            };
            Grid.SetRow(PersonalisationsListView, 1);
            Grid.SetColumn(PersonalisationsListView, 1);
            PersonalisationsListView.SetBinding(ListView.ItemsSourceProperty, "Personalisations");
            PersonalisationsListView.SetBinding(ListView.SelectedItemProperty, new Binding("SelectedPersonalisation", BindingMode.TwoWay));

            var personalisationItemTemplate = new PersonalisationItemTemplate { root = this };
            var itemTemplate = new DataTemplate(personalisationItemTemplate.LoadDataTemplate);
            personalisationItemTemplate.parentValues = new object[] { itemTemplate, PersonalisationsListView, mainLayout, rootGrid, this };
            PersonalisationsListView.ItemTemplate = itemTemplate;
            mainLayout.Children.Add(PersonalisationsListView);

            // Artwork options
            var artworkGrid = new Grid { Margin = new Thickness(5, 0, 5, 0) };
            for (int column = 0; column < 10; column++)
            {
                artworkGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(0.1, GridUnitType.Star) });
            }
            artworkGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(35) });
            artworkGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });

            var clearArtworkLayout = new StackLayout { Orientation = StackOrientation.Horizontal };
            Grid.SetRow(clearArtworkLayout, 0);
            Grid.SetColumn(clearArtworkLayout, 0);
            Grid.SetColumnSpan(clearArtworkLayout, 5);
            clearArtworkLayout.Children.Add(new Label
            {
                Text = AppResources.ClearArtworkText,
                TextColor = Color.White,
                BackgroundColor = Color.Transparent,
                VerticalOptions = LayoutOptions.Center,
                VerticalTextAlignment = TextAlignment.Center,
                HorizontalTextAlignment = TextAlignment.Start,
                FontSize = smallLabelSize
            });
            var clearArtworkCheckBox = new CheckBox
            {
                Color = checkBoxColour,
                VerticalOptions = LayoutOptions.Center,
                Margin = new Thickness(0)
            };
            clearArtworkCheckBox.SetBinding(CheckBox.IsCheckedProperty, "ClearArtwork");
            clearArtworkLayout.Children.Add(clearArtworkCheckBox);
            artworkGrid.Children.Add(clearArtworkLayout);

            var createNewButton = new PSRoundedCornerButton
            {
                Text = AppResources.CreateNewText,
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.End,
                Padding = new Thickness(5, 0, 5, 0),
                FontSize = smallButtonSize,
                CornerRadius = 10
            };
            Grid.SetRow(createNewButton, 0);
            Grid.SetColumn(createNewButton, 8);
            Grid.SetColumnSpan(createNewButton, 2);
            createNewButton.SetBinding(Button.CommandProperty, "NewPersonalisationCommand");
            createNewButton.SetBinding(VisualElement.IsVisibleProperty, "CanAddNewArtwork");
            artworkGrid.Children.Add(createNewButton);

            // Editing area
            var editingGrid = new Grid { Margin = new Thickness(0) };
            Grid.SetRow(editingGrid, 1);
            Grid.SetColumn(editingGrid, 0);
            Grid.SetColumnSpan(editingGrid, 10);
            editingGrid.SetBinding(VisualElement.IsVisibleProperty, "Editing");
            for (int column = 0; column < 10; column++)
            {
                editingGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(0.1, GridUnitType.Star) });
            }
            editingGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            editingGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            editingGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            editingGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(35) });

            CompanyNameEntry = new ArtworkCompanyEntry
            {
                FontSize = smallEntrySize,
                Placeholder = AppResources.EnterCompanyName,
                PlaceholderColor = placeholderColour,
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.FillAndExpand
            };
            Grid.SetRow(CompanyNameEntry, 0);
            Grid.SetColumn(CompanyNameEntry, 0);
            Grid.SetColumnSpan(CompanyNameEntry, 4);
            CompanyNameEntry.SetBinding(Entry.TextProperty, "CompanyName");
            editingGrid.Children.Add(CompanyNameEntry);

            CompanyNameFontButton = new SelectFontButton
            {
                FontSize = smallButtonSize,
                CornerRadius = 10,
                Margin = new Thickness(5, 0, 5, 0),
                VerticalOptions = LayoutOptions.Center,
                ContentLayout = dropDownLayout,
                ImageSource = ImageSource.FromFile("ic_arrow_drop_down_circle.png")
            };
            Grid.SetRow(CompanyNameFontButton, 0);
            Grid.SetColumn(CompanyNameFontButton, 4);
            Grid.SetColumnSpan(CompanyNameFontButton, 4);
            CompanyNameFontButton.SetBinding(Button.TextProperty, "CompanyNameFont");
            CompanyNameFontButton.SetBinding(VisualElement.HeightRequestProperty, new Binding("Height", source: CompanyNameEntry));
            CompanyNameFontButton.Clicked += CompanyNameFontButton_Clicked;
            editingGrid.Children.Add(CompanyNameFontButton);

            CompanyNameCharacterSizeButton = new PSRoundedCornerButton
            {
                FontSize = smallButtonSize,
                CornerRadius = 10,
                Margin = new Thickness(5, 0, 5, 0),
                VerticalOptions = LayoutOptions.Center,
                ContentLayout = dropDownLayout,
                ImageSource = ImageSource.FromFile("ic_arrow_drop_down_circle.png")
            };
            Grid.SetRow(CompanyNameCharacterSizeButton, 0);
            Grid.SetColumn(CompanyNameCharacterSizeButton, 8);
            Grid.SetColumnSpan(CompanyNameCharacterSizeButton, 2);
            CompanyNameCharacterSizeButton.SetBinding(Button.TextProperty, "CompanyNameCharacterSize");
            CompanyNameCharacterSizeButton.SetBinding(VisualElement.HeightRequestProperty, new Binding("Height", source: CompanyNameEntry));
            CompanyNameCharacterSizeButton.SetBinding(VisualElement.WidthRequestProperty, new Binding("Width", source: CompanyNameFontButton));
            CompanyNameCharacterSizeButton.Clicked += CompanyNameCharacterSizeButton_Clicked;
            editingGrid.Children.Add(CompanyNameCharacterSizeButton);

            CompanyPostcodeEntry = new ArtworkPostcodeEntry
            {
                FontSize = smallEntrySize,
                Placeholder = AppResources.EnterPostCode,
                PlaceholderColor = placeholderColour,
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.FillAndExpand
            };
            Grid.SetRow(CompanyPostcodeEntry, 1);
            Grid.SetColumn(CompanyPostcodeEntry, 0);
            Grid.SetColumnSpan(CompanyPostcodeEntry, 4);
            CompanyPostcodeEntry.SetBinding(Entry.TextProperty, "CompanyPostcode");
            editingGrid.Children.Add(CompanyPostcodeEntry);

            CompanyPostcodeFontButton = new SelectFontButton
            {
                FontSize = smallButtonSize,
                CornerRadius = 10,
                Margin = new Thickness(5, 0, 5, 0),
                VerticalOptions = LayoutOptions.Center,
                ContentLayout = dropDownLayout,
                ImageSource = ImageSource.FromFile("ic_arrow_drop_down_circle.png")
            };
            Grid.SetRow(CompanyPostcodeFontButton, 1);
            Grid.SetColumn(CompanyPostcodeFontButton, 4);
            Grid.SetColumnSpan(CompanyPostcodeFontButton, 4);
            CompanyPostcodeFontButton.SetBinding(Button.TextProperty, "CompanyPostcodeFont");
            CompanyPostcodeFontButton.SetBinding(VisualElement.HeightRequestProperty, new Binding("Height", source: CompanyPostcodeEntry));
            CompanyPostcodeFontButton.Clicked += CompanyPostcodeFontButton_Clicked;
            editingGrid.Children.Add(CompanyPostcodeFontButton);

            CompanyPostcodeCharacterSizeButton = new PSRoundedCornerButton
            {
                FontSize = smallButtonSize,
                CornerRadius = 10,
                Margin = new Thickness(5, 0, 5, 0),
                VerticalOptions = LayoutOptions.Center,
                ContentLayout = dropDownLayout,
                ImageSource = ImageSource.FromFile("ic_arrow_drop_down_circle.png")
            };
            Grid.SetRow(CompanyPostcodeCharacterSizeButton, 1);
            Grid.SetColumn(CompanyPostcodeCharacterSizeButton, 8);
            Grid.SetColumnSpan(CompanyPostcodeCharacterSizeButton, 2);
            CompanyPostcodeCharacterSizeButton.SetBinding(Button.TextProperty, "CompanyPostcodeCharacterSize");
            CompanyPostcodeCharacterSizeButton.SetBinding(VisualElement.HeightRequestProperty, new Binding("Height", source: CompanyNameEntry));
            CompanyPostcodeCharacterSizeButton.SetBinding(VisualElement.WidthRequestProperty, new Binding("Width", source: CompanyNameFontButton));
            CompanyPostcodeCharacterSizeButton.Clicked += CompanyPostcodeCharacterSizeButton_Clicked;
            editingGrid.Children.Add(CompanyPostcodeCharacterSizeButton);

            SupplierIdEntry = new SupplierIdEntry
            {
                FontSize = smallEntrySize,
                Placeholder = AppResources.EnterSupplierId,
                PlaceholderColor = placeholderColour,
                VerticalOptions = LayoutOptions.Start,
                HorizontalOptions = LayoutOptions.FillAndExpand
            };
            Grid.SetRow(SupplierIdEntry, 2);
            Grid.SetColumn(SupplierIdEntry, 0);
            Grid.SetColumnSpan(SupplierIdEntry, 4);
            SupplierIdEntry.SetBinding(Entry.TextProperty, "SupplierId");
            editingGrid.Children.Add(SupplierIdEntry);

            // Default and postcode options
            var optionsLayout = new StackLayout { Orientation = StackOrientation.Vertical };
            Grid.SetRow(optionsLayout, 2);
            Grid.SetColumn(optionsLayout, 4);
            Grid.SetColumnSpan(optionsLayout, 6);

            var defaultsLayout = new StackLayout { Orientation = StackOrientation.Horizontal };
            Grid.SetRow(defaultsLayout, 2);
            Grid.SetColumn(defaultsLayout, 4);
            Grid.SetColumnSpan(defaultsLayout, 6);

            defaultsLayout.Children.Add(new Label
            {
                Text = AppResources.DefaultText,
                TextColor = Color.White,
                BackgroundColor = Color.Transparent,
                VerticalOptions = LayoutOptions.Center,
                Margin = new Thickness(5, 0, 2, 0),
                VerticalTextAlignment = TextAlignment.Center,
                HorizontalTextAlignment = TextAlignment.Start,
                FontSize = smallLabelSize
            });
            var defaultCheckBox = new CheckBox
            {
                Color = checkBoxColour,
                VerticalOptions = LayoutOptions.Center,
                Margin = new Thickness(0, 0, 20, 0)
            };
            defaultCheckBox.SetBinding(CheckBox.IsCheckedProperty, "PSDefault");
            defaultsLayout.Children.Add(defaultCheckBox);

            defaultsLayout.Children.Add(new Label
            {
                Text = AppResources.AldaZoDefaultText,
                TextColor = Color.White,
                BackgroundColor = Color.Transparent,
                VerticalOptions = LayoutOptions.Center,
                Margin = new Thickness(0, 0, 2, 0),
                VerticalTextAlignment = TextAlignment.Center,
                HorizontalTextAlignment = TextAlignment.Start,
                FontSize = smallLabelSize
            });
            var aldaZoDefaultCheckBox = new CheckBox
            {
                Color = checkBoxColour,
                VerticalOptions = LayoutOptions.Center
            };
            aldaZoDefaultCheckBox.SetBinding(CheckBox.IsCheckedProperty, "RMPDefault");
            defaultsLayout.Children.Add(aldaZoDefaultCheckBox);
            optionsLayout.Children.Add(defaultsLayout);

            var ignorePostcodeGrid = new Grid { Margin = new Thickness(5, 10, 2, 0) };
            ignorePostcodeGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
            ignorePostcodeGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            ignorePostcodeGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            ignorePostcodeGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });

            var ignorePostcodeLabel = new Label
            {
                Text = AppResources.IgnorePostcodeText,
                TextColor = Color.White,
                BackgroundColor = Color.Transparent,
                VerticalOptions = LayoutOptions.Center,
                VerticalTextAlignment = TextAlignment.Start,
                HorizontalTextAlignment = TextAlignment.Start,
                FontSize = smallLabelSize
            };
            Grid.SetColumn(ignorePostcodeLabel, 0);
            Grid.SetRow(ignorePostcodeLabel, 0);
            ignorePostcodeGrid.Children.Add(ignorePostcodeLabel);

            var ignorePostcodeCheckBox = new CheckBox
            {
                Color = checkBoxColour,
                VerticalOptions = LayoutOptions.Center
            };
            Grid.SetColumn(ignorePostcodeCheckBox, 1);
            Grid.SetRow(ignorePostcodeCheckBox, 0);
            ignorePostcodeCheckBox.SetBinding(CheckBox.IsCheckedProperty, "IgnorePostcode");
            ignorePostcodeGrid.Children.Add(ignorePostcodeCheckBox);

            var ignorePostcodeWarningLabel = new Label
            {
                Text = AppResources.IgnorePostcodeWarningText,
                Margin = new Thickness(0),
                Padding = new Thickness(0),
                TextColor = Color.White,
                BackgroundColor = Color.Transparent,
                VerticalOptions = LayoutOptions.Start,
                VerticalTextAlignment = TextAlignment.Center,
                HorizontalTextAlignment = TextAlignment.Start,
                FontSize = smallLabelSize
            };
            Grid.SetColumn(ignorePostcodeWarningLabel, 0);
            Grid.SetRow(ignorePostcodeWarningLabel, 1);
            Grid.SetColumnSpan(ignorePostcodeWarningLabel, 2);
            ignorePostcodeGrid.Children.Add(ignorePostcodeWarningLabel);

            optionsLayout.Children.Add(ignorePostcodeGrid);
            editingGrid.Children.Add(optionsLayout);

            // Save and cancel
            var buttonsLayout = new StackLayout { Orientation = StackOrientation.Horizontal };
            Grid.SetRow(buttonsLayout, 3);
            Grid.SetColumn(buttonsLayout, 0);
            Grid.SetColumnSpan(buttonsLayout, 10);

            SaveChangesButton = new PSRoundedCornerButton
            {
                Text = AppResources.SaveText,
                VerticalOptions = LayoutOptions.Center,
                Padding = new Thickness(5, 0, 5, 0),
                Margin = new Thickness(0, 0, 0, 5),
                FontSize = smallButtonSize,
                CornerRadius = 10,
                ContentLayout = dropDownLayout,
                ImageSource = ImageSource.FromFile("ic_save_black.png")
            };
            SaveChangesButton.SetBinding(Button.CommandProperty, "SaveChangesCommand");
            buttonsLayout.Children.Add(SaveChangesButton);

            CancelEditingButton = new PSRoundedCornerButton
            {
                Text = AppResources.CancelText,
                VerticalOptions = LayoutOptions.Center,
                Padding = new Thickness(5, 0, 5, 0),
                Margin = new Thickness(0, 0, 0, 5),
                FontSize = smallButtonSize,
                CornerRadius = 10,
                ContentLayout = dropDownLayout,
                ImageSource = ImageSource.FromFile("ic_cancel_black.png")
            };
            CancelEditingButton.SetBinding(Button.CommandProperty, "CancelEditingCommand");
            buttonsLayout.Children.Add(CancelEditingButton);

            editingGrid.Children.Add(buttonsLayout);
            artworkGrid.Children.Add(editingGrid);
            mainLayout.Children.Add(artworkGrid);
            rootGrid.Children.Add(mainLayout);

            // Pickers
            FontPickerName = new Picker
            {
                BackgroundColor = Color.White,
                Title = AppResources.SelectFontText,
                TitleColor = Color.Blue,
                FontSize = smallPickerSize,
                IsVisible = false
            };
            FontPickerName.SetBinding(Picker.ItemsSourceProperty, "ArtworkFonts");
            FontPickerName.SetBinding(Picker.SelectedItemProperty, "CompanyNameFont");
            FontPickerName.SelectedIndexChanged += NameFont_SelectedIndexChanged;
            rootGrid.Children.Add(FontPickerName);

            FontPickerPostcode = new Picker
            {
                BackgroundColor = Color.White,
                Title = AppResources.SelectFontText,
                TitleColor = Color.Blue,
                FontSize = smallPickerSize,
                IsVisible = false
            };
            FontPickerPostcode.SetBinding(Picker.ItemsSourceProperty, "ArtworkFonts");
            FontPickerPostcode.SetBinding(Picker.SelectedItemProperty, "CompanyPostcodeFont");
            FontPickerPostcode.SelectedIndexChanged += NameFont_SelectedIndexChanged;
            rootGrid.Children.Add(FontPickerPostcode);

            NameCharacterSizePicker = new Picker
            {
                BackgroundColor = Color.White,
                Title = AppResources.SelectCharcatedSizeText,
                TitleColor = Color.Blue,
                FontSize = smallPickerSize,
                IsVisible = false
            };
            NameCharacterSizePicker.SetBinding(Picker.ItemsSourceProperty, "ArtworkCharacterSizes");
            NameCharacterSizePicker.SetBinding(Picker.SelectedItemProperty, "CompanyNameCharacterSize");
            NameCharacterSizePicker.SelectedIndexChanged += NameCharacterSize_SelectedIndexChanged;
            rootGrid.Children.Add(NameCharacterSizePicker);

            PostcodeCharacterSizePicker = new Picker
            {
                BackgroundColor = Color.White,
                Title = AppResources.SelectCharcatedSizeText,
                TitleColor = Color.Blue,
                FontSize = smallPickerSize,
                IsVisible = false
            };
            PostcodeCharacterSizePicker.SetBinding(Picker.ItemsSourceProperty, "ArtworkCharacterSizes");
            PostcodeCharacterSizePicker.SetBinding(Picker.SelectedItemProperty, "CompanyPostcodeCharacterSize");
            PostcodeCharacterSizePicker.SelectedIndexChanged += NameCharacterSize_SelectedIndexChanged;
            rootGrid.Children.Add(PostcodeCharacterSizePicker);

            Content = rootGrid;
        }
    }
}
