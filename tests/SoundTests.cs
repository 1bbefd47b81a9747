/*
 * Checks the menu-select sounds and the timed sequence player: each cue plays once its interval
 * has passed, the state resets when the sequence ends, and starting a new sequence replaces the
 * one still playing.
 */
using System.Collections.Generic;
using System.Threading;
using Xunit;

namespace SYSAZA.Tests {
    [Collection("Game")]
    public class SoundTests {
        readonly GameFixture fixture;

        public SoundTests(GameFixture fixture) {
            this.fixture = fixture;
        }

        [Fact]
        public void TheMenuSelectSoundsPlay() {
            Assert.Null(Record.Exception(() => Game1.SelectedMenuPauseSfx()));
        }

        [Fact]
        public void ASequencePlaysEachSoundAfterItsIntervalAndANewOneStartsOver() {
            // Intervals are in milliseconds, judging by the 350 ms sleep; the first cue, with 0,
            // plays on the very next frame.
            Game1.playSounds(new[] { "sel_0", "sel_1" }, new List<int> { 0, 300 });
            fixture.Game.RunOneFrame();
            Assert.Equal(1, Game1.soundIndex);

            fixture.Game.RunOneFrame();
            // An immediate second frame is well short of 300 ms, so the index stays at 1.
            Assert.Equal(1, Game1.soundIndex);

            Thread.Sleep(350);
            // After 350 ms the second cue plays and the sequence ends: the array is cleared and
            // the index goes back to 0.
            fixture.Game.RunOneFrame();
            Assert.Null(Game1.soundArray);
            Assert.Equal(0, Game1.soundIndex);

            Game1.playSounds(new[] { "sel_0", "sel_1" }, new List<int> { 0, 300 });
            fixture.Game.RunOneFrame();
            // The new one-cue sequence replaces the half-played one, and its single cue finishes
            // it within one frame.
            Game1.playSounds(new[] { "sel_1" }, new List<int> { 0 });
            fixture.Game.RunOneFrame();
            Assert.Null(Game1.soundArray);
        }
    }
}
