/*
 * Builds the SelectedWebOrder for one web-order plate and stamps that plate as printed.
 * GetSelectedWebOrder finds the plate by its Id and then the plate's order through WebOrdersId. It
 * copies the order's customer and proof details and the plate's registration and layout fields
 * into one object. SetWebOrderPlateAsPrinted later takes that same object back and reads only its
 * PlateOrderId.
 */
using AllaVan.Models.AldaZoModel;
using AllaVan.ViewModels;
using System;
using System.Threading.Tasks;

namespace AllaVan.Classes
{
    public partial class AlriRiaDatabase
    {
        public async Task<SelectedWebOrder> GetSelectedWebOrder(int plateId)
        {
            WebOrderPlatesModel plate = await _database.FindAsync<WebOrderPlatesModel>(plateId);
            WebOrdersModel order = await _database.FindAsync<WebOrdersModel>(plate.WebOrdersId);
            return new SelectedWebOrder
            {
                OrderId = order.Id,
                OrderReference = order.OrderReference,
                PlateOrderId = plate.Id,
                CustomerName = order.CustomerName,
                CustomerAddress = order.CustomerAddress,
                PersonalProof = order.PersonalProof,
                ProofNumber = order.ProofNumber,
                ProofEntitlement = order.ProofEntitlement,
                EntitlementNumber = order.EntitlementNumber,
                Registration = plate.Registration,
                Template = plate.Template,
                Size = plate.PlateSize,
                Flag = plate.Flag,
                Border = plate.Border,
                Artwork = plate.Artwork
            };
        }

        /// <summary>
        /// Gives false when the plate row is missing or the update changed no row. Printed is
        /// stored in UTC, the same clock the order completion and cancellation stamps use.
        /// </summary>
        public async Task<bool> SetWebOrderPlateAsPrinted(SelectedWebOrder selectedWebOrder)
        {
            WebOrderPlatesModel plate = await _database.FindAsync<WebOrderPlatesModel>(selectedWebOrder.PlateOrderId);
            if (plate == null)
                return false;
            plate.Printed = DateTime.UtcNow;
            return await _database.UpdateAsync(plate) == 1;
        }
    }
}
