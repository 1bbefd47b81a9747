/*
 * Declares an empty TextureManager class in the SYSAZA namespace; it has no members.
 */
namespace SYSAZA {
    public class TextureManager {
    }
}
