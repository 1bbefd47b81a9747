/*
 * Declares an empty ObjectsEditor class in the SYSAZA namespace; it has no members.
 */
namespace SYSAZA {
    public class ObjectsEditor {
    }
}
