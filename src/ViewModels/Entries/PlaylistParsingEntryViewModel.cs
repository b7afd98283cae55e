/*
 * Holds one playlist entry found during parsing, read-only from outside. The constructor stores
 * url, title, optional duration and thumbnail exactly as given, so its thumbnail argument replaces
 * the default path even when that argument is null.
 */
namespace Tubedown.ViewModels.Entries {
    public class PlaylistParsingEntryViewModel {

        public string Url { get; private set; }

        public string Title { get; private set; }

        public double? Duration { get; private set; }

        public string Thumbnail { get; private set; } = "/Assets/Images/video-normal.png";

        public PlaylistParsingEntryViewModel(string url, string title, double? duration, string thumbnail) {
            Url = url;
            Title = title;
            Duration = duration;
            Thumbnail = thumbnail;
        }
    }
}
