/*
 * Declares an empty Map class in the SYSAZA namespace; it has no members.
 */
namespace SYSAZA {
    public class Map {
    }
}
