/*
 * xUnit tests for the model and entry types. They cover binding subtitle tracks from info JSON,
 * mapping property names to language codes and labels, naming audio languages, reading a
 * downloaded file's name, size and extension, delivering delete messages to a subscriber, and
 * converting a payment price. The delete test replaces the static IoC.GetInstance with its own
 * container, which affects anything else that resolves through IoC. Its Listener completes one
 * TaskCompletionSource per message type, so the test can await each delivery.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using Caliburn.Micro;
using Newtonsoft.Json;
using Tubedown.Models;
using Tubedown.Models.ApiData;
using Tubedown.Models.Messages;
using Tubedown.ViewModels.Entries;
using Xunit;

namespace Tubedown.Tests
{
    public class EntryTests
    {
        [Fact]
        public void SubtitleTracksAreReadFromInfoJson()
        {
            // The "xx-unknown" key has no matching property, and Newtonsoft ignores it by default
            // instead of failing.
            var info = Newtonsoft.Json.Linq.JObject.Parse(@"{
                ""subtitles"": { ""en"": [{ ""ext"": ""vtt"", ""url"": ""u1"", ""name"": ""English"" }],
                                 ""zh-Hans"": [{ ""ext"": ""vtt"" }, { ""ext"": ""json3"" }],
                                 ""xx-unknown"": [{ ""ext"": ""vtt"" }] },
                ""automatic_captions"": { ""zh-Hans-en"": [{ ""ext"": ""srv1"", ""url"": ""u2"" }] } }");

            var subtitles = info["subtitles"].ToObject<Subtitles>();
            var captions = info["automatic_captions"].ToObject<AutomaticCaptions>();

            Assert.Equal("u1", subtitles.En[0].url);
            Assert.Equal("English", subtitles.En[0].name);
            // Both zh-Hans entries are kept in order, including the one in json3 format.
            Assert.Equal(2, subtitles.ZhHans.Count);
            // Languages absent from the JSON stay null rather than empty lists.
            Assert.Null(subtitles.De);
            Assert.Equal("srv1", captions.ZhHansEn[0].ext);
            Assert.Null(captions.En);
        }

        [Fact]
        public void SubtitleChoiceMapsNameAndSelectsSrt()
        {
            // A single vtt track becomes two choices, with srt selected by default.
            var plain = new SubtitleFormatViewModel("ZhHans", new List<Subtitle> { new Subtitle { ext = "vtt" } });
            Assert.Equal("zh-Hans", plain.Lang);
            Assert.Equal("中文简体", plain.Description);
            Assert.Equal(2, plain.Subtitles.Count);
            Assert.Equal("srt", plain.SelectedSubtitle.ext);

            // The auto flag picks the caption mapping, so ZhHansEn maps to the code zh-Hans-en
            // with a "translated from English" label.
            var auto = new SubtitleFormatViewModel("ZhHansEn", new List<Subtitle>(), true);
            Assert.Equal("zh-Hans-en", auto.Lang);
            Assert.Equal("中文简体(翻译自英语)", auto.Description);
            Assert.True(auto.IsAuto);

            // De looked up with the auto flag set gives empty strings rather than throwing.
            var wrongFlag = new SubtitleFormatViewModel("De", new List<Subtitle>(), true);
            Assert.Equal(string.Empty, wrongFlag.Lang);
            Assert.Equal(string.Empty, wrongFlag.Description);
        }

        [Fact]
        public void AudioFormatNamesKnownLanguageAndKeepsUnknownCode()
        {
            // A known code is shown by its localized name; an unknown code like "sv" is returned
            // unchanged. Null rates and sizes are accepted.
            Assert.Equal("英语-美国", new AudioFormatViewModel("opus", "webm", 48000, 160, 1000, "251", "en-US").LangName);
            Assert.Equal("sv", new AudioFormatViewModel("opus", "webm", null, null, null, "251", "sv").LangName);
        }

        [Fact]
        public void DownloadedEntryReadsFileOrKeepsTitleWhenMissing()
        {
            // A GUID name keeps concurrent runs from sharing a file.
            var path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".mp4");
            // 42 zero bytes give a FileSize of exactly 42.
            File.WriteAllBytes(path, new byte[42]);
            try
            {
                var entry = new DownloadedEntryViewModel("thumb.jpg", path, "1:00", "https://example.com/v");
                Assert.Equal(Path.GetFileName(path), entry.Title);
                Assert.Equal(42, entry.FileSize);
                Assert.Equal("mp4", entry.Ext);
            }
            finally
            {
                // Runs even when an assertion fails, so no temp file is left behind.
                File.Delete(path);
            }

            // Builds from the same path after it has been deleted: the title still comes from the
            // file name, the size falls back to 0 and Ext to null.
            var missing = new DownloadedEntryViewModel("thumb.jpg", path, "1:00", "https://example.com/v");
            Assert.Equal(Path.GetFileName(path), missing.Title);
            Assert.Equal(0, missing.FileSize);
            Assert.Null(missing.Ext);
        }

        [Fact]
        public async Task DeletingEntriesPublishesThemselves()
        {
            // Entries publish through the static IoC, so it has to point at a container with an
            // aggregator before any delete call.
            var container = new SimpleContainer();
            container.Singleton<IEventAggregator, EventAggregator>();
            IoC.GetInstance = container.GetInstance;
            var listener = new Listener();
            IoC.Get<IEventAggregator>().SubscribeOnPublishedThread(listener);

            // The file does not exist; publishing a delete does not depend on it.
            var downloaded = new DownloadedEntryViewModel("t", Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".mp4"), "d", "u");
            var manual = new ManulVideoUrlEntryViewModel("https://example.com/v");
            var parsing = new ParsingEntryViewModel();
            await downloaded.DeleteEntry();
            manual.DeleteUrl();
            await parsing.DeleteEntry();

            // WaitAsync makes a message that never arrives fail with a timeout after five seconds
            // instead of hanging the run. Assert.Same checks that the message carries the very
            // instance that was deleted.
            Assert.Same(downloaded, await listener.Downloaded.Task.WaitAsync(TimeSpan.FromSeconds(5)));
            Assert.Same(manual, await listener.Manual.Task.WaitAsync(TimeSpan.FromSeconds(5)));
            Assert.Same(parsing, await listener.Parsing.Task.WaitAsync(TimeSpan.FromSeconds(5)));
        }

        [Fact]
        public void PaymentOfferConvertsPriceToYuan()
        {
            var payInfo = JsonConvert.DeserializeObject<PayInfo>(@"{""month"":3,""price"":1900,""qrcode"":""weixin://pay/1"",""order"":""A123""}");
            var model = new PayInfoModel(payInfo);

            Assert.Equal(3, model.Month);
            // The price of 1900 hundredths of a yuan becomes 19.
            Assert.Equal(19, model.Price);
            Assert.Equal("weixin://pay/1", model.QRCode);
            Assert.Equal("A123", model.Order);
        }
    }

    /// <summary>
    /// Captures the entry carried by the first delete message of each kind so the test can await
    /// it.
    /// </summary>
    internal class Listener : IHandle<DeleteDownloadedEntryMessage>, IHandle<DeleteManualVideoUrlEntryMessage>, IHandle<DeleteParsingEntryMessage>
    {
        public TaskCompletionSource<DownloadedEntryViewModel> Downloaded { get; } = new TaskCompletionSource<DownloadedEntryViewModel>();
        public TaskCompletionSource<ManulVideoUrlEntryViewModel> Manual { get; } = new TaskCompletionSource<ManulVideoUrlEntryViewModel>();
        public TaskCompletionSource<ParsingEntryViewModel> Parsing { get; } = new TaskCompletionSource<ParsingEntryViewModel>();

        public Task HandleAsync(DeleteDownloadedEntryMessage message, CancellationToken cancellationToken)
        {
            // TrySetResult ignores a second message of the same type, where SetResult would throw.
            Downloaded.TrySetResult(message.DownloadedEntryViewModel);
            return Task.CompletedTask;
        }

        public Task HandleAsync(DeleteManualVideoUrlEntryMessage message, CancellationToken cancellationToken)
        {
            Manual.TrySetResult(message.ManulVideoUrlEntryViewModel);
            return Task.CompletedTask;
        }

        public Task HandleAsync(DeleteParsingEntryMessage message, CancellationToken cancellationToken)
        {
            Parsing.TrySetResult(message.ParsingEntry);
            return Task.CompletedTask;
        }
    }
}
