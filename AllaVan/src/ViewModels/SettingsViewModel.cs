/*
 * Holds the app and branch settings as a dictionary of Setting rows, one per persisted property,
 * read and written through small typed helpers. Each persisted getter and setter passes its own
 * name via CallerMemberName to Entry, which creates the row on first use. Getters parse the stored
 * text and fall back to a default, and setters store the value's text and raise change
 * notification. LoadSettingsAsync replaces rows with those found in the database, and
 * SaveSettingsAsync writes back every row in the dictionary. The other members are derived values
 * and fixed option lists.
 */
using AllaVan.Classes;
using AllaVan.Models;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;

namespace AllaVan.ViewModels
{
    /// <summary>
    /// The app's and branch's settings, each kept as a database setting named after its property
    /// in capitals (e.g. BRANCHIDENTIFIER).
    /// </summary>
    public class SettingsViewModel : BaseViewModel
    {
        private readonly AlriRiaDatabase _database;
        /// <summary>
        /// Keyed by the property name as written, such as PrintSpeed; Entry adds rows on demand, so
        /// merely reading a persisted property adds its row.
        /// </summary>
        private readonly Dictionary<string, Setting> _settings = new Dictionary<string, Setting>();
        private BluetoothDevices _bluetoothDevices;

        public SettingsViewModel(AlriRiaDatabase database)
        {
            _database = database;
        }

        #region Persisted

        public string BranchIdentifier { get => Get(); set => Set(value); }
        public string ApiToken { get => Get(); set => Set(value); }
        public bool AutoLogin { get => GetBool(); set => Set(value); }
        public bool AutoLogout { get => GetBool(); set => Set(value); }
        public bool CheckDuplicatePrints { get => GetBool(); set => Set(value); }
        public bool RecordPrintErrors { get => GetBool(); set => Set(value); }
        /// <summary>
        /// With no stored value, or text that is not a whole number, this reads 2; a stored "5"
        /// reads 5.
        /// </summary>
        public int PrintErrorThreshold { get => GetInt(2); set => Set(value); }
        public bool PrintBSMark { get => GetBool(true); set => Set(value); }
        public bool EnableWebOrders { get => GetBool(); set => Set(value); }
        public bool HideOrderRegularItems { get => GetBool(); set => Set(value); }
        public bool IsCVBranch { get => GetBool(); set => Set(value); }
        public string SupportEmail { get => Get(); set => Set(value); }
        public string SupportTelNo { get => Get(); set => Set(value); }
        /// <summary>
        /// ScionSelected is the negation of this flag, so its change is announced as well.
        /// </summary>
        public bool GodexSelected { get => GetBool(); set { Set(value); OnPropertyChanged(nameof(ScionSelected)); } }
        /// <summary>
        /// BluetoothSelected is computed from this text, so its change is announced too; it reads
        /// "USB" until something is stored.
        /// </summary>
        public string Connection { get => Get("USB"); set { Set(value); OnPropertyChanged(nameof(BluetoothSelected)); } }
        public string PrinterMacAddress { get => Get(); set => Set(value); }
        public string SelectedRibbonColour { get => Get("Black"); set => Set(value); }
        public string PrintSpeed { get => Get("3"); set => Set(value); }
        public string PrintDarkness { get => Get("10"); set => Set(value); }
        /// <summary>
        /// Offsets in tenths of a millimetre (-80 to 80) and stretches in tenths of a percent (-20 to 20).
        /// </summary>
        public int HorizontalPosition { get => GetInt(); set { Set(value); OnPropertyChanged(nameof(HorizontalPositionDisplay)); } }
        public int VerticalPosition { get => GetInt(); set { Set(value); OnPropertyChanged(nameof(VerticalPositionDisplay)); } }
        public int HorizontalStretch { get => GetInt(); set { Set(value); OnPropertyChanged(nameof(HorizontalStretchDisplay)); } }
        public int VerticalStretch { get => GetInt(); set { Set(value); OnPropertyChanged(nameof(VerticalStretchDisplay)); } }
        /// <summary>
        /// These return the Setting row itself; a caller can change its Value directly, which
        /// raises no notification here, and store it with SaveSettingAsync.
        /// </summary>
        public Setting BorderSelected => Entry();
        public Setting FlagSelected => Entry();
        public Setting LastNpcTemplateId => Entry();

        #endregion

