/*
 * Lists the gamepads that are connected, and keeps one GameController for each pad index so that
 * repeated polls return the same objects. The nested classes copy a gamepad's layout as plain
 * mutable fields: buttons with a pressed flag and a value, axes with a value, and direction pads
 * made of four buttons and two axes.
 */
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input;

namespace SYSAZA {
    public class GameController {
        /// <summary>
        /// Indexed by pad number and sized to the platform's maximum pad count; entries are created
        /// lazily and never removed, so a pad that reconnects gets its earlier object back.
        /// </summary>
        static readonly GameController[] slots = new GameController[GamePad.MaximumGamePadCount];

        public PlayerIndex playerIndex;

        // The connected controllers; a gamepad keeps its GameController across calls.
        public static List<GameController> all() {
            List<GameController> connected = new List<GameController>();
            // The list follows pad order but skips disconnected pads: if only pads 0 and 2 are
            // connected, slots[2] ends up at list position 1.
            for (int i = 0; i < slots.Length; i++) {
                // Capabilities are polled on every call, so the result reflects the connection
                // state at that moment.
                if (GamePad.GetCapabilities(i).IsConnected) {
                    if (slots[i] == null)
                        slots[i] = new GameController();
                    connected.Add(slots[i]);
                }
            }
            return connected;
        }

        public class GCControllerButtonInput {
            /// <summary>
            /// isPressed and value are separate fields; nothing here keeps them consistent with
            /// each other.
            /// </summary>
            public bool isPressed;
            public float value;
        }

        public class GCControllerAxisInput {
            public float value;
        }

        /// <summary>
        /// The same type serves both the d-pad and the left thumbstick, each with four direction
        /// buttons plus x and y axes.
        /// </summary>
        public class GCControllerDirectionPad {
            public GCControllerButtonInput up = new GCControllerButtonInput();
            public GCControllerButtonInput down = new GCControllerButtonInput();
            public GCControllerButtonInput left = new GCControllerButtonInput();
            public GCControllerButtonInput right = new GCControllerButtonInput();
            public GCControllerAxisInput xAxis = new GCControllerAxisInput();
            public GCControllerAxisInput yAxis = new GCControllerAxisInput();
        }

        /// <summary>
        /// All parts are allocated at construction, so no field is ever null unless a caller
        /// replaces it.
        /// </summary>
        public class GCExtendedGamepad {
            public GCControllerButtonInput buttonA = new GCControllerButtonInput();
            public GCControllerButtonInput buttonB = new GCControllerButtonInput();
            public GCControllerButtonInput buttonX = new GCControllerButtonInput();
            public GCControllerButtonInput buttonY = new GCControllerButtonInput();
            public GCControllerButtonInput leftShoulder = new GCControllerButtonInput();
            public GCControllerButtonInput leftTrigger = new GCControllerButtonInput();
            public GCControllerButtonInput rightShoulder = new GCControllerButtonInput();
            public GCControllerButtonInput rightTrigger = new GCControllerButtonInput();
            public GCControllerDirectionPad dpad = new GCControllerDirectionPad();
            public GCControllerDirectionPad leftThumbstick = new GCControllerDirectionPad();
        }
    }
}
