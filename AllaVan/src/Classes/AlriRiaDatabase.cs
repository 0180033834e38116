/*
 * Wraps one sqlite-net async connection that holds users, roles, settings, artworks, customers,
 * personalisations, print records and errors, web orders, regular orders and the licence row. The
 * constructor creates every table and seeds three roles before any other method can run, so
 * callers can query straight away. Most methods are single queries that turn a changed-row count
 * of 1 into true and a missing row into false or null. Only SaveSetting and AddWebOrdersAsync,
 * which look a row up and then write, take the shared one-slot lock.
 */
using AllaVan.Models;
using AllaVan.Models.AldaZoModel;
using SQLite;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace AllaVan.Classes
{
    /// <summary>
    /// The app's local SQLite store.
    /// </summary>
    public partial class AlriRiaDatabase
    {
        /// <summary>
        /// Without an online device check within this period the offline licence has expired.
        /// </summary>
        private static readonly TimeSpan OfflineLicencePeriod = TimeSpan.FromDays(30);

        /// <summary>
        /// Every partial of this class works through this one connection.
        /// </summary>
        private readonly SQLiteAsyncConnection _database;

        /// <summary>
        /// Keeps the look-up-then-write methods (SaveSetting, AddWebOrdersAsync) from interleaving.
        /// </summary>
        private readonly SemaphoreSlim _writeLock = new SemaphoreSlim(1, 1);

        /// <summary>
        /// Runs synchronously on the underlying connection, so the tables exist before the object
        /// is handed out. CreateTables creates the tables that are missing and leaves existing
        /// tables and their rows in place.
        /// </summary>
        public AlriRiaDatabase(string dbPath)
        {
            _database = new SQLiteAsyncConnection(dbPath);
            SQLiteConnection connection = _database.GetConnection();
            connection.CreateTables(CreateFlags.None, typeof(User), typeof(User.Role), typeof(Setting), typeof(Artwork), typeof(CustomerModel), typeof(CustomerArtworkModel),
                typeof(Personalisation), typeof(PrintRecordModel), typeof(PrintErrorModel), typeof(PrintErrorMessagesModel), typeof(WebOrdersModel), typeof(WebOrderPlatesModel),
                typeof(OrdersModel), typeof(OrderItemsModel), typeof(License));
            // Roles are seeded only into an empty table, with fixed Ids 1 to 3. CreateBridalixUser
            // gives its user RoleId 3, which is the Manager role seeded here.
            if (connection.Table<User.Role>().Count() == 0)
                connection.InsertAll(new[] { new User.Role { Id = 1, Description = "User" }, new User.Role { Id = 2, Description = "Supervisor" }, new User.Role { Id = 3, Description = "Manager" } });
        }

        #region Users

        /// <summary>
        /// False when the username (any case) is taken.
        /// </summary>
        public async Task<bool> AddNewUserAsync(User user)
        {
            // The name is trimmed and lower-cased and compared with lower-cased stored names.
            // Example: " Anna " becomes "anna" and matches a stored "ANNA", so the method returns
            // false without inserting.
            string username = user.Username?.Trim().ToLower();
            if (await _database.Table<User>().CountAsync(x => x.Username.ToLower() == username) > 0)
                return false;
            // True only when exactly one row was inserted.
            return await _database.InsertAsync(user) == 1;
        }

        /// <summary>
        /// Updates by primary key and gives false when no row has the user's Id.
        /// </summary>
        public async Task<bool> SaveUserChangesAsync(User user) => await _database.UpdateAsync(user) == 1;

        /// <summary>
        /// Active users that staff can log in as; the built-in user is left out.
        /// </summary>
        public Task<List<User>> GetLocalUsersAsync() => _database.Table<User>().Where(x => x.Active && !x.Hidden).OrderBy(x => x.Username).ToListAsync();

        /// <summary>
        /// Every user, inactive ones included, but the built-in user.
        /// </summary>
        public async Task<ObservableCollection<User>> GetAllUsers() => new ObservableCollection<User>(await _database.Table<User>().Where(x => !x.Hidden).OrderBy(x => x.Username).ToListAsync());

        /// <summary>
        /// Null when no visible, active user is flagged as default. If several are flagged, it
        /// gives whichever row the query returns first.
        /// </summary>
        public Task<User> GetDefaultUserAsync() => _database.Table<User>().FirstOrDefaultAsync(x => x.Active && !x.Hidden && x.DefaultUser);

        /// <summary>
        /// The first hidden user, or null before CreateBridalixUser has run.
        /// </summary>
        public Task<User> GetBridalixUser() => _database.Table<User>().FirstOrDefaultAsync(x => x.Hidden);

        /// <summary>
        /// The hidden user made at first setup; it has a random password, so nobody logs in as it.
        /// </summary>
        public async Task CreateBridalixUser()
        {
            // Checked first, so repeated calls keep a single hidden user.
            if (await GetBridalixUser() == null)
                await _database.InsertAsync(new User { Id = Guid.NewGuid(), Username = "Bridalix", Password = Guid.NewGuid().ToString(), Created = DateTime.UtcNow, LastEdited = DateTime.UtcNow, Active = true, RoleId = 3, Hidden = true });
        }

        /// <summary>
        /// Ordered by Id, so the list reads User, Supervisor, Manager.
        /// </summary>
        public async Task<ObservableCollection<User.Role>> GetUserRoles() => new ObservableCollection<User.Role>(await _database.Table<User.Role>().OrderBy(x => x.Id).ToListAsync());

        #endregion

        #region Settings

        /// <summary>
        /// Null when no setting has this name.
        /// </summary>
        public Task<Setting> GetSetting(string name) => _database.Table<Setting>().FirstOrDefaultAsync(x => x.Name == name);

        /// <summary>
        /// A setting with Id 0 replaces the stored one of the same name, if any.
        /// </summary>
        public async Task SaveSetting(Setting setting)
        {
            // The lock is held across the name look-up and the write, so two saves of the same new
            // name cannot both find no row and both insert.
            await _writeLock.WaitAsync();
            try
            {
                // Example: Setting { Id = 0, Name = "X" } with a stored row Id 5 named "X" takes
                // Id 5 and is updated. With no stored row the Id stays 0 and the setting is
                // inserted.
                if (setting.Id == 0)
                    setting.Id = (await GetSetting(setting.Name))?.Id ?? 0;
                if (setting.Id == 0)
                    await _database.InsertAsync(setting);
                else
                    await _database.UpdateAsync(setting);
            }
            finally { _writeLock.Release(); }
        }

        #endregion

        #region Artworks and customers

        /// <summary>
        /// Insert-or-replace on Id, so a re-downloaded artwork overwrites its record.
        /// InitialiseArtworks passes isLocal false. ModifiedByID is filled from the item's
        /// ModifiedBy.
        /// </summary>
        public Task UpdateArtworkRecordAsync(OnlineArtworkItem item, bool isLocal) => _database.InsertOrReplaceAsync(new Artwork
        {
            Id = item.Id,
            BranchId = item.BranchId,
            Filename = item.Filename,
            DisplayName = item.DisplayName,
            CreatedByID = item.CreatedByID,
            CreatedDate = item.CreatedDate,
            ModifiedByID = item.ModifiedBy,
            ModifiedDate = item.ModifiedDate,
            ModifiedByName = item.ModifiedByName,
            CreatedByName = item.CreatedByName,
            IsLocal = isLocal
        });

        /// <summary>
        /// Deletes by the artwork's primary key.
        /// </summary>
        public Task DeleteArtworkRecordAsync(Artwork artwork) => _database.DeleteAsync(artwork);

        public Task<List<Artwork>> GetLocalArtworkListAsync() => _database.Table<Artwork>().ToListAsync();

        /// <summary>
        /// Only active customers, ordered by name.
        /// </summary>
        public Task<List<CustomerModel>> GetCustomers() => _database.Table<CustomerModel>().Where(x => x.Active).OrderBy(x => x.Name).ToListAsync();

        /// <summary>
        /// The customer that has this artwork among its artworks, else the one whose main artwork it is.
        /// </summary>
        public async Task<CustomerModel> GetCustomerFromArtworkAsync(string artwork)
        {
            // Looks in the customer-artwork list first. Only when no active entry names this
            // artwork does it fall back to a customer's own Artwork column.
            CustomerArtworkModel customerArtwork = await _database.Table<CustomerArtworkModel>().FirstOrDefaultAsync(x => x.Active && x.Artwork == artwork);
            // Null when neither look-up matches, or when the customer row the artwork entry points
            // to is missing.
            return customerArtwork != null ? await _database.FindAsync<CustomerModel>(customerArtwork.CustomerId)
                : await _database.Table<CustomerModel>().FirstOrDefaultAsync(x => x.Active && x.Artwork == artwork);
        }

        #endregion

        #region Personalisations

        /// <summary>
        /// With activeOnly false the filter is true for every row, so all personalisations are
        /// returned; with true, only active ones are.
        /// </summary>
        public async Task<ObservableCollection<Personalisation>> GetAllPersonalisationsAsync(bool activeOnly) =>
            new ObservableCollection<Personalisation>(await _database.Table<Personalisation>().Where(x => x.Active || !activeOnly).OrderBy(x => x.Company).ToListAsync());

        /// <summary>
        /// True when the insert-or-replace changed exactly one row.
        /// </summary>
        public async Task<bool> SavePersonalisation(Personalisation personalisation) => await _database.InsertOrReplaceAsync(personalisation) == 1;

        /// <summary>
        /// Marks it inactive, as the server is told.
        /// </summary>
        public async Task<bool> DeletePersonalisation(Guid id, string username, DateTime deletedUtc)
        {
            // Soft delete: the row stays, so lists called with activeOnly false still show it.
            // Gives false when the Id is unknown.
            Personalisation personalisation = await _database.FindAsync<Personalisation>(id);
            if (personalisation == null)
                return false;
            personalisation.Active = false;
            personalisation.ModifiedByName = username;
            personalisation.LastModified = deletedUtc;
            return await _database.UpdateAsync(personalisation) == 1;
        }

        #endregion

        #region Print records and print errors

        /// <summary>
        /// True only when one row was inserted.
        /// </summary>
        public async Task<bool> CreateNewPrintRecord(PrintRecordModel record) => await _database.InsertAsync(record) == 1;

        public Task UpdatePreviousPrintRecord(PrintRecordModel record) => _database.UpdateAsync(record);

        public Task<List<PrintRecordModel>> GetAllPrintRecordsAsync() => _database.Table<PrintRecordModel>().OrderByDescending(x => x.LastPrinted).ToListAsync();

        /// <summary>
        /// Records with no LastUploaded stamp are the ones still to be sent.
        /// </summary>
        public Task<List<PrintRecordModel>> GetRecordsToUploadAsync() => _database.Table<PrintRecordModel>().Where(x => x.LastUploaded == null).ToListAsync();

        /// <summary>
        /// How many times the registration was printed (reprints included) and when last.
        /// </summary>
        public async Task<Tuple<int, DateTime?>> GetNumberOfPreviousPrintsAsync(string registration)
        {
            // Each stored registration is upper-cased and compared with the argument.
            List<PrintRecordModel> records = await _database.Table<PrintRecordModel>().Where(x => x.Registration.ToUpper() == registration).ToListAsync();
            // Example: two records with PrintCount 2 and 1 give (3, the later LastPrinted). No
            // records give (0, null); the count check avoids calling Max on an empty list.
            return new Tuple<int, DateTime?>(records.Sum(x => x.PrintCount), records.Count == 0 ? null : records.Max(x => x.LastPrinted));
        }

        public Task SavePrintErrorAsync(PrintErrorModel printError) => _database.InsertAsync(printError);

        /// <summary>
        /// Same activeOnly filter as the personalisations, ordered by Code.
        /// </summary>
        public async Task<ObservableCollection<PrintErrorMessagesModel>> GetAllPrintErrorMessagesAsync(bool activeOnly) =>
            new ObservableCollection<PrintErrorMessagesModel>(await _database.Table<PrintErrorMessagesModel>().Where(x => x.Active || !activeOnly).OrderBy(x => x.Code).ToListAsync());

        /// <summary>
        /// Null when no message has this Id.
        /// </summary>
        public async Task<string> GetPrintErrorCode(Guid messageId) => (await _database.FindAsync<PrintErrorMessagesModel>(messageId))?.Code;

        /// <summary>
        /// Null when no message has this Id.
        /// </summary>
        public async Task<string> GetPrintErrorDescription(Guid messageId) => (await _database.FindAsync<PrintErrorMessagesModel>(messageId))?.Description;

        #endregion

        #region Web orders

        /// <summary>
        /// Stores a new order with its plates; an order already held (same reference) is skipped.
        /// </summary>
        public async Task AddWebOrdersAsync(WebOrdersModel order)
        {
            // The lock keeps two downloads of the same order from both passing the duplicate check
            // and both inserting.
            await _writeLock.WaitAsync();
            try
            {
                // Duplicates are judged by OrderReference only. A repeated download of an order
                // leaves the stored order and its plates untouched.
                if (await _database.Table<WebOrdersModel>().CountAsync(x => x.OrderReference == order.OrderReference) > 0)
                    return;
                // The server's Ids are cleared before inserting. order.Id is read after the insert
                // to set each plate's WebOrdersId.
                order.Id = 0;
                await _database.InsertAsync(order);
                // A null Plates list stores the order with no plates. WebOrderPrintedAsync then
                // counts such an order as fully printed.
                foreach (WebOrderPlatesModel plate in order.Plates ?? new List<WebOrderPlatesModel>())
                {
                    plate.Id = 0;
                    plate.WebOrdersId = order.Id;
                    await _database.InsertAsync(plate);
                }
            }
            finally { _writeLock.Release(); }
        }

        /// <summary>
        /// Outstanding means neither completed nor cancelled.
        /// </summary>
        public Task<int> GetOutstandingWebOrders() => _database.Table<WebOrdersModel>().CountAsync(x => x.Completed == null && x.Cancelled == null);

        /// <summary>
        /// Completed orders, or (false) those neither completed nor cancelled.
        /// </summary>
        public async Task<List<WebOrdersSummaryModel>> GetWebOrdersSummary(bool completed)
        {
            // With completed true, a completed order is listed even if it was also cancelled. With
            // false, cancelled orders appear in neither list.
            List<WebOrdersModel> orders = completed ? await _database.Table<WebOrdersModel>().Where(x => x.Completed != null).ToListAsync()
                : await _database.Table<WebOrdersModel>().Where(x => x.Completed == null && x.Cancelled == null).ToListAsync();
            return orders.Select(x => new WebOrdersSummaryModel { Id = x.Id, OrderReference = x.OrderReference, CustomerName = x.CustomerName }).ToList();
        }

        /// <summary>
        /// Plates of one order, reduced to summary fields. An unknown order Id gives an empty list.
        /// </summary>
        public async Task<List<WebOrderPlateSummaryModel>> GetWebOrderPlateSummary(int webOrderId) =>
            (await _database.Table<WebOrderPlatesModel>().Where(x => x.WebOrdersId == webOrderId).ToListAsync())
            .Select(x => new WebOrderPlateSummaryModel { Id = x.Id, WebOrdersId = x.WebOrdersId, Registration = x.Registration, PlateType = x.PlateType, PlateSize = x.PlateSize, WhichPlate = x.WhichPlate }).ToList();

        /// <summary>
        /// True when every plate of the order has been printed.
        /// </summary>
        public async Task<bool> WebOrderPrintedAsync(int orderId) => await _database.Table<WebOrderPlatesModel>().CountAsync(x => x.WebOrdersId == orderId && x.Printed == null) == 0;

        /// <summary>
        /// Stamps the UTC completion time and the user. Gives false when the order is missing or
        /// the update changed no row.
        /// </summary>
        public async Task<bool> SetWebOrderAsCompleted(int orderId, string username)
        {
            WebOrdersModel order = await _database.FindAsync<WebOrdersModel>(orderId);
            if (order == null)
                return false;
            order.Completed = DateTime.UtcNow;
            order.CompletedBy = username;
            return await _database.UpdateAsync(order) == 1;
        }

        /// <summary>
        /// Stamps the UTC cancellation time and the user. Gives false when the order is missing or
        /// the update changed no row.
        /// </summary>
        public async Task<bool> SetWebOrderAsCancelled(int orderId, string username)
        {
            WebOrdersModel order = await _database.FindAsync<WebOrdersModel>(orderId);
            if (order == null)
                return false;
            order.Cancelled = DateTime.UtcNow;
            order.CancelledBy = username;
            return await _database.UpdateAsync(order) == 1;
        }

        #endregion

        #region Orders

        /// <summary>
        /// Inserts the order, then all its items in one call. Nothing here sets the items' OrderId,
        /// so callers fill it in first; otherwise GetPreviousOrderItemsAsync cannot find the items.
        /// </summary>
        public async Task SaveRegularItemsOrderAsync(OrdersModel order, List<OrderItemsModel> items)
        {
            await _database.InsertAsync(order);
            await _database.InsertAllAsync(items);
        }

        public Task<List<OrdersModel>> GetPreviousOrdersAsync() => _database.Table<OrdersModel>().ToListAsync();

        public async Task<List<OrderItemsModel>> GetPreviousOrderItemsAsync(string orderReference)
        {
            // Finds the order by reference to get its Id. An unknown reference gives an empty
            // list, not null.
            OrdersModel order = await _database.Table<OrdersModel>().FirstOrDefaultAsync(x => x.OrderReference == orderReference);
            return order == null ? new List<OrderItemsModel>() : await _database.Table<OrderItemsModel>().Where(x => x.OrderId == order.Id).ToListAsync();
        }

        #endregion

        #region Licence

        /// <summary>
        /// Records a login; online is true only after the device check passed.
        /// </summary>
        public async Task UpdateLicenseAsync(string username, bool online)
        {
            // The licence is a single row with Id 1, created on first use.
            License licence = await _database.FindAsync<License>(1) ?? new License { Id = 1 };
            licence.LastLoggedIn = DateTime.UtcNow;
            licence.LastLoggedInUser = username;
            // LastOnline moves only on an online login, so offline logins keep counting toward
            // expiry.
            if (online)
                licence.LastOnline = DateTime.UtcNow;
            await _database.InsertOrReplaceAsync(licence);
        }

        /// <summary>
        /// Valid only with a passed online check in the last OfflineLicencePeriod.
        /// </summary>
        public async Task<bool> IsOfflineLicenseValidAsync()
        {
            // Example: last online 10 days ago gives true. Last online 31 days ago, or no licence
            // row, gives false.
            License licence = await _database.FindAsync<License>(1);
            // A missing LastOnline becomes MinValue, which gives a span far longer than the period
            // and so false.
            TimeSpan sinceOnline = DateTime.UtcNow - (licence?.LastOnline ?? DateTime.MinValue);
            // A negative span, where LastOnline is later than now (for instance after the device
            // clock is set back), also counts as invalid.
            return licence != null && sinceOnline >= TimeSpan.Zero && sinceOnline < OfflineLicencePeriod;
        }

        #endregion
    }
}
