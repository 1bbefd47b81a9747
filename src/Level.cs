/*
 * Declares an empty Level class in the SYSAZA namespace; it has no members.
 */
namespace SYSAZA {
    public class Level {
    }
}
