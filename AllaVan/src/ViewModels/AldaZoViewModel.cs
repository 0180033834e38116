/*
 * Lists pending web orders from the local database and turns a chosen order into the working state
 * of a shared AlriRiaViewModel: template, plate ID, flag, registration and artwork, followed by a
 * template load. The plate ID comes from reading the order's .npt template file and filtering its
 * front plates by size, border and flag. Completing or cancelling updates the local database
 * first, then the server, then reloads the lists. Confirmations and screen changes go back to the
 * view through public Action fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Newtonsoft.Json;
using AllaVan.Classes;
using AllaVan.Interfaces;
using AllaVan.Models;
using AllaVan.Models.AldaZoModel;
using AllaVan.Resources;
using SkiaSharp;
using Xamarin.Forms;

using System.Xml.Serialization;
using System.Xml.Linq;

namespace AllaVan.ViewModels
{
	/// <summary>
	/// View model for picking a pending web order; it fills the shared AlriRiaViewModel's
	/// template, plate ID, flag, registration and artwork, and marks orders completed or cancelled
	/// locally and on the server.
	/// </summary>
	public class AldaZoViewModel : BaseViewModel
	{
		/// <summary>
		/// The view must assign these actions, since each is invoked without a null check. The
		/// tuples carry the local order ID in Item1 and the reference sent to the server in Item2.
		/// </summary>
		public Action PlateSelectedAction;
		public Action NoPlateSelectedAction;
		public Action RefreshWebOrdersAction;
		public Action<Tuple<int, string>> CompleteOrderRequestAction;
		public Action CompleteOrderAction;
		public Action<Tuple<int, string>> CancelOrderRequestAction;
		public Action CancelOrderAction;

		public ICommand NoPlateSelectedCommand { get; protected set; }

		/// <summary>
		/// Every read of these expression-bodied properties returns a new Command. The Request
		/// commands only pass the tuple to the view. CompleteOrderCommand and CancelOrderCommand do
		/// the database and server work.
		/// </summary>
		public ICommand CompleteOrderRequestCommand => new Command<Tuple<int, string>>((x) =>
		{
			CompleteOrderRequest(x);
		});
		public ICommand CompleteOrderCommand => new Command<Tuple<int, string>>((x) =>
		{
			CompleteOrder(x);
		});
		public ICommand CancelOrderRequestCommand => new Command<Tuple<int, string>>((x) =>
		{
			CancelOrderRequest(x);
		});
		public ICommand CancelOrderCommand => new Command<Tuple<int, string>>((x) =>
		{
			CancelOrder(x);
		});
		public ICommand SelectPlateCommand => new Command<int>((x) =>
		{
			SelectPlate(x);
		});

		/// <summary>
		/// SelectPlate and NoPlateSelected write into this shared model. Its logged-in user and
		/// settings supply the username, branch identifier and API token.
		/// </summary>
		private AlriRiaViewModel _alriRiaViewModel;

		private List<WebOrdersSummaryModel> _webOrdersSummaryModel;
		public List<WebOrdersSummaryModel> WebOrdersSummaries
		{
			get
			{
				return _webOrdersSummaryModel;
			}
			private set
			{
				_webOrdersSummaryModel = value;
			}
		}

		private List<WebOrderPlateSummaryModel> _webOrderPlateSummaryModel;
		public List<WebOrderPlateSummaryModel> WebOrderPlateSummaries
		{
			get
			{
				return _webOrderPlateSummaryModel;
			}
			private set
			{
				_webOrderPlateSummaryModel = value;
			}
		}

		public AldaZoViewModel(AlriRiaViewModel alriRiaViewModel)
		{
			_alriRiaViewModel = alriRiaViewModel;
			NoPlateSelectedCommand = new Command(NoPlateSelected);
		}

		/// <summary>
		/// Empties the plate summaries, then appends each order summary's plate summaries fetched
		/// by its Id. The fields are set directly, so no change notification is raised; callers
		/// follow with RefreshWebOrdersAction. An exception stops the loop and keeps what was
		/// gathered.
		/// </summary>
		public async Task<bool> LoadWebOrders()
		{
			bool returnVal = false;
			try
			{
				_webOrderPlateSummaryModel = new List<WebOrderPlateSummaryModel>();
				_webOrdersSummaryModel = await App.Database.GetWebOrdersSummary(false);
				if (_webOrdersSummaryModel?.Count > 0)
				{
					foreach (var plateOrder in _webOrdersSummaryModel)
					{
						var plateSummaries = await App.Database.GetWebOrderPlateSummary(plateOrder.Id);
						_webOrderPlateSummaryModel.AddRange(plateSummaries);
					}
				}
			}
			catch (Exception ex)
			{
			}
			return returnVal;
		}

		private void CompleteOrderRequest(Tuple<int, string> orderDetails)
		{
			CompleteOrderRequestAction(orderDetails);
		}

		private async void CompleteOrder(Tuple<int, string> orderDetails)
		{
			// The server is told only after the local record is marked completed under the current
			// username. The lists are reloaded whatever the server call returns.
			var result = await App.Database.SetWebOrderAsCompleted(orderDetails.Item1, _alriRiaViewModel.LoggedInUser.Username);
			if (result)
			{
				var updateResult = await ApiHandler.UpdateWebOrder(_alriRiaViewModel.SettingsViewModel.BranchIdentifier, _alriRiaViewModel.SettingsViewModel.ApiToken, orderDetails.Item2, WebOrderStatus.Completed);
				await LoadWebOrders();
				RefreshWebOrdersAction();
			}
			
		}

		private void CancelOrderRequest(Tuple<int, string> orderDetails)
		{
			CancelOrderRequestAction(orderDetails);
		}

		private async void CancelOrder(Tuple<int, string> orderDetails)
		{
			// The steps run in the same order as in CompleteOrder: local cancel first, then the
			// server, then reload.
			var result = await App.Database.SetWebOrderAsCancelled(orderDetails.Item1, _alriRiaViewModel.LoggedInUser.Username);
			if (result)
			{
				var updateResult = await ApiHandler.CancelWebOrder(_alriRiaViewModel.SettingsViewModel.BranchIdentifier, _alriRiaViewModel.SettingsViewModel.ApiToken, orderDetails.Item2);
				await LoadWebOrders();
				RefreshWebOrdersAction();
			}
		}

		/// <summary>
		/// The view is told through PlateSelectedAction only after every field is set and the
		/// template is loaded.
		/// </summary>
		private async void SelectPlate(int id)
		{
			var selectedWebOrder = await App.Database.GetSelectedWebOrder(id);
			_alriRiaViewModel.CurrentTemplate = selectedWebOrder.Template;
			// This is null when no template matches or the lookup throws.
			_alriRiaViewModel.CurrentPlateId = await GetIdForSelectedPlate(selectedWebOrder);
			_alriRiaViewModel.SelectedWebOrder = selectedWebOrder;
			_alriRiaViewModel.SelectedFlag = AlriRiaUtilities.GetFlagForWebOrder(selectedWebOrder.Flag);
			_alriRiaViewModel.Registration = selectedWebOrder.Registration;
			//Set Artwork
			List<string> localArtworkFiles = System.IO.Directory.GetFiles(System.IO.Path.Combine(Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData), "artworks"), "*.jpg")?.ToList();
			// For branch identifier "B01" the search is "b01_rmp.jpg", compared with each
			// lowercased file name, so "B01_RMP.JPG" matches. If nothing matches, SelectedArtwork
			// and LASTARTWORK keep their old values.
			string rmpArtworkSearch = $"{_alriRiaViewModel.SettingsViewModel.BranchIdentifier.ToLower()}_rmp.jpg";
			var rmpArtworkPath = localArtworkFiles.Where(x => System.IO.Path.GetFileName(x.ToLower()).Equals(rmpArtworkSearch)).FirstOrDefault();
			if (!string.IsNullOrWhiteSpace(rmpArtworkPath))
			{
				_alriRiaViewModel.SelectedArtwork = System.IO.Path.GetFileName(rmpArtworkPath);
				
				var setting = await App.Database.GetSetting("LASTARTWORK");
				if (setting == null)
				{
					setting = new Setting();
					setting.Id = 0;
					setting.Name = "LASTARTWORK";
				}
				setting.Value = _alriRiaViewModel.SelectedArtwork;
				await App.Database.SaveSetting(setting);
			}
			//Load the template
			await _alriRiaViewModel.LoadNumberPlateTemplate();

			PlateSelectedAction();
		}

		private void NoPlateSelected()
		{
			_alriRiaViewModel.SelectedWebOrder = null;
			NoPlateSelectedAction();
		}

		/// <summary>
		/// Runs on a worker thread. It deserializes each Plates child whose Display is "Front" from
		/// templates/&lt;Template&gt;.npt, narrows the list, and takes the first survivor's ID. A
		/// missing file or a malformed size is caught and leaves null.
		/// </summary>
		private async Task<string> GetIdForSelectedPlate(SelectedWebOrder order)
		{
			string plateId = null;
			try
			{
				await Task.Run(async () =>
				{
					var xmlDoc = System.Xml.Linq.XDocument.Load(System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData), "templates", order.Template + ".npt"));
					var root = xmlDoc.Root;
					var plates = root.Elements("Plates").Elements().Where(x => x.Element("Display").Value == "Front").ToList();
					var templates = new List<NumberPlateTemplate>();
					//Load templates
					foreach (var plate in plates)
					{
						var serializer = new XmlSerializer(typeof(NumberPlateTemplate));
						var template = (NumberPlateTemplate)serializer.Deserialize(plate.CreateReader());
						templates.Add(template);
					}
					// "520X111" is lowercased and split on 'x' into "520" and "111", so only
					// templates with Width 520 and Height 111 are kept. A size without 'x' throws
					// and ends in the catch.
					var width = order.Size.ToLower().Split('x')[0];
					var height = order.Size.ToLower().Split('x')[1];
					//Where size
					templates = templates.FindAll(x => x.Width == float.Parse(width) && x.Height == float.Parse(height));
					//Where border
					if (order.Border)
					{
						// The element name is compared case-insensitively: bordered orders keep
						// templates with a BORDER element, and others keep those without one.
						templates = templates.FindAll(x => x.Elements.ToList().Exists(f => f.Name.ToUpper() == "BORDER"));
					}
					else
					{
						templates = templates.FindAll(x => !x.Elements.ToList().Exists(f => f.Name.ToUpper() == "BORDER"));
					}
					//Where flag
					if (!string.IsNullOrWhiteSpace(order.Flag))
					{
						// A non-blank Flag keeps templates with a FLAG element, and a blank one
						// keeps those without. Together with the border filter, both conditions
						// must hold.
						templates = templates.FindAll(x => x.Elements.ToList().Exists(f => f.Name.ToUpper() == "FLAG"));
					}
					else
					{
						templates = templates.FindAll(x => !x.Elements.ToList().Exists(f => f.Name.ToUpper() == "FLAG"));
					}
					//Take the first result
					if (templates.Count > 0)
					{
						// The first match in file order wins. LASTTEMPLATE (file name with .npt)
						// and LASTPLATEID are saved only here.
						plateId = templates[0].ID;
						Setting lastTemplate = await App.Database.GetSetting("LASTTEMPLATE");
						if (lastTemplate == null)
						{
							lastTemplate = new Setting();
							lastTemplate.Id = 0;
							lastTemplate.Name = "LASTTEMPLATE";
						}
						lastTemplate.Value = order.Template + ".npt";
						var lastPlateId = await App.Database.GetSetting("LASTPLATEID");
						if (lastPlateId == null)
						{
							lastPlateId = new Setting();
							lastPlateId.Id = 0;
							lastPlateId.Name = "LASTPLATEID";
						}
						lastPlateId.Value = plateId;
						await App.Database.SaveSetting(lastTemplate);
						await App.Database.SaveSetting(lastPlateId);
					}
				});
			}
			catch (Exception ex)
			{
			}
			return plateId;
		}
	}

	/// <summary>
	/// SelectPlate reads this: Template names the .npt file without its extension, Size is width
	/// and height joined by 'x', and Border and Flag steer the template filter.
	/// </summary>
	public class SelectedWebOrder
	{
		public int OrderId { get; set; }
		public string OrderReference { get; set; }
		public int PlateOrderId { get; set; }
		public string CustomerName { get; set; }
		public string CustomerAddress { get; set; }
		public int PersonalProof { get; set; }
		public string ProofNumber { get; set; }
		public int ProofEntitlement { get; set; }
		public string EntitlementNumber { get; set; }
		public string Registration { get; set; }
		public string Template { get; set; }
		public string Size { get; set; }
		public string Flag { get; set; }
		public bool Border { get; set; }
		public string Artwork { get; set; }
	}

	public class BridalixTokenResponse
	{
		public bool Success { get; set; }
		public string Token { get; set; }
		public string FailText { get; set; }
	}

	public class WebOrderRequest
	{
		public string BranchId { get; set; }
		public string Token { get; set; }
	}
}
