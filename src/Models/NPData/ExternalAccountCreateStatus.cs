/*
 * Outcome of an external account step: none, newly created, or linked.
 */
namespace Fenberia.Data.Models.NPData
{
    public enum ExternalAccountCreateStatus
    {
        None = 0,
        Created = 1,
        Linked = 2,
    }
}
