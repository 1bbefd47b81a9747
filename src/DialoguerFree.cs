/*
 * Declares an empty DialoguerFree class in the SYSAZA namespace; it has no members.
 */
namespace SYSAZA {
    public class DialoguerFree {
    }
}
