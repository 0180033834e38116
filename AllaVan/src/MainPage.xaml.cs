/*
 * Builds the whole page in code, binding controls to view-model properties by name and wiring
 * their event handlers.
 */
using System;
using SkiaSharp;
using SkiaSharp.Views.Forms;
using Android;
using Android.Content;
using LPAPILib;
using Android.App;
using Android.Content.PM;
using AllaVan.Resources;
using Xamarin.Essentials;
using static LPAPILib.SmartDataServerConfig;
using AllaVan.Controls;
using System.Runtime.CompilerServices;
using Xamarin.Forms;

namespace AllaVan
{
    public partial class MainPage : ContentPage
    {
        /// <summary>
        /// Overlays and floating buttons are added after the menu and canvas, so they draw on top
        /// when visible.
        /// </summary>
        private void InitializeComponent()
        {
            var lightGreenColor = Color.FromRgb(47, 169, 153);
            var borderColor = Color.FromRgb(216, 216, 216);
            var pageColor = Color.FromRgb(203, 203, 203);
            var overlayColor = Color.FromRgba(205, 205, 205, 127);
            var menuColor = Color.FromRgb(237, 237, 237);
            var printColor = Color.FromRgb(240, 197, 61);

            #region Resources

            var resources = new ResourceDictionary();
            resources.Add("LightGreenColor", lightGreenColor);
            resources.Add("BorderColor", borderColor);

            var labelStyle = new Style(typeof(Label));
            labelStyle.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = Color.FromRgb(102, 102, 102) });
            labelStyle.Setters.Add(new Setter { Property = Label.FontSizeProperty, Value = Device.GetNamedSize(NamedSize.Large, typeof(Label)) });
            resources.Add("LableStyle", labelStyle);

            var frameStyle = new Style(typeof(Frame));
            frameStyle.Setters.Add(new Setter { Property = Frame.HasShadowProperty, Value = false });
            frameStyle.Setters.Add(new Setter { Property = Xamarin.Forms.Layout.PaddingProperty, Value = new Thickness(0) });
            frameStyle.Setters.Add(new Setter { Property = Frame.CornerRadiusProperty, Value = 5f });
            frameStyle.Setters.Add(new Setter { Property = Frame.BorderColorProperty, Value = borderColor });
            frameStyle.Setters.Add(new Setter { Property = View.MarginProperty, Value = new Thickness(5) });
            resources.Add("FrameStyle", frameStyle);

            var entryStyle = new Style(typeof(Entry));
            entryStyle.Setters.Add(new Setter { Property = View.VerticalOptionsProperty, Value = LayoutOptions.Center });
            entryStyle.Setters.Add(new Setter { Property = Entry.PlaceholderProperty, Value = AppResources.EnterRegistrationPlaceHolder });
            entryStyle.Setters.Add(new Setter { Property = Entry.PlaceholderColorProperty, Value = Color.LightGray });
            entryStyle.Setters.Add(new Setter { Property = Entry.FontSizeProperty, Value = Device.GetNamedSize(NamedSize.Small, typeof(Entry)) });
            resources.Add("EntryStyle", entryStyle);

            #endregion

            BackgroundColor = pageColor;
            Title = "AlriRia™";
            NavigationPage.SetHasNavigationBar(this, false);
            Resources = resources;

