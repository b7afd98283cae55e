/*
 * Empty marker type whose type alone is the signal; it carries no data.
 */
namespace Tubedown.Models.Messages
{
    class LoadDownloadedEntriesMessage
    {
    }
}
