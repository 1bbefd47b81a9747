/*
 * Declares LightEditor, which has one public Selecting flag that starts out false.
 */
namespace SYSAZA {
    public class LightEditor {
        public bool Selecting = false;
    }
}
