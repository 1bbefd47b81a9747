/*
 * Declares an empty InfoNoder class in the SYSAZA namespace; it has no members.
 */
namespace SYSAZA {
    public class InfoNoder {
    }
}
