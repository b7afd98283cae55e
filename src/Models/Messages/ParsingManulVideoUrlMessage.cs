/*
 * Carries a list of ManulVideoUrlEntryViewModel items. The list reference is stored, not copied,
 * so later changes to that list show through.
 */
using System.Collections.Generic;
using Tubedown.ViewModels.Entries;

namespace Tubedown.Models.Messages
{
    class ParsingManulVideoUrlMessage
    {
        public List<ManulVideoUrlEntryViewModel> VideoUrlEntries { get; private set; }

        public ParsingManulVideoUrlMessage(List<ManulVideoUrlEntryViewModel> videoUrlEntries)
        {
            VideoUrlEntries = videoUrlEntries;
        }
    }
}
