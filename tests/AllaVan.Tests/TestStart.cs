using System;
using System.IO;
using System.Runtime.CompilerServices;

namespace AllaVan.Tests
{
    internal static class TestStart
    {
        // The app keeps its database and downloads in LocalApplicationData: the tests get a fresh one of their own.
        // The Android head is loaded first, as on a device, so that DependencyService finds its services whichever test runs first.
        [ModuleInitializer]
        internal static void Initialise()
        {
            string folder = Path.Combine(Path.GetTempPath(), "allavan-tests");
            if (Directory.Exists(folder)) Directory.Delete(folder, true);
            Directory.CreateDirectory(folder);
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", folder);
            _ = typeof(AllaVan.Droid.MainActivity).Assembly;
        }
    }
}
