/*
 * Publishes a delete request for this parsing entry to whatever subscribes through the
 * IoC-resolved aggregator.
 */
using System.Threading.Tasks;
using Caliburn.Micro;
using Tubedown.Models.Messages;

namespace Tubedown.ViewModels.Entries
{
    public class ParsingEntryViewModel
    {
        /// <summary>
        /// Requests removal of the parsing entry.
        /// </summary>
        public Task DeleteEntry()
        {
            // The publish task is not awaited, so the method returns before any handler
            // necessarily runs.
            IoC.Get<IEventAggregator>().PublishOnUIThreadAsync(
                new DeleteParsingEntryMessage(this));

            return Task.CompletedTask;
        }
    }
}
