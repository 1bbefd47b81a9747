/*
 * Declares an empty Projectile class, the element type of Game1's allProjectiles list.
 */
namespace SYSAZA {
    public class Projectile {
    }
}
