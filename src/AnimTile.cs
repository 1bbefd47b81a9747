/*
 * Declares an empty AnimTile class in the SYSAZA namespace; it has no members.
 */
namespace SYSAZA {
    public class AnimTile {
    }
}
