/*
 * Holds one account record read from or written to JSON by Newtonsoft.Json, with each property
 * bound to the key named in its JsonProperty attribute. The only logic is FullAddress, which
 * builds a display address from the stored address fields on every read. It therefore always
 * reflects the current property values and keeps no state of its own.
 */
using System;
using Newtonsoft.Json;

namespace AllaVan.Classes
{
    public class AccountInfo
    {
        /// <summary>
        /// The attribute strings are the exact JSON keys, including mixed styles such as address_2
        /// and post_Code, so a property can be renamed freely but changing a key string changes
        /// which JSON field it binds to.
        /// </summary>
        [JsonProperty("accountNo")]
        public string AccountNumber { get; set; }
        [JsonProperty("lastModified")]
        public DateTime LastModified { get; set; }
        [JsonProperty("proforma")]
        public bool ProForma { get; set; }
        [JsonProperty("threshold")]
        public double Threshold { get; set; }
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
        [JsonProperty("psOrdering")]
        public bool CanOrder { get; set; }
        [JsonProperty("currency")]
        public string Currency { get; set; }

        /// <summary>
        /// Joins the non-blank parts in the order Address, Address2, City/County, PostCode/Country,
        /// with a comma and newline between lines; City with County and PostCode with Country share
        /// one line as "A, B" when both are present. Null, empty or whitespace parts are skipped,
        /// and the others are appended untrimmed. Example: Address "1 High St", City "Leeds",
        /// PostCode "LS1", Country "UK", rest blank, gives "1 High St," newline "Leeds," newline
        /// "LS1, UK".
        /// </summary>
        public string FullAddress
        {
            get
            {
                var returnString = string.Empty;

                if (!string.IsNullOrWhiteSpace(Address))
                {
                    // The separator is added only once something has been written, so the result
                    // never starts with a comma; each later block repeats this check.
                    if (string.IsNullOrWhiteSpace(returnString))
                    {
                        returnString += Address;
                    }
                    else
                    {
                        returnString += "," + Environment.NewLine + Address;
                    }
                }
                
                if (!string.IsNullOrWhiteSpace(Address2))
                {
                    if (string.IsNullOrWhiteSpace(returnString))
                    {
                        returnString += Address2;
                    }
                    else
                    {
                        returnString += "," + Environment.NewLine + Address2;
                    }
                }

                if (!string.IsNullOrWhiteSpace(City) && !string.IsNullOrWhiteSpace(County))
                {
                    if (string.IsNullOrWhiteSpace(returnString))
                    {
                        returnString += City + ", " + County;
                    }
                    else
                    {
                        returnString += "," + Environment.NewLine + City + ", " + County;
                    }
                }
                else if (!string.IsNullOrWhiteSpace(City))
                {
                    if (string.IsNullOrWhiteSpace(returnString))
                    {
                        returnString += City;
                    }
                    else
                    {
                        returnString += "," + Environment.NewLine + City;
                    }
                }
                else if (!string.IsNullOrWhiteSpace(County))
                {
                    if (string.IsNullOrWhiteSpace(returnString))
                    {
                        returnString += County;
                    }
                    else
                    {
                        returnString += "," + Environment.NewLine + County;
                    }
                }

                if (!string.IsNullOrWhiteSpace(PostCode) && !string.IsNullOrWhiteSpace(Country))
                {
                    if (string.IsNullOrWhiteSpace(returnString))
                    {
                        returnString += PostCode + ", " + Country;
                    }
                    else
                    {
                        returnString += "," + Environment.NewLine + PostCode + ", " + Country;
                    }
                }
                else if (!string.IsNullOrWhiteSpace(PostCode))
                {
                    if (string.IsNullOrWhiteSpace(returnString))
                    {
                        returnString += PostCode;
                    }
                    else
                    {
                        returnString += "," + Environment.NewLine + PostCode;
                    }
                }
                else if (!string.IsNullOrWhiteSpace(Country))
                {
                    if (string.IsNullOrWhiteSpace(returnString))
                    {
                        returnString += Country;
                    }
                    else
                    {
                        returnString += "," + Environment.NewLine + Country;
                    }
                }

                // Returns an empty string, never null, when every address field is blank.
                return returnString;
            }
        }

    }
}
