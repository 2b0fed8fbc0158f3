using System;
using Velrato.Core.Interfaces;
using Velrato.ProcessChains.Interfaces;
using Velrato.Profiles.WPF;
using Velrato.Services.Interfaces;


namespace Example
{
    /// <summary>
    /// The caller's services: hands itself out as the registration services and prints what is
    /// registered.
    /// </summary>
    class Services : IServiceLocatorService, IServiceRegistrationService, IProcessChainRegisterService
    {
        public T GetRegisteredService<T>()
        {
            return (T)(object)this;
        }

        public void RegisterService<T>(T service)
        {
            Console.WriteLine("Service: " + service.GetType().Name);
        }

        public void RegisterProcessChain(IProcessStep process)
        {
            Console.WriteLine("Process step: " + process.GetType().Name);
        }
    }

    public class MailService : IServiceImpl
    {
    }

    public class StorageService : IServiceImpl
    {
    }

    public class ImportStep : IProcessStep
    {
    }

    class Program
    {
        /// <summary>
        /// Arguments: the profile id, then the XAML file relative to the working folder.
        /// </summary>
        static void Main(string[] args)
        {
            object result = new WpfProfileLoadRequestHandler().ProcessRequest(new WpfBasedProfileLoadRequest(args[0], args[1]), new Services());
            Console.WriteLine(result);
        }
    }
}
