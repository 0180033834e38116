/*
 * Sends labels and status queries to two kinds of printer from Android, exposed to shared code
 * through the Xamarin.Forms dependency registration below. Godex printers are reached through the
 * static Com.Godex.Godex API, which needs GetMainContext, then Openport, then Setup and commands,
 * and finally CheckStatus or Close. SOLVOFEN printers get newline-joined text commands sent as
 * UTF-8 bytes, over USB or Bluetooth. USB state is not found here but read from the static
 * MainActivity.USBManager and MainActivity.USBDevice. Failures are mostly swallowed and reported
 * as false, null or a log line.
 */
using Android.App;
using Android.Graphics;
using Android.Hardware.Usb;
using Android.Views;
using AllaVan.Classes;
using AllaVan.Droid.Classes;
using AllaVan.Extensions;
using AllaVan.Helpers;
using AllaVan.Interfaces;
using AllaVan.ViewModels;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;

[assembly: Xamarin.Forms.Dependency(typeof(AllaVan.Droid.Classes.Usb))]
namespace AllaVan.Droid.Classes
{
    public class Usb : IUsb
    {
        public Usb()
        {
        }

        /// <summary>
        /// Lists attached USB devices as "name productId vendorId", one string per device. Returns
        /// an empty list when none are attached; any exception is rethrown as a plain Exception
        /// carrying only the message.
        /// </summary>
        public List<string> Devices()
        {
            var filePath = System.IO.Path.Combine(global::Android.OS.Environment.GetExternalStoragePublicDirectory(global::Android.OS.Environment.DirectoryDownloads).AbsolutePath, "plate.pcx");
            var file = new Java.IO.File(filePath);
            var devices = new List<string>();

            UsbManager usbManager = (UsbManager)Application.Context.GetSystemService(Android.Content.Context.UsbService);
            try
            {
                if (usbManager.DeviceList.Count != 0) /* usb not null */
                {
                    foreach (var device in usbManager.DeviceList.Values)
                    {
                        devices.Add(device.DeviceName + " " + device.ProductId.ToString() + " " + device.VendorId.ToString());
                    }
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            return devices;
        }

        /// <summary>
        /// Prints the bundled plate.png asset over the USB port with fixed setup values; if the
        /// port does not open or anything throws, it returns without any signal.
        /// </summary>
        public void GodexPrint()
        {
            Com.Godex.Godex.GetMainContext(Android.App.Application.Context);
            bool printerOpen = Com.Godex.Godex.Openport(null, 3);
            if (printerOpen)
            {
                try
                {
                    var stream = global::Android.App.Application.Context.Assets.Open("plate.png");
                    var bitmap = global::Android.Graphics.BitmapFactory.DecodeStream(stream);

                    Com.Godex.Godex.Setup("520", "8", "2", "1", "3", "0");
                    Com.Godex.Godex.SendCommand("^L");
                    Com.Godex.Godex.PutImage(0,48, bitmap);
                    Com.Godex.Godex.SendCommand("E");

                    stream.Dispose();
                    bitmap.Dispose();
                }
                catch (Exception)
                {

                }
            }
        }

        /// <summary>
        /// Prints an image file to a Godex printer using position, darkness, speed and connection
        /// type from settings. settings must not be null: VerticalPosition and HorizontalPosition
        /// are read before any try.
        /// </summary>
        public void GodexPrint(string printImage, SettingsViewModel settings)
        {
            NLogHelper logger = new NLogHelper();
            // Both positions are stored in tenths and divided by 10 before conversion, so a
            // setting of 50 is passed as 5.0.
            var labelHeight = NumberExtensions.ConvertMMToPixels((settings.VerticalPosition/10.0f), 203f);
            var labelXCorrecter = NumberExtensions.ConvertMMToPixels((settings.HorizontalPosition / 10.0f), 203f);
            var labelZCorrecter = NumberExtensions.ConvertMMToPixels(5.3f, 203f);
            bool printerOpen;

            try 
			{
				Com.Godex.Godex.GetMainContext(Android.App.Application.Context);
				logger.Info($"Got main context");
				// A null or unknown Connection falls back to the same USB call as "USB"; matching
				// ignores case through ToUpper.
				switch (settings?.Connection?.ToUpper()) 
				{
					case "USB":
						logger.Info($"Usb printer");
						printerOpen = Com.Godex.Godex.Openport(null, 3);
						break;
					case "BLUETOOTH":
						logger.Info($"Bluetooth printer");
						printerOpen = Com.Godex.Godex.Openport(settings.PrinterMacAddress, 2);
						break;
					default:
						logger.Info($"Defaulting to Usb printer");
						printerOpen = Com.Godex.Godex.Openport(null, 3);
						break;
				}
			}
			catch 
			{
                // get out of here by returning out of the print method
                return;
            }

			// Reached with printerOpen always assigned, since every switch branch sets it and a
			// throw returns early.
			if (printerOpen) 
			{
				try 
				{
					var printerStatus = Com.Godex.Godex.CheckStatus();
                    logger.Info($"Printer status before printing is {printerStatus}");
					
					// The file is opened read-only and both the stream and bitmap are disposed
					// when the block ends, after the printer is closed.
					using (Stream stream = new FileStream(printImage, System.IO.FileMode.Open, System.IO.FileAccess.Read))
					using (var bitmap = global::Android.Graphics.BitmapFactory.DecodeStream(stream)) {

						// Darkness and speed are passed through as strings from settings,
						// unchecked.
						Com.Godex.Godex.Setup("520", settings.PrintDarkness, settings.PrintSpeed, "1", "3", "0");
						logger.Info($"Printer has been set up");
						
						Com.Godex.Godex.SendCommand("^W108");
						logger.Info($"^W108 command sent");
						
						Com.Godex.Godex.SendCommand("^LR2");
						logger.Info($"^LR2 command sent");
						
						logger.Info($"Sending image to the printer");
						logger.Info($"ByteCount = {bitmap.ByteCount}");
						logger.Info($"AllocationByteCount = {bitmap.AllocationByteCount}");
						logger.Info($"Density = {bitmap.Density}");
						logger.Info($"Width = {bitmap.Width}");
						logger.Info($"Height = {bitmap.Height}");
						// Offsets are rounded up to whole pixels, e.g. 39.2 becomes 40; the second
						// one adds a fixed 5.3 conversion to the horizontal setting.
						var imageSent = Com.Godex.Godex.PutImage((int)Math.Ceiling(labelHeight), (int)Math.Ceiling(labelZCorrecter + labelXCorrecter), bitmap);
						if (imageSent)
							logger.Info($"Image sent to the printer returned true.");
						else
							logger.Info($"Image sent to the printer returned false.");
						
						// The sleep blocks the calling thread for seven seconds, and only
						// Bluetooth connections wait before "E" is sent.
						if (settings?.Connection?.ToUpper() == "BLUETOOTH")
						{
                            // wait for the printer to finish printing
                            System.Threading.Thread.Sleep(7000);
                        }
						Com.Godex.Godex.SendCommand("E");
						logger.Info($"E command sent");
						
						printerStatus = Com.Godex.Godex.CheckStatus();
                        logger.Info($"Printer status at the end is {printerStatus}");
						
						Com.Godex.Godex.Close();
						logger.Info($"Connection to the printer closed.");
					}
				}
				catch (Exception ex) 
				{
					logger.Error($"Error printing to Godex printer.", ex);
				}
			}
		}
			

        #region Bluetooth Godex

        /// <summary>
        /// Opens the port the same way as the Godex print method and returns the status
        /// description, a localized failure text when the port does not open, or null if anything
        /// throws. The port is opened but not closed here.
        /// </summary>
        public string GetPrinterStatus(SettingsViewModel settings)
        {
            string status;
            try
            {
                Com.Godex.Godex.GetMainContext(Android.App.Application.Context);
                bool printerOpen;

                switch (settings?.Connection?.ToUpper())
                {
                    case "USB":
                        printerOpen = Com.Godex.Godex.Openport(null, 3);
                        break;
                    case "BLUETOOTH":
                        printerOpen = Com.Godex.Godex.Openport(settings.PrinterMacAddress, 2);
                        break;
                    default:
                        printerOpen = Com.Godex.Godex.Openport(null, 3);
                        break;
                }

                if (printerOpen)
                {
                    status = Com.Godex.Godex.CheckStatus().StatusDescription();
                }
                else
                {
                    status = Resources.AppResources.FailedToConnectToPrinter;
                }
            }
            catch (Exception)
            {
                status = null;
            }
            return status;
        }

        #endregion Bluetooth Godex

        #region USB SOLVOFEN

        /// <summary>
        /// True only while MainActivity holds a USB device; nothing here queries the system.
        /// </summary>
        public bool UsbDeviceConnected()
        {
            bool host = false;
            if (MainActivity.USBDevice != null)
            {
                host = true;
            }
            return host;
        }

        /// <summary>
        /// Sends SOLVOFEN commands to the USB device held by MainActivity, showing a toast and
        /// returning false when none is set.
        /// </summary>
        public bool SOLVOFENPrint(List<string> commands)
        {
            if (MainActivity.USBDevice == null)
            {
                AlriRiaUtilities.GetLongToast(Resources.AppResources.UsbPrinterNotConnected, false)?.Show();
                return false;
            }

            bool hasPrinted = false;
            var outputString = new System.Text.StringBuilder();

            try
            {
                // Each command ends with CRLF, so ["A", "B"] becomes "A\r\nB\r\n", six bytes in
                // UTF-8.
                foreach (var command in commands)
                {
                    outputString.Append(command + "\r\n");
                }
                var bytes = System.Text.Encoding.UTF8.GetBytes(outputString.ToString());
                var printPlate = new tsclib.usb();
                printPlate.openport(MainActivity.USBManager, MainActivity.USBDevice);
                printPlate.sendcommand(bytes);
                // True means sendcommand returned without throwing, not that a label came out; any
                // exception leaves it false.
                hasPrinted = true;
            }
            catch
            {

            }

            return hasPrinted;
        }

        #endregion USB SOLVOFEN


        #region Bluetooth SOLVOFEN

        /// <summary>
        /// Runs the whole Bluetooth exchange on a thread pool thread so the caller is not blocked.
        /// A call with only commands and a MAC address binds to this overload, since C# prefers the
        /// candidate that needs no default arguments.
        /// </summary>
        public async Task<bool> SOLVOFENBluetoothPrint(List<string> commands, string macAddress)
        {
            bool hasPrinted = false;
            var outputString = new System.Text.StringBuilder();
            tsclib.bluetooth printPlate = new tsclib.bluetooth();

            await Task.Run(() =>
            {
                try
                {
                    printPlate.openport(macAddress);

                    // The status result is discarded.
                    printPlate.printerstatus();

                    foreach (var command in commands)
                    {
                        outputString.Append(command + "\r\n");
                    }

                    var bytes = System.Text.Encoding.UTF8.GetBytes(outputString.ToString());

                    printPlate.sendcommand(bytes);
                    hasPrinted = true;
                }
                catch
                {
                }
                finally
                {
                    // Runs whether or not sending failed, so the port is closed on every path
                    // after openport is attempted.
                    printPlate.closeport();
                }
            });

            return hasPrinted;
        }

        /// <summary>
        /// Uploads an image file to the printer, then sends the commands, through a different
        /// library class than the overload above. A null printImageFile makes FileStream throw,
        /// which is caught and yields false.
        /// </summary>
        public async Task<bool> SOLVOFENBluetoothPrint(List<string> commands, string macAddress, string printImageFile = null)
        {
            bool hasPrinted = false;
            var outputString = new System.Text.StringBuilder();

            Com.Example.Tscdll.SOLVOFENActivity printPlate = new Com.Example.Tscdll.SOLVOFENActivity();

            try
            {
                printPlate.Openport(macAddress);

                // Fixed waits give the link five seconds after opening and thirty after the image
                // download before commands follow.
                await Task.Delay(5000);

                printPlate.Printerstatus();
                printPlate.Printermileage();

                using (Stream stream = new FileStream(printImageFile, System.IO.FileMode.Open, System.IO.FileAccess.Read))
                using (var bitmap = global::Android.Graphics.BitmapFactory.DecodeStream(stream))
                {
                    // The bitmap is stored on the printer under the name "plate.png" with its own
                    // width and height.
                    printPlate.DownloadPNG(bitmap, bitmap.Width, bitmap.Height, "plate.png", false);

                    await Task.Delay(30000);
                }

                foreach (var command in commands)
                {
                    outputString.Append(command + "\r\n");
                }

                var bytes = System.Text.Encoding.UTF8.GetBytes(outputString.ToString());

                printPlate.Sendcommand(bytes);
                hasPrinted = true;
            }
            catch (Exception)
            {
            }
            finally 
            {
                // Close and Dispose run on every path, including after a failed open or a missing
                // file.
                printPlate.Closeport();
                printPlate.Dispose();
            }

            return hasPrinted;
        }

        #endregion Bluetooth SOLVOFEN
    }
}
