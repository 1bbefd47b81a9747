/*
 * Declares an empty Giblet class, the element type of Game1's giblets list.
 */
namespace SYSAZA {
    public class Giblet {
    }
}
