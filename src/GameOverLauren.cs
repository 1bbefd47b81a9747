/*
 * Declares an empty GameOverLauren class in the SYSAZA namespace; it has no members.
 */
namespace SYSAZA {
    public class GameOverLauren {
    }
}
