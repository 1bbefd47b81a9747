/*
 * Declares an empty Explosion class, the element type of Game1's explosions list.
 */
namespace SYSAZA {
    public class Explosion {
    }
}
