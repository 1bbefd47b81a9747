/*
 * Declares an empty Slime class, the element type of Game1's slime list.
 */
namespace SYSAZA {
    public class Slime {
    }
}
