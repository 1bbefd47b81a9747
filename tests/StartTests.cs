/*
 * Checks that the first frame loads the shared fonts, textures, sound bank and helper objects,
 * creates empty entity lists, and sets a 1600x900 back buffer.
 */
using Xunit;

namespace SYSAZA.Tests {
    [Collection("Game")]
    public class StartTests {
        readonly GameFixture fixture;

        public StartTests(GameFixture fixture) {
            this.fixture = fixture;
        }

        [Fact]
        public void StartLoadsContentAndOpensA1600By900Window() {
            // Content loads during the first frame, so at least one frame has to run before the
            // asserts.
            fixture.Game.RunOneFrame();

            Assert.NotNull(Game1.font);
            Assert.NotNull(Game1.font_20);
            // The white square texture is expected to be 20 pixels wide.
            Assert.Equal(20, Game1.whiteSquare.Width);
            Assert.NotNull(Game1.hudButtons);
            Assert.NotNull(Game1.soundBank);
            Assert.Equal("Menu", Game1.MenuCategory.Name);
            Assert.NotNull(Game1.gui);
            Assert.NotNull(Game1.pauser);
            Assert.NotNull(Game1.scripterLevels);
            Assert.Empty(Game1.giblets);
            // This 1600x900 back buffer is the window size that the letterboxing test expects.
            Assert.Equal(1600, fixture.Game.GraphicsDevice.PresentationParameters.BackBufferWidth);
            Assert.Equal(900, fixture.Game.GraphicsDevice.PresentationParameters.BackBufferHeight);
        }
    }
}
