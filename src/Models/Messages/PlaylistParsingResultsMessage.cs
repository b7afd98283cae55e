/*
 * Carries a list of PlaylistParsingEntryViewModel results. The constructor stores the given list
 * reference itself, so sender and receiver share one list.
 */
using System.Collections.Generic;
using Tubedown.ViewModels.Entries;

namespace Tubedown.Models.Messages
{
    class PlaylistParsingResultsMessage
    {
        public List<PlaylistParsingEntryViewModel> PlaylistParsingResults { get; private set; }

        public PlaylistParsingResultsMessage(List<PlaylistParsingEntryViewModel> playlistParsingResults)
        {
            PlaylistParsingResults = playlistParsingResults;
        }
    }
}
