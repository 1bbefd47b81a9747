/*
 * Declares an empty Globaler class in the SYSAZA namespace; it has no members.
 */
namespace SYSAZA {
    public class Globaler {
    }
}
