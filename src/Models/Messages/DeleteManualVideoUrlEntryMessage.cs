/*
 * Wraps one ManulVideoUrlEntryViewModel reference as a message payload. The constructor sets it,
 * and the private setter keeps it fixed afterwards.
 */
using Tubedown.ViewModels.Entries;

namespace Tubedown.Models.Messages
{
    class DeleteManualVideoUrlEntryMessage
    {
        public ManulVideoUrlEntryViewModel ManulVideoUrlEntryViewModel { get; private set; }

        public DeleteManualVideoUrlEntryMessage(ManulVideoUrlEntryViewModel manulVideoUrlEntryViewModel)
        {
            ManulVideoUrlEntryViewModel = manulVideoUrlEntryViewModel;
        }
    }
}
