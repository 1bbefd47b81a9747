/*
 * Declares an empty CameraTakeControl class in the SYSAZA namespace; it has no members.
 */
namespace SYSAZA {
    public class CameraTakeControl {
    }
}
