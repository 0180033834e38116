/*
 * Builds a settings menu whose entries depend on the logged-in user's role, and opens a modal page
 * for the entry that is tapped. The constructor and LoggedInUserChanged both build the menu from
 * SettingItems, keeping entries whose UserLevel is at most the user's RoleId. MenuItemClicked
 * switches on the entry's Category, keeps each opened child page in a field and, for the customer
 * entry, first syncs local artwork with the online list. AutoClosePage closes each stored child
 * page in turn before popping this page, while the back button saves settings and pops it.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using AllaVan.Resources;
using CommunityToolkit.Mvvm.Messaging;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace AllaVan.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class SettingsMenuPage : ContentPage
	{
		ViewModels.SettingsViewModel _settingsViewModel;
		ViewModels.UsersViewModel _usersViewModel;
		ViewModels.AlriRiaViewModel _alriRiaViewModel;
		/// <summary>
		/// Child pages are kept once opened so AutoClosePage can close each one; it sets each field
		/// back to null after closing.
		/// </summary>
		PrinterSettingsPage _printerSettingsPage;
		UsersPage _usersPage;
		CustomerPage _customerPage;
		ChangePasswordPage _changePasswordPage;
		ViewModels.ViewPrintRecordsViewModel _viewPrintRecordsViewModel;
		ViewPrintRecordsPage _viewPrintRecordsPage;
		PrintErrorManagementPage _printErrorManagementPage;
		SwitchUserPage _switchUserPage;
		AboutPage aboutPage;
		/// <summary>
		/// An entry shows only when its UserLevel is at most the user's RoleId. For example, RoleId
		/// 2 shows Printer (level 2) and the five level 1 entries but hides Customer and User
		/// (level 3). Each Category must match a case in MenuItemClicked once upper-cased.
		/// </summary>
		List<Classes.SettingItem> SettingItems = new List<Classes.SettingItem>()
		{
			new Classes.SettingItem(){Category="Printer", Title=AppResources.PrinterSettingsText, Description=AppResources.PrinterSettingsDescriptionText, UserLevel=2},
			new Classes.SettingItem(){Category="Customer", Title=AppResources.CustomersText, Description=AppResources.CustomersDescriptionText, UserLevel=3},
			new Classes.SettingItem(){Category="Records", Title=AppResources.PrintRecordsText, Description=AppResources.PrintRecordsDescriptionText, UserLevel=1},
			new Classes.SettingItem(){Category="PrintErrorManagement", Title=AppResources.PrintErrorManagementText, Description=AppResources.PrintErrorManagementDescriptionText, UserLevel=1},
			new Classes.SettingItem(){Category="User", Title=AppResources.UsersText, Description=AppResources.UsersDescriptionText, UserLevel=3},
			new Classes.SettingItem(){Category="Password", Title=AppResources.ChangePasswordText, Description=AppResources.ChangePasswordDescriptionText, UserLevel=1},
			new Classes.SettingItem(){Category="SwitchUser", Title=AppResources.SwitchUserText, Description=AppResources.SwitchUserDescriptionText, UserLevel=1},
			new Classes.SettingItem(){Category="About", Title=AppResources.AboutAlriRia, Description=AppResources.AboutAlriRiaDescription, UserLevel=1},
		};

		public SettingsMenuPage(ViewModels.SettingsViewModel model, ViewModels.AlriRiaViewModel alriRiaViewModel)
		{
			InitializeComponent();

			_alriRiaViewModel = alriRiaViewModel;

			// With no view model or no logged-in user the role falls back to 3, so all eight
			// entries are shown.
			foreach (var item in SettingItems.Where(x => x.UserLevel <= (_alriRiaViewModel?.LoggedInUser?.RoleId ?? 3)))
			{
				var settingsMenuItem = new Controls.SettingsMenuItem(item.Category, item.Title, item.Description)
				{
					Margin = new Thickness(10, 0, 10, 0)
				};
				settingsMenuItem.OnMenuItemClicked += MenuItemClicked;
				MenuItemsStackLayout.Children.Add(settingsMenuItem);
			}

			_settingsViewModel = model;
			BindingContext = model;

			// Each LoggedInUserChangedMessage makes the menu rebuild for the new user's role.
			WeakReferenceMessenger.Default.Register<Messenger.LoggedInUserChangedMessage>(this, (r, m) =>
			{
				LoggedInUserChanged(m.Value);
			});
		}

		void LoggedInUserChanged(Models.User user)
		{
			// Existing entries are cleared first so that none from the previous role stay on
			// screen.
			MenuItemsStackLayout.Children.Clear();
			// The new user is stored on the shared view model, and the password entry later reads
			// it from there.
			_alriRiaViewModel.LoggedInUser = user;

			// The same filter as in the constructor; a null user again counts as role 3.
			foreach (var item in SettingItems.Where(x => x.UserLevel <= (user?.RoleId ?? 3)))
			{
				var settingsMenuItem = new Controls.SettingsMenuItem(item.Category, item.Title, item.Description)
				{
					Margin = new Thickness(10, 0, 10, 0)
				};
				settingsMenuItem.OnMenuItemClicked += MenuItemClicked;
				MenuItemsStackLayout.Children.Add(settingsMenuItem);
			}
		}
		
		/// <summary>
		/// The work runs on a background task, so the final navigation step is posted back to the
		/// main thread.
		/// </summary>
		public async Task AutoClosePage()
		{
			await Task.Run(async () =>
			{
				// A child that is not a SettingsMenuItem becomes null after the cast, and the
				// empty catch swallows the resulting exception.
				foreach (var control in MenuItemsStackLayout.Children)
				{
					try
					{
						(control as Controls.SettingsMenuItem).OnMenuItemClicked -= MenuItemClicked;
					}
					catch
					{
					}
				}

				// Each child page is closed one at a time through its own AutoClosePage, in a
				// fixed order, and is awaited before the next.
				if (_printerSettingsPage is not null)
				{
					await _printerSettingsPage.AutoClosePage();
					_printerSettingsPage = null;
				}
				if (_usersPage is not null)
				{
					await _usersPage.AutoClosePage();
					_usersPage = null;
				}
				if (_customerPage is not null)
				{
					await _customerPage.AutoClosePage();
					_customerPage = null;
				}
				if (_viewPrintRecordsPage is not null)
				{
					_viewPrintRecordsViewModel = null;
					await _viewPrintRecordsPage.AutoClosePage();
					_viewPrintRecordsPage = null;
				}
				if (_printErrorManagementPage is not null)
				{
					await _printErrorManagementPage.AutoClosePage();
					_printErrorManagementPage = null;
				}
				if (_changePasswordPage is not null)
				{
					await _changePasswordPage.AutoClosePage();
					_changePasswordPage = null;
				}
				if (_switchUserPage is not null)
				{
					await _switchUserPage.AutoClosePage();
					_switchUserPage = null;
				}
				if (aboutPage is not null)
				{
					await aboutPage.AutoClosePage();
					aboutPage = null;
				}
				// Pops the top modal of the app's main page once all children are closed.
				Device.BeginInvokeOnMainThread(async () =>
				{
					await Application.Current.MainPage.Navigation.PopModalAsync();
				});
			});
		}

		private async void BackImageButton_Clicked(object sender, EventArgs e)
		{
			_alriRiaViewModel.ResetAutoLogoutTimer();

			foreach (var control in MenuItemsStackLayout.Children)
			{
				try
				{
					(control as Controls.SettingsMenuItem).OnMenuItemClicked -= MenuItemClicked;
				}
				catch
				{
				}
			}
			// Settings are saved through the view model bound in the constructor before this page
			// is popped.
			await (BindingContext as ViewModels.SettingsViewModel).SaveSettingsAsync();
			await Application.Current.MainPage.Navigation.PopModalAsync();
		}

		async void MenuItemClicked(object menuItem, EventArgs e)
		{
			_alriRiaViewModel.ResetAutoLogoutTimer();

			// Upper-casing the Category lets "PrintErrorManagement" match "PRINTERRORMANAGEMENT";
			// an unknown category reaches the default case and does nothing.
			switch ((menuItem as Controls.SettingsMenuItem).Category.ToUpper())
			{
				case "RECORDS":
					_viewPrintRecordsViewModel = new ViewModels.ViewPrintRecordsViewModel()
					{
						BranchIdentifier = _settingsViewModel.BranchIdentifier
					};

					// Print records are loaded before the page is built, so the page opens already
					// filled.
					await _viewPrintRecordsViewModel.LoadAllPrintRecords();

					_viewPrintRecordsPage = new ViewPrintRecordsPage(_viewPrintRecordsViewModel);
					await Navigation.PushModalAsync(_viewPrintRecordsPage);
					break;

				case "PRINTER":
					_printerSettingsPage = new PrinterSettingsPage(_settingsViewModel);
					await Navigation.PushModalAsync(_printerSettingsPage);
					break;

				case "CUSTOMER":
					_customerPage = new CustomerPage(_settingsViewModel);
					// The artwork sync is awaited, so the customer page opens only after it
					// finishes.
					await RefreshArtworks();

					await Navigation.PushModalAsync(_customerPage);
					break;

				case "USER":
					_usersViewModel = new ViewModels.UsersViewModel()
					{
						SettingsViewModel = _settingsViewModel
					};
					_usersPage = new UsersPage(_usersViewModel);
					await Navigation.PushModalAsync(_usersPage);
					break;

				case "PASSWORD":
					// The password page gets whichever user is stored on the shared view model
					// when the entry is tapped.
					_changePasswordPage = new ChangePasswordPage(_alriRiaViewModel.LoggedInUser, _settingsViewModel);
					await Navigation.PushModalAsync(_changePasswordPage);
					break;

				case "PRINTERRORMANAGEMENT":
					_printErrorManagementPage = new PrintErrorManagementPage(_settingsViewModel);
					await Navigation.PushModalAsync(_printErrorManagementPage);

					break;

				case "SWITCHUSER":
					_switchUserPage = new SwitchUserPage();
					await Navigation.PushModalAsync(_switchUserPage);
					break;
				case "ABOUT":
					string languageCode = System.Globalization.CultureInfo.CurrentUICulture.TwoLetterISOLanguageName;

					// Picks the help videos whose Language matches the two-letter UI language, for
					// example "de" under a German UI.
					var selectedVideos = _settingsViewModel.HelpVideos?.Where(x => x.Language.Equals(languageCode, StringComparison.OrdinalIgnoreCase))?.ToList();

					// With no match, the English videos are used instead.
					if (selectedVideos == null || selectedVideos.Count == 0)
					{
						selectedVideos = _settingsViewModel.HelpVideos?.Where(x => x.Language.Equals("en", StringComparison.OrdinalIgnoreCase))?.ToList();

					}
					// If HelpVideos is null, the About page gets an empty collection.
					var aboutViewModel = new ViewModels.AboutViewModel
					{
						HelpVideos = new ObservableCollection<Classes.HelpVideo>(selectedVideos ?? new List<Classes.HelpVideo>())
					};

					aboutPage = new AboutPage
					{
						BindingContext = aboutViewModel
					};

					await Navigation.PushModalAsync(aboutPage);

					break;
				default:

					break;
			}
		}

		/// <summary>
		/// Does nothing when CheckInternetAvailable reports no connection. Otherwise it matches
		/// local and online artwork by Id. A local item with no online match has its record deleted
		/// and its .jpg file removed from the artworks folder under LocalApplicationData. An online
		/// item with a newer ModifiedDate is downloaded again and its record updated. Online items
		/// with no local match are then downloaded.
		/// </summary>
		async Task RefreshArtworks()
		{
			if (Classes.AlriRiaUtilities.CheckInternetAvailable())
			{
				var onlineArtworks = await Classes.ApiHandler.GetOnlineArtworkList(_settingsViewModel.BranchIdentifier, _settingsViewModel.ApiToken);
				var deviceArtworks = await App.Database.GetLocalArtworkListAsync();
				foreach (var artwork in deviceArtworks)
				{
					var onlineArtworkItem = onlineArtworks.Where(x => x.Id == artwork.Id).FirstOrDefault();
					if (onlineArtworkItem is null)
					{
						await App.Database.DeleteArtworkRecordAsync(artwork);
						// The stored filename has ".bmp" replaced by ".jpg" to give the file name
						// on disk.
						File.Delete(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "artworks", artwork.Filename.Replace(".bmp", ".jpg")));
					}
					else if (onlineArtworkItem.ModifiedDate > artwork.ModifiedDate)
					{
						// The progress indicator appears only once a download is actually needed.
						RefreshingArtworksIndicator.IsRunning = true;
						RefreshArtworksGrid.IsVisible = true;
						await Classes.ApiHandler.RefreshArtwork(_settingsViewModel.BranchIdentifier, _settingsViewModel.ApiToken, onlineArtworkItem.Filename);
						await App.Database.UpdateArtworkRecordAsync(onlineArtworkItem, false);
					}
				}

				// Finds online items whose Id is absent locally; for example, online Ids {1,2,3}
				// and local Ids {2} give 1 and 3.
				var newArtworks = onlineArtworks?.Where(x => deviceArtworks.All(y => y.Id != x.Id))?.ToList();
				// An empty list still passes this check, which switches the indicator on until the
				// lines below hide it again.
				if (newArtworks is not null)
				{
					RefreshingArtworksIndicator.IsRunning = true;
					RefreshArtworksGrid.IsVisible = true;
					foreach (var newArtwork in newArtworks)
					{
						await Classes.ApiHandler.RefreshArtwork(_settingsViewModel.BranchIdentifier, _settingsViewModel.ApiToken, newArtwork.Filename);
						await App.Database.UpdateArtworkRecordAsync(newArtwork, false);
					}
				}
				// The indicator and grid are hidden after both passes have finished.
				RefreshingArtworksIndicator.IsRunning = false;
				RefreshArtworksGrid.IsVisible = false;
			}
		}
	}
}
