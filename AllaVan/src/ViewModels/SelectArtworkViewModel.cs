/*
 * Manages the local artwork library. It lists every .jpg in the artworks folder under local
 * application data, lets the user pick an image and name it, and imports it as a JPEG named after
 * the branch and that name. With internet the file is uploaded with the branch's credentials and
 * the server's record stored; without it, a local record is created. UploadLocalArtwork later
 * uploads a saved file and replaces its local record with the server's. ImportArtworkEnabled stays
 * off while picking or importing.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using System.Windows.Input;
using AllaVan.Classes;
using AllaVan.Helpers;
using AllaVan.Interfaces;
using AllaVan.Models;
using AllaVan.Resources;
using SkiaSharp;
using Xamarin.Forms;

namespace AllaVan.ViewModels
{
	public class SelectArtworkViewModel : BaseViewModel
	{
		/// <summary>
		/// These are set by the view and invoked without a null check. ImportArtworkFailedAction
		/// receives a localized validation message.
		/// </summary>
		public Action ArtworksLoadedAction;
		public Action<string> ImportArtworkFailedAction;

		private string _artworkName;

		private bool _importArtworkEnabled;

		private List<SelectArtworkModel> _selectArtworkModels;

		private string _selectedArtwork;

		private bool _clearArtwork;

		public ICommand ImportArtworkCommand { get; protected set; }
		public ICommand SelectArtworkCommand { get; protected set; }

		public SettingsViewModel SettingsViewModel { get; set; }

		public string ArtworkName
		{
			get
			{
				return _artworkName;
			}
			set
			{
				_artworkName = value;
				OnPropertyChanged(nameof(ArtworkName));
			}
		}

		/// <summary>
		/// Holds the picker's image until ImportArtwork decodes it. It is replaced on each pick and
		/// cleared when the picker returns nothing.
		/// </summary>
		public Stream ArtworkStream { get; set; }

		public bool ImportArtworkEnabled
		{
			get
			{
				return _importArtworkEnabled;
			}
			set
			{
				_importArtworkEnabled = value;
				OnPropertyChanged(nameof(ImportArtworkEnabled));
			}
		}

		public List<SelectArtworkModel> ArtworkModels
		{
			get
			{
				return _selectArtworkModels;
			}
			set
			{
				_selectArtworkModels = value;
			}
		}

		public string SelectedArtwork
		{
			get
			{
				return _selectedArtwork;
			}
			set
			{
				_selectedArtwork = value;
			}
		}

		public bool ClearArtwork
		{
			get
			{
				return _clearArtwork;
			}
			set
			{
				_clearArtwork = value;
				OnPropertyChanged(nameof(ClearArtwork));
			}
		}

		public SelectArtworkViewModel()
		{
			ImportArtworkCommand = new Command(ImportArtwork);
			SelectArtworkCommand = new Command(SelectArtwork);
			ImportArtworkEnabled = true;
			try
			{
				ArtworkStream?.Dispose();
				ArtworkStream = null;
			}
			catch { }
        }
		/// <summary>
		/// Rebuilds the list from scratch, then sorts it by file name. On an error the partial list
		/// stays, the view is not notified, and the error is logged.
		/// </summary>
		public void LoadArtworks()
		{
			try
			{
				_selectArtworkModels= new List<SelectArtworkModel>();
				var files = Directory.GetFiles(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "artworks"), "*.jpg")?.ToList();
				foreach (var file in files)
				{
					var model = new SelectArtworkModel() { Name = Path.GetFileName(file), ImageBytes = AlriRiaUtilities.LoadArtwork(file).Encode().ToArray()  };
					_selectArtworkModels.Add(model);
				}
				_selectArtworkModels = _selectArtworkModels?.OrderBy(x => x.Name)?.ToList();
				ArtworksLoadedAction();
			}
			catch (Exception ex)
			{
				NLogHelper logger = new NLogHelper();
				logger.Error($"Error loading artworks.", ex);
			}
		}

		/// <summary>
		/// The finally block re-enables import even when the picker throws. A cancelled pick (null)
		/// also clears the name.
		/// </summary>
		public async void SelectArtwork()
		{
			try
			{
				ImportArtworkEnabled = false;
				var result = await DependencyService.Get<IImagePickerService>().GetImageStreamAsync();
				if (result != null)
				{
					ArtworkStream = result;
				}
				else
				{
					ArtworkName = null;
					ArtworkStream?.DisposeAsync();
					ArtworkStream = null;
				}
			}
			catch (Exception ex)
			{
				NLogHelper logger = new NLogHelper();
				logger.Error($"Error selecting artwork.", ex);
			}
			finally
			{
				ImportArtworkEnabled = true;
			}
		}

		/// <summary>
		/// Checks run in order: a picked stream, a non-blank name, then no existing file. The first
		/// failure is reported and stops the import.
		/// </summary>
		public async void ImportArtwork()
		{
			ImportArtworkEnabled = false;
			try
			{
				string artworksFolder = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData), "artworks");
				// Branch "B01" and name "Logo" give "B01_Logo.jpg" and the display name
				// "Logo.jpg". Only the display name is trimmed.
				string fileName = $"{SettingsViewModel.BranchIdentifier}_{ArtworkName}.jpg";

				//Validation
				if (ArtworkStream == null)
				{
					ImportArtworkFailedAction(AppResources.SelectImageToUpload);
					return;
				}
				if (string.IsNullOrWhiteSpace(ArtworkName))
				{
					ImportArtworkFailedAction(AppResources.SpecifyArtworkName);
					return;
				}
				// File.OpenWrite does not truncate, so this check also keeps a new image from
				// partly overwriting an older file.
				if (File.Exists(Path.Combine(artworksFolder, fileName)))
				{
					ImportArtworkFailedAction(string.Format(AppResources.ArtworkExists, ArtworkName));
					return;
				}

				if (AlriRiaUtilities.CheckInternetAvailable())
				{
					// The image is re-encoded as JPEG at quality 100, written, then read back from
					// disk for the upload.
					var sourceImage = SKImage.FromEncodedData(ArtworkStream);
					using (var data = sourceImage.Encode(SKEncodedImageFormat.Jpeg, 100))
					{
						using (var writeStream = File.OpenWrite(Path.Combine(artworksFolder, fileName)))
						{
							data.SaveTo(writeStream);
							writeStream.Close();
							await writeStream.DisposeAsync();
							data.Dispose();

							//Upload
							using (var formContent = new MultipartFormDataContent())
							{
								using (var stream = File.OpenRead(Path.Combine(artworksFolder, fileName)))
								{
									using (var streamContent = new StreamContent(stream))
									{
										byte[] arg = await streamContent.ReadAsByteArrayAsync();
										using (ByteArrayContent fileContent = new ByteArrayContent(arg))
										{
											fileContent.Headers.ContentType = MediaTypeHeaderValue.Parse("multipart/form-data");
											// The fields are the file, the API token, the branch
											// identifier, the device MAC address and the display
											// name.
											formContent.Add(fileContent, "file", fileName);
											formContent.Add(new StringContent(SettingsViewModel.ApiToken), "secretkey");
											formContent.Add(new StringContent(SettingsViewModel.BranchIdentifier), "branchid");
											formContent.Add(new StringContent(DependencyService.Get<IDisplayInfo>().GetMACAddress()), "macaddress");
											formContent.Add(new StringContent(ArtworkName.Trim() + ".jpg"), "displayname");
											var result = await ApiHandler.UploadArtwork(formContent);
											// On a null reply the file stays on disk with no
											// record added here.
											if (result != null)
											{
												//Update DB
												await App.Database.UpdateArtworkRecordAsync(result, false);
											}
										}
									}
								}
							}
						}
					}
				}
				else
				{
					//Save Locally
					try
					{
						var sourceImage = SKImage.FromEncodedData(ArtworkStream);
						using (var data = sourceImage.Encode(SKEncodedImageFormat.Jpeg, 100))
						{
							using (var writeStream = File.OpenWrite(Path.Combine(artworksFolder, fileName)))
							{
								data.SaveTo(writeStream);
								writeStream.Close();
								await writeStream.DisposeAsync();
								data.Dispose();

								//Update DB
								OnlineArtworkItem newArtwork = new OnlineArtworkItem()
								{
									Id = Guid.NewGuid(),
									BranchId = Guid.Parse(SettingsViewModel.BranchIdentifier),
									Filename = fileName,
									DisplayName = ArtworkName.Trim() ?? ""
								};
								// The branch identifier is parsed as a GUID; a non-GUID throws,
								// and the inner catch logs it after the file is written. The
								// second argument is true here and false for server records.
								await App.Database.UpdateArtworkRecordAsync(newArtwork, true);
							}
						}
					}
					catch (Exception ex)
					{
						NLogHelper logger = new NLogHelper();
						logger.Error($"Error importing artwork localally.", ex);
					}
				}
				// Runs after either path, even after a failed upload, so the new file appears in
				// the list.
				LoadArtworks();
			}
			catch (Exception ex)
			{
				NLogHelper logger = new NLogHelper();
				logger.Error($"Error importing artwork.", ex);
			}
			finally
			{
				ImportArtworkEnabled = true;
			}
		}

		/// <summary>
		/// Uploads a saved file with the same fields as ImportArtwork. On a server record it stores
		/// that record, then deletes the local one. True only means nothing threw; a null reply
		/// keeps the local record.
		/// </summary>
		public async Task<bool> UploadLocalArtwork(Artwork artwork)
		{
			bool returnVal = false;
			try
			{
				var artworksFolder = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData), "artworks");
				string fileName = artwork.Filename;

				//Upload
				using (var formContent = new MultipartFormDataContent())
				{
					using (var stream = File.OpenRead(Path.Combine(artworksFolder, fileName)))
					{
						using (var streamContent = new StreamContent(stream))
						{
							byte[] arg = await streamContent.ReadAsByteArrayAsync();
							using (ByteArrayContent fileContent = new ByteArrayContent(arg))
							{
								fileContent.Headers.ContentType = MediaTypeHeaderValue.Parse("multipart/form-data");
								formContent.Add(fileContent, "file", fileName);
								formContent.Add(new StringContent(SettingsViewModel.ApiToken), "secretkey");
								formContent.Add(new StringContent(SettingsViewModel.BranchIdentifier), "branchid");
								formContent.Add(new StringContent(DependencyService.Get<IDisplayInfo>().GetMACAddress()), "macaddress");
								formContent.Add(new StringContent(artwork.DisplayName.Trim() + ".jpg"), "displayname");
								var result = await ApiHandler.UploadArtwork(formContent);
								if (result != null)
								{
									//Update DB
									await App.Database.UpdateArtworkRecordAsync(result, false);
									await App.Database.DeleteArtworkRecordAsync(artwork);
								}
							}
						}
					}
				}
				returnVal = true;
			}
			catch (Exception ex)
			{
				NLogHelper logger = new NLogHelper();
				logger.Error($"Error uploading offline artwork.", ex);
			}
			return returnVal;
		}
	}

}
