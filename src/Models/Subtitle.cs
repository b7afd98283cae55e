/*
 * Plain data item holding one subtitle entry's ext, url and name strings.
 */
namespace Tubedown.Models
{
    public class Subtitle
    {
        public string ext { get; set; }
        public string url { get; set; }
        public string name { get; set; }
    }
}
