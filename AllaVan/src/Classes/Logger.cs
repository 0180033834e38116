/*
 * Appends timestamped lines to a per-day text file in a logs folder under the external storage
 * path from the IFileSystem dependency service. Every exception is swallowed, so a logging failure
 * never reaches the caller.
 */
using AllaVan.Interfaces;
using Plugin.LatestVersion.Abstractions;
using System;
using System.IO;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace AllaVan.Classes
{
    public static class Logger
    {
        public static async Task LogInfo(string message)
        {
            try
            {
                // Throws when no IFileSystem implementation is registered; the catch below absorbs
                // that.
                string storageLocation = Xamarin.Forms.DependencyService.Get<IFileSystem>()
                               .GetExternalStorage() + "/logs";

                // One file per day, named info followed by two-digit day, month and year.
                string txtFilePath = String.Format("{0}/info{1:ddMMyy}.txt", storageLocation, DateTime.Now);

                // File.Exists is false for a directory, so this branch runs on each call;
                // CreateDirectory does nothing when the folder already exists.
                if (!File.Exists(storageLocation))
                {
                    Directory.CreateDirectory(storageLocation);
                }

                
                // The true argument opens in append mode, creating the file when it is absent.
                using (StreamWriter objStreamWriter = new StreamWriter(txtFilePath, true))
                {
                    await objStreamWriter.WriteLineAsync(String.Format("{0:dd/MM/yyyy HH:mm:ss} - {1}", 
                        DateTime.Now, message));
                    objStreamWriter.Close();
                }
            }
            catch (Exception)
            {
            }
        }


    }
}
