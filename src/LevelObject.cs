/*
 * Declares an empty LevelObject class in the SYSAZA namespace; it has no members.
 */
namespace SYSAZA {
    public class LevelObject {
    }
}
