/*
 * Declares an empty HyperTubeMenu class in the SYSAZA namespace; it has no members.
 */
namespace SYSAZA {
    public class HyperTubeMenu {
    }
}
