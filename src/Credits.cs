/*
 * Declares an empty Credits class in the SYSAZA namespace; it has no members.
 */
namespace SYSAZA {
    public class Credits {
    }
}
