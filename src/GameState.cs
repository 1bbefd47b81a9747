/*
 * Declares an empty GameState class in the SYSAZA namespace; it has no members.
 */
namespace SYSAZA {
    public class GameState {
    }
}