            var rootLayout = new AbsoluteLayout
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.FillAndExpand
            };

            void AddRows(Grid grid, params GridLength[] heights)
            {
                foreach (var height in heights)
                    grid.RowDefinitions.Add(new RowDefinition { Height = height });
            }

            void AddColumns(Grid grid, params GridLength[] widths)
            {
                foreach (var width in widths)
                    grid.ColumnDefinitions.Add(new ColumnDefinition { Width = width });
            }

            GridLength Star(double value) => new GridLength(value, GridUnitType.Star);

            #region Main grid

            var mainGrid = new Grid { BackgroundColor = overlayColor };
            AbsoluteLayout.SetLayoutBounds(mainGrid, new Rectangle(0, 0, 1, 1));
            AbsoluteLayout.SetLayoutFlags(mainGrid, AbsoluteLayoutFlags.SizeProportional);
            AddColumns(mainGrid, Star(0.25), Star(0.72), Star(0.03));
            AddRows(mainGrid, Star(0.05), Star(0.1), Star(0.85));

            logoImage = new Image
            {
                BackgroundColor = Color.White,
                HorizontalOptions = LayoutOptions.CenterAndExpand,
                VerticalOptions = LayoutOptions.CenterAndExpand,
                Margin = new Thickness(0),
                Aspect = Aspect.AspectFit
            };
            var logoFrame = new Frame
            {
                BackgroundColor = Color.White,
                CornerRadius = 0f,
                Content = logoImage
            };
            Grid.SetRow(logoFrame, 0);
            Grid.SetColumn(logoFrame, 0);
            Grid.SetRowSpan(logoFrame, 2);
            mainGrid.Children.Add(logoFrame);

            var menuStack = new StackLayout { BackgroundColor = menuColor };

            txtRegistration = new RegistrationEntry { Style = entryStyle };
            txtRegistration.SetBinding(Entry.TextProperty, "Registration");
            txtRegistration.SetBinding(VisualElement.IsEnabledProperty, "ControlEnabled");
            txtRegistration.TextChanged += txtRegistration_TextChanged;
            txtRegistration.Completed += TxtRegistration_Completed;
            var registrationFrame = new Frame { Style = frameStyle, Content = txtRegistration };
            menuStack.Children.Add(registrationFrame);

            void SetUpMenuButton(AlriRiaButton button, EventHandler clicked)
            {
                button.SetBinding(VisualElement.IsEnabledProperty, "ControlEnabled");
                button.FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Button));
                button.VerticalOptions = LayoutOptions.Center;
                button.HorizontalOptions = LayoutOptions.FillAndExpand;
                button.CornerRadius = 5;
                button.BorderColor = Color.DarkGray;
                button.Margin = new Thickness(5, 0);
                button.Padding = new Thickness(10, 0, 0, 0);
                button.Clicked += clicked;
                menuStack.Children.Add(button);
            }

            SelectTemplateButton = new AlriRiaButton { Text = AppResources.SelectTemplateText };
            SetUpMenuButton(SelectTemplateButton, SelectTemplateButton_Clicked);

            SelectFlagButton = new AlriRiaButton { Text = AppResources.SelectFlagText };
            SetUpMenuButton(SelectFlagButton, SelectFlagButton_Clicked);

            SelectArtworkButton = new AlriRiaButton { Text = AppResources.SelectArtworkText };
            SetUpMenuButton(SelectArtworkButton, SelectArtworkButton_Clicked);

            ViewWebOrdersButton = new AlriRiaButton();
            ViewWebOrdersButton.SetBinding(VisualElement.IsVisibleProperty, "SettingsViewModel.EnableWebOrders");
            ViewWebOrdersButton.SetBinding(Button.TextProperty, "WebOrdersButtonText");
            SetUpMenuButton(ViewWebOrdersButton, ViewWebOrdersButton_Clicked);

            var menuScroll = new ScrollView
            {
                Margin = new Thickness(0, -5, 0, 0),
                Content = menuStack
            };
            Grid.SetRow(menuScroll, 2);
            Grid.SetColumn(menuScroll, 0);
            mainGrid.Children.Add(menuScroll);

            skCanvasView = new SKCanvasView();
            canvasHolder = new ContentView
            {
                Margin = new Thickness(0, 0, 5, 0),
                Content = skCanvasView
            };
            Grid.SetRow(canvasHolder, 0);
            Grid.SetColumn(canvasHolder, 1);
            Grid.SetRowSpan(canvasHolder, 3);
            Grid.SetColumnSpan(canvasHolder, 2);
            mainGrid.Children.Add(canvasHolder);

            var settingsImage = new Image
            {
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.Center,
                Source = "ic_settings.png",
                IsVisible = false
            };
            Grid.SetColumn(settingsImage, 2);
            Grid.SetRow(settingsImage, 0);
            var settingsTap = new TapGestureRecognizer { NumberOfTapsRequired = 1 };
            settingsTap.Tapped += SettingsButton_Clicked;
            settingsImage.GestureRecognizers.Add(settingsTap);
            mainGrid.Children.Add(settingsImage);

            #endregion

            #region Create user

            var createUserGrid = new Grid { BackgroundColor = overlayColor };
            Grid.SetRow(createUserGrid, 0);
            Grid.SetRowSpan(createUserGrid, 3);
            Grid.SetColumn(createUserGrid, 0);
            Grid.SetColumnSpan(createUserGrid, 3);
            createUserGrid.SetBinding(VisualElement.IsVisibleProperty, "CreateLocalUser");
            AddColumns(createUserGrid, GridLength.Star, Star(2), GridLength.Star);
            AddRows(createUserGrid, GridLength.Star, GridLength.Auto, GridLength.Star);

            var createUserPanel = new Grid
            {
                BackgroundColor = Color.White,
                Opacity = 1
            };
            Grid.SetColumn(createUserPanel, 1);
            Grid.SetRow(createUserPanel, 1);
            AddRows(createUserPanel, GridLength.Auto, GridLength.Auto, GridLength.Auto, GridLength.Auto, GridLength.Auto);

            var headerStack = new StackLayout
            {
                Orientation = StackOrientation.Vertical,
                Margin = new Thickness(10)
            };
            Grid.SetRow(headerStack, 0);
            headerStack.Children.Add(new Label
            {
                Text = "Create User",
                FontSize = Device.GetNamedSize(NamedSize.Large, typeof(Label)),
                TextColor = Color.Black,
                HorizontalOptions = LayoutOptions.Start
            });
            headerStack.Children.Add(new Label
            {
                Text = "You need to create a user to be able to log into AlriRia",
                FontSize = Device.GetNamedSize(NamedSize.Medium, typeof(Label)),
                TextColor = Color.Black,
                HorizontalOptions = LayoutOptions.Start
            });
            createUserPanel.Children.Add(headerStack);

            var usernameEntry = new Entry
            {
                Placeholder = AppResources.UsernameText,
                FontSize = Device.GetNamedSize(NamedSize.Large, typeof(Entry)),
                Margin = new Thickness(10, 5)
            };
            Grid.SetRow(usernameEntry, 1);
            usernameEntry.SetBinding(Entry.TextProperty, "NewUserUsername");
            createUserPanel.Children.Add(usernameEntry);

            var passwordEntry = new Entry
            {
                Placeholder = AppResources.PasswordText,
                FontSize = Device.GetNamedSize(NamedSize.Large, typeof(Entry)),
                Margin = new Thickness(10, 5),
                IsPassword = true
            };
            Grid.SetRow(passwordEntry, 2);
            passwordEntry.SetBinding(Entry.TextProperty, "NewUserPassword");
            createUserPanel.Children.Add(passwordEntry);

            var confirmPasswordEntry = new Entry
            {
                Placeholder = AppResources.ConfirmPasswordText,
                FontSize = Device.GetNamedSize(NamedSize.Large, typeof(Entry)),
                Margin = new Thickness(10, 5),
                IsPassword = true
            };
            Grid.SetRow(confirmPasswordEntry, 3);
            confirmPasswordEntry.SetBinding(Entry.TextProperty, "NewUserPasswordConfirmed");
            createUserPanel.Children.Add(confirmPasswordEntry);

            var createUserButtons = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                HorizontalOptions = LayoutOptions.End
            };
            Grid.SetRow(createUserButtons, 4);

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

            createUserPanel.Children.Add(createUserButtons);
            createUserGrid.Children.Add(createUserPanel);
            mainGrid.Children.Add(createUserGrid);

            #endregion

            #region Busy overlays

            Grid CreateBusyGrid()
            {
                var grid = new Grid { BackgroundColor = overlayColor };
                Grid.SetRow(grid, 0);
                Grid.SetRowSpan(grid, 3);
                Grid.SetColumn(grid, 0);
                Grid.SetColumnSpan(grid, 3);
                AddRows(grid, Star(0.4), Star(0.1), Star(0.1), Star(0.4));
                AddColumns(grid, Star(0.4), Star(0.2), Star(0.4));
                return grid;
            }

            ActivityIndicator CreateBusyIndicator()
            {
                var indicator = new ActivityIndicator
                {
                    HorizontalOptions = LayoutOptions.CenterAndExpand,
                    VerticalOptions = LayoutOptions.CenterAndExpand,
                    Color = Color.Orange,
                    BackgroundColor = Color.Transparent
                };
                Grid.SetRow(indicator, 1);
                Grid.SetColumn(indicator, 1);
                return indicator;
            }

            Label CreateBusyLabel(string text)
            {
                var label = new Label
                {
                    Text = text,
                    TextColor = Color.Black,
                    HorizontalOptions = LayoutOptions.CenterAndExpand,
                    VerticalOptions = LayoutOptions.CenterAndExpand
                };
                Grid.SetRow(label, 2);
                Grid.SetColumn(label, 1);
                return label;
            }

            var initialisingGrid = CreateBusyGrid();
            initialisingGrid.SetBinding(VisualElement.IsVisibleProperty, "Initialising");
            SetupIndicator = CreateBusyIndicator();
            SetupIndicator.SetBinding(ActivityIndicator.IsRunningProperty, "Initialising");
            initialisingGrid.Children.Add(SetupIndicator);
            initialisingGrid.Children.Add(CreateBusyLabel(AppResources.InitialisingDeviceText));
            mainGrid.Children.Add(initialisingGrid);

            RefreshTemplatesGrid = CreateBusyGrid();
            RefreshTemplatesGrid.IsVisible = false;
            RefreshingTemplatesIndicator = CreateBusyIndicator();
            RefreshingTemplatesIndicator.IsRunning = false;
            RefreshTemplatesGrid.Children.Add(RefreshingTemplatesIndicator);
            RefreshTemplatesGrid.Children.Add(CreateBusyLabel("Refreshing Templates"));
            mainGrid.Children.Add(RefreshTemplatesGrid);

            RefreshArtworksGrid = CreateBusyGrid();
            RefreshArtworksGrid.IsVisible = false;
            RefreshingArtworksIndicator = CreateBusyIndicator();
            RefreshingArtworksIndicator.IsRunning = false;
            RefreshArtworksGrid.Children.Add(RefreshingArtworksIndicator);
            RefreshArtworksGrid.Children.Add(CreateBusyLabel("Refreshing Artworks"));
            mainGrid.Children.Add(RefreshArtworksGrid);

            #endregion

            rootLayout.Children.Add(mainGrid);

            #region Floating buttons

            var settingsFrame = new Frame
            {
                WidthRequest = 40,
                HeightRequest = 40,
                CornerRadius = 40f,
                BackgroundColor = pageColor,
                HasShadow = false,
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.Center
            };
            AbsoluteLayout.SetLayoutBounds(settingsFrame, new Rectangle(0.99, 0.01, 40, 40));
            AbsoluteLayout.SetLayoutFlags(settingsFrame, AbsoluteLayoutFlags.PositionProportional);
            settingsFrame.SetBinding(VisualElement.IsVisibleProperty, "ControlEnabled");
            rootLayout.Children.Add(settingsFrame);

            var settingsButton = new ImageButton
            {
                Source = "ic_settings",
                Aspect = Aspect.AspectFit,
                Padding = new Thickness(5),
                BackgroundColor = pageColor,
                WidthRequest = 40,
                HeightRequest = 40,
                CornerRadius = 40
            };
            AbsoluteLayout.SetLayoutBounds(settingsButton, new Rectangle(0.99, 0.01, 35, 35));
            AbsoluteLayout.SetLayoutFlags(settingsButton, AbsoluteLayoutFlags.PositionProportional);
            settingsButton.SetBinding(VisualElement.IsVisibleProperty, "ControlEnabled");
            settingsButton.Clicked += SettingsButton_Clicked;
            rootLayout.Children.Add(settingsButton);

            var printFrame = new Frame
            {
                WidthRequest = 50,
                HeightRequest = 50,
                CornerRadius = 50f,
                BackgroundColor = printColor,
                HasShadow = true,
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.Center
            };
            AbsoluteLayout.SetLayoutBounds(printFrame, new Rectangle(0.97, 0.97, 50, 50));
            AbsoluteLayout.SetLayoutFlags(printFrame, AbsoluteLayoutFlags.PositionProportional);
            printFrame.SetBinding(VisualElement.IsVisibleProperty, "ControlEnabled");
            rootLayout.Children.Add(printFrame);

            var printButton = new Button
            {
                ImageSource = "ic_print",
                BackgroundColor = printColor,
                WidthRequest = 50,
                HeightRequest = 50,
                CornerRadius = 50
            };
            AbsoluteLayout.SetLayoutBounds(printButton, new Rectangle(0.97, 0.97, 50, 50));
            AbsoluteLayout.SetLayoutFlags(printButton, AbsoluteLayoutFlags.PositionProportional);
            printButton.SetBinding(VisualElement.IsVisibleProperty, "ControlEnabled");
            printButton.Clicked += PrintRegistrationButton_Clicked;
            rootLayout.Children.Add(printButton);

            #endregion

            Content = rootLayout;
        }
    }
}
