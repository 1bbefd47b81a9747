/*
 * Declares an empty TileAnimationEditor class in the SYSAZA namespace; it has no members.
 */
namespace SYSAZA {
    public class TileAnimationEditor {
    }
}
