/*
 * Empty abstract class with only a protected constructor, so it cannot be instantiated directly.
 */
namespace WindowsClientApi.Common;

public abstract class ContractRootNamespaceLocation {
    protected ContractRootNamespaceLocation() {
    }
}
