using Caliburn.Micro;
using NLog;
using Tubedown.Models.Messages;

namespace Tubedown.ViewModels.Entries
{
    /// <summary>
    /// This is the url entry the user inputed manually.
    /// </summary>
    internal class ManulVideoUrlEntryViewModel
    {
        public string VideoUrl { get; private set; }

        /// <summary>
        /// Logger and aggregator are resolved per instance at construction, so IoC must be
        /// configured before any entry is created.
        /// </summary>
        private readonly ILogger logger = NLog.LogManager.GetCurrentClassLogger();

        private readonly IEventAggregator eventAggregator = IoC.Get<IEventAggregator>();

        public ManulVideoUrlEntryViewModel(string videoUrl)
        {
            VideoUrl = videoUrl;
        }

        /// <summary>
        /// Remove and delete the entry.
        /// </summary>
        public void DeleteUrl()
        {
            logger.Info("Deleted Url: {0}", VideoUrl);
            // Fire-and-forget publish; removal happens in whoever handles the message, after this
            // returns.
            eventAggregator.PublishOnUIThreadAsync(
                new DeleteManualVideoUrlEntryMessage(this));
        }
    }
}
