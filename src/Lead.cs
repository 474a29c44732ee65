/*
 * One collected lead; a session keeps them in its Results list.
 */
namespace Obsalin
{
    public class Lead
    {
    }
}
