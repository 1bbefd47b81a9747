/*
 * Declares an empty Particle class, the element type of Game1's particles list.
 */
namespace SYSAZA {
    public class Particle {
    }
}
