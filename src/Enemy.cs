/*
 * Declares an empty Enemy class in the SYSAZA namespace; it has no members.
 */
namespace SYSAZA {
    public class Enemy {
    }
}
