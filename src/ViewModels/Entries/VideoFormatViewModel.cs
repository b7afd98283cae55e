/*
 * Holds one video format option as a plain record; the constructor copies its ten arguments
 * straight into properties without validation, so unknown sizes, rates and dimensions stay null.
 */
using System;

namespace Tubedown.ViewModels.Entries {
    public class VideoFormatViewModel {

        public String Vcodec { get; private set; }

        public String VideoExt { get; private set; }

        public String FormatNote { get; private set; }

        public String FormatID { get; private set; }

        public String Language { get; private set; }

        public double? Fps { get; private set; }

        public double? Vbr { get; private set; }

        public Int64? FileSize { get; private set; }

        public int? Width { get; private set; }

        public int? Height { get; private set; }

        /// <summary>
        /// The parameter order differs from the property order (width and height precede fps, vbr
        /// and fileSize), so positional callers must follow this signature.
        /// </summary>
        public VideoFormatViewModel(string vcodec, string videoExt, string format_note, int? width, int? height, double? fps, double? vbr, Int64? fileSize, String formatID, String language) {
            Vcodec = vcodec;
            VideoExt = videoExt;
            FormatNote = format_note;
            Width = width;
            Height = height;
            Fps = fps;
            Vbr = vbr;
            FileSize = fileSize;
            FormatID = formatID;
            Language = language;
        }
    }
}
