/*
 * Tests for AlriRiaDatabase, SettingsViewModel and the unit, currency, text and e-mail extension
 * methods. Each database test opens an AlriRiaDatabase on its own temporary SQLite file and checks
 * how stored rows come back through the query methods: which users are hidden, which print records
 * still need uploading, how web orders are deduplicated and completed, and when the offline
 * licence lapses. The settings test saves through one view model and loads through a new one over
 * the same file, so only stored values can account for what is read back.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using AllaVan.Classes;
using AllaVan.Extensions;
using AllaVan.Models;
using AllaVan.Models.AldaZoModel;
using AllaVan.ViewModels;
using SQLite;
using Xunit;

namespace AllaVan.Tests
{
    public class CoreTests
    {
        /// <summary>
        /// xUnit makes a new instance for each test, so every test gets its own new database file.
        /// </summary>
        private readonly string _path = Path.Combine(Path.GetTempPath(), $"allavan-coretests-{Guid.NewGuid():N}.db3");

        private static User NewUser(string username, bool defaultUser = false) =>
            new User { Id = Guid.NewGuid(), Username = username, Password = "pw", Active = true, RoleId = 1, DefaultUser = defaultUser };

        [Fact]
        public async Task LocalAndDefaultUsersLeaveOutTheBuiltInUser()
        {
            var database = new AlriRiaDatabase(_path);
            // Called twice, so the later checks, such as the three roles, hold after a repeated
            // call.
            await database.CreateBridalixUser();
            await database.CreateBridalixUser();
            // The built-in user is left out of the local users and is not taken as the default, so
            // both come back empty before any user is added.
            Assert.Empty(await database.GetLocalUsersAsync());
            Assert.Null(await database.GetDefaultUserAsync());

            Assert.True(await database.AddNewUserAsync(NewUser("anna", true)));
            // Usernames are compared without regard to case, so ANNA is refused after anna.
            Assert.False(await database.AddNewUserAsync(NewUser("ANNA")));
            Assert.Equal(new[] { "anna" }, (await database.GetAllUsers()).Select(x => x.Username));
            User inactive = NewUser("bob");
            inactive.Active = false;
            Assert.True(await database.AddNewUserAsync(inactive));
            // GetAllUsers lists inactive users but not the built-in one, while GetLocalUsersAsync
            // also drops inactive ones.
            Assert.Equal(new[] { "anna", "bob" }, (await database.GetAllUsers()).Select(x => x.Username));
            Assert.Equal(new[] { "anna" }, (await database.GetLocalUsersAsync()).Select(x => x.Username));
            Assert.Equal("anna", (await database.GetDefaultUserAsync()).Username);
            Assert.True((await database.GetBridalixUser()).Hidden);
            Assert.Equal(3, (await database.GetUserRoles()).Count);
        }

        [Fact]
        public async Task SettingsRoundTripAndANewSettingReplacesTheStoredOne()
        {
            var database = new AlriRiaDatabase(_path);
            Assert.Null(await database.GetSetting("LASTTEMPLATE"));
            await database.SaveSetting(new Setting { Id = 0, Name = "LASTTEMPLATE", Value = "a.npt" });
            // Both settings have Id 0; saving the second under the same name leaves its value as
            // the stored one.
            await database.SaveSetting(new Setting { Id = 0, Name = "LASTTEMPLATE", Value = "b.npt" });
            Assert.Equal("b.npt", (await database.GetSetting("LASTTEMPLATE")).Value);
        }

        [Fact]
        public async Task PrintRecordsToUploadAndTheRepeatPrintCount()
        {
            var database = new AlriRiaDatabase(_path);
            var lastPrinted = new DateTime(2024, 5, 6, 10, 0, 0);
            Assert.True(await database.CreateNewPrintRecord(new PrintRecordModel { Id = Guid.NewGuid(), Registration = "AB12CDE", PrintCount = 2, LastPrinted = lastPrinted.AddDays(-3), LastUploaded = DateTime.UtcNow }));
            // Lower case on purpose: the repeat count matches registrations without regard to
            // case.
            var notUploaded = new PrintRecordModel { Id = Guid.NewGuid(), Registration = "ab12cde", PrintCount = 1, LastPrinted = lastPrinted };
            Assert.True(await database.CreateNewPrintRecord(notUploaded));

            Assert.Equal(notUploaded.Id, Assert.Single(await database.GetRecordsToUploadAsync()).Id);
            var previous = await database.GetNumberOfPreviousPrintsAsync("AB12CDE");
            // Both records count, giving 2 + 1 = 3 prints, and the date is the later LastPrinted
            // of the two, not the one three days earlier.
            Assert.Equal(3, previous.Item1);
            Assert.Equal(lastPrinted, previous.Item2);
            Assert.Equal(new Tuple<int, DateTime?>(0, null), await database.GetNumberOfPreviousPrintsAsync("XY99ZZZ"));

            notUploaded.LastUploaded = DateTime.UtcNow;
            await database.UpdatePreviousPrintRecord(notUploaded);
            Assert.Empty(await database.GetRecordsToUploadAsync());
        }

        [Fact]
        public async Task WebOrdersAreStoredOnceAndLeaveTheOutstandingListWhenCompleted()
        {
            var database = new AlriRiaDatabase(_path);
            WebOrdersModel NewOrder() => new WebOrdersModel
            {
                Id = 77, OrderReference = "WO-1", CustomerName = "Jo",
                Plates = new List<WebOrderPlatesModel> { new WebOrderPlatesModel { Registration = "AB12CDE", WhichPlate = "Front" }, new WebOrderPlatesModel { Registration = "AB12CDE", WhichPlate = "Rear" } }
            };
            // The same order, id 77, is added twice at once, and only one copy may be stored, with
            // its two plates in order.
            await Task.WhenAll(database.AddWebOrdersAsync(NewOrder()), database.AddWebOrdersAsync(NewOrder()));

            var order = Assert.Single(await database.GetWebOrdersSummary(false));
            Assert.Equal("WO-1", order.OrderReference);
            Assert.Equal(new[] { "Front", "Rear" }, (await database.GetWebOrderPlateSummary(order.Id)).Select(x => x.WhichPlate));
            Assert.Equal(1, await database.GetOutstandingWebOrders());
            Assert.False(await database.WebOrderPrintedAsync(order.Id));

            Assert.True(await database.SetWebOrderAsCompleted(order.Id, "anna"));
            Assert.Equal(0, await database.GetOutstandingWebOrders());
            // The flag chooses whether completed orders are included: the completed order is gone
            // from the false list and is the only one in the true list.
            Assert.Empty(await database.GetWebOrdersSummary(false));
            Assert.Single(await database.GetWebOrdersSummary(true));
        }

        [Fact]
        public async Task TheOfflineLicenceNeedsARecentOnlineCheck()
        {
            var database = new AlriRiaDatabase(_path);
            Assert.False(await database.IsOfflineLicenseValidAsync());
            await database.UpdateLicenseAsync("Bridalix", false);
            // The call with false leaves the offline licence invalid; only the call with true
            // makes it valid.
            Assert.False(await database.IsOfflineLicenseValidAsync());
            await database.UpdateLicenseAsync("Bridalix", true);
            Assert.True(await database.IsOfflineLicenseValidAsync());

            // A separate raw connection backdates LastOnline by 31 days, which puts it beyond the
            // offline window.
            using (var connection = new SQLiteConnection(_path))
                connection.Execute("UPDATE License SET LastOnline = ?", DateTime.UtcNow.AddDays(-31));
            Assert.False(await database.IsOfflineLicenseValidAsync());
        }

        [Fact]
        public async Task SettingsViewModelSavesAndLoadsItsSettings()
        {
            var database = new AlriRiaDatabase(_path);
            var settings = new SettingsViewModel(database) { BranchIdentifier = "B1", GodexSelected = true, HorizontalPosition = -25, Connection = "BLUETOOTH" };
            settings.BorderSelected.Value = "True";
            await settings.SaveSettingsAsync();
            settings.FlagSelected.Value = "False";
            // A single setting saved after the full save overrides the value the full save wrote.
            await settings.SaveSettingAsync(settings.FlagSelected);

            var loaded = new SettingsViewModel(database);
            await loaded.LoadSettingsAsync();
            Assert.Equal("B1", loaded.BranchIdentifier);
            // Choosing Godex leaves Scion unselected after loading, and the Connection text
            // BLUETOOTH comes back as BluetoothSelected.
            Assert.False(loaded.ScionSelected);
            Assert.True(loaded.BluetoothSelected);
            // HorizontalPosition is kept in tenths of a millimetre, so -25 is displayed as -2.5mm.
            Assert.Equal("-2.5mm", loaded.HorizontalPositionDisplay);
            Assert.Equal("True", loaded.BorderSelected.Value);
            Assert.Equal("False", loaded.FlagSelected.Value);
            // PrintSpeed was never set, so 3 is what it gets without a stored value.
            Assert.Equal("3", loaded.PrintSpeed);
            Assert.Equal("B1", (await database.GetSetting("BRANCHIDENTIFIER")).Value);
        }

        [Fact]
        public void UnitConversionsAndFormats()
        {
            // 25.4 mm is one inch, so at 203 pixels per inch it is 203 pixels; 10 mm is 10 / 25.4
            // × 203 ≈ 79.92126.
            Assert.Equal(203f, 25.4f.ConvertMMToPixels(203f), 3);
            Assert.Equal(79.92126f, 10.ConvertMMToPixels(203f), 3);
            Assert.Equal(520f, 520f.ConvertMMToPixels(203f).ConvertPixelsToMM(203f), 3);
            // The currency code picks the symbol, with a thousands separator and two decimals.
            Assert.Equal("£1,234.50", 1234.5.ToCurrency("GBP"));
            Assert.Equal("€2.00", 2.0.ToCurrency("EUR"));
            // The input holds a backslash followed by n, which becomes a real line break.
            Assert.Equal("a\nb", "a\\nb".ConvertNewLine());
            Assert.True("jo@example.com".IsValidEmailAddress());
            Assert.False("jo.example.com".IsValidEmailAddress());
        }
    }
}
