/*
 * Declares an empty CorridorStars class in the SYSAZA namespace; it has no members.
 */
namespace SYSAZA {
    public class CorridorStars {
    }
}
