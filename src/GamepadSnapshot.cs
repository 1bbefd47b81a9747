/*
 * Copies the pressed state of a GameController extended gamepad at one moment into plain fields.
 * Face, shoulder and trigger buttons become booleans, while the d-pad and left thumbstick each
 * become a DirectionPad holding four direction flags plus raw axis values. A second DirectionPad
 * constructor copies an existing DirectionPad.
 */
namespace SYSAZA {
    public class GamepadSnapshot
    {
        public bool ButtonA;
        public bool ButtonB;
        public bool ButtonX;
        public bool ButtonY;

        public bool LeftTrigger;
        public bool LeftShoulder;
        public bool RightTrigger;
        public bool RightShoulder;

        public DirectionPad DPad;
        public DirectionPad LeftThumbstick;

        public GamepadSnapshot(GameController.GCExtendedGamepad gamepad)
        {
            this.ButtonA = gamepad.buttonA.isPressed;
            this.ButtonB = gamepad.buttonB.isPressed;
            this.ButtonX = gamepad.buttonX.isPressed;
            this.ButtonY = gamepad.buttonY.isPressed;

            this.LeftShoulder = gamepad.leftShoulder.isPressed;
            this.LeftTrigger = gamepad.leftTrigger.isPressed;
            this.RightShoulder = gamepad.rightShoulder.isPressed;
            this.RightTrigger = gamepad.rightTrigger.isPressed;
            
            DPad = new DirectionPad(gamepad.dpad);
            LeftThumbstick = new DirectionPad(gamepad.leftThumbstick);
        }


        public class DirectionPad
        {
            public bool Up;
            public bool Down;
            public bool Left;
            public bool Right;

            public Axis XAxis;
            public Axis YAxis;

            public DirectionPad(GameController.GCControllerDirectionPad pad)
            {
                // A direction counts as held only when its value is exactly 1f, so a partial
                // analog value such as 0.7 gives false; the unrounded value still reaches XAxis
                // and YAxis.
                this.Down = pad.down.value == 1f;
                this.Left = pad.left.value == 1f;
                this.Right = pad.right.value == 1f;
                this.Up = pad.up.value == 1f;

                XAxis = new Axis(pad.xAxis.value);
                YAxis = new Axis(pad.yAxis.value);
            }

            public DirectionPad(DirectionPad pad)
            {
                this.Up = pad.Up;
                this.Down = pad.Down;
                this.Left = pad.Left;
                this.Right = pad.Right;

                // New Axis objects are built so the copy shares none with its source; changing one
                // Value leaves the other unchanged.
                XAxis = new Axis(pad.XAxis.Value);
                YAxis = new Axis(pad.YAxis.Value);
            }
            
            public class Axis
            {
                public float Value;
                public Axis(float val)
                {
                    Value = val;
                }
            }
        }
    }
}
