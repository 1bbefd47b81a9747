/*
 * Declares an empty Camera2D class in the SYSAZA namespace; it has no members.
 */
namespace SYSAZA {
    public class Camera2D {
    }
}
