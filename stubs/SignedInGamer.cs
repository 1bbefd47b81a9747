// Stand-in for XNA's sign-in service (Microsoft.Xna.Framework.GamerServices), which MonoGame lacks.
// The game only declares a field of this type.
namespace Microsoft.Xna.Framework.GamerServices {
    public class SignedInGamer {
    }
}
