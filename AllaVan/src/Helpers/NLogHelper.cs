/*
 * One static logger is built when the class is first used, so every NLogHelper instance writes
 * through the same configuration. Messages from Debug upward are kept, each logged together with
 * its exception where one is given.
 */
using NLog;
using System;
using System.IO;

namespace AllaVan.Helpers
{
    /// <summary>
    /// Writes to a daily file under LocalApplicationData/logs.
    /// </summary>
    public class NLogHelper
    {
        /// <summary>
        /// The ${shortdate} layout in the file name starts a new file each day.
        /// </summary>
        private static readonly Logger _logger = LogManager.Setup().LoadConfiguration(builder =>
            builder.ForLogger().FilterMinLevel(LogLevel.Debug).WriteToFile(
                Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "logs", "alriria-${shortdate}.log")))
            .GetLogger("AllaVan");

        public void Debug(string message, Exception ex) => _logger.Debug(ex, message);

        public void Info(string message) => _logger.Info(message);

        public void Warn(string message, Exception ex) => _logger.Warn(ex, message);

        public void Error(string message, Exception ex) => _logger.Error(ex, message);
    }
}