        public bool ScionSelected { get => !GodexSelected; set => GodexSelected = !value; }
        public bool IsNonCVBranch => !IsCVBranch;
        /// <summary>
        /// An exact, case-sensitive match against the entry in Connections.
        /// </summary>
        public bool BluetoothSelected => Connection == "BLUETOOTH";
        public bool ShowPrintBSMarkOption => true;
        public string PrintDarknessLabel => "Darkness";
        /// <summary>
        /// Divides the stored tenths by ten to one decimal place, so -25 shows as -2.5mm and a
        /// stretch of 15 as 1.5%.
        /// </summary>
        public string HorizontalPositionDisplay => $"{HorizontalPosition / 10.0:0.0}mm";
        public string VerticalPositionDisplay => $"{VerticalPosition / 10.0:0.0}mm";
        public string HorizontalStretchDisplay => $"{HorizontalStretch / 10.0:0.0}%";
        public string VerticalStretchDisplay => $"{VerticalStretch / 10.0:0.0}%";
        public List<string> Connections { get; } = new List<string> { "USB", "BLUETOOTH" };
        public List<string> RibbonColours { get; } = new List<string> { "Black", "Red", "Green", "White" };
        public PrintSpeeds PrintSpeeds { get; } = new PrintSpeeds();
        /// <summary>
        /// Twenty choices, "0" through "19".
        /// </summary>
        public List<string> PrintDarknessOptions { get; } = Enumerable.Range(0, 20).Select(x => x.ToString()).ToList();
        public List<HelpVideo> HelpVideos { get; set; }

        public BluetoothDevices BluetoothDevices { get => _bluetoothDevices; set { _bluetoothDevices = value; OnPropertyChanged(); } }

        /// <summary>
        /// The listed device with the printer's MAC address; choosing one takes its address.
        /// </summary>
        public BluetoothDevice BluetoothDevice
        {
            // Null when no device list is loaded or no listed device has a non-null address equal
            // to PrinterMacAddress.
            get => _bluetoothDevices?.Devices?.FirstOrDefault(x => x.MacAddress != null && x.MacAddress == PrinterMacAddress);
            // Choosing null keeps the current address.
            set { PrinterMacAddress = value?.MacAddress ?? PrinterMacAddress; OnPropertyChanged(); }
        }

        /// <summary>
        /// Reads the stored settings; those never stored keep their defaults.
        /// </summary>
        public async Task LoadSettingsAsync()
        {
            // Queries every public property, derived ones included, by its capitalised name; a
            // null result leaves any existing row, and so the getter's default, untouched.
            foreach (string name in GetType().GetProperties().Select(x => x.Name))
            {
                Setting setting = await _database.GetSetting(name.ToUpper());
                if (setting != null)
                    _settings[name] = setting;
            }
        }

        public async Task SaveSettingsAsync()
        {
            // Works from a copy of the rows so the dictionary can gain entries while the saves are
            // awaited; rows created only by reads are saved too, with whatever Value they hold.
            foreach (Setting setting in _settings.Values.ToList())
                await _database.SaveSetting(setting);
        }

        public Task SaveSettingAsync(Setting setting) => _database.SaveSetting(setting);

        private Setting Entry([CallerMemberName] string name = null)
        {
            // Reusing the one row per name means a property's reads, writes and the load all share
            // the same Setting object.
            if (!_settings.TryGetValue(name, out Setting setting))
                _settings[name] = setting = new Setting { Name = name.ToUpper() };
            return setting;
        }

        private string Get(string fallback = null, [CallerMemberName] string name = null) => Entry(name).Value ?? fallback;

        /// <summary>
        /// bool.TryParse ignores case, so the "True" or "False" text written by Set reads back; any
        /// other text gives the fallback.
        /// </summary>
        private bool GetBool(bool fallback = false, [CallerMemberName] string name = null) => bool.TryParse(Entry(name).Value, out bool value) ? value : fallback;

        private int GetInt(int fallback = 0, [CallerMemberName] string name = null) => int.TryParse(Entry(name).Value, out int value) ? value : fallback;

        private void Set(object value, [CallerMemberName] string name = null)
        {
            // A null value clears the stored text, so the getter returns its fallback again.
            Entry(name).Value = value?.ToString();
            OnPropertyChanged(name);
        }
    }

    public class PrintSpeeds
    {
        /// <summary>
        /// The choices for PrintSpeed, whose default "3" is among them.
        /// </summary>
        public List<string> Speeds { get; } = new List<string> { "2", "3", "4", "5", "6" };
    }
}
