
namespace Velrato.Services.Interfaces
{
    /// <summary>
    /// A service that a profile lists.
    /// </summary>
    public interface IServiceImpl
    {
    }
}
