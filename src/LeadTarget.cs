/*
 * One target of a session's search; a session keeps them in its Targets list.
 */
namespace Obsalin
{
    public class LeadTarget
    {
    }
}
