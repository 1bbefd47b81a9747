/*
 * Plays a named sound cue through Game1's shared sound bank, the same way GUI does.
 */
namespace SYSAZA {
    public class Pauser {
        public void playSound(string name) {
            Game1.soundBank.PlayCue(name);
        }
    }
}
