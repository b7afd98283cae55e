/*
 * Deserializes a JSON object whose keys are language tags into a fixed set of properties, each
 * holding the list of Subtitle entries found under its key. Binding uses only the JsonProperty
 * names, so the C# property names play no part in which key fills which list. The Subtitle item
 * type is shared with Subtitles, which declares a different set of keys.
 */
using Newtonsoft.Json;

using System.Collections.Generic;

namespace Tubedown.Models
{
    public class AutomaticCaptions
    {
        /// <summary>
        /// A listed key that is missing from the input leaves its list null, and keys not declared
        /// here are skipped under Newtonsoft's default settings. Readers must check each property
        /// for null before use.
        /// </summary>
        [JsonProperty("en")]
        public List<Subtitle> En { get; set; }
        [JsonProperty("zh-Hans")]
        public List<Subtitle> ZhHans { get; set; }
        [JsonProperty("en-US")]
        public List<Subtitle> EnUS { get; set; }
        [JsonProperty("en-GB")]
        public List<Subtitle> EnGB { get; set; }
        [JsonProperty("ko")]
        public List<Subtitle> Ko { get; set; }
        [JsonProperty("ja")]
        public List<Subtitle> Ja { get; set; }
        [JsonProperty("pl")]
        public List<Subtitle> Pl { get; set; }
        [JsonProperty("pt")]
        public List<Subtitle> Pt { get; set; }
        [JsonProperty("es")]
        public List<Subtitle> Es { get; set; }
        [JsonProperty("id")]
        public List<Subtitle> Id { get; set; }
        [JsonProperty("fr")]
        public List<Subtitle> Fr { get; set; }
        /// <summary>
        /// From here down, each key joins two tags into one string and binds only to its own
        /// property, so "zh-Hans-en" never fills ZhHans or En.
        /// </summary>
        [JsonProperty("zh-Hans-en")]
        public List<Subtitle> ZhHansEn { get; set; }
        [JsonProperty("zh-Hans-en-US")]
        public List<Subtitle> ZhHansEnUS { get; set; }
        [JsonProperty("zh-Hans-en-GB")]
        public List<Subtitle> ZhHansEnGB { get; set; }
        [JsonProperty("zh-Hans-ko")]
        public List<Subtitle> ZhHansKo { get; set; }
        [JsonProperty("zh-Hans-ja")]
        public List<Subtitle> ZhHansJa { get; set; }
        [JsonProperty("zh-Hans-pt")]
        public List<Subtitle> ZhHansPt { get; set; }
        [JsonProperty("zh-Hans-fr")]
        public List<Subtitle> ZhHansFr { get; set; }
        [JsonProperty("zh-Hans-id")]
        public List<Subtitle> ZhHansId { get; set; }
        [JsonProperty("zh-Hans-pl")]
        public List<Subtitle> ZhHansPl { get; set; }
        [JsonProperty("zh-Hans-es")]
        public List<Subtitle> ZhHansEs { get; set; }
        [JsonProperty("zh-Hans-hi")]
        public List<Subtitle> ZhHansHi { get; set; }
        /// <summary>
        /// The same two-tag pattern repeats with "en" in front. "en-en-US" is a separate key from
        /// "en-US", so it fills EnEnUS and not EnUS.
        /// </summary>
        [JsonProperty("en-zh-Hans")]
        public List<Subtitle> EnZhHans { get; set; }
        [JsonProperty("en-zh-Hant")]
        public List<Subtitle> EnZhHant { get; set; }
        [JsonProperty("en-zh-TW")]
        public List<Subtitle> EnZhTW { get; set; }
        [JsonProperty("en-en-US")]
        public List<Subtitle> EnEnUS { get; set; }
        [JsonProperty("en-en-GB")]
        public List<Subtitle> EnEnGB { get; set; }
        [JsonProperty("en-ko")]
        public List<Subtitle> EnKo { get; set; }
        [JsonProperty("en-ja")]
        public List<Subtitle> EnJa { get; set; }
        [JsonProperty("en-pt")]
        public List<Subtitle> EnPt { get; set; }
        [JsonProperty("en-fr")]
        public List<Subtitle> EnFr { get; set; }
        [JsonProperty("en-id")]
        public List<Subtitle> EnId { get; set; }
        [JsonProperty("en-pl")]
        public List<Subtitle> EnPl { get; set; }
        [JsonProperty("en-es")]
        public List<Subtitle> EnEs { get; set; }
        [JsonProperty("en-hi")]
        public List<Subtitle> EnHi { get; set; }
    }
}
