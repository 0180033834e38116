/*
 * Observable delivery address mapped from camelCase JSON keys. ObservableRecipient's SetProperty
 * raises change notifications for Default and Selected, and setting Default also sets Selected to
 * the same value. FullAddress joins the non-blank parts into multi-line text for display.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using Newtonsoft.Json;
using System;

namespace AllaVan.Classes
{
    public class ShipToAddress : ObservableRecipient
    {
        [JsonProperty("accountNo")]
        public string AccountNumber { get; set; }

        [JsonProperty("code")]
        public string Code { get; set; }

        [JsonProperty("lastModified")]
        public DateTime LastModified { get; set; }

        [JsonProperty("name")]
        public string Name { get; set; }

        [JsonProperty("address")]
        public string Address { get; set; }

        [JsonProperty("address_2")]
        public string Address2 { get; set; }

        [JsonProperty("post_Code")]
        public string PostCode { get; set; }

        [JsonProperty("city")]
        public string City { get; set; }

        [JsonProperty("county")]
        public string County { get; set; }

        [JsonProperty("country")]
        public string Country { get; set; }

        private bool _default;
        [JsonProperty("default")]
        public bool Default
        {
            get => _default;
            // Setting Default copies its value into Selected, so an address deserialised as
            // default arrives selected; changing Selected later leaves Default unchanged.
            set
            {
                SetProperty(ref _default, value);
                Selected = value;
            }
        }
        /// <summary>
        /// Carries no JsonProperty attribute, so Json.NET reads and writes it under the key
        /// "Selected".
        /// </summary>
        public bool Selected
        {
            get => _selected;
            set => SetProperty(ref _selected, value);
        }
        bool _selected;

        /// <summary>
        /// Each part is appended only when non-blank, joined to earlier text with a comma and a new
        /// line; City with County, and PostCode with Country, share one line as "x, y".
        /// </summary>
        public string FullAddress {
            get
            {
                string str = string.Empty;

                if (!string.IsNullOrWhiteSpace(Address))
                {
                    if (string.IsNullOrWhiteSpace(str))
                    {
                        // str is still empty here, so this is just Address.
                        str = str + Address;
                    }
                    else
                    {
                        str = str + "," + Environment.NewLine + Address;
                    }
                }

                if (!string.IsNullOrWhiteSpace(Address2))
                {
                    if (string.IsNullOrWhiteSpace(str))
                    {
                        str = str + Address2;
                    }
                    else
                    {
                        str = str + "," + Environment.NewLine + Address2;
                    }
                }

                if (!string.IsNullOrWhiteSpace(City) && !string.IsNullOrWhiteSpace(County))
                {
                    if (string.IsNullOrWhiteSpace(str))
                    {
                        str = str + City + ", " + County;
                    }
                    else
                    {
                        str = str + "," + Environment.NewLine + City + ", " + County;
                    }
                }
                else if (!string.IsNullOrWhiteSpace(City))
                {
                    if (string.IsNullOrWhiteSpace(str))
                    {
                        str = str + City;
                    }
                    else
                    {
                        str = str + "," + Environment.NewLine + City;
                    }
                }
                else if (string.IsNullOrWhiteSpace(str))
                {
                    str = str + County;
                }
                else
                {
                    str = str + "," + Environment.NewLine + County;
                }

                // Address "A", City "C", County blank, PostCode "P", Country "K" gives "A," then
                // "C," then "P, K" on three lines.
                if (!string.IsNullOrWhiteSpace(PostCode) && !string.IsNullOrWhiteSpace(Country))
                {
                    if (string.IsNullOrWhiteSpace(str))
                    {
                        str = str + PostCode + ", " + Country;
                    }
                    else
                    {
                        str = str + "," + Environment.NewLine + PostCode + ", " + Country;
                    }
                }
                else if (!string.IsNullOrWhiteSpace(PostCode))
                {
                    if (string.IsNullOrWhiteSpace(str))
                    {
                        str = str + PostCode;
                    }
                    else
                    {
                        str = str + "," + Environment.NewLine + PostCode;
                    }
                }
                else if (string.IsNullOrWhiteSpace(str))
                {
                    str = str + Country;
                }
                else
                {
                    str = str + "," + Environment.NewLine + Country;
                }

                return str;
            }
        }
    }
}
