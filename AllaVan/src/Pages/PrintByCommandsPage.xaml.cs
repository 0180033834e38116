/*
 * Builds the main printing page entirely in code. A proportional three-by-three grid holds the
 * logo, a scrollable panel of command controls and a SkiaSharp canvas. Full-page overlays for
 * creating a local user and for progress are stacked over that grid. All of it sits inside an
 * AbsoluteLayout that also carries the floating buttons. Most controls bind by path to the
 * PrintByCommandsViewModel set as binding context, so their visibility, enabling and commands
 * follow that view model.
 */
using System;
using Xamarin.Forms;
using AllaVan;
using AllaVan.Controls;
using AllaVan.Interfaces;
using AllaVan.Models;
using AllaVan.ViewModels;
using AllaVan.Resources;
using AllaVan.Converters;
using SkiaSharp.Views.Forms;

namespace AllaVan.Pages
{
    /// <summary>
    /// The main application page for AlriRia, is responsible 
    /// for drawing the artwork and displaying it in a canvas in the page
    /// It is also responsible for holding all of the command controls
    /// that are used to drive the application.
    /// </summary>
    public partial class PrintByCommandsPage : ContentPage
    {
        /// <summary>
        /// An alpha of 127 out of 255 leaves the overlay grids about half transparent, so the page
        /// beneath stays visible while they cover it.
        /// </summary>
        private static readonly Color OverlayColor = Color.FromRgba(205, 205, 205, 127);
        private static readonly Color PageColor = Color.FromHex("#CBCBCB");
        private static readonly Color PanelColor = Color.FromHex("#EDEDED");
        /// <summary>
        /// The print frame and every button from CreateFloatingButton use this colour, so they
        /// match.
        /// </summary>
        private static readonly Color FloatingButtonColor = Color.FromHex("#F0C53D");

        private Image logoImage;
        private RegistrationEntry txtRegistration;
        private AlriRiaButton SelectTemplateButton;
        private AlriRiaButton SelectFlagButton;
        private AlriRiaButton SelectArtworkButton;
        private AlriRiaButton ViewWebOrdersButton;
        private AlriRiaButton ShowHelpVideosButton;
        private ContentView canvasHolder;
        private SKCanvasView skCanvasView;
        private Button CancelButton;
        private ActivityIndicator SetupIndicator;
        /// <summary>
        /// The two refresh overlays start hidden with their indicators stopped and have no
        /// bindings, unlike the initialising overlay, so their IsVisible and IsRunning must be set
        /// through these fields.
        /// </summary>
        private Grid RefreshTemplatesGrid;
        private ActivityIndicator RefreshingTemplatesIndicator;
        private Grid RefreshArtworksGrid;
        private ActivityIndicator RefreshingArtworksIndicator;
        private ImageButton AboutAlriRiaButton;
        private ImageButton OrderRegularItemsFloatingButton;
        private Picker TemplatePicker;

        public PrintByCommandsPage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Children added later to a grid draw above earlier ones, so the create-user and progress
        /// overlays are added after the content they cover. The main grid's star sizes split the
        /// width 0.3/0.67/0.03 and the height 0.05/0.1/0.85, so on a 1000-unit-wide page the
        /// controls column is 300 units wide.
        /// </summary>
        private void InitializeComponent()
        {
            var lightGreenColor = Color.FromHex("#2FA999");
            var borderColor = Color.FromHex("#D8D8D8");
            var negateBoolean = new NegateBooleanConverter();

            var labelStyle = new Style(typeof(Label));
            labelStyle.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = Color.FromHex("#666666") });
            labelStyle.Setters.Add(new Setter { Property = Label.FontSizeProperty, Value = Device.GetNamedSize(NamedSize.Small, typeof(Label)) });

