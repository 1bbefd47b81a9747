using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace SYSAZA {
    public class ResolutionIndependentRenderer {
        // Fits the design area into the real screen; with ShowAll all of it shows, at the largest
        // scale that keeps its proportions, centred, with bars where it does not reach.
        public void Initialize(GraphicsDeviceManager graphics, int designWidth, int designHeight, int realWidth, int realHeight, ResolutionPolicy policy) {
            float scale = Math.Min((float)realWidth / designWidth, (float)realHeight / designHeight);
            int width = (int)(designWidth * scale);
            int height = (int)(designHeight * scale);
            graphics.GraphicsDevice.Viewport = new Viewport((realWidth - width) / 2, (realHeight - height) / 2, width, height);
        }
    }
}
