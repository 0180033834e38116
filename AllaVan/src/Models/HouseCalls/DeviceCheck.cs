/*
 * Server device-check result; LoginViewModel accepts the device only when Checked is true.
 */
namespace AllaVan.Models.HouseCalls
{
	public class DeviceCheck
	{
		public bool Checked { get; set; }
	}
}
