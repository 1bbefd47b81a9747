/*
 * Declares an empty Achievements_Steam class in the SYSAZA namespace; it has no members.
 */
namespace SYSAZA {
    public class Achievements_Steam {
    }
}
