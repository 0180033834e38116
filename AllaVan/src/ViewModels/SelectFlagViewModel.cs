/*
 * Builds one country's flag list from platform assets through IAssetHelper. Names are sorted, each
 * image is loaded and encoded, and null images are skipped.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AllaVan.Helpers;
using AllaVan.Interfaces;
using AllaVan.Models;
using Xamarin.Forms;

namespace AllaVan.ViewModels
{
	public class SelectFlagViewModel : BaseViewModel
	{
		public Action FlagsLoaded;
		private string _country;
		private List<SelectFlagModel> _selectFlagModels;

		private string _selectedFlag;

		public List<SelectFlagModel> FlagModels
		{
			get
			{
				return _selectFlagModels;
			}
			set
			{
				_selectFlagModels = value;
			}
		}

		public string SelectedFlag
		{
			get
			{
				return _selectedFlag;
			}
			set
			{
				_selectedFlag = value;
			}
		}

		public SelectFlagViewModel(string country)
		{
			_country = country;
		}

		public void LoadFlags()
		{
			try
			{
				_selectFlagModels = new List<SelectFlagModel>();
				var files = DependencyService.Get<IAssetHelper>().GetFlagNames(_country).OrderBy(x => x).ToList();
				foreach (var file in files)
				{
					var model = new SelectFlagModel() { Name = file, ImageBytes = DependencyService.Get<IAssetHelper>().GetFlagFromAsset(file, _country)?.Encode().ToArray() };
					if (model.ImageBytes != null)
					{
						_selectFlagModels.Add(model);
					}
				}
				// Invoked without a null check, only if loading throws nothing. Otherwise the
				// error is logged and the partial list is kept.
				FlagsLoaded();
			}
			catch (Exception ex)
			{
				NLogHelper logger = new NLogHelper();
				logger.Error($"Error loading flags.", ex);
			}
		}
	}
}
