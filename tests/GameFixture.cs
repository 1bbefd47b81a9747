using System;
using System.IO;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SYSAZA.Tests {
    // One Game1 a run, started as Program starts it and driven a frame at a time.
    public class GameFixture : IDisposable {
        public Game1 Game;

        public GameFixture() {
            Game1.SaveFilePath = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString(), "save.xml");
            Game = new Game1();
            Game.RunOneFrame();
        }

        public void Dispose() {
            Game.Dispose();
        }
    }

    [CollectionDefinition("Game")]
    public class GameCollection : ICollectionFixture<GameFixture> {
    }
}
