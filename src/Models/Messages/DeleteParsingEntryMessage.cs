/*
 * Carries one ParsingEntryViewModel as a message payload, fixed at construction by the private
 * setter.
 */
using Tubedown.ViewModels.Entries;

namespace Tubedown.Models.Messages
{
    class DeleteParsingEntryMessage
    {
        public ParsingEntryViewModel ParsingEntry { get; private set; }

        public DeleteParsingEntryMessage(ParsingEntryViewModel parsingEntry)
        {
            ParsingEntry = parsingEntry;
        }
    }
}
