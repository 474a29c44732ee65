/*
 * Wraps a single OlxUserData record in its Data property.
 */
namespace Obsalin
{
    public class OlxUser
    {
        public OlxUserData Data { get; set; }
    }
}
