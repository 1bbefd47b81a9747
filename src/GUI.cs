/*
 * Holds two shared font-length values and an auto-save filename, and plays named sound cues
 * through Game1's shared sound bank.
 */
namespace SYSAZA {
    public class GUI {
        public static float fontLength1;
        public static float fontLength2;
        public string autoSaveFilename = "";

        public void playSound(string name) {
            Game1.soundBank.PlayCue(name);
        }
    }
}
