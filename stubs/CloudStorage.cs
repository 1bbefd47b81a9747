// Stand-in for the SharpBox cloud-storage client library, which no registry here serves.
// The game only declares a field of this type.
namespace AppLimit.CloudComputing.SharpBox {
    public class CloudStorage {
    }
}
