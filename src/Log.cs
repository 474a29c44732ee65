/*
 * One log entry; a session keeps them in its Logs list.
 */
namespace Obsalin
{
    public class Log
    {
    }
}
