/*
 * About-page view model: app version and device id come from the platform IDisplayInfo service,
 * and a command opens a selected help video's address.
 */
using System;
using System.Collections.ObjectModel;
using System.Windows.Input;
using AllaVan.Classes;
using AllaVan.Interfaces;
using Xamarin.Forms;

namespace AllaVan.ViewModels
{
    /// <summary>
    /// Backs the about and help-video pages: version, device, support contacts and the help videos.
    /// </summary>
    public class AboutViewModel : BaseViewModel
    {
        private ObservableCollection<HelpVideo> _helpVideos;
        private HelpVideo _selectedHelpVideo;

        public ICommand ViewVideoCommand { get; private set; }

        public ObservableCollection<HelpVideo> HelpVideos { get { return _helpVideos; } set { _helpVideos = value; OnPropertyChanged(); } }

        public HelpVideo SelectedHelpVideo { get { return _selectedHelpVideo; } set { _selectedHelpVideo = value; OnPropertyChanged(); } }

        public string SupportEmail { get; set; }

        public string SupportTelNo { get; set; }

        public string AppVersion { get; private set; }

        public string DeviceId { get; private set; }

        public AboutViewModel()
        {
            ViewVideoCommand = new Command<HelpVideo>(ViewVideo);

            // If no IDisplayInfo is registered, Get returns null and both values stay null instead
            // of throwing.
            IDisplayInfo displayInfo = DependencyService.Get<IDisplayInfo>();
            AppVersion = displayInfo?.GetVersionName();
            DeviceId = displayInfo?.GetMACAddress();
        }

        private void ViewVideo(HelpVideo helpVideo)
        {
            // A null video, a null address or one that is not an absolute URI fails TryCreate and
            // does nothing; only an absolute URI is handed to the device to open.
            if (Uri.TryCreate(helpVideo?.Url, UriKind.Absolute, out Uri url)) Device.OpenUri(url);
        }
    }
}
