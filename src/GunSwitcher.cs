/*
 * Declares an empty GunSwitcher class in the SYSAZA namespace; it has no members.
 */
namespace SYSAZA {
    public class GunSwitcher {
    }
}
