/*
 * Checks the letterboxing the game applies: the design picture is scaled to fit the window with
 * its proportions kept, and the leftover space is split evenly into bars.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Xunit;

namespace SYSAZA.Tests {
    /// <summary>
    /// Tests in the Game collection share one GameFixture and run one after another, since they all
    /// change static Game1 state.
    /// </summary>
    [Collection("Game")]
    public class ResolutionTests {
        readonly GameFixture fixture;

        public ResolutionTests(GameFixture fixture) {
            this.fixture = fixture;
        }

        [Fact]
        public void TheDesignPictureFillsTheWindowsWidthWithBarsAboveAndBelow() {
            fixture.Game.RunOneFrame();

            // In a 1600x900 window, a picture 1600 wide and 800 tall leaves 100 pixels, split into
            // bars of 50 above and below.
            Assert.Equal(new Rectangle(0, 50, 1600, 800), fixture.Game.GraphicsDevice.Viewport.Bounds);
        }

        [Fact]
        public void ADesignTallerThanTheScreensProportionsGetsBarsAtTheSides() {
            GraphicsDevice device = fixture.Game.GraphicsDevice;
            Viewport before = device.Viewport;

            // Fitting a 400x200 design into 1600x400 scales it by 2 to 800x400, leaving (1600 -
            // 800) / 2 = 400 pixels at each side.
            Game1.resolutionIndependence.Initialize(Game1.graphics, 400, 200, 1600, 400, ResolutionPolicy.ShowAll);
            Rectangle bounds = device.Viewport.Bounds;
            // Only the viewport is put back, so later tests in the shared fixture start from the
            // previous bounds.
            device.Viewport = before;

            Assert.Equal(new Rectangle(400, 0, 800, 400), bounds);
        }
    }
}
