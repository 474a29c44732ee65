/*
 * One user record, wrapped by OlxUser in its Data property.
 */
namespace Obsalin
{
    public class OlxUserData
    {
    }
}
