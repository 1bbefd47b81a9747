/*
 * Declares an empty Extraer class in the SYSAZA namespace; it has no members.
 */
namespace SYSAZA {
    public class Extraer {
    }
}
