/*
 * The settings that a session carries in its Cfg property.
 */
namespace Obsalin
{
    public class AppSettings
    {
    }
}
