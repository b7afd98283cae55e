/*
 * Holds one audio format's values, all fixed by the constructor through private setters, and adds
 * a readable name for its language code. The constructor copies its arguments and then derives
 * LangName from the language, so the two stay in step for the object's lifetime.
 */
namespace Tubedown.ViewModels.Entries
{
    public class AudioFormatViewModel
    {
        public string Acodec { get; private set; }
        public string AudioExt { get; private set; }
        /// <summary>
        /// Asr, Abr and FileSize are nullable, so a format can be built without them and readers
        /// must check for null before using them.
        /// </summary>
        public int? Asr { get; private set; }
        public string FormatID { get; private set; }
        public double? Abr { get; private set; }
        public long? FileSize { get; private set; }
        public string Language { get; private set; }
        public string LangName { get; private set; }
        public AudioFormatViewModel(string acodec, string audioExt, int? asr, double? abr, long? fileSize, string formatID, string language)
        {
            Acodec = acodec;
            AudioExt = audioExt;
            Asr = asr;
            Abr = abr;
            FileSize = fileSize;
            FormatID = formatID;
            Language = language;
            // LangName is computed only here; because Language has a private setter, the two
            // cannot drift apart later.
            LangName = GetLangName(language);
        }

        /// <summary>
        /// Matches the code exactly and case-sensitively against the listed codes and returns a
        /// Chinese display name. For example, "en" gives its mapped name, but "EN" or "en-AU" match
        /// no arm and fall to the discard, which returns the code unchanged. A null code also
        /// reaches the discard and yields null.
        /// </summary>
        private string GetLangName(string lang)
        {
            return lang switch
            {
                "zh" => "汉语",
                "zh-CN" => "汉语-中国",
                "zh-TW" => "汉语-台湾",
                "zh-HK" => "汉语-香港",
                "zh-SG" => "汉语-新加坡",
                "yue-HK" => "粤语-香港",
                "zh-Hant" => "中文-繁体",
                "en" => "英语",
                "en-US" => "英语-美国",
                "en-GB" => "英语-英国",
                "en-CA" => "英语-加拿大",
                "ko" => "韩语",
                "ja" => "日本语",
                "de" => "德语",
                "pt" => "葡萄牙语",
                "pt-BR" => "葡萄牙语-巴西",
                "pl" => "波兰语",
                "es" => "西班牙语",
                "id" => "印尼语",
                "fr" => "法语",
                "hi" => "印地语",
                "it" => "意大利语",
                "ru" => "俄语",
                "ar" => "阿拉伯语",
                "tr" => "土耳其语",
                "ur" => "乌尔都语",
                "vi" => "越南语",
                "th" => "泰语",
                "bn" => "孟加拉语",
                "ml" => "马拉雅拉姆语",
                "uk" => "乌克兰语",
                "es-US" => "西班牙语-美国",
                "fr-FR" => "法语-法国",
                "de-DE" => "德语-德国",
                "nl-NL" => "荷兰语-荷兰",
                "nl" => "荷兰语",
                _ => lang
            };
        }
    }
}
