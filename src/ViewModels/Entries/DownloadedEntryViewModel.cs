/*
 * Represents a finished download for display and reads its name, size and extension from the file
 * on disk when it is built. Its actions either publish a DeleteDownloadedEntryMessage carrying
 * this entry or open Explorer on the file.
 */
using System.Diagnostics;
using System.IO;
using System.Threading.Tasks;
using Caliburn.Micro;
using Tubedown.Models.Messages;

namespace Tubedown.ViewModels.Entries
{
    public class DownloadedEntryViewModel
    {
        public string Thumbnail { get; private set; }

        public string FilePath { get; private set; }

        public string Title { get; private set; }

        public string Duration { get; private set; }

        public long FileSize { get; private set; }

        public string Url { get; private set; }
        public string Ext { get; private set; }

        public DownloadedEntryViewModel(string thumbnail, string filePath, string duration, string url)
        {
            // A missing file makes Length throw FileNotFoundException, which is swallowed after
            // Title is already set. Url, Thumbnail, FilePath, Duration and Title keep their
            // values, while FileSize stays 0 and Ext stays null. Other exceptions still propagate.
            try
            {
                Url = url;
                Thumbnail = thumbnail;
                FilePath = filePath;
                Duration = duration;

                var fileInfo = new FileInfo(filePath);
                Title = fileInfo.Name;
                FileSize = fileInfo.Length;
                // Trim strips leading and trailing dots, so ".mp4" becomes "mp4", and a file with
                // no extension gives an empty string.
                Ext = fileInfo.Extension.Trim(new char[] { '.' });
            }
            catch (FileNotFoundException)
            {
            }
        }

        /// <summary>
        /// Requests removal of the downloaded entry.
        /// </summary>
        public Task DeleteEntry()
        {
            // The publish is not awaited, so the returned task completes at once, whenever the
            // handlers actually run.
            IoC.Get<IEventAggregator>().PublishOnUIThreadAsync(
                new DeleteDownloadedEntryMessage(this));

            return Task.CompletedTask;
        }

        /// <summary>
        /// Opens the containing folder and select the file.
        /// </summary>
        public void OpenFileLocation()
        {
            // The quotes keep a path that contains spaces together as one /select argument.
            Process.Start("explorer.exe", $"/select,\"{FilePath}\"");
        }
    }
}
