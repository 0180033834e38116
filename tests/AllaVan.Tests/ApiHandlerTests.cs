/*
 * Integration tests that drive ApiHandler against the AlriRiaApi server running in the same
 * process, then check what landed in App.Database, the local application-data folders or the
 * server's data folder. xUnit builds a new instance for each test, so the constructor starts a
 * fresh server and fetches a token before every test, and Dispose stops it and deletes its folder
 * afterwards. The server's address reaches ApiHandler through a process-wide environment variable,
 * and the shared collection name keeps other classes in that collection from running at the same
 * time and overwriting it.
 */
using System;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using System.Xml.Linq;
using System.Xml.Serialization;
using AllaVan.Classes;
using AllaVan.Models;
using AllaVan.Models.AldaZoModel;
using Microsoft.AspNetCore.Builder;
using Xunit;

namespace AllaVan.Tests
{
    /// <summary>
    /// Each test starts the API stand-in on a free loopback port over a fresh data folder; ALLAVAN_API points at it.
    /// </summary>
    [Collection("AlriRiaApi")]
    public sealed class ApiHandlerTests : IDisposable
    {
        /// <summary>
        /// The counts expected in the tests below depend on the data the server keeps for this
        /// branch id.
        /// </summary>
        private const string Branch = "5b0e7f3a-2c41-4d8e-9f6a-0c3b1d2e4a57";
        private readonly string _dataFolder = Path.Combine(Path.GetTempPath(), $"allavan-api-{Guid.NewGuid():N}");
        private readonly WebApplication _server;
        private readonly string _token;

        public ApiHandlerTests()
        {
            // Port 0 lets the operating system choose a free port; the bound address is then read
            // back from Urls, with a slash appended, before any ApiHandler call is made.
            _server = AlriRiaApi.Program.Start(_dataFolder, "--urls", "http://127.0.0.1:0");
            Environment.SetEnvironmentVariable("ALLAVAN_API", _server.Urls.First() + "/");
            // A constructor cannot await, so the token request is blocked on with Result; every
            // test then reuses this token.
            _token = ApiHandler.GetApiTokenAsync(Branch, "240517").Result.Token;
        }

        public void Dispose()
        {
            _server.StopAsync().Wait();
            Directory.Delete(_dataFolder, true);
        }

