/*
 * Declares an empty EnemyEditor class in the SYSAZA namespace; it has no members.
 */
namespace SYSAZA {
    public class EnemyEditor {
    }
}
