
namespace Velrato.Services.Interfaces
{
    /// <summary>
    /// A process step that a profile lists.
    /// </summary>
    public interface IProcessStep
    {
    }
}
