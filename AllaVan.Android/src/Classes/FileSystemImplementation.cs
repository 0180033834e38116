using Android.App;
using System;
using System.IO;
using System.Xml;
using System.Xml.Linq;
using Xamarin.Forms;
using AllaVan.Interfaces;

[assembly: Xamarin.Forms.Dependency(typeof(AllaVan.Droid.Classes.FileSystemImplementation))]
namespace AllaVan.Droid.Classes
{
    public class FileSystemImplementation : IFileSystem
    {
        /// <summary>
        /// This is a work-around for some of the secure folders (i.e. app specific folders) that are not going to be 
        /// returned when reading a file directory.
        /// </summary>
        public string GetExternalStorage()
        {
            return Android.App.Application.Context.GetExternalFilesDir("").Path;
        }

        /// <summary>
        /// This stores the input message in an XML file with path: android/data/com.bridalix.alriria/files/logs/info.xml
        /// </summary>
        public void LogInfo(string message)
        {
            // Any failure, including a malformed log file, is swallowed so logging never
            // interrupts the app.
            try
            {                
                string dir = Path.Combine(Android.OS.Environment.ExternalStorageDirectory.AbsolutePath, "android", "data", "com.bridalix.alriria", "files", "logs");

                XDocument xml;
                // A missing file starts a new document with an empty "entries" root for the append
                // below.
                if (!File.Exists(dir + "/info.xml"))
                {
                    xml = new XDocument();
                    xml.Add(new XElement("entries"));
                }
                else
                {
                    // No DTDs or external resolution, so loading the log cannot expand or fetch
                    // entities.
                    var settings = new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null };
                    using (var reader = XmlReader.Create(dir + "/info.xml", settings))
                    {
                        xml = XDocument.Load(reader);
                    }
                }

                // Each call rewrites the whole file with one more "entry" element.
                xml.Root.Add(new XElement("entry", message));
                xml.Save(dir + "/info.xml");
            }
            catch (Exception)
            {
            }
        }
    }
}
