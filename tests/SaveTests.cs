/*
 * Checks that a save request set on Game1 is written on the next frame and can be read back, and
 * that loading from an empty name or a missing path keeps the current slots.
 */
using System;
using System.IO;
using Xunit;

namespace SYSAZA.Tests {
    [Collection("Game")]
    public class SaveTests {
        readonly GameFixture fixture;

        public SaveTests(GameFixture fixture) {
            this.fixture = fixture;
        }

        [Fact]
        public void ASaveRequestWritesTheSlotsOnceAndLoadSavedFileReadsThemBack() {
            Game1.SaveSlot[1].exists = true;
            Game1.SaveSlot[1].lives = "3";
            // Setting the flag asks the game loop to save; the test expects the next frame to
            // write the file and clear the flag.
            Game1.SaveTheGame = true;

            fixture.Game.RunOneFrame();

            Assert.False(Game1.SaveTheGame);
            // The slot is serialized as XML, so its lives field appears as a lives element.
            Assert.Contains("<lives>3</lives>", File.ReadAllText(Game1.SaveFilePath));

            // A fresh array, so the values checked below can only have come from the file.
            Game1.SaveSlot = new Game1.SaveSlotInfo[3];
            Game1.LoadSavedFile(Game1.SaveFilePath);

            Assert.True(Game1.SaveSlot[1].exists);
            Assert.Equal("3", Game1.SaveSlot[1].lives);
        }

        [Fact]
        public void AnEmptyNameOrAMissingFileLeavesTheSlotsAsTheyWere() {
            Game1.SaveSlotInfo[] slots = Game1.SaveSlot;

            Game1.LoadSavedFile("");
            // A random folder name under the temp directory, so the path cannot exist.
            Game1.LoadSavedFile(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString(), "save.xml"));

            // Assert.Same checks reference identity, proving the array was not replaced.
            Assert.Same(slots, Game1.SaveSlot);
        }
    }
}
