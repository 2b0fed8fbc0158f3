/*
 * Carries a profile id and a XAML file name for the WPF profile loader, keeping the file name in
 * the base request's argument dictionary under a fixed key that the handler reads back.
 */
using System;
using System.Collections.Generic;
using Velrato.Profiles.Interfaces;
using System.Windows;
using System.Windows.Markup;
using Velrato.Core.Interfaces;
using Velrato.Core;
using Velrato.Diagnostics.Interfaces;
using Velrato.ProcessChains.Interfaces;


namespace Velrato.Profiles.WPF
{
    [Serializable]
    public class WpfBasedProfileLoadRequest : ProfileLoadRequest
    {

        /// <summary>
        /// Dictionary key of the file name, which WpfProfileLoadRequestHandler reads.
        /// </summary>
        public const string XAMLFILEPATHARGNAME = "ResourceFileName";

        /// <summary>
        /// the file path of the xaml containing the profile
        /// </summary>
        public string ResourceFileName
        {
            get
            {
                // The cast relies on ProfileLoadArguments still being the Dictionary that either
                // constructor creates.
                return ((Dictionary<string, object>)ProfileLoadArguments)[XAMLFILEPATHARGNAME].ToString();
            }

            set
            {
                ((Dictionary<string, object>)ProfileLoadArguments)[XAMLFILEPATHARGNAME] = value;
            }
        }

        public WpfBasedProfileLoadRequest()
        {
            ProfileLoadArguments = new Dictionary<string, object>();
            ((Dictionary<string, object>)ProfileLoadArguments).Add(XAMLFILEPATHARGNAME, "");
        }

        public WpfBasedProfileLoadRequest(string profileId, string xamlFilePath)
        {
            ProfileLoadArguments = new Dictionary<string, object>();
            // The base argument dictionary must be created before the key is added, which is why
            // it is assigned first.
            ProfileId = profileId;
            ((Dictionary<string, object>)ProfileLoadArguments).Add(XAMLFILEPATHARGNAME, xamlFilePath);
        }

    }
}
