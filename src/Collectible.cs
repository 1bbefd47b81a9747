/*
 * Declares an empty Collectible class, the element type of Game1's collectibles list.
 */
namespace SYSAZA {
    public class Collectible {
    }
}
