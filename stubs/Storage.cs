// Stand-in for XNA's storage namespace (Microsoft.Xna.Framework.Storage), which MonoGame lacks.
// The game imports the namespace and uses nothing in it.
namespace Microsoft.Xna.Framework.Storage {
    public class StorageDevice {
    }
}
