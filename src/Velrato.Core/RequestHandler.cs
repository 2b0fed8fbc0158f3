using Velrato.Core.Interfaces;


namespace Velrato.Core
{
    /// <summary>
    /// Base of the handlers of one kind of request; subclasses do the work in OnProcessRequest.
    /// </summary>
    public abstract class RequestHandler<TRequest>
    {
        /// <summary>
        /// Handles the request with the services the locator holds and returns the handler's result.
        /// </summary>
        public object ProcessRequest(TRequest request, IServiceLocatorService serviceLocator)
        {
            return OnProcessRequest(request, serviceLocator);
        }

        protected abstract object OnProcessRequest(TRequest request, IServiceLocatorService serviceLocator);
    }
}
