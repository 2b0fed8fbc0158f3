
namespace Velrato.Services.Interfaces
{
    /// <summary>
    /// Takes the services that a profile lists.
    /// </summary>
    public interface IServiceRegistrationService
    {
        void RegisterService<T>(T service);
    }
}
