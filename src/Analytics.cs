/*
 * Declares an empty Analytics class in the SYSAZA namespace; it has no members.
 */
namespace SYSAZA {
    public class Analytics {
    }
}
