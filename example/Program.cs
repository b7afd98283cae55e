/*
 * Runs the entry view models outside the app. It sets up console logging and a static IoC
 * container that holds one event aggregator, and subscribes a Listener to that aggregator. It then
 * prints the subtitle choices read from a JSON info file, builds a downloaded entry and a manual
 * URL entry, and deletes each one. Deleting an entry publishes a delete message through the
 * aggregator, and the Listener's handlers remove that entry from their lists, so the IoC and
 * subscription setup must come before any delete call.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using Caliburn.Micro;
using Newtonsoft.Json.Linq;
using NLog;
using Tubedown.Models;
using Tubedown.Models.Messages;
using Tubedown.ViewModels.Entries;

namespace Tubedown.Example
{
    /// <summary>
    /// The part of the program that is not in this library, as its bootstrapper and main view model
    /// do it: logging, IoC and a listener that removes deleted entries.
    /// </summary>
    internal class Program
    {
        private static void Main(string[] args)
        {
            // Sends the output of every logger to the console.
            NLog.LogManager.Setup().LoadConfiguration(builder => builder.ForLogger().WriteToConsole());
            var container = new SimpleContainer();
            container.Singleton<IEventAggregator, EventAggregator>();
            // Entries resolve the aggregator through the static IoC, so this assignment must run
            // before any entry deletes itself.
            IoC.GetInstance = container.GetInstance;
            var listener = new Listener();
            // Handlers run on the publishing thread rather than through a dispatcher.
            IoC.Get<IEventAggregator>().SubscribeOnPublishedThread(listener);

            // args[0] is the path of the info JSON and args[1] the media file; a missing argument
            // throws IndexOutOfRangeException.
            var info = JObject.Parse(File.ReadAllText(args[0]));
            // A missing key yields null, and PrintChoices then prints nothing for it.
            PrintChoices(info["subtitles"]?.ToObject<Subtitles>(), false);
            PrintChoices(info["automatic_captions"]?.ToObject<AutomaticCaptions>(), true);

            // A relative path is resolved against the current directory; if the file is absent,
            // the tests show FileSize 0 and a null Ext.
            var downloaded = new DownloadedEntryViewModel(null, Path.GetFullPath(args[1]), null, null);
            listener.DownloadedEntries.Add(downloaded);
            Console.WriteLine($"{downloaded.Title} {downloaded.FileSize} {downloaded.Ext}");
            downloaded.OpenFileLocation();
            downloaded.DeleteEntry();

            var manual = new ManulVideoUrlEntryViewModel("https://example.com/watch?v=1");
            listener.VideoUrlEntries.Add(manual);
            manual.DeleteUrl();

            // These counts show which entries the delete handlers have removed by this point.
            Console.WriteLine($"downloaded: {listener.DownloadedEntries.Count}, urls: {listener.VideoUrlEntries.Count}");
        }

        private static void PrintChoices(object tracks, bool isAuto)
        {
            // A null tracks object falls back to an empty property array, so the loop simply does
            // nothing.
            foreach (var property in tracks?.GetType().GetProperties() ?? Array.Empty<System.Reflection.PropertyInfo>())
            {
                // Languages missing from the JSON leave their property null, which fails this type
                // test and is skipped. For example, the key "en" fills En, which becomes a choice
                // named "En".
                if (property.GetValue(tracks) is List<Subtitle> subtitles)
                {
                    var choice = new SubtitleFormatViewModel(property.Name, subtitles, isAuto);
                    Console.WriteLine($"{property.Name}: {choice.Description} {choice.Lang} {choice.SelectedSubtitle.ext}");
                }
            }
        }
    }

    internal class Listener : IHandle<DeleteDownloadedEntryMessage>, IHandle<DeleteManualVideoUrlEntryMessage>
    {
        public List<DownloadedEntryViewModel> DownloadedEntries { get; } = new List<DownloadedEntryViewModel>();

        public List<ManulVideoUrlEntryViewModel> VideoUrlEntries { get; } = new List<ManulVideoUrlEntryViewModel>();

        public Task HandleAsync(DeleteDownloadedEntryMessage message, CancellationToken cancellationToken)
        {
            DownloadedEntries.Remove(message.DownloadedEntryViewModel);
            return Task.CompletedTask;
        }

        public Task HandleAsync(DeleteManualVideoUrlEntryMessage message, CancellationToken cancellationToken)
        {
            VideoUrlEntries.Remove(message.ManulVideoUrlEntryViewModel);
            return Task.CompletedTask;
        }
    }
}
