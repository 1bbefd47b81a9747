/*
 * Declares an empty Grenade class, the element type of Game1's allGrenades list.
 */
namespace SYSAZA {
    public class Grenade {
    }
}
