/*
 * An enum with a single value, ShowAll, which the tests pass to the resolution setup.
 */
namespace SYSAZA {
    public enum ResolutionPolicy {
        ShowAll
    }
}
