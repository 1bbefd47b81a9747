/*
 * Declares an empty LevelSelector class in the SYSAZA namespace; it has no members.
 */
namespace SYSAZA {
    public class LevelSelector {
    }
}
