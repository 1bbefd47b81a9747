/*
 * Declares an empty CutScene class in the SYSAZA namespace; it has no members.
 */
namespace SYSAZA {
    public class CutScene {
    }
}
