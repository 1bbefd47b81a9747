/*
 * Declares an empty Scripter_Levels class in the SYSAZA namespace; it has no members.
 */
namespace SYSAZA {
    public class Scripter_Levels {
    }
}
