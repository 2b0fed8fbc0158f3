
namespace Velrato.Core.Interfaces
{
    /// <summary>
    /// Hands out the services that the caller has registered.
    /// </summary>
    public interface IServiceLocatorService
    {
        T GetRegisteredService<T>();
    }
}
