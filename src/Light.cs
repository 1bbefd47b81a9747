/*
 * Declares an empty Light class in the SYSAZA namespace; it has no members.
 */
namespace SYSAZA {
    public class Light {
    }
}
