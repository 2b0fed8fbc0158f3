using Velrato.Services.Interfaces;


namespace Velrato.ProcessChains.Interfaces
{
    /// <summary>
    /// Takes the process steps that a profile lists.
    /// </summary>
    public interface IProcessChainRegisterService
    {
        void RegisterProcessChain(IProcessStep process);
    }
}
