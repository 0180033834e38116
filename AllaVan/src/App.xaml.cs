/*
 * Xamarin.Forms application root: it lazily opens one shared database file under local application
 * data, starts on a navigation page wrapping the login page, and holds a check that decides from
 * the settings whether to log in automatically. OnStart drops the cached database so the next
 * access reopens it.
 */
using System;
using AllaVan.Resources;
using AllaVan.ViewModels;
using AllaVan.Classes;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration.AndroidSpecific;
using System.Threading.Tasks;

namespace AllaVan
{
	public partial class App : Xamarin.Forms.Application
	{
		private static AlriRiaDatabase database;
		private bool autoLogin;
		public static AlriRiaDatabase Database
		{
			get
			{
				if(database == null)
				{
					database = new AlriRiaDatabase(
						System.IO.Path.Combine(
							System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData),
							"alriria.db3"));
				}
				return database;
			}
		}

		public App()
		{
            Device.SetFlags(new string[] { "RadioButton_Experimental" });
			InitializeComponent();
			MainPage =  new NavigationPage(new AllaVan.Pages.LoginPage(false));
		}

		private async Task<bool> AutoLogin(SettingsViewModel settings)
		{
			// Stays false unless a branch identifier is set, auto-login is enabled, the device is
			// online and the device check passes; offline, the result is false either way, with a
			// toast only if the offline license has expired.
			bool autoLogin = false;
			await Task.Run(async () =>
			{
				if (string.IsNullOrWhiteSpace(settings.BranchIdentifier))
				{
					autoLogin = false;
				}
				else if (!settings.AutoLogin)
				{
					autoLogin = false;
				}
				else
				{
					Models.User user = await App.Database.GetBridalixUser();
					if (AlriRiaUtilities.CheckInternetAvailable())
					{
						Models.HouseCalls.DeviceCheck resultDeviceCheck = await AllaVan.Classes.ApiHandler.DeviceChecked(settings.BranchIdentifier, settings.ApiToken);

						// A passing check also records the user's license as valid locally.
						if (resultDeviceCheck.Checked)
						{
							await App.Database.UpdateLicenseAsync(user.Username, true);
							autoLogin = true;
						}
					}
					else if (!await App.Database.IsOfflineLicenseValidAsync())
					{
						AlriRiaUtilities.GetLongToast(AppResources.OfflinceLicenceExpired, false).Show();
						autoLogin = false;
					}
				}
			});
			return autoLogin;
		}

		protected override void OnStart()
		{
			// Drops the cached connection, so the next read of Database opens a new
			// AlriRiaDatabase on the same file.
			database = null;
		}

		protected override void OnSleep()
		{
		}

		protected override void OnResume()
		{
		}
	}
}
