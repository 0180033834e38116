/*
 * Gives the web API handler whole-table reads of customers and customer artworks, and saves for
 * downloaded customers, customer artworks and print error reasons. Each save is an
 * insert-or-replace keyed on the row's primary key, so downloading the same item again overwrites
 * the stored row instead of adding a second one.
 */
using AllaVan.Models;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace AllaVan.Classes
{
    /// <summary>
    /// What the web API's downloads and uploads need from the local store.
    /// </summary>
    public partial class AlriRiaDatabase
    {
        public Task<List<CustomerModel>> GetAllCustomersAsync() => _database.Table<CustomerModel>().ToListAsync();

        public Task<List<CustomerArtworkModel>> GetAllCustomerArtworksAsync() => _database.Table<CustomerArtworkModel>().ToListAsync();

        public Task SaveCustomerAsync(CustomerModel customer) => _database.InsertOrReplaceAsync(customer);

        public Task SaveCustomerArtworkAsync(CustomerArtworkModel artwork) => _database.InsertOrReplaceAsync(artwork);

        public Task SavePrintErrorMessageAsync(PrintErrorMessagesModel message) => _database.InsertOrReplaceAsync(message);
    }
}
