/*
 * Wraps one subtitle language for selection. The constructor turns a language key plus an
 * automatic flag into a display label and a language tag through two parallel lookup tables. It
 * then appends an extra srt entry to the given subtitle list and preselects an srt entry.
 * Description and Lang come from separate switches keyed on the same name, so a key added to one
 * table but not the other yields an empty string for the missing field.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Tubedown.Models;

namespace Tubedown.ViewModels.Entries {
    /// <summary>
    /// Built once per language; after construction only SelectedSubtitle can change from outside.
    /// </summary>
    public class SubtitleFormatViewModel {

        /// <summary>
        /// Chinese display label from NameToDescription, or empty for an unlisted name.
        /// </summary>
        public String Description { get; private set; }

        /// <summary>
        /// Hyphenated language tag from NameToLang; for example, ZhHansEn with isAuto true gives
        /// zh-Hans-en, and an unlisted name gives empty.
        /// </summary>
        public String Lang { get; private set; }

        public Boolean IsAuto { get; private set; }

        /// <summary>
        /// The same list object the caller passed in, including the srt entry the constructor
        /// appends.
        /// </summary>
        public List<Subtitle> Subtitles { get; private set; }

        /// <summary>
        /// Settable from outside; nothing here checks that a new value belongs to Subtitles.
        /// </summary>
        public Subtitle SelectedSubtitle { get; set; }

        /// <summary>
        /// Description and Lang are derived before the list is touched; subtitles must not be null,
        /// because Add is called on it directly.
        /// </summary>
        public SubtitleFormatViewModel(string name, List<Subtitle> subtitles, Boolean isAuto = false) {
            Description = NameToDescription(name, isAuto);
            Lang = NameToLang(name, isAuto);
            IsAuto = isAuto;
            // Mutates the caller's list: each call adds one more srt entry with only ext set, so
            // constructing twice from one list leaves two such entries.
            subtitles.Add(new Subtitle() { ext = "srt" });
            Subtitles = subtitles;
            // Takes the first entry whose ext equals srt, matched case-sensitively. Given [vtt,
            // srt from the caller], the caller's srt wins over the appended one; given [vtt,
            // ttml], the appended entry is chosen.
            SelectedSubtitle = Subtitles.Where(s => s.ext == "srt").FirstOrDefault();
            if (SelectedSubtitle == null) {
                SelectedSubtitle = Subtitles.FirstOrDefault();
            }
        }

        /// <summary>
        /// Looks the key up in a fixed table whose results follow a pattern: the key is split at
        /// capitals, language parts are lowercased and the parts are joined with hyphens, so EnZhTW
        /// becomes en-zh-TW. Only the table matching isAuto is searched, so ZhHansEn with isAuto
        /// false and Danmaku with isAuto true both return empty.
        /// </summary>
        private string NameToLang(string name, Boolean isAuto) {
            if (!isAuto) {
                switch (name) {
                    case "Zh": return "zh";

                    case "ZhCN": return "zh-CN";

                    case "ZhTW": return "zh-TW";

                    case "ZhHK": return "zh-HK";

                    case "ZhSG": return "zh-SG";

                    case "YueHK": return "yue-HK";

                    case "ZhHant": return "zh-Hant";

                    case "ZhHans": return "zh-Hans";

                    case "En": return "en";

                    case "EnUS": return "en-US";

                    case "EnGB": return "en-GB";

                    case "EnCA": return "en-CA";

                    case "Ko": return "ko";

                    case "Ja": return "ja";

                    case "De": return "de";

                    case "Pt": return "pt";

                    case "Pl": return "pl";

                    case "Es": return "es";

                    case "Id": return "id";

                    case "Fr": return "fr";

                    case "Hi": return "hi";

                    case "EnEhkg1hFWq8A": return "en-ehkg1hFWq8A";

                    case "Danmaku": return "danmaku";
                }
            }

            // Automatic keys include combined names with the target language first and the source
            // second, as the matching descriptions show.
            if (isAuto) {
                switch (name) {
                    case "En": return "en";

                    case "ZhHans": return "zh-Hans";

                    case "EnUS": return "en-US";

                    case "EnGB": return "en-GB";

                    case "Ko": return "ko";

                    case "Ja": return "ja";

                    case "Pl": return "pl";

                    case "Pt": return "pt";

                    case "Es": return "es";

                    case "Id": return "id";

                    case "Fr": return "fr";

                    case "ZhHansEn": return "zh-Hans-en";

                    case "ZhHansEnUS": return "zh-Hans-en-US";

                    case "ZhHansEnGB": return "zh-Hans-en-GB";

                    case "ZhHansKo": return "zh-Hans-ko";

                    case "ZhHansJa": return "zh-Hans-ja";

                    case "ZhHansPt": return "zh-Hans-pt";

                    case "ZhHansFr": return "zh-Hans-fr";

                    case "ZhHansId": return "zh-Hans-id";

                    case "ZhHansPl": return "zh-Hans-pl";

                    case "ZhHansEs": return "zh-Hans-es";

                    case "ZhHansHi": return "zh-Hans-hi";

                    case "EnZhHans": return "en-zh-Hans";

                    case "EnZhHant": return "en-zh-Hant";

                    case "EnZhTW": return "en-zh-TW";

                    case "EnEnUS": return "en-en-US";

                    case "EnEnGB": return "en-en-GB";

                    case "EnKo": return "en-ko";

                    case "EnJa": return "en-ja";

                    case "EnPt": return "en-pt";

                    case "EnFr": return "en-fr";

                    case "EnId": return "en-id";

                    case "EnPl": return "en-pl";

                    case "EnEs": return "en-es";

                    case "EnHi": return "en-hi";
                }
            }

            // Reached for any name absent from the selected table, including null, which matches
            // no case.
            return string.Empty;
        }

        /// <summary>
        /// Looks up a Chinese label. In the manual table Danmaku shares the plain Zh label 中文, so
        /// the two are indistinguishable by Description but not by Lang.
        /// </summary>
        private string NameToDescription(string name, Boolean isAuto) {
            if (!isAuto) {
                switch (name) {
                    case "Danmaku": return "中文";

                    case "Zh": return "中文";

                    case "ZhCN": return "中文(中国)";

                    case "ZhTW": return "中文(台湾)";

                    case "ZhHK": return "中文(香港)";

                    case "ZhSG": return "中文(新加坡)";

                    case "YueHK": return "粤语(香港)";

                    case "ZhHant": return "中文繁体";

                    case "ZhHans": return "中文简体";

                    case "En": return "英语";

                    case "EnUS": return "英语(美国)";

                    case "EnGB": return "英语(英国)";

                    case "EnCA": return "英语(加拿大)";

                    case "Ko": return "韩语";

                    case "Ja": return "日语";

                    case "De": return "德语";

                    case "Pt": return "葡萄牙语";

                    case "Pl": return "波兰语";

                    case "Es": return "西班牙语";

                    case "Id": return "印尼语";

                    case "Fr": return "法语";

                    case "Hi": return "印地语";

                    case "EnEhkg1hFWq8A": return "英语(默认)";
                }
            }

            // Automatic labels carry 翻译 (translated). Combined keys give the target first and the
            // source second, so EnKo gives 英语(翻译自韩语), English translated from Korean.
            if (isAuto) {
                switch (name) {
                    case "En": return "英语(翻译)";

                    case "ZhHans": return "中文简体(翻译)";

                    case "EnUS": return "英语美国(翻译)";

                    case "EnGB": return "英语英国(翻译)";

                    case "Ko": return "韩语(翻译)";

                    case "Ja": return "日语(翻译)";

                    case "Pl": return "波兰语(翻译)";

                    case "Pt": return "葡萄牙语(翻译)";

                    case "Es": return "西班牙语(翻译)";

                    case "Id": return "印尼语(翻译)";

                    case "Fr": return "法语(翻译)";

                    case "ZhHansEn": return "中文简体(翻译自英语)";

                    case "ZhHansEnUS": return "中文简体(翻译自英语美国)";

                    case "ZhHansEnGB": return "中文简体(翻译自英语英国)";

                    case "ZhHansKo": return "中文简体(翻译自韩语)";

                    case "ZhHansJa": return "中文简体(翻译自日语)";

                    case "ZhHansPt": return "中文简体(翻译自葡萄牙语)";

                    case "ZhHansFr": return "中文简体(翻译自法语)";

                    case "ZhHansId": return "中文简体(翻译自印尼语)";

                    case "ZhHansPl": return "中文简体(翻译自波兰语)";

                    case "ZhHansEs": return "中文简体(翻译自西班牙语)";

                    case "ZhHansHi": return "中文简体(翻译自印地语)";

                    case "EnZhHans": return "英语(翻译自中文简体)";

                    case "EnZhHant": return "英语(翻译自中文繁体)";

                    case "EnZhTW": return "英语(翻译自中文台湾)";

                    case "EnEnUS": return "英语(翻译自英语美国)";

                    case "EnEnGB": return "英语(翻译自英语英国)";

                    case "EnKo": return "英语(翻译自韩语)";

                    case "EnJa": return "英语(翻译自日语)";

                    case "EnPt": return "英语(翻译自葡萄牙语)";

                    case "EnFr": return "英语(翻译自法语)";

                    case "EnId": return "英语(翻译自印尼语)";

                    case "EnPl": return "英语(翻译自波兰语)";

                    case "EnEs": return "英语(翻译自西班牙语)";

                    case "EnHi": return "英语(翻译自印地语)";
                }
            }

            // Empty label for any name missing from the selected table; callers get no other
            // signal that the key was unknown.
            return string.Empty;
        }
    }
}