            var frameStyle = new Style(typeof(Frame));
            frameStyle.Setters.Add(new Setter { Property = Frame.HasShadowProperty, Value = false });
            frameStyle.Setters.Add(new Setter { Property = Xamarin.Forms.Layout.PaddingProperty, Value = new Thickness(0) });
            frameStyle.Setters.Add(new Setter { Property = Frame.CornerRadiusProperty, Value = 5f });
            frameStyle.Setters.Add(new Setter { Property = Frame.BorderColorProperty, Value = borderColor });
            frameStyle.Setters.Add(new Setter { Property = View.MarginProperty, Value = new Thickness(5, 5, 5, 0) });

            var entryStyle = new Style(typeof(Entry));
            entryStyle.Setters.Add(new Setter { Property = View.VerticalOptionsProperty, Value = LayoutOptions.Center });
            entryStyle.Setters.Add(new Setter { Property = Entry.PlaceholderProperty, Value = AppResources.EnterRegistrationPlaceHolder });
            entryStyle.Setters.Add(new Setter { Property = Entry.PlaceholderColorProperty, Value = Color.LightGray });
            entryStyle.Setters.Add(new Setter { Property = Entry.FontSizeProperty, Value = Device.GetNamedSize(NamedSize.Small, typeof(Entry)) });

            Resources = new ResourceDictionary
            {
                { "LightGreenColor", lightGreenColor },
                { "BorderColor", borderColor },
                { "LableStyle", labelStyle },
                { "FrameStyle", frameStyle },
                { "EntryStyle", entryStyle },
                { "negateBoolean", negateBoolean }
            };

            BackgroundColor = PageColor;
            Title = "AlriRia™";
            NavigationPage.SetHasNavigationBar(this, false);
            BindingContext = new PrintByCommandsViewModel();

