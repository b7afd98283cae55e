/*
 * Wraps one DownloadedEntryViewModel reference as a message payload. Its setter is public, so any
 * holder can replace it.
 */
using Tubedown.ViewModels.Entries;

namespace Tubedown.Models.Messages
{
    class DeleteDownloadedEntryMessage
    {
        public DownloadedEntryViewModel DownloadedEntryViewModel { get; set; }

        public DeleteDownloadedEntryMessage(DownloadedEntryViewModel downloadedEntryViewModel)
        {
            DownloadedEntryViewModel = downloadedEntryViewModel;
        }
    }
}
