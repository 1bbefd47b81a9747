/*
 * Declares an empty MapMenu class in the SYSAZA namespace; it has no members.
 */
namespace SYSAZA {
    public class MapMenu {
    }
}
