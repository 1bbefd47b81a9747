/*
 * Declares an empty Dialoguer class in the SYSAZA namespace; it has no members.
 */
namespace SYSAZA {
    public class Dialoguer {
    }
}
