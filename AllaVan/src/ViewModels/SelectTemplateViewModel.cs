/*
 * Lists number-plate template files (*.npt) from the "templates" folder under local application
 * data, lets one be chosen, and builds a filtered list of front-plate preview models from it. The
 * constructor reads the file names, picks "Standard" when present or else the first name, then
 * reads that file's sizes and border/flag options. Setting SelectedTemplate, SelectedSize,
 * HasBorder or HasFlag re-reads the chosen file, filters its front plates by size, border and
 * flag, rebuilds TemplateModels and invokes TemplatesLoaded. Each loader catches and logs its own
 * exceptions, so a failure leaves the previous field values in place.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Xml.Linq;
using System.IO;
using System.Xml.Serialization;
using AllaVan.Classes;
using AllaVan.Models;
using AllaVan.Helpers;
using AllaVan.Resources;
using Android.Util;

namespace AllaVan.ViewModels
{
    public class SelectTemplateViewModel : BaseViewModel
    {
        #region FIELDS

        /// <summary>
        /// Invoked at the end of each successful ReloadTemplateButtons, after TemplateModels holds
        /// the new list, so a listener can redraw the buttons.
        /// </summary>
        public Action TemplatesLoaded;
        private List<string> _templates;
        private ObservableCollection<string> _sizes;
        private string _selectedTemplate;
        private string _selectedPlate;
        private string _selectedSize;
        private bool _hasBorder = false;
        private bool _hasFlag = false;
        private List<SelectTemplateModel> _selectTemplateModels;

        #endregion

        #region PROPERTIES

        public List<string> Templates
        {
            get { return _templates; }
            set { _templates = value; }
        }

        public ObservableCollection<string> Sizes
        {
            get { return _sizes; }
            set { _sizes = value; }
        }

        public string SelectedTemplate
        {
            get { return _selectedTemplate; }
            set
            {
                _selectedTemplate = value;
                // LoadSizesAndOptions writes the backing fields for sizes, size, border and flag
                // rather than the properties, so the single ReloadTemplateButtons call at the end
                // is the only rebuild for this change.
                LoadSizesAndOptions();
                OnPropertyChanged("SelectedTemplate");
                OnPropertyChanged("Sizes");
                _selectedSize = "- " + AppResources.AllSizes + " -";
                OnPropertyChanged("SelectedSize");
                OnPropertyChanged("HasBorder");
                OnPropertyChanged("HasFlag");
                ReloadTemplateButtons();
            }
        }

        /// <summary>
        /// Template names are kept without extension, so "Standard" maps to "Standard.npt".
        /// </summary>
        public string SelectedTemplateFilename
        {
            get
            {
                return _selectedTemplate + ".npt";
            }
        }

        public string SelectedPlate
        {
            get { return _selectedPlate; }
            set { _selectedPlate = value; }
        }

        public string SelectedSize
        {
            get { return _selectedSize; }
            set { _selectedSize = value; OnPropertyChanged("SelectedSize"); ReloadTemplateButtons(); }
        }
        
        /// <summary>
        /// Each set rebuilds the preview list at once; unlike SelectedSize, no change notification
        /// is raised here.
        /// </summary>
        public bool HasBorder
        {
            get
            {
                return _hasBorder;
            }
            set
            {
                _hasBorder = value;
                ReloadTemplateButtons();
            }
        }

        public bool HasFlag
        {
            get
            {
                return _hasFlag;
            }
            set
            {
                _hasFlag = value;
                ReloadTemplateButtons();
            }
        }

        public List<SelectTemplateModel> TemplateModels
        {
            get { return _selectTemplateModels; }
            set { _selectTemplateModels = value; }
        }

        #endregion

        #region CONSTRUCTORS

        public SelectTemplateViewModel()
        {
            try
            {
                LoadTemplateList();
                // If the templates folder is missing, _templates is never created, so Contains
                // throws and the catch below logs it, leaving the template, sizes and size unset.
                this._selectedTemplate = this._templates.Contains("Standard") ? "Standard" : this._templates?.FirstOrDefault();
                LoadSizesAndOptions();
                _selectedSize = "- " + AppResources.AllSizes + " -";
            }
            catch (Exception ex)
            {
                var logData = new NLogHelper();
                logData.Error("Error initialising SelectTemplateViewModel.", ex);
            }
        }

        #endregion

        #region METHODS

        private void LoadTemplateList()
        {
            try
            {
                // The same folder is rebuilt from LocalApplicationData in both loaders below, so
                // all three paths must stay in step.
                string templateFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "templates");
                if (Directory.Exists(templateFolder))
                {
                    _templates = new List<string>();
                    foreach (var file in Directory.EnumerateFiles(templateFolder, "*.npt"))
                    {
                        // Only the base name is stored; the ".npt" extension is added back
                        // wherever the file is opened.
                        _templates.Add(Path.GetFileNameWithoutExtension(file));
                    }
                }
            }
            catch (Exception ex)
            {
                var logData = new NLogHelper();
                logData.Error("Error loading template list.", ex);
            }
        }

        private void LoadSizesAndOptions()
        {
            try
            {
                string country = null;

                // The first entry is the "all sizes" marker text, which ReloadTemplateButtons
                // compares against to mean no size filter.
                _sizes = new ObservableCollection<string> { "- " + AppResources.AllSizes + " -" };

                XDocument doc = XDocument.Load(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "templates", _selectedTemplate + ".npt"));

                // Only plates whose Display child is exactly "Front" are considered; a plate with
                // no Display child makes Value throw and the whole load is logged as failed.
                List<XElement> plates = doc.Root.Elements("Plates").Elements().Where(x => x.Element("Display").Value == "Front").ToList();
                foreach (var plate in plates)
                {
                    // Sizes are built as width "x" height, e.g. Width 520 and Height 111 give
                    // "520x111"; duplicates are skipped, so each size appears once in order of
                    // first appearance.
                    string size = plate.Element("Width").Value + "x" + plate.Element("Height").Value;
                    if (!_sizes.Contains(size))
                        _sizes.Add(size);
                    // The country is taken from the first front plate that has a non-blank
                    // Country, upper-cased, and is used only to choose the flag element name.
                    if (string.IsNullOrWhiteSpace(country))
                        country = plate.Element("Country")?.Value.ToUpper();
                }
                _selectedSize = "- " + AppResources.AllSizes + " -";

                List<Tuple<bool, bool>> combinations = new List<Tuple<bool, bool>>();
                combinations.Add(Tuple.Create(true, true));
                combinations.Add(Tuple.Create(true, false));
                combinations.Add(Tuple.Create(false, true));
                combinations.Add(Tuple.Create(false, false));

                // French templates name their flag element "FLAG2"; every other country, or none,
                // uses "FLAG".
                string flagName = country == "FR" ? "FLAG2" : "FLAG";
                string borderName = "BORDER";
                List<string> elementNames = null;
                foreach (var item in combinations)
                {
                    // Collects the distinct element names across every Plate under the first
                    // Plates element, not only front plates, upper-cased for the exact-match
                    // checks below.
                    elementNames = doc.Root.Element("Plates").Elements("Plate").Elements("Elements").Elements("Element").Elements("Name").GroupBy(x => x.Value).Select(x => x.First().Value?.ToUpper()).ToList();
                }

                // The defaults for the flag and border options follow whether the template
                // contains an element with exactly that name.
                if (elementNames.Contains(flagName))
                {
                    _hasFlag = true;
                }
                else
                {
                    _hasFlag = false;
                }

                if (elementNames.Contains(borderName))
                {
                    _hasBorder = true;
                }
                else
                {
                    _hasBorder = false;
                }
            }
            catch (Exception ex)
            {
                var logData = new NLogHelper();
                logData.Error("Error loading sizes and options.", ex);
            }
        }

        private void ReloadTemplateButtons()
        {
            try
            {
                _selectTemplateModels = new List<SelectTemplateModel>();

                // The file is read again on every filter change, so edits to the template on disk
                // are picked up by the next reload.
                XDocument doc = XDocument.Load(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "templates", _selectedTemplate + ".npt"));

                var plates = doc.Root.Elements("Plates").Elements().Where(x => x.Element("Display").Value == "Front").ToList();

                List<NumberPlateTemplate> npts = new List<NumberPlateTemplate>();
                foreach (var plate in plates)
                {
                    XmlSerializer serializer = new XmlSerializer(typeof(NumberPlateTemplate));
                    // Each front plate element is deserialized on its own into a
                    // NumberPlateTemplate so its size and element list can be filtered as objects.
                    var npt = (NumberPlateTemplate)serializer.Deserialize(plate.CreateReader());
                    npts.Add(npt);
                }
                // A real size like "520x111" is split on 'x' into "520" and "111", and each is
                // parsed with float.Parse under the current culture to compare with the plate's
                // Width and Height.
                if (_selectedSize != "- "+ AppResources.AllSizes + " -")
                {
                    var width = _selectedSize.ToLower().Split('x')[0];
                    var height = _selectedSize.ToLower().Split('x')[1];
                    npts = npts.FindAll(x => x.Width == float.Parse(width) && x.Height == float.Parse(height));
                }
                // Both branches filter: with HasBorder false, plates that do have a border are
                // removed, so the list shows only one variant at a time.
                if (HasBorder)
                {
                    npts = npts.FindAll(x => x.Elements.ToList().Exists(f => f.Name.ToUpper() == "BORDER"));
                }
                else
                {
                    npts = npts.FindAll(x => !x.Elements.ToList().Exists(f => f.Name.ToUpper() == "BORDER"));
                }
                // The flag test uses Contains("FLAG") rather than exact match, so "FLAG2" plates
                // also count as having a flag.
                if (HasFlag)
                {
                    npts = npts.FindAll(x => x.Elements.ToList().Exists(f => f.Name.ToUpper().Contains("FLAG")));
                }
                else
                {
                    npts = npts.FindAll(x => !x.Elements.ToList().Exists(f => f.Name.ToUpper().Contains("FLAG")));
                }
                foreach (var npt in npts)
                {
                    var item = new SelectTemplateModel
                    {
                        Id = npt.ID,
                        Name = npt.PlateName,
                        ImageBytes = Base64.Decode(npt.PlatePreview, Base64Flags.Default)
                    };
                    _selectTemplateModels.Add(item);
                }
                npts = null;
                TemplatesLoaded();
            }
            catch (Exception ex)
            {
                var logData = new NLogHelper();
                logData.Error("Error reloading template buttons.", ex);
            }
        }
        #endregion
    }
}
