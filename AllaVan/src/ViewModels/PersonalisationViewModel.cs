/*
 * Backs a screen that lists company artwork records (a company name and a postcode, each with a
 * font, bold, italic and character size) and edits one record at a time through a set of form
 * fields. SetSelectedItem copies a record into those fields, NewPersonalisation resets them under
 * a fresh Guid, and SaveChanges builds a new record from them, stores it through App.Database,
 * reloads the list and uploads it with ApiHandler. The constructor starts three unawaited loads:
 * fonts and sizes from XML assets, and the IGNOREPOSTCODE setting. LoadCurrentPersonalisations and
 * SetSelectedItem read _artworkFonts and _artworkCharacterSizes, so they rely on those loads
 * having filled them. Failures are logged through NLogHelper rather than thrown to the caller.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using System.Xml.Serialization;
using AllaVan.Classes;
using AllaVan.Helpers;
using AllaVan.Resources;
using Xamarin.Forms;

namespace AllaVan.ViewModels
{
	public class PersonalisationViewModel : BaseViewModel
	{
		private bool _clearArtwork;
		private bool _editing;
		private ObservableCollection<Models.Personalisation> _personalisations;
		private Models.Personalisation _selectedPersonalisation;
		private ObservableCollection<FontItem> _artworkFonts;
		private ObservableCollection<ArtworkCharacterSize> _artworkCharacterSizes;
		private Guid _id;
		private string _companyName;
		private FontItem _companyNameFont;
		private bool _companyNameBold;
		private bool _companyNameItalic;
		private ArtworkCharacterSize _companyNameCharacterSize;
		private string _companyPostcode;
		private FontItem _companyPostcodeFont;
		private bool _companyPostcodeBold;
		private bool _companyPostcodeItalic;
		private ArtworkCharacterSize _companyPostcodeCharacterSize;
		private string _supplierId;
		private bool _psDefault;
		private bool _rmpDefault;
		private bool _ignorePostcode;

		public ICommand RefreshListViewCommand { get; private set; }
		public ICommand SetSelectedItemCommand { get; private set; }
		public ICommand DeleteSelectedItemCommand { get; private set; }
		public ICommand NewPersonalisationCommand { get; private set; }
		public ICommand SaveChangesCommand { get; private set; }
		public ICommand CancelEditingCommand { get; private set; }
		public ICommand SaveIgnorePostcodeCommand { get; private set; }

		public bool ClearArtwork
		{
			get => _clearArtwork;
			set => _clearArtwork = value;
		}

		/// <summary>
		/// Setting Editing also raises CanAddNewArtwork, because that property is computed from
		/// _editing and has no setter that could notify on its own.
		/// </summary>
		public bool Editing
		{
			get => _editing;
			set
			{
				_editing = value;
				OnPropertyChanged(nameof(Editing));
				OnPropertyChanged(nameof(CanAddNewArtwork));
			}
		}

		public bool CanAddNewArtwork => !_editing;

		public ObservableCollection<Models.Personalisation> Personalisations
		{
			get => _personalisations;
			set
			{
				_personalisations = value;
				OnPropertyChanged(nameof(Personalisations));
			}
		}

		public Models.Personalisation SelectedPersonalisation
		{
			// While ClearArtwork is true the getter reports null, but the stored selection is
			// kept. Clearing the flag brings it back. ClearArtwork's setter raises no change
			// notification, so bindings only see the difference at the next
			// SelectedPersonalisation notification, for example from RefreshListView.
			get => _clearArtwork ? null : _selectedPersonalisation;
			set
			{
				_selectedPersonalisation = value;
				// The record is copied into the form fields before bindings hear of the new
				// selection. When the value is null, or ClearArtwork hides it, SetSelectedItem
				// fails on .Id and logs the error, so the form keeps its previous values.
				SetSelectedItem();
				OnPropertyChanged(nameof(SelectedPersonalisation));
			}
		}

		public ObservableCollection<FontItem> ArtworkFonts
		{
			get => _artworkFonts;
			set
			{
				_artworkFonts = value;
				OnPropertyChanged(nameof(ArtworkFonts));
			}
		}

		public ObservableCollection<ArtworkCharacterSize> ArtworkCharacterSizes
		{
			get => _artworkCharacterSizes;
			set
			{
				_artworkCharacterSizes = value;
				OnPropertyChanged(nameof(ArtworkCharacterSizes));
			}
		}

		/// <summary>
		/// Id names the record being edited. SaveChanges stores it as the record's key, and
		/// LoadCurrentPersonalisations uses it to pick the same record again after a reload. Its
		/// setter raises no change notification.
		/// </summary>
		public Guid Id
		{
			get => _id;
			set => _id = value;
		}

		public string CompanyName
		{
			get => _companyName;
			set
			{
				_companyName = value;
				OnPropertyChanged(nameof(CompanyName));
			}
		}

		public FontItem CompanyNameFont
		{
			get => _companyNameFont;
			set
			{
				_companyNameFont = value;
				OnPropertyChanged(nameof(CompanyNameFont));
			}
		}

		public bool CompanyNameBold
		{
			get => _companyNameBold;
			set
			{
				_companyNameBold = value;
				OnPropertyChanged(nameof(CompanyNameBold));
			}
		}

		public bool CompanyNameItalic
		{
			get => _companyNameItalic;
			set
			{
				_companyNameItalic = value;
				OnPropertyChanged(nameof(CompanyNameItalic));
			}
		}

		public ArtworkCharacterSize CompanyNameCharacterSize
		{
			get => _companyNameCharacterSize;
			set
			{
				_companyNameCharacterSize = value;
				OnPropertyChanged(nameof(CompanyNameCharacterSize));
			}
		}

		public string CompanyPostcode
		{
			get => _companyPostcode;
			set
			{
				_companyPostcode = value;
				OnPropertyChanged(nameof(CompanyPostcode));
			}
		}

		public FontItem CompanyPostcodeFont
		{
			get => _companyPostcodeFont;
			set
			{
				_companyPostcodeFont = value;
				OnPropertyChanged(nameof(CompanyPostcodeFont));
			}
		}

		public bool CompanyPostcodeBold
		{
			get => _companyPostcodeBold;
			set
			{
				_companyPostcodeBold = value;
				OnPropertyChanged(nameof(CompanyPostcodeBold));
			}
		}

		public bool CompanyPostcodeItalic
		{
			get => _companyPostcodeItalic;
			set
			{
				_companyPostcodeItalic = value;
				OnPropertyChanged(nameof(CompanyPostcodeItalic));
			}
		}

		public ArtworkCharacterSize CompanyPostcodeCharacterSize
		{
			get => _companyPostcodeCharacterSize;
			set
			{
				_companyPostcodeCharacterSize = value;
				OnPropertyChanged(nameof(CompanyPostcodeCharacterSize));
			}
		}

		public string SupplierId
		{
			get => _supplierId;
			set
			{
				_supplierId = value;
				OnPropertyChanged(nameof(SupplierId));
			}
		}

		public bool PSDefault
		{
			get => _psDefault;
			set
			{
				_psDefault = value;
				OnPropertyChanged(nameof(PSDefault));
			}
		}

		public bool RMPDefault
		{
			get => _rmpDefault;
			set
			{
				_rmpDefault = value;
				OnPropertyChanged(nameof(RMPDefault));
			}
		}

		public bool IgnorePostcode
		{
			get => _ignorePostcode;
			set
			{
				_ignorePostcode = value;
				OnPropertyChanged(nameof(IgnorePostcode));
			}
		}

		public string Username { get; set; }

		public SettingsViewModel SettingsViewModel { get; set; }

		/// <summary>
		/// The three Load calls are async void and are not awaited, so the constructor returns
		/// before fonts, sizes and the postcode setting are in place.
		/// </summary>
		public PersonalisationViewModel()
		{
			RefreshListViewCommand = new Command(RefreshListView);
			SetSelectedItemCommand = new Command<Models.Personalisation>((x) => SetSelectedItem(x));
			DeleteSelectedItemCommand = new Command<Models.Personalisation>((x) => DeleteSelectedItem(x));
			NewPersonalisationCommand = new Command(NewPersonalisation);
			SaveChangesCommand = new Command(SaveChanges);
			CancelEditingCommand = new Command(CancelEditing);
			SaveIgnorePostcodeCommand = new Command(SaveIgnorePostcode);

			Editing = false;

			LoadArtworkFonts();
			LoadArtworkSizes();
			LoadIgnorePostcodeSetting();
		}

		/// <summary>
		/// Runs on a pool thread: it deserializes the font asset into ArtworkFonts, sorts it by
		/// Display and assigns the backing field directly, so no ArtworkFonts change is raised.
		/// When the asset helper returns null, nothing is loaded.
		/// </summary>
		private async void LoadArtworkFonts()
		{
			await Task.Run(() =>
			{
				var doc = DependencyService.Get<Interfaces.IAssetHelper>().GetArtworkFontListFromAsset();
				if (doc != null)
				{
					XmlSerializer serializer = new XmlSerializer(typeof(ArtworkFonts));
					var list = ((ArtworkFonts)serializer.Deserialize(doc.CreateReader())).FontList;
					// With Display values "Times" and "Arial", the sorted list starts with Arial,
					// which then becomes the default for both the company and postcode fonts.
					list = list?.OrderBy(x => x.Display).ToList();
					_artworkFonts = new ObservableCollection<FontItem>(list);
					CompanyNameFont = _artworkFonts?[0];
					CompanyPostcodeFont = _artworkFonts?[0];
				}
			});
		}

		/// <summary>
		/// Same pattern as LoadArtworkFonts, but the sizes keep the order they have in the asset,
		/// and no default size is set here.
		/// </summary>
		private async void LoadArtworkSizes()
		{
			await Task.Run(() =>
			{
				var doc = DependencyService.Get<Interfaces.IAssetHelper>().GetArtworkSizesFromAsset();
				if (doc != null)
				{
					XmlSerializer serializer = new XmlSerializer(typeof(ArtworkCharacterSizes));
					var list = ((ArtworkCharacterSizes)serializer.Deserialize(doc.CreateReader())).SizeList;
					_artworkCharacterSizes = new ObservableCollection<ArtworkCharacterSize>(list);
				}
			});
		}

		/// <summary>
		/// A missing IGNOREPOSTCODE setting leaves the flag false. bool.Parse accepts only "true"
		/// or "false" (case-insensitive), so any other stored text throws, the empty catch swallows
		/// it, and the flag also stays false.
		/// </summary>
		private async void LoadIgnorePostcodeSetting()
		{
			bool ignorePostcode = false;
			try
			{
				await Task.Run(async () =>
				{
					var result = await App.Database.GetSetting("IGNOREPOSTCODE");
					if (result != null)
					{
						ignorePostcode = bool.Parse(result.Value);
					}
				});
			}
			catch { }

			// Assigned after the await through the property, so the binding is notified.
			IgnorePostcode = ignorePostcode;
		}

		/// <summary>
		/// Upserts the IGNOREPOSTCODE setting. When no row exists yet, a new Setting with Id 0 is
		/// created. The value is then written as "true" or "false", the form
		/// LoadIgnorePostcodeSetting parses. Failures are swallowed.
		/// </summary>
		private async void SaveIgnorePostcode()
		{
			bool ignorePostcode = _ignorePostcode;
			try
			{
				await Task.Run(async () =>
				{
					var result = await App.Database.GetSetting("IGNOREPOSTCODE");
					if (result == null)
					{
						result = new Models.Setting()
						{
							Id = 0,
							Name = "IGNOREPOSTCODE",
							Value = _ignorePostcode ? "true" : "false",
						};
					}

					result.Value = _ignorePostcode ? "true" : "false";
					await App.Database.SaveSetting(result);
				});
			}
			catch { }

			// Reassigns the value captured before saving, which re-raises the IgnorePostcode
			// notification whether or not the save worked.
			IgnorePostcode = ignorePostcode;
		}

		/// <summary>
		/// Only re-raises notifications; it does not read the database again.
		/// </summary>
		public void RefreshListView()
		{
			OnPropertyChanged(nameof(Personalisations));
			OnPropertyChanged(nameof(SelectedPersonalisation));
		}

		/// <summary>
		/// Returns the number of loaded records, or 0 when the list is null. Each record's stored
		/// font and size names are resolved into the objects the form binds to. For example, a
		/// CompanySize of "Huge" that is not in the size list resolves to the "Medium" entry, or to
		/// null if the list has no "Medium" either. Unknown fonts fall back to "Arial".
		/// </summary>
		public async Task<int> LoadCurrentPersonalisations()
		{
			try
			{
				Personalisations = await App.Database.GetAllPersonalisationsAsync(true);
				if (_personalisations?.Count() > 0)
				{
					foreach (var personalisation in _personalisations)
					{
						// Company artwork details
						personalisation.CompanyNameCharacterSize = _artworkCharacterSizes.Where(x => x.Name == personalisation.CompanySize)?.FirstOrDefault()
							?? _artworkCharacterSizes.Where(x => x.Name == "Medium")?.FirstOrDefault();

						// Postcode artwork details
						personalisation.CompanyPostcodeCharacterSize = _artworkCharacterSizes.Where(x => x.Name == personalisation.PostcodeSize)?.FirstOrDefault()
							?? _artworkCharacterSizes.Where(x => x.Name == "Medium")?.FirstOrDefault();

						// Company artwork details
						personalisation.CompanyFontItem = _artworkFonts.Where(x => x.Display == personalisation.CompanyFont)?.FirstOrDefault()
							?? _artworkFonts.Where(x => x.Display == "Arial")?.FirstOrDefault();

						// Postcode artwork details
						personalisation.PostcodeFontItem = _artworkFonts.Where(x => x.Display == personalisation.PostcodeFont)?.FirstOrDefault()
							?? _artworkFonts.Where(x => x.Display == "Arial")?.FirstOrDefault();
					}

					// Null here means either nothing was picked yet or ClearArtwork is set, and
					// both cases fall back to the first record. Otherwise the record matching the
					// current Id is picked again, so the form follows the item just saved or
					// edited; when that record is gone (just deleted), the first record is picked.
					if (SelectedPersonalisation == null)
					{
						SelectedPersonalisation = Personalisations[0];
					}
					else
					{
						SelectedPersonalisation = _personalisations.Where(x => x.Id == Id)?.FirstOrDefault() ?? Personalisations[0];
					}

					SetSelectedItem();
				}
				else
				{
					// With no records, selection becomes null. The setter's copy then fails and is
					// logged, so the form fields keep whatever they held before.
					SelectedPersonalisation = null;
				}
			}
			catch (Exception ex)
			{
				NLogHelper nlog = new NLogHelper();
				nlog.Error("Error loading current personalisations.", ex);
			}

			return _personalisations?.Count ?? 0;
		}

		/// <summary>
		/// Called from SetSelectedItemCommand. The setter already copies the record; the toast
		/// shows its Id, and the copy runs again before editing starts. A null argument fails at
		/// the toast, so Editing stays unchanged.
		/// </summary>
		public void SetSelectedItem(Models.Personalisation personalisation)
		{
			try
			{
				SelectedPersonalisation = personalisation;
				AlriRiaUtilities.GetLongToast($"{personalisation.Id}", false).Show();
				SetSelectedItem();
				Editing = true;
			}
			catch (Exception ex)
			{
				NLogHelper nlog = new NLogHelper();
				nlog.Error("Error setting selected customer.", ex);
			}
		}

		/// <summary>
		/// Selects the record and asks for confirmation. Only a "yes" reaches the database. On
		/// success, the same soft delete (Active false, modifier, time) is applied to the in-memory
		/// object and uploaded, and the list is then reloaded.
		/// </summary>
		public async void DeleteSelectedItem(Models.Personalisation personalisation)
		{
			try
			{
				SelectedPersonalisation = personalisation;
				SetSelectedItem();

				if (await App.Current.MainPage.DisplayAlert(AppResources.DeleteArtworkText, AppResources.DeleteArtworkConfirmationText, AppResources.YesText, AppResources.NoText))
				{
					// A single UTC timestamp is shared by the database delete and the uploaded
					// copy, so both carry the same LastModified.
					DateTime dateTimeDeleted = DateTime.Now.ToUniversalTime();
					if (await App.Database.DeletePersonalisation(personalisation.Id, Username, dateTimeDeleted))
					{
						personalisation.Active = false;
						personalisation.ModifiedByName = Username;
						personalisation.LastModified = dateTimeDeleted;
						await UploadPersonalisationAsync(personalisation);

						AlriRiaUtilities.GetLongToast(AppResources.ArtworkSuccessfullyDeletedText, false).Show();
						await LoadCurrentPersonalisations();
					}
					else
					{
						AlriRiaUtilities.GetLongToast(AppResources.FailedToDeleteArtworkText, true).Show();
					}
				}
			}
			catch (Exception ex)
			{
				NLogHelper nlog = new NLogHelper();
				nlog.Error("Error deleting selected personalisation.", ex);
			}

			// Editing is cleared whatever happened above: a declined prompt, a failed delete or an
			// exception.
			Editing = false;
		}

		/// <summary>
		/// Unknown fonts fall back to _artworkFonts[0], which is the alphabetically first font, not
		/// "Arial" as in LoadCurrentPersonalisations. For example, a stored CompanyFont of "Comic"
		/// that is absent from the list shows the first sorted font. Unknown sizes fall back to
		/// "Medium".
		/// </summary>
		public void SetSelectedItem()
		{
			try
			{
				Id = SelectedPersonalisation.Id;

				CompanyName = SelectedPersonalisation.Company;
				CompanyNameFont = _artworkFonts.Where(x => x.Display == SelectedPersonalisation.CompanyFont)?.FirstOrDefault() ?? _artworkFonts[0];
				CompanyNameBold = SelectedPersonalisation.CompanyBold;
				CompanyNameItalic = SelectedPersonalisation.CompanyItalic;
				CompanyNameCharacterSize = _artworkCharacterSizes.Where(x => x.Name == SelectedPersonalisation.CompanySize)?.FirstOrDefault()
					?? _artworkCharacterSizes.Where(x => x.Name == "Medium")?.FirstOrDefault();

				CompanyPostcode = SelectedPersonalisation.Postcode;
				CompanyPostcodeFont = _artworkFonts.Where(x => x.Display == SelectedPersonalisation.PostcodeFont)?.FirstOrDefault() ?? _artworkFonts[0];
				CompanyPostcodeBold = SelectedPersonalisation.PostcodeBold;
				CompanyPostcodeItalic = SelectedPersonalisation.PostcodeItalic;
				CompanyPostcodeCharacterSize = _artworkCharacterSizes.Where(x => x.Name == SelectedPersonalisation.PostcodeSize)?.FirstOrDefault()
					?? _artworkCharacterSizes.Where(x => x.Name == "Medium")?.FirstOrDefault();

				SupplierId = SelectedPersonalisation.SupplierId;
				PSDefault = SelectedPersonalisation.PSDefault;
				RMPDefault = SelectedPersonalisation.RMPDefault;
			}
			catch (Exception ex)
			{
				NLogHelper nlog = new NLogHelper();
				nlog.Error("Error setting selected personalisation.", ex);
			}
		}

		/// <summary>
		/// The fresh Guid makes SaveChanges store a new record rather than overwrite the selected
		/// one. SelectedPersonalisation is left as it was, so after a save the reload finds the new
		/// record by this Id. If nothing was selected, the reload falls back to the first record
		/// instead.
		/// </summary>
		public void NewPersonalisation()
		{
			try
			{
				Id = Guid.NewGuid();
				CompanyName = null;
				CompanyNameFont = _artworkFonts?[0];
				CompanyNameBold = false;
				CompanyNameItalic = false;
				CompanyNameCharacterSize = _artworkCharacterSizes.Where(x => x.Name == "Medium")?.FirstOrDefault();

				CompanyPostcode = null;
				CompanyPostcodeFont = _artworkFonts?[0];
				CompanyPostcodeBold = false;
				CompanyPostcodeItalic = false;
				CompanyPostcodeCharacterSize = _artworkCharacterSizes.Where(x => x.Name == "Medium")?.FirstOrDefault();

				SupplierId = null;
				PSDefault = false;
				RMPDefault = false;

				Editing = true;
			}
			catch (Exception ex)
			{
				NLogHelper nlog = new NLogHelper();
				nlog.Error("Error creating new personalisation.", ex);
			}
		}

		private async void SaveChanges()
		{
			// With IgnorePostcode set, only the company name is required. Otherwise both name and
			// postcode are required. Whitespace-only text counts as empty, and the method returns
			// after a toast.
			if (_ignorePostcode)
			{
				if (string.IsNullOrWhiteSpace(CompanyName))
				{
					AlriRiaUtilities.GetLongToast(AppResources.NeedCompanyName, true).Show();
					return;
				}
			}
			else
			{
				if (string.IsNullOrWhiteSpace(CompanyName) || string.IsNullOrWhiteSpace(CompanyPostcode))
				{
					AlriRiaUtilities.GetLongToast(AppResources.NeedCompanyNameAndPostcode, true).Show();
					return;
				}
			}

			try
			{
				// Both the name strings (font Display, size Name) and the objects themselves are
				// stored. A null font or size throws here; the exception is logged and nothing is
				// saved.
				Models.Personalisation personalisation = new Models.Personalisation()
				{
					Id = this.Id,
					Company = this.CompanyName,
					CompanyFont = this.CompanyNameFont.Display,
					CompanyBold = this.CompanyNameBold,
					CompanyItalic = this.CompanyNameItalic,
					CompanySize = this.CompanyNameCharacterSize.Name,
					CompanyNameCharacterSize = this.CompanyNameCharacterSize,

					Postcode = this.CompanyPostcode,
					PostcodeFont = this.CompanyPostcodeFont.Display,
					PostcodeBold = this.CompanyPostcodeBold,
					PostcodeItalic = this.CompanyPostcodeItalic,
					PostcodeSize = this.CompanyPostcodeCharacterSize.Name,
					CompanyPostcodeCharacterSize = this.CompanyPostcodeCharacterSize,

					PSDefault = this.PSDefault,
					RMPDefault = this.RMPDefault,
					Active = true,
					SupplierId = this.SupplierId,
					LastModified = DateTime.Now.ToUniversalTime(),
					ModifiedByName = this.Username,
				};

				if (await App.Database.SavePersonalisation(personalisation))
				{
					// The reload runs before Editing is cleared, so the list and selection already
					// show the saved record. Upload errors are logged inside
					// UploadPersonalisationAsync and do not undo the local save.
					await LoadCurrentPersonalisations();
					Editing = false;

					AlriRiaUtilities.GetLongToast(AppResources.ArtworkSuccessfullySavedText, false).Show();
					await UploadPersonalisationAsync(personalisation);
				}
				else
				{
					AlriRiaUtilities.GetLongToast(AppResources.FailedToSaveArtworkText, true).Show();
				}
			}
			catch (Exception ex)
			{
				NLogHelper nlog = new NLogHelper();
				nlog.Error("Error saving personalisation.", ex);
			}
		}

		/// <summary>
		/// Sends the record using BranchIdentifier and ApiToken from SettingsViewModel, which must
		/// be assigned beforehand. Otherwise the call throws, the error is logged, and the record
		/// stays only in the local database.
		/// </summary>
		public async Task UploadPersonalisationAsync(Models.Personalisation personalisation)
		{
			try
			{
				await ApiHandler.UploadPersonalisation(personalisation, this.SettingsViewModel.BranchIdentifier, this.SettingsViewModel.ApiToken);
			}
			catch (Exception ex)
			{
				NLogHelper nlog = new NLogHelper();
				nlog.Error("Error uploading personalisation.", ex);
			}
		}

		/// <summary>
		/// Only the flag is cleared. The form fields keep their edited values until SetSelectedItem
		/// or NewPersonalisation overwrites them.
		/// </summary>
		private void CancelEditing()
		{
			Editing = false;
		}
	}
}
