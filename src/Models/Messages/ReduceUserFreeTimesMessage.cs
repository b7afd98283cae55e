/*
 * Empty marker type whose type alone is the message; it holds no fields.
 */
namespace Tubedown.Models.Messages
{
    class ReduceUserFreeTimesMessage
    {
    }
}
