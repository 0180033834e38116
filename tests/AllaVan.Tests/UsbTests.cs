/*
 * Checks that the SOLVOFEN print path of the Usb class sends each command followed by CR LF. The
 * test sets the USB manager on MainActivity and fires a device-attached broadcast so a printer is
 * picked. It then prints three commands carrying a unique marker and looks for them in the printer
 * output file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using AllaVan.Droid;
using AllaVan.Droid.Classes;
using Android.App;
using Android.Content;
using Android.Hardware.Usb;
using Xunit;

namespace AllaVan.Tests
{
    public class UsbTests
    {
        [Fact]
        public void SOLVOFENPrintSendsTheCommandsCrLfTerminated()
        {
            // Reuses an output path set earlier in the process, and otherwise picks a fresh temp
            // file.
            if (string.IsNullOrEmpty(Environment.GetEnvironmentVariable("ALLAVAN_PRINTER_OUT")))
                Environment.SetEnvironmentVariable("ALLAVAN_PRINTER_OUT", Path.Combine(Path.GetTempPath(), $"allavan-usbtests-{Guid.NewGuid():N}.out"));

            // MainActivity.OnCreate keeps the USB manager; the attach broadcast then picks the printer.
            typeof(MainActivity).GetProperty(nameof(MainActivity.USBManager)).SetValue(null, (UsbManager)Application.Context.GetSystemService(Context.UsbService));
            new MainActivity.UsbDeviceAttachedReceiver().OnReceive(Application.Context, new Intent("android.hardware.usb.action.USB_DEVICE_ATTACHED"));

            // A fresh marker makes the expected text unique, since the output file may already
            // hold other tests' prints.
            var marker = Guid.NewGuid().ToString("N");
            Assert.True(new Usb().SOLVOFENPrint(new List<string> { "CLS", $"TEXT 10,10,\"3\",0,1,1,\"{marker}\"", "PRINT 1,1" }));
            Assert.Contains($"CLS\r\nTEXT 10,10,\"3\",0,1,1,\"{marker}\"\r\nPRINT 1,1\r\n", File.ReadAllText(Environment.GetEnvironmentVariable("ALLAVAN_PRINTER_OUT")));
        }
    }
}
