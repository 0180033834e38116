/*
 * Shows a modal list of web orders, each with its plates, built from the AldaZoViewModel passed
 * in. The constructor hooks the view model's actions to page handlers, sets the binding context
 * and builds the list once, and RefreshWebOrdersAction rebuilds it later. Complete and cancel
 * buttons pass an (order id, reference) tuple to the request commands, whose actions come back
 * here to ask the user before the matching command runs. Selecting a plate, or the view model
 * reporting no plate, closes the page.
 */
using System;
using System.Threading.Tasks;
using AllaVan.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using AllaVan.Resources;
using AllaVan.Controls;
using AllaVan.Models.AldaZoModel;
using System.Linq;

namespace AllaVan.Pages
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class WebOrdersPage : ContentPage
	{
		public SettingsViewModel SettingsViewModel { get; set; }

		AldaZoViewModel _aldaZoViewModel;
		public WebOrdersPage(AldaZoViewModel model)
		{
			InitializeComponent();

			model.PlateSelectedAction += () => { PlateSelected(); };

			model.NoPlateSelectedAction += () => { NoPlateSelected(); };

			model.CompleteOrderRequestAction += (orderDetails) => { CompleteOrderRequest(orderDetails); };

			model.CancelOrderRequestAction += (orderDetails) => { CancelOrderRequest(orderDetails); };

			model.RefreshWebOrdersAction += () => { RefreshWebOrders(); };

			BindingContext = model;

			_aldaZoViewModel = model;

			// This has to come after the field is assigned, because RefreshWebOrderList reads the
			// view model through _aldaZoViewModel.
			RefreshWebOrderList();
		}

		private async void RefreshWebOrderList()
        {
			await Task.Run(() => 
			{
				try
				{
					// Layout children may only be changed on the UI thread, so the whole rebuild
					// is queued there, and the awaited task finishes once it is queued, not once
					// the list is built.
					Device.BeginInvokeOnMainThread(() =>
					{
						// Clearing first makes a refresh replace the order views rather than add a
						// second copy.
						WebOrdersStackLayout.Children.Clear();

						foreach (var summaryModel in _aldaZoViewModel.WebOrdersSummaries)
                        {
							var orderView = new WebOrdersViewControl
							{
								OrderDetails = $"[{summaryModel.OrderReference}] - {summaryModel.CustomerName}",
								OrderReference = summaryModel.OrderReference,
								OrderId = summaryModel.Id
							};

							orderView.CompleteOrderButton.Command = _aldaZoViewModel.CompleteOrderRequestCommand;
							// Item1 is the order id and Item2 the reference, and the confirmation
							// text later shows Item2.
							orderView.CompleteOrderButton.CommandParameter = new Tuple<int, string>(summaryModel.Id, summaryModel.OrderReference);
							orderView.CancelOrderButton.Command = _aldaZoViewModel.CancelOrderRequestCommand;
							orderView.CancelOrderButton.CommandParameter = new Tuple<int, string>(summaryModel.Id, summaryModel.OrderReference);

							// Plates are matched to their order by WebOrdersId, so an order with
							// no matching plates still shows, with an empty detail list.
							var platesForOrder = _aldaZoViewModel.WebOrderPlateSummaries.Where(x => x.WebOrdersId == summaryModel.Id);
							foreach (var platesSummariseModel in platesForOrder)
                            {
								var plateView = new WebOrdersPlateControl
								{
									PlateSummary = $"{platesSummariseModel.Registration}, {platesSummariseModel.PlateType}, {platesSummariseModel.PlateSize}, {platesSummariseModel.WhichPlate}"
								};

								plateView.SelectPlateButton.Command = _aldaZoViewModel.SelectPlateCommand;
								// SelectPlateCommand receives only the plate's Id.
								plateView.SelectPlateButton.CommandParameter = platesSummariseModel.Id;
								orderView.OrderDetailsStackLayout.Children.Add(plateView);
							}
							
							WebOrdersStackLayout.Children.Add(orderView);
						}
					});
				}
				catch (Exception)
				{
				}
			});
		}

		async Task ClosePage()
        {
			_aldaZoViewModel.PlateSelectedAction -= () => { PlateSelected(); };

			// Pops the top modal page from the application's main page navigation.
			await Xamarin.Forms.Application.Current.MainPage.Navigation.PopModalAsync();
		}        

		private async void BackImageButton_Clicked(object sender, EventArgs e)
		{
			await ClosePage();
		}

		private async void PlateSelected()
		{
			await ClosePage();
		}

		private async void NoPlateSelected()
		{
			await ClosePage();
		}

		private void RefreshWebOrders()
        {
			RefreshWebOrderList();
		}

		private async void CompleteOrderRequest(Tuple<int, string> orderDetails)
        {
			var completeOrderText = $"Are you sure you want to complete the order {orderDetails.Item2}?";
			// DisplayAlert yields true for "Yes", and on "No" nothing is executed.
			var result = await DisplayAlert(AppResources.CompleteOrderText, completeOrderText, "Yes", "No");

			if (result)
            {
				_aldaZoViewModel.CompleteOrderCommand.Execute(orderDetails);
			}
		}

		private async void CancelOrderRequest(Tuple<int, string> orderDetails)
        {
			var cancelOrderText = $"Are you sure you want to cancel the order {orderDetails.Item2}?";
			var result = await DisplayAlert(AppResources.CancelOrderText, cancelOrderText, "Yes", "No");

			if (result)
			{
				_aldaZoViewModel.CancelOrderCommand.Execute(orderDetails);
			}
		}
	}
}