        /// <summary>
        /// Downloads land under the user's local application-data folder, which is outside the
        /// temporary data folder that Dispose deletes.
        /// </summary>
        private static string LocalFolder(string name) => Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), name);

        [Fact]
        public async Task FirstRunDownloadsFillTheDatabaseAndFolders()
        {
            Assert.Equal(4, await ApiHandler.InitialiseTemplates(Branch, _token));
            Assert.True(File.Exists(Path.Combine(LocalFolder("templates"), "square.npc")));
            // A .npt file is XML with its plates under Plates in the root; only the first Plate is
            // deserialised, and its width and REGISTRATION element show that the content arrived
            // intact, not just the file.
            var plate = XDocument.Load(Path.Combine(LocalFolder("templates"), "standard.npt")).Root.Element("Plates").Elements("Plate").First();
            var template = (NumberPlateTemplate)new XmlSerializer(typeof(NumberPlateTemplate)).Deserialize(plate.CreateReader());
            Assert.Equal(520, template.Width);
            Assert.Contains(template.Elements, x => x.ElementType == "REGISTRATION");

            Assert.Equal(3, await ApiHandler.InitialiseArtworks(Branch, _token));
            Assert.True(File.Exists(Path.Combine(LocalFolder("artworks"), $"{Branch}_rmp.jpg")));
            Assert.Contains(await App.Database.GetLocalArtworkListAsync(), x => x.DisplayName == "Dealer");

            // The refresh methods report the number downloaded as text, so the whole message is
            // compared.
            Assert.Equal("Users downloaded: 2", await ApiHandler.RefreshLocalUsers(Branch, _token));
            Assert.Contains(await App.Database.GetAllUsers(), x => x.Username == "manager");
            Assert.Equal("Customers downloaded: 2", await ApiHandler.RefreshCustomers(Branch, _token));
            Assert.Contains(await App.Database.GetCustomers(), x => x.Name == "Acme Motors" && x.Artwork == $"{Branch}_acme.jpg");
            Assert.Equal("Print error reasons downloaded: 3", await ApiHandler.RefreshPrintErrorMessages(Branch, _token));
            Assert.Contains(await App.Database.GetAllPrintErrorMessagesAsync(true), x => x.Code == "E01");
            Assert.Equal("Personalisations downloaded: 2", await ApiHandler.RefreshPersonalisations(Branch, _token));
            Assert.Contains(await App.Database.GetAllPersonalisationsAsync(true), x => x.Company == "RIVERSIDE PLATES");
            Assert.Equal(3, (await ApiHandler.RefreshHelpVideosAsync(Branch, _token)).Count);
        }

        [Fact]
        public async Task OrderingAndWebOrderDownloadsComeBackFromTheServer()
        {
            Assert.True(await ApiHandler.ConnectedToInternet());
            Assert.True((await ApiHandler.GetAccountInfoAsync(Branch, _token)).CanOrder);
            Assert.Equal(4, (await ApiHandler.RefreshRegularItemsAsync(Branch, _token)).Count);
            Assert.Equal(4, (await ApiHandler.GetItemVariantsAsync(Branch, _token, "BDG-FLAG")).Count);
            Assert.Contains(await ApiHandler.GetItemArtworksAsync(Branch, _token), x => x.Lipped);
            Assert.Contains(await ApiHandler.GetDeliveryChargesAsync(Branch, _token), x => x.Agent == "vat" && x.Charge == 20);
            Assert.Single(await ApiHandler.GetShipToAddressesAsync(Branch, _token), x => x.Selected);
            // The order carries only branch, token and a fresh id here; the server answers with an
            // order number beginning with SO.
            Assert.StartsWith("SO", await ApiHandler.CreateOrder(new PurchaseOrder { BranchId = Branch, SecretKey = _token, Id = Guid.NewGuid().ToString() }));

            // The downloaded order is stored locally, then completed on the server, and the next
            // download leaves it out, so completed orders drop out of the server's list.
            var order = (await ApiHandler.GetWebOrdersAsync(Branch, _token)).Single(x => x.OrderReference == "WO10232");
            await App.Database.AddWebOrdersAsync(order);
            Assert.Contains(await App.Database.GetWebOrdersSummary(false), x => x.OrderReference == "WO10232");
            Assert.True(await ApiHandler.UpdateWebOrder(Branch, _token, "WO10232", WebOrderStatus.Completed));
            Assert.DoesNotContain(await ApiHandler.GetWebOrdersAsync(Branch, _token), x => x.OrderReference == "WO10232");
        }

        [Fact]
        public async Task AnUploadIsReturnedByTheNextDownload()
        {
            // A random id and username mean the later match can only come from this upload
            // returning in the download.
            var user = new User { Id = Guid.NewGuid(), Username = $"u{Guid.NewGuid():N}", Password = "pw", RoleId = 1, Active = true };
            Assert.True(await ApiHandler.UploadLocalUser(user, Branch, _token));
            await ApiHandler.RefreshLocalUsers(Branch, _token);
            Assert.Contains(await App.Database.GetAllUsers(), x => x.Id == user.Id);

            var personalisation = new Personalisation { Id = Guid.NewGuid(), Company = "UPLOADED LTD", Active = true };
            Assert.True(await ApiHandler.UploadPersonalisation(personalisation, Branch, _token));
            await ApiHandler.RefreshPersonalisations(Branch, _token);
            Assert.Contains(await App.Database.GetAllPersonalisationsAsync(true), x => x.Id == personalisation.Id);

            var fileName = $"{Branch}_uploaded.jpg";
            // The upload body is a hand-built multipart form using the bytes of an artwork already
            // in the server's data folder, so the downloaded copy can be compared byte for byte at
            // the end.
            var bytes = File.ReadAllBytes(Path.Combine(_dataFolder, Branch, "artworks", $"{Branch}_rmp.jpg"));
            using var form = new MultipartFormDataContent { { new ByteArrayContent(bytes), "file", fileName }, { new StringContent(_token), "secretkey" }, { new StringContent(Branch), "branchid" }, { new StringContent("mac"), "macaddress" }, { new StringContent("Uploaded.jpg"), "displayname" } };
            var artwork = await ApiHandler.UploadArtwork(form);
            Assert.Contains(await ApiHandler.GetOnlineArtworkList(Branch, _token), x => x.Id == artwork.Id && x.Filename == fileName);
            Assert.True(await ApiHandler.RefreshArtwork(Branch, _token, fileName));
            Assert.Equal(bytes, File.ReadAllBytes(Path.Combine(LocalFolder("artworks"), fileName)));
        }

        [Fact]
        public async Task APrintRecordWhoseUploadFailsStaysMarkedNotUploaded()
        {
            var record = new PrintRecordModel { Id = Guid.NewGuid(), Registration = "AB12CDE", PrintCount = 1, LastPrinted = DateTime.UtcNow };
            // A wrong token makes the upload return false instead of throwing; the record is then
            // saved locally with no LastUploaded and so appears among the records to upload.
            Assert.False(await ApiHandler.UploadPrintRecord(record, Branch, "not-the-token"));
            await App.Database.CreateNewPrintRecord(record);
            Assert.Contains(await App.Database.GetRecordsToUploadAsync(), x => x.Id == record.Id);

            Assert.True(await ApiHandler.UploadPrintRecord(record, Branch, _token));
            // A successful upload is confirmed by finding the record's id in the branch's
            // printrecords.json on the server side.
            Assert.Contains(record.Id.ToString(), File.ReadAllText(Path.Combine(_dataFolder, Branch, "printrecords.json")));
        }

        [Fact]
        public async Task TheDeviceCheckComesBackNotChecked()
        {
            // The device check is false for valid and for arbitrary credentials alike, and a wrong
            // code gives an unsuccessful token result rather than an exception.
            Assert.False((await ApiHandler.DeviceChecked(Branch, _token)).Checked);
            Assert.False((await ApiHandler.DeviceChecked("any", "thing")).Checked);
            Assert.False((await ApiHandler.GetApiTokenAsync(Branch, "wrong")).Success);
        }
    }
}
