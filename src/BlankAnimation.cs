/*
 * Declares an empty BlankAnimation class in the SYSAZA namespace; it has no members.
 */
namespace SYSAZA {
    public class BlankAnimation {
    }
}
