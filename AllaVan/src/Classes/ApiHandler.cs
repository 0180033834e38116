/*
 * Talks to the web API for sign-in, device checks, ordering data, web orders, uploads and
 * first-run downloads, and stores downloaded rows through App.Database. Address builds every
 * request URL: it roots the URL at the ALLAVAN_API environment variable and appends branchId and
 * secretKey query values. GetAsync and PostAsync do the HTTP and JSON work and throw on failure.
 * Try wraps them, logs the exception and returns a fallback. Download, Upload and Refresh are
 * Try-wrapped forms of a GET, a POST and a download-then-store. One static HttpClient serves every
 * call.
 */
using AllaVan.Helpers;
using AllaVan.Interfaces;
using AllaVan.Models;
using AllaVan.Models.AldaZoModel;
using AllaVan.Models.HouseCalls;
using AllaVan.ViewModels;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace AllaVan.Classes
{
    /// <summary>
    /// Calls to the shop's web API, JSON over HTTP, at the address in the ALLAVAN_API setting. A failed
    /// call is logged and gives null, false, 0 or a summary saying so.
    /// </summary>
    public static class ApiHandler
    {
        /// <summary>
        /// A single client for the whole process, instead of one per call, is the usual HttpClient
        /// pattern for not running out of sockets.
        /// </summary>
        private static readonly HttpClient _client = new HttpClient();
        /// <summary>
        /// Uploads leave null properties out of the JSON instead of sending them as null.
        /// </summary>
        private static readonly JsonSerializerSettings _uploadSettings = new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore };

        #region Plumbing

        /// <summary>
        /// A path that already has a query is joined with '&amp;'. Example:
        /// "itemvariants?itemNumber=A1" gives
        /// "api/itemvariants?itemNumber=A1&amp;branchId=…&amp;secretKey=…", while "users" gives
        /// "api/users?branchId=…". A null identifier or token becomes an empty value.
        /// </summary>
        private static Uri Address(string path, string branchIdentifier, string apiToken)
        {
            // The variable is read on every call, so a change takes effect on the next request.
            // When it is unset, requests go to port 5080 on loopback. Under Uri's relative
            // resolution, a base without a trailing slash loses its last path segment.
            var baseAddress = new Uri(Environment.GetEnvironmentVariable("ALLAVAN_API") ?? "http://127.0.0.1:5080/");
            return new Uri(baseAddress, $"api/{path}{(path.Contains("?") ? "&" : "?")}branchId={Uri.EscapeDataString(branchIdentifier ?? "")}&secretKey={Uri.EscapeDataString(apiToken ?? "")}");
        }

        /// <summary>
        /// GetStringAsync throws on a non-success status, so a server error reaches the caller's
        /// Try as an exception rather than as JSON.
        /// </summary>
        private static async Task<T> GetAsync<T>(string path, string branchIdentifier, string apiToken) =>
            JsonConvert.DeserializeObject<T>(await _client.GetStringAsync(Address(path, branchIdentifier, apiToken)));

        private static async Task<string> PostAsync(string path, string branchIdentifier, string apiToken, object body)
        {
            // A null body is serialised as the JSON literal null.
            var content = new StringContent(JsonConvert.SerializeObject(body, _uploadSettings), Encoding.UTF8, "application/json");
            var response = await _client.PostAsync(Address(path, branchIdentifier, apiToken), content);
            // A non-2xx response throws here. The body text is returned for the callers that parse
            // it.
            return await response.EnsureSuccessStatusCode().Content.ReadAsStringAsync();
        }

        /// <summary>
        /// Any exception, whether from HTTP, JSON or a store callback, is logged with the given
        /// message and replaced by fallback. With no fallback given, that is null for reference
        /// types, false for bool and 0 for int.
        /// </summary>
        private static async Task<T> Try<T>(string failure, Func<Task<T>> call, T fallback = default)
        {
            try
            {
                return await call();
            }
            catch (Exception ex)
            {
                new NLogHelper().Error(failure, ex);
                return fallback;
            }
        }

        /// <summary>
        /// With no fallback passed, a failed download gives null.
        /// </summary>
        private static Task<T> Download<T>(string what, string path, string branchIdentifier, string apiToken, T fallback = default) =>
            Try($"Error downloading {what}.", () => GetAsync<T>(path, branchIdentifier, apiToken), fallback);

        /// <summary>
        /// True only when the POST finished with a success status. The response body is discarded.
        /// </summary>
        private static Task<bool> Upload(string what, string path, string branchIdentifier, string apiToken, object body) =>
            Try($"Error uploading {what}.", async () => { await PostAsync(path, branchIdentifier, apiToken, body); return true; });

        /// <summary>
        /// Downloads a list, stores each item and gives the summary line for the first-run alert.
        /// </summary>
        private static Task<string> Refresh<T>(string what, string path, string branchIdentifier, string apiToken, Func<T, Task> store) =>
            Try($"Error downloading {what.ToLower()}.", async () =>
            {
                // Items are stored one at a time, in order. If a store throws partway, the items
                // already stored stay. Example: what "Users" with four items gives "Users
                // downloaded: 4". A failure logs "Error downloading users." and returns "Users
                // could not be downloaded."
                var items = await GetAsync<List<T>>(path, branchIdentifier, apiToken);
                foreach (T item in items)
                    await store(item);
                return $"{what} downloaded: {items.Count}";
            }, $"{what} could not be downloaded.");

        /// <summary>
        /// Downloads the folder's file into the same-named folder under LocalApplicationData.
        /// </summary>
        private static async Task<bool> DownloadFileAsync(string folder, string fileName, string branchIdentifier, string apiToken)
        {
            // For example, LocalApplicationData/templates. CreateDirectory does nothing when the
            // folder already exists.
            string localFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), folder);
            Directory.CreateDirectory(localFolder);
            // The file name is escaped for the URL and used unchanged for the local path, and an
            // existing file is overwritten. Errors are not caught here; the caller's Try handles
            // them.
            File.WriteAllBytes(Path.Combine(localFolder, fileName), await _client.GetByteArrayAsync(Address($"{folder}/{Uri.EscapeDataString(fileName)}", branchIdentifier, apiToken)));
            return true;
        }

        #endregion

        #region Sign-in and device check

        /// <summary>
        /// Sent before any key exists, so branchId and secretKey go out empty and the branch and
        /// pass code travel in the body. Any failure gives a response with Success false.
        /// </summary>
        public static Task<BridalixTokenResponse> GetApiTokenAsync(string branchIdentifier, string passCode) =>
            Try("Error getting API token.", async () => JsonConvert.DeserializeObject<BridalixTokenResponse>(await PostAsync("token", null, null, new { branchId = branchIdentifier, passCode })),
                new BridalixTokenResponse { Success = false });

        /// <summary>
        /// The POST has no body. On failure a default DeviceCheck is returned, not null.
        /// </summary>
        public static Task<DeviceCheck> DeviceChecked(string branchIdentifier, string apiToken) =>
            Try("Error checking device.", async () => JsonConvert.DeserializeObject<DeviceCheck>(await PostAsync("devicecheck", branchIdentifier, apiToken, null)), new DeviceCheck());

        /// <summary>
        /// A non-success status gives false without an exception. An unreachable server throws, and
        /// Try turns that into false as well.
        /// </summary>
        public static Task<bool> ConnectedToInternet() =>
            Try("Error reaching the web API.", async () => (await _client.GetAsync(Address("ping", null, null))).IsSuccessStatusCode);

        #endregion

        #region Ordering

        /// <summary>
        /// This and the other ordering downloads pass no fallback, so each gives null on failure.
        /// </summary>
        public static Task<AccountInfo> GetAccountInfoAsync(string branchIdentifier, string apiToken) => Download<AccountInfo>("account info", "accountinfo", branchIdentifier, apiToken);

        public static Task<List<RegularItem>> RefreshRegularItemsAsync(string branchIdentifier, string apiToken) => Download<List<RegularItem>>("regular items", "regularitems", branchIdentifier, apiToken);

        public static Task<List<DeliveryCharge>> GetDeliveryChargesAsync(string branchIdentifier, string apiToken) => Download<List<DeliveryCharge>>("delivery charges", "deliverycharges", branchIdentifier, apiToken);

        public static Task<List<ShipToAddress>> GetShipToAddressesAsync(string branchIdentifier, string apiToken) => Download<List<ShipToAddress>>("ship-to addresses", "shiptoaddresses", branchIdentifier, apiToken);

        /// <summary>
        /// The item number is escaped into the path's own query, and Address then appends branchId
        /// with '&amp;'.
        /// </summary>
        public static Task<List<ItemVariant>> GetItemVariantsAsync(string branchIdentifier, string apiToken, string itemNumber) =>
            Download<List<ItemVariant>>("item variants", $"itemvariants?itemNumber={Uri.EscapeDataString(itemNumber)}", branchIdentifier, apiToken);

        public static Task<List<ItemArtwork>> GetItemArtworksAsync(string branchIdentifier, string apiToken) => Download<List<ItemArtwork>>("item artworks", "itemartworks", branchIdentifier, apiToken);

        /// <summary>
        /// The server's order reference.
        /// </summary>
        public static Task<string> CreateOrder(PurchaseOrder purchaseOrder) =>
            Try("Error creating order.", () => PostAsync("orders", purchaseOrder.BranchId, purchaseOrder.SecretKey, purchaseOrder));

        #endregion

        #region Web orders

        /// <summary>
        /// Null, not an empty sequence, when the download fails, so callers need to check before
        /// iterating.
        /// </summary>
        public static async Task<IEnumerable<WebOrdersModel>> GetWebOrdersAsync(string branchIdentifier, string apiToken) =>
            await Download<List<WebOrdersModel>>("web orders", "weborders", branchIdentifier, apiToken);

        /// <summary>
        /// The status enum's name goes in the query, and the POST body is empty.
        /// </summary>
        public static Task<bool> UpdateWebOrder(string branchIdentifier, string apiToken, string orderReference, WebOrderStatus status) =>
            Upload("web order status", $"weborders/{Uri.EscapeDataString(orderReference)}?status={status}", branchIdentifier, apiToken, null);

        /// <summary>
        /// Same request as UpdateWebOrder, with the status fixed to Cancelled.
        /// </summary>
        public static Task<bool> CancelWebOrder(string branchIdentifier, string apiToken, string orderReference) =>
            Upload("web order status", $"weborders/{Uri.EscapeDataString(orderReference)}?status=Cancelled", branchIdentifier, apiToken, null);

        #endregion

        #region Uploads

        /// <summary>
        /// True when the POST succeeded, false after any failure.
        /// </summary>
        public static Task<bool> UploadPrintRecord(PrintRecordModel record, string branchIdentifier, string apiToken) => Upload("print record", "printrecords", branchIdentifier, apiToken, record);

        /// <summary>
        /// The branch and key come from the record itself.
        /// </summary>
        public static Task<bool> UploadPrintErrorRecord(PrintErrorAPIModel printError) => Upload("print error", "printerrors", printError.BranchId, printError.SecretKey, printError);

        public static Task<bool> UploadPrintErrorMessage(PrintErrorMessagesModel message, string branchIdentifier, string apiToken) => Upload("print error reason", "printerrormessages", branchIdentifier, apiToken, message);

        /// <summary>
        /// The OnlineUser is built before Upload's Try runs, so a branchIdentifier that is not a
        /// GUID throws FormatException to the caller instead of giving false. The user's Id is sent
        /// both as Id and as UserId.
        /// </summary>
        public static Task<bool> UploadLocalUser(User user, string branchIdentifier, string apiToken) => Upload("user", "users", branchIdentifier, apiToken, new OnlineUser
        {
            Id = user.Id,
            BranchId = Guid.Parse(branchIdentifier),
            UserId = user.Id,
            Username = user.Username,
            Password = user.Password,
            RoleId = user.RoleId,
            Active = user.Active
        });

        public static Task<bool> UploadPersonalisation(Personalisation personalisation, string branchIdentifier, string apiToken) => Upload("personalisation", "personalisations", branchIdentifier, apiToken, personalisation);

        public static async Task<bool> UploadSuppliersAndArtworks(string branchIdentifier, string apiToken)
        {
            // Reading and shaping the local data has its own Try, so a bad GUID or a database
            // error gives false before any upload is attempted.
            var customers = await Try("Error reading customers.", async () =>
            {
                // All customer artworks are read once and then grouped under each customer by
                // CustomerId.
                var artworks = await App.Database.GetAllCustomerArtworksAsync();
                return new CustomerAPIModel
                {
                    BranchId = Guid.Parse(branchIdentifier),
                    SecretKey = Guid.Parse(apiToken),
                    MACAddress = DependencyService.Get<IDisplayInfo>()?.GetMACAddress(),
                    Customers = (await App.Database.GetAllCustomersAsync()).Select(x => new CustomerDetails
                    {
                        Id = x.Id,
                        SupplierId = x.SID,
                        Name = x.Name,
                        Active = x.Active,
                        Artworks = artworks.Where(a => a.CustomerId == x.Id).Select(a => new CustomerArtworks { Id = a.Id, RegisteredSupplierId = a.CustomerId, Artwork = a.Artwork, Active = a.Active }).ToList()
                    }).ToList()
                };
            });
            // False when building the payload failed or the POST failed.
            return customers != null && await Upload("customers", "customers", branchIdentifier, apiToken, customers);
        }

        public static Task<OnlineArtworkItem> UploadArtwork(MultipartFormDataContent formContent) =>
            Try("Error uploading artwork.", async () =>
            {
                // No branch or key values go in the query; the form content is sent as the caller
                // built it. The reply is parsed as the stored artwork's record, and the result is
                // null on failure.
                var response = (await _client.PostAsync(Address("artworks", null, null), formContent)).EnsureSuccessStatusCode();
                return JsonConvert.DeserializeObject<OnlineArtworkItem>(await response.Content.ReadAsStringAsync());
            });

        #endregion

        #region First-run downloads

        public static Task<string> RefreshLocalUsers(string branchIdentifier, string apiToken) =>
            Refresh<OnlineUser>("Users", "users", branchIdentifier, apiToken, async onlineUser =>
            {
                // Matched by UserId among non-hidden users only, since GetAllUsers leaves the
                // hidden user out.
                var user = (await App.Database.GetAllUsers()).FirstOrDefault(x => x.Id == onlineUser.UserId);
                if (user == null)
                {
                    // A server user whose username is already held locally under another Id is not
                    // inserted. AddNewUserAsync gives false, and that result is ignored.
                    await App.Database.AddNewUserAsync(new User { Id = onlineUser.UserId, Username = onlineUser.Username, Password = onlineUser.Password, RoleId = onlineUser.RoleId, Active = onlineUser.Active, Created = DateTime.UtcNow, LastEdited = DateTime.UtcNow });
                    return;
                }
                // An existing user's name, password, role and active flag are overwritten from the
                // server, while Created is kept.
                user.Username = onlineUser.Username;
                user.Password = onlineUser.Password;
                user.RoleId = onlineUser.RoleId;
                user.Active = onlineUser.Active;
                await App.Database.SaveUserChangesAsync(user);
            });

        public static Task<string> RefreshCustomers(string branchIdentifier, string apiToken) =>
            Refresh<CustomerDetails>("Customers", "customers", branchIdentifier, apiToken, async customer =>
            {
                // A customer with no Artworks list is stored with no artworks.
                var artworks = customer.Artworks ?? new List<CustomerArtworks>();
                // The customer's main Artwork is its first active artwork, or null when none is
                // active. Example: artworks [A inactive, B active, C active] give B.
                await App.Database.SaveCustomerAsync(new CustomerModel { Id = customer.Id, SID = customer.SupplierId, Name = customer.Name, Artwork = artworks.FirstOrDefault(x => x.Active)?.Artwork, Active = customer.Active, LastUploaded = DateTime.UtcNow });
                // Inactive artworks are stored too, keeping their Active flag.
                foreach (var artwork in artworks)
                    await App.Database.SaveCustomerArtworkAsync(new CustomerArtworkModel { Id = artwork.Id, CustomerId = customer.Id, Artwork = artwork.Artwork, Active = artwork.Active, LastUploaded = DateTime.UtcNow });
            });

        /// <summary>
        /// Each reason is stored by insert-or-replace on its Id.
        /// </summary>
        public static Task<string> RefreshPrintErrorMessages(string branchIdentifier, string apiToken) =>
            Refresh<PrintErrorMessagesModel>("Print error reasons", "printerrormessages", branchIdentifier, apiToken, x => App.Database.SavePrintErrorMessageAsync(x));

        /// <summary>
        /// Each personalisation is stored by insert-or-replace, inactive ones included.
        /// </summary>
        public static Task<string> RefreshPersonalisations(string branchIdentifier, string apiToken) =>
            Refresh<Personalisation>("Personalisations", "personalisations", branchIdentifier, apiToken, x => App.Database.SavePersonalisation(x));

        /// <summary>
        /// Unlike the other downloads, this one falls back to an empty list instead of null.
        /// </summary>
        public static Task<List<HelpVideo>> RefreshHelpVideosAsync(string branchIdentifier, string apiToken) =>
            Download("help videos", "helpvideos", branchIdentifier, apiToken, new List<HelpVideo>());

        /// <summary>
        /// Downloads every template the branch has, .npt (Godex hub) and .npc (Scion hub's command templates),
        /// into LocalApplicationData/templates; gives how many.
        /// </summary>
        public static Task<int> InitialiseTemplates(string branchIdentifier, string apiToken) =>
            Try("Error downloading templates.", async () =>
            {
                // One failed file stops the loop, and Try then returns 0 even though earlier files
                // were already written.
                var templates = await GetAsync<List<string>>("templates", branchIdentifier, apiToken);
                foreach (string template in templates)
                    await DownloadFileAsync("templates", template, branchIdentifier, apiToken);
                return templates.Count;
            });

        /// <summary>
        /// The same download as InitialiseTemplates, with the count dropped.
        /// </summary>
        public static Task RefreshAllTemplates(string branchIdentifier, string apiToken) => InitialiseTemplates(branchIdentifier, apiToken);

        /// <summary>
        /// Downloads every artwork into LocalApplicationData/artworks with its record; gives how many.
        /// </summary>
        public static Task<int> InitialiseArtworks(string branchIdentifier, string apiToken) =>
            Try("Error downloading artworks.", async () =>
            {
                var artworks = await GetAsync<List<OnlineArtworkItem>>("artworks", branchIdentifier, apiToken);
                foreach (var artwork in artworks)
                {
                    // A record is stored only after its file is written, so a failed file leaves
                    // no new record for it.
                    await DownloadFileAsync("artworks", artwork.Filename, branchIdentifier, apiToken);
                    await App.Database.UpdateArtworkRecordAsync(artwork, false);
                }
                return artworks.Count;
            });

        /// <summary>
        /// Only the list of records; no files are downloaded.
        /// </summary>
        public static Task<List<OnlineArtworkItem>> GetOnlineArtworkList(string branchIdentifier, string apiToken) => Download<List<OnlineArtworkItem>>("artwork list", "artworks", branchIdentifier, apiToken);

        /// <summary>
        /// True when the file was written, false after any failure.
        /// </summary>
        public static Task<bool> RefreshArtwork(string branchIdentifier, string apiToken, string fileName) =>
            Try("Error downloading artwork.", () => DownloadFileAsync("artworks", fileName, branchIdentifier, apiToken));

        #endregion
    }
}