            var mainGrid = new Grid { BackgroundColor = OverlayColor };
            AbsoluteLayout.SetLayoutBounds(mainGrid, new Rectangle(0, 0, 1, 1));
            AbsoluteLayout.SetLayoutFlags(mainGrid, AbsoluteLayoutFlags.SizeProportional);
            mainGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(0.3, GridUnitType.Star) });
            mainGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(0.67, GridUnitType.Star) });
            mainGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(0.03, GridUnitType.Star) });
            mainGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(0.05, GridUnitType.Star) });
            mainGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(0.1, GridUnitType.Star) });
            mainGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(0.85, GridUnitType.Star) });

            // Logo
            logoImage = new Image
            {
                BackgroundColor = Color.White,
                HorizontalOptions = LayoutOptions.CenterAndExpand,
                VerticalOptions = LayoutOptions.CenterAndExpand,
                Margin = new Thickness(0),
                Aspect = Aspect.AspectFit
            };
            var logoFrame = new Frame { BackgroundColor = Color.White, CornerRadius = 0, Content = logoImage };
            Grid.SetRow(logoFrame, 0);
            Grid.SetColumn(logoFrame, 0);
            Grid.SetRowSpan(logoFrame, 2);
            mainGrid.Children.Add(logoFrame);

            // Command controls
            txtRegistration = new RegistrationEntry { Style = entryStyle, IsPassword = false };
            txtRegistration.SetBinding(Entry.TextProperty, "Registration");
            txtRegistration.SetBinding(VisualElement.IsEnabledProperty, "ControlEnabled");
            var registrationFrame = new Frame { Style = frameStyle, Content = txtRegistration };

            var optionsGrid = new Grid { RowSpacing = 0 };
            optionsGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
            optionsGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
            optionsGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            optionsGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            optionsGrid.Children.Add(CreateOptionLabel(AppResources.BorderText), 0, 0);
            optionsGrid.Children.Add(CreateOptionCheckBox("Border"), 1, 0);
            optionsGrid.Children.Add(CreateOptionLabel(AppResources.FlagText), 0, 1);
            optionsGrid.Children.Add(CreateOptionCheckBox("Flag"), 1, 1);

            var optionsLayout = new StackLayout
            {
                Orientation = StackOrientation.Vertical,
                Padding = new Thickness(0),
                Margin = new Thickness(5, 0, 0, 5)
            };
            optionsLayout.Children.Add(optionsGrid);

            SelectTemplateButton = CreateCommandButton();
            SelectTemplateButton.Text = AppResources.SelectTemplateText;
            SelectTemplateButton.SetBinding(Button.CommandProperty, "RefreshTemplatesCommand");

            SelectFlagButton = CreateCommandButton();
            SelectFlagButton.Text = AppResources.SelectFlagText;
            SelectFlagButton.Clicked += SelectFlagButton_Clicked;
            SelectFlagButton.SetBinding(VisualElement.IsVisibleProperty, "IsNonBelgianTemplate");

            SelectArtworkButton = CreateCommandButton();
            SelectArtworkButton.Text = AppResources.SelectArtworkText;
            SelectArtworkButton.Clicked += SelectArtworkButton_Clicked;
            SelectArtworkButton.SetBinding(VisualElement.IsVisibleProperty, "IsNonBelgianTemplate");

            ViewWebOrdersButton = CreateCommandButton();
            ViewWebOrdersButton.SetBinding(VisualElement.IsVisibleProperty, "SettingsViewModel.EnableWebOrders");
            ViewWebOrdersButton.SetBinding(Button.TextProperty, "WebOrdersButtonText");
            ViewWebOrdersButton.Clicked += ViewWebOrdersButton_Clicked;

            var commandsLayout = new StackLayout { BackgroundColor = PanelColor };
            commandsLayout.Children.Add(registrationFrame);
            commandsLayout.Children.Add(optionsLayout);
            commandsLayout.Children.Add(SelectTemplateButton);
            commandsLayout.Children.Add(SelectFlagButton);
            commandsLayout.Children.Add(SelectArtworkButton);
            commandsLayout.Children.Add(ViewWebOrdersButton);

            ShowHelpVideosButton = CreateCommandButton();
            ShowHelpVideosButton.Text = AppResources.HelpVideosText;
            ShowHelpVideosButton.Margin = new Thickness(5, 10);
            ShowHelpVideosButton.Clicked += ShowHelpVideosButton_Clicked;

            var controlsGrid = new Grid
            {
                HorizontalOptions = LayoutOptions.Fill,
                VerticalOptions = LayoutOptions.Fill,
                BackgroundColor = PanelColor
            };
            controlsGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });
            controlsGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            controlsGrid.Children.Add(commandsLayout, 0, 0);
            controlsGrid.Children.Add(ShowHelpVideosButton, 0, 1);

            var controlsScrollView = new ScrollView { Margin = new Thickness(0, -5, 0, 0), Content = controlsGrid };
            mainGrid.Children.Add(controlsScrollView, 0, 2);

            // Artwork canvas
            skCanvasView = new SKCanvasView();
            canvasHolder = new ContentView { Margin = new Thickness(0, 0, 5, 0), Content = skCanvasView };
            var keyboardView = new KeyboardView
            {
                Padding = new Thickness(10),
                VerticalOptions = LayoutOptions.FillAndExpand,
                HorizontalOptions = LayoutOptions.FillAndExpand
            };
            keyboardView.Children.Add(canvasHolder);
            Grid.SetRow(keyboardView, 0);
            Grid.SetColumn(keyboardView, 1);
            Grid.SetRowSpan(keyboardView, 3);
            Grid.SetColumnSpan(keyboardView, 2);
            mainGrid.Children.Add(keyboardView);

            var settingsTap = new TapGestureRecognizer { NumberOfTapsRequired = 1 };
            settingsTap.Tapped += SettingsButton_Clicked;
            var settingsImage = new Image
            {
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.Center,
                Source = "ic_settings.png",
                IsVisible = false
            };
            settingsImage.GestureRecognizers.Add(settingsTap);
            mainGrid.Children.Add(settingsImage, 2, 0);

            // Create local user
            var createUserGrid = new Grid { BackgroundColor = OverlayColor };
            SpanWholeGrid(createUserGrid);
            createUserGrid.SetBinding(VisualElement.IsVisibleProperty, "CreateLocalUser");
            createUserGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            createUserGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(2, GridUnitType.Star) });
            createUserGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            createUserGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });
            createUserGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            createUserGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });

            var createUserPanel = new Grid { BackgroundColor = Color.White, Opacity = 1 };
            for (int row = 0; row < 5; row++)
            {
                createUserPanel.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            }

            var createUserHeader = new StackLayout { Orientation = StackOrientation.Vertical, Margin = new Thickness(10) };
            createUserHeader.Children.Add(new Label
            {
                Text = "Create User",
                FontSize = Device.GetNamedSize(NamedSize.Large, typeof(Label)),
                TextColor = Color.Black,
                HorizontalOptions = LayoutOptions.Start
            });
            createUserHeader.Children.Add(new Label
            {
                Text = "You need to create a user to be able to log into AlriRia",
                FontSize = Device.GetNamedSize(NamedSize.Medium, typeof(Label)),
                TextColor = Color.Black,
                HorizontalOptions = LayoutOptions.Start
            });
            createUserPanel.Children.Add(createUserHeader, 0, 0);
            createUserPanel.Children.Add(CreateUserEntry("NewUserUsername", AppResources.UsernameText, false), 0, 1);
            createUserPanel.Children.Add(CreateUserEntry("NewUserPassword", AppResources.PasswordText, true), 0, 2);
            createUserPanel.Children.Add(CreateUserEntry("NewUserPasswordConfirmed", AppResources.ConfirmPasswordText, true), 0, 3);

            var createUserButtons = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                HorizontalOptions = LayoutOptions.End
            };
            CancelButton = new Button
            {
                Text = "Cancel",
                HorizontalOptions = LayoutOptions.End,
                Margin = new Thickness(0, 10, 10, 5)
            };
            CancelButton.Clicked += CancelButton_Clicked;
            createUserButtons.Children.Add(CancelButton);
            var createButton = new Button
            {
                Text = "Create",
                HorizontalOptions = LayoutOptions.End,
                Margin = new Thickness(0, 10, 10, 5)
            };
            createButton.SetBinding(Button.CommandProperty, "SaveLocalUserCommand");
            createUserButtons.Children.Add(createButton);
            createUserPanel.Children.Add(createUserButtons, 0, 4);

            createUserGrid.Children.Add(createUserPanel, 1, 1);
            mainGrid.Children.Add(createUserGrid);

            // Progress overlays
            SetupIndicator = new ActivityIndicator();
            SetupIndicator.SetBinding(ActivityIndicator.IsRunningProperty, "Initialising");
            var initialisingGrid = CreateProgressGrid(SetupIndicator, AppResources.InitialisingDeviceText);
            initialisingGrid.SetBinding(VisualElement.IsVisibleProperty, "Initialising");
            mainGrid.Children.Add(initialisingGrid);

            RefreshingTemplatesIndicator = new ActivityIndicator { IsRunning = false };
            RefreshTemplatesGrid = CreateProgressGrid(RefreshingTemplatesIndicator, "Refreshing Templates");
            RefreshTemplatesGrid.IsVisible = false;
            mainGrid.Children.Add(RefreshTemplatesGrid);

            RefreshingArtworksIndicator = new ActivityIndicator { IsRunning = false };
            RefreshArtworksGrid = CreateProgressGrid(RefreshingArtworksIndicator, "Refreshing Artworks");
            RefreshArtworksGrid.IsVisible = false;
            mainGrid.Children.Add(RefreshArtworksGrid);

            var pageLayout = new AbsoluteLayout
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.FillAndExpand
            };
            pageLayout.Children.Add(mainGrid);

            // Floating buttons
            var settingsFrame = new Frame
            {
                WidthRequest = 40,
                HeightRequest = 40,
                CornerRadius = 40,
                BackgroundColor = PageColor,
                HasShadow = false,
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.Center
            };
            SetPosition(settingsFrame, new Rectangle(0.99, 0.01, 40, 40));
            settingsFrame.SetBinding(VisualElement.IsVisibleProperty, "ControlEnabled");
            pageLayout.Children.Add(settingsFrame);

            var settingsButton = new ImageButton
            {
                Source = "ic_settings",
                Aspect = Aspect.AspectFit,
                Padding = new Thickness(5),
                BackgroundColor = PageColor,
                WidthRequest = 40,
                HeightRequest = 40,
                CornerRadius = 40
            };
            SetPosition(settingsButton, new Rectangle(0.99, 0.01, 35, 35));
            settingsButton.SetBinding(VisualElement.IsVisibleProperty, "ControlEnabled");
            settingsButton.Clicked += SettingsButton_Clicked;
            pageLayout.Children.Add(settingsButton);

            var printFrame = new Frame
            {
                WidthRequest = 90,
                HeightRequest = 90,
                CornerRadius = 90,
                BackgroundColor = FloatingButtonColor,
                HasShadow = true,
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.Center
            };
            SetPosition(printFrame, new Rectangle(0.99, 0.99, 90, 90));
            printFrame.SetBinding(VisualElement.IsVisibleProperty, "ControlEnabled");
            pageLayout.Children.Add(printFrame);

            var printButton = CreateFloatingButton("ic_print_main", 0.99);
            printButton.SetBinding(VisualElement.IsVisibleProperty, "ControlEnabled");
            printButton.SetBinding(ImageButton.CommandProperty, "StartPrintProcessCommand");
            pageLayout.Children.Add(printButton);

            AboutAlriRiaButton = CreateFloatingButton("ic_help_outline", 0.35);
            AboutAlriRiaButton.SetBinding(VisualElement.IsVisibleProperty, "ControlEnabled");
            AboutAlriRiaButton.Clicked += AboutAlriRiaButton_Clicked;
            pageLayout.Children.Add(AboutAlriRiaButton);

            OrderRegularItemsFloatingButton = CreateFloatingButton("ic_shoppingcart", 0.48);
            OrderRegularItemsFloatingButton.SetBinding(VisualElement.IsVisibleProperty,
                new Binding("SettingsViewModel.HideOrderRegularItems", converter: negateBoolean));
            OrderRegularItemsFloatingButton.Clicked += OrderRegularItemsButton_Clicked;
            pageLayout.Children.Add(OrderRegularItemsFloatingButton);

            // Template picker
            TemplatePicker = new Picker
            {
                BackgroundColor = Color.White,
                Title = AppResources.SelectTemplateText,
                TitleColor = Color.Blue,
                FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Picker)),
                IsVisible = false
            };
            TemplatePicker.SetBinding(Picker.ItemsSourceProperty, "CommandTemplates");
            TemplatePicker.SetBinding(Picker.SelectedItemProperty, "SelectedTemplate");
            pageLayout.Children.Add(TemplatePicker);

            Content = pageLayout;
        }

        private static Label CreateOptionLabel(string text)
        {
            return new Label
            {
                Text = text,
                Margin = new Thickness(0),
                TextColor = Color.Black,
                VerticalOptions = LayoutOptions.Center,
                FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Label))
            };
        }

        private static CheckBox CreateOptionCheckBox(string path)
        {
            var checkBox = new CheckBox
            {
                VerticalOptions = LayoutOptions.Center,
                Color = Color.DarkGray,
                Margin = new Thickness(0)
            };
            // The path names a view model property, here "Border" or "Flag".
            checkBox.SetBinding(CheckBox.IsCheckedProperty, path);
            return checkBox;
        }

        private static AlriRiaButton CreateCommandButton()
        {
            var button = new AlriRiaButton
            {
                FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Button)),
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                CornerRadius = 5,
                BorderColor = Color.DarkGray,
                Margin = new Thickness(5, 0),
                Padding = new Thickness(10, 0, 0, 0),
                HeightRequest = 35
            };
            // Every command button is disabled while the view model's ControlEnabled is false.
            button.SetBinding(VisualElement.IsEnabledProperty, "ControlEnabled");
            return button;
        }

        /// <summary>
        /// Builds the three create-user fields, and isPassword masks the two password fields.
        /// </summary>
        private static Entry CreateUserEntry(string path, string placeholder, bool isPassword)
        {
            var entry = new Entry
            {
                Placeholder = placeholder,
                FontSize = Device.GetNamedSize(NamedSize.Large, typeof(Entry)),
                Margin = new Thickness(10, 5),
                IsPassword = isPassword
            };
            entry.SetBinding(Entry.TextProperty, path);
            return entry;
        }

        /// <summary>
        /// The caller keeps a reference to the indicator and sets the returned grid's visibility
        /// itself.
        /// </summary>
        private static Grid CreateProgressGrid(ActivityIndicator indicator, string text)
        {
            var grid = new Grid { BackgroundColor = OverlayColor };
            SpanWholeGrid(grid);
            // Rows of 0.4/0.1/0.1/0.4 and columns of 0.4/0.2/0.4 put the indicator and label in
            // the middle fifth of the overlay, in cells (1,1) and (1,2).
            grid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(0.4, GridUnitType.Star) });
            grid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(0.1, GridUnitType.Star) });
            grid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(0.1, GridUnitType.Star) });
            grid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(0.4, GridUnitType.Star) });
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(0.4, GridUnitType.Star) });
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(0.2, GridUnitType.Star) });
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(0.4, GridUnitType.Star) });

            indicator.HorizontalOptions = LayoutOptions.CenterAndExpand;
            indicator.VerticalOptions = LayoutOptions.CenterAndExpand;
            indicator.Color = Color.Orange;
            indicator.BackgroundColor = Color.Transparent;
            grid.Children.Add(indicator, 1, 1);

            grid.Children.Add(new Label
            {
                Text = text,
                TextColor = Color.Black,
                HorizontalOptions = LayoutOptions.CenterAndExpand,
                VerticalOptions = LayoutOptions.CenterAndExpand
            }, 1, 2);
            return grid;
        }

        /// <summary>
        /// x is a proportional position along the bottom edge, at y 0.99, while the size stays a
        /// fixed 90 units.
        /// </summary>
        private static ImageButton CreateFloatingButton(string source, double x)
        {
            var button = new ImageButton
            {
                Padding = new Thickness(10),
                Source = source,
                Aspect = Aspect.AspectFit,
                BackgroundColor = FloatingButtonColor,
                WidthRequest = 90,
                HeightRequest = 90,
                CornerRadius = 90
            };
            SetPosition(button, new Rectangle(x, 0.99, 90, 90));
            return button;
        }

        /// <summary>
        /// Spans the three rows and three columns of mainGrid, so if mainGrid gains a row or
        /// column, overlays placed here no longer cover all of it.
        /// </summary>
        private static void SpanWholeGrid(View view)
        {
            Grid.SetRow(view, 0);
            Grid.SetRowSpan(view, 3);
            Grid.SetColumn(view, 0);
            Grid.SetColumnSpan(view, 3);
        }

        /// <summary>
        /// With PositionProportional, X and Y are fractions of the free space while width and
        /// height stay absolute. For example, a 90-wide button at x 0.99 on a 1000-wide layout sits
        /// at (1000 − 90) × 0.99 ≈ 901.
        /// </summary>
        private static void SetPosition(View view, Rectangle bounds)
        {
            AbsoluteLayout.SetLayoutBounds(view, bounds);
            AbsoluteLayout.SetLayoutFlags(view, AbsoluteLayoutFlags.PositionProportional);
        }
    }
}
