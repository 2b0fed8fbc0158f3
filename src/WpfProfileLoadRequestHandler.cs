/*
 * Loads a profile from a XAML resource dictionary file beneath the current working directory, then
 * registers the profile's services and process steps with registration services obtained from the
 * locator.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Xml;
using System.Windows.Markup;
using Velrato.Core.Interfaces;
using Velrato.Core;
using Velrato.ProcessChains.Interfaces;
using System.IO;
using Velrato.Diagnostics.Interfaces;
using Velrato.Services.Interfaces;
using Utils;
using Velrato.Profiles.Interfaces;

namespace Velrato.Profiles.WPF
{
    public class WpfProfileLoadRequestHandler : RequestHandler<ProfileLoadRequest>
    {
        protected override object OnProcessRequest(ProfileLoadRequest request, IServiceLocatorService serviceLocator)
        {
            string profileId = request.ProfileId;
            string resourceFile = ((Dictionary<string, object>)request.ProfileLoadArguments)[WpfBasedProfileLoadRequest.XAMLFILEPATHARGNAME].ToString();
            // Trimming and re-adding one separator gives a folder prefix such as C:\app\, so a
            // sibling like C:\app2\x.xaml does not pass the prefix check.
            string baseFolder = Path.GetFullPath(Directory.GetCurrentDirectory())
                .TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            // GetFullPath collapses segments like ..\, so a name such as ..\x.xaml resolves
            // outside the working folder and fails the check below.
            string resourceFilePath = Path.GetFullPath(Directory.GetCurrentDirectory() + "\\" + resourceFile);
            Check.AssertException(resourceFilePath.StartsWith(baseFolder, StringComparison.OrdinalIgnoreCase), "resource file outside working folder");

            Logger.WriteInformation("Loading:" + resourceFilePath);
            ResourceDictionary resources;
            using (XmlReader reader = XmlReader.Create(resourceFilePath))
            {
                resources = XamlReader.Load(reader) as ResourceDictionary;
            }
            // The profile id is the resource key of the ProfileConfiguration entry in the
            // dictionary.
            Check.AssertException(resources.Contains(profileId), "profile not exits");
            ProfileConfiguration profile = resources[profileId] as ProfileConfiguration;
            IServiceRegistrationService serviceRegistrationService = serviceLocator.GetRegisteredService<IServiceRegistrationService>();
            foreach (IServiceImpl service in profile.Services)
            {
                // Every service is registered under the IServiceImpl type, not under its concrete
                // type.
                serviceRegistrationService.RegisterService<IServiceImpl>(service);
            }

            IProcessChainRegisterService processChainRegisterService = serviceLocator.GetRegisteredService<IProcessChainRegisterService>();
            foreach (IProcessStep process in profile.Processes)
            {
                processChainRegisterService.RegisterProcessChain(process);
            }

            // The result is true when every entry registers; failures surface as exceptions.
            return true;
        }
    }
}
