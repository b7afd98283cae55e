/*
 * Deserializes a JSON object keyed by language tag into one list of Subtitle entries per declared
 * key, with binding driven by Newtonsoft.Json attribute names. Its key set differs from
 * AutomaticCaptions: it has several Chinese regional tags, "de" and "en-CA", but none of the
 * joined two-tag keys. Any key present in the input but not declared here is not kept.
 */
using Newtonsoft.Json;

using System.Collections.Generic;

namespace Tubedown.Models
{
    public class Subtitles
    {
        /// <summary>
        /// A declared key that is absent from the input leaves its property null, so every list
        /// needs a null check before it is read.
        /// </summary>
        [JsonProperty("zh")]
        public List<Subtitle> Zh { get; set; }
        [JsonProperty("zh-CN")]
        public List<Subtitle> ZhCN { get; set; }
        [JsonProperty("zh-TW")]
        public List<Subtitle> ZhTW { get; set; }
        [JsonProperty("zh-HK")]
        public List<Subtitle> ZhHK { get; set; }
        [JsonProperty("zh-SG")]
        public List<Subtitle> ZhSG { get; set; }
        [JsonProperty("yue-HK")]
        public List<Subtitle> YueHK { get; set; }
        [JsonProperty("zh-Hant")]
        public List<Subtitle> ZhHant { get; set; }
        [JsonProperty("zh-Hans")]
        public List<Subtitle> ZhHans { get; set; }
        [JsonProperty("en")]
        public List<Subtitle> En { get; set; }
        [JsonProperty("en-US")]
        public List<Subtitle> EnUS { get; set; }
        [JsonProperty("en-GB")]
        public List<Subtitle> EnGB { get; set; }
        [JsonProperty("en-CA")]
        public List<Subtitle> EnCA { get; set; }
        [JsonProperty("ko")]
        public List<Subtitle> Ko { get; set; }
        [JsonProperty("ja")]
        public List<Subtitle> Ja { get; set; }
        [JsonProperty("de")]
        public List<Subtitle> De { get; set; }
        [JsonProperty("pt")]
        public List<Subtitle> Pt { get; set; }
        [JsonProperty("pl")]
        public List<Subtitle> Pl { get; set; }
        [JsonProperty("es")]
        public List<Subtitle> Es { get; set; }
        [JsonProperty("id")]
        public List<Subtitle> Id { get; set; }
        [JsonProperty("fr")]
        public List<Subtitle> Fr { get; set; }
        [JsonProperty("hi")]
        public List<Subtitle> Hi { get; set; }
        [JsonProperty("en-ehkg1hFWq8A")]
        public List<Subtitle> EnEhkg1hFWq8A { get; set; }
        /// <summary>
        /// This key is not a language tag, but it still binds to the same Subtitle list shape.
        /// </summary>
        [JsonProperty("danmaku")]
        public List<Subtitle> Danmaku { get; set; }
    }
}
