/*
 * Checks that a GamepadSnapshot keeps the pad's values from the moment it was taken, so later
 * changes to the live pad do not show through, and that copying a DirectionPad gives it its own
 * axes.
 */
using Xunit;

namespace SYSAZA.Tests {
    public class GamepadSnapshotTests {
        [Fact]
        public void ASnapshotHoldsWhatThePadHadWhenTaken() {
            GameController.GCExtendedGamepad gamepad = new GameController.GCExtendedGamepad();
            gamepad.buttonA.isPressed = true;
            gamepad.rightShoulder.isPressed = true;
            // Only the value is set here, not isPressed, yet the test expects DPad.Down to be true
            // in the snapshot.
            gamepad.dpad.down.value = 1f;
            // A negative x axis must not turn on Left; the thumbstick direction flags stay false
            // while the raw axis value is still kept.
            gamepad.leftThumbstick.xAxis.value = -0.5f;

            GamepadSnapshot snapshot = new GamepadSnapshot(gamepad);
            // The pad changes after the snapshot is taken, including a new up value of 1; the
            // snapshot must still show Down only, and x at -0.5.
            gamepad.buttonA.isPressed = false;
            gamepad.dpad.down.value = 0f;
            gamepad.dpad.up.value = 1f;
            gamepad.leftThumbstick.xAxis.value = 0f;

            Assert.True(snapshot.ButtonA && snapshot.RightShoulder);
            Assert.False(snapshot.ButtonB || snapshot.ButtonX || snapshot.ButtonY || snapshot.LeftShoulder || snapshot.LeftTrigger || snapshot.RightTrigger);
            Assert.True(snapshot.DPad.Down);
            Assert.False(snapshot.DPad.Up || snapshot.DPad.Left || snapshot.DPad.Right);
            Assert.False(snapshot.LeftThumbstick.Up || snapshot.LeftThumbstick.Down || snapshot.LeftThumbstick.Left || snapshot.LeftThumbstick.Right);
            Assert.Equal(-0.5f, snapshot.LeftThumbstick.XAxis.Value);
            // The y axis was never set, so it keeps its default of 0.
            Assert.Equal(0f, snapshot.LeftThumbstick.YAxis.Value);
        }

        [Fact]
        public void ChangingAnAxisOnACopiedPadLeavesTheSourceUnchanged() {
            GameController.GCExtendedGamepad gamepad = new GameController.GCExtendedGamepad();
            gamepad.dpad.xAxis.value = 0.25f;
            GamepadSnapshot.DirectionPad source = new GamepadSnapshot(gamepad).DPad;

            GamepadSnapshot.DirectionPad copy = new GamepadSnapshot.DirectionPad(source);
            // Writing to the copy's axis must not reach the source, so the copy cannot share the
            // source's axis object.
            copy.XAxis.Value = 1f;

            Assert.Equal(0.25f, source.XAxis.Value);
        }
    }
}
