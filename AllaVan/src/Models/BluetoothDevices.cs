/*
 * Bluetooth devices by name and MAC address; ToString returns the name, so a list shown without a
 * template displays names.
 */
using System.Collections.ObjectModel;

namespace AllaVan.Models
{
	public class BluetoothDevices
	{
		public ObservableCollection<BluetoothDevice> Devices { get; set; }
	}

	public class BluetoothDevice
	{
		public string Name { get; set; }
		public string MacAddress { get; set; }

		public override string ToString() => Name;
	}
}
