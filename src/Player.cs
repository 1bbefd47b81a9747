/*
 * Declares an empty Player class in the SYSAZA namespace; it has no members.
 */
namespace SYSAZA {
    public class Player {
    }
}
