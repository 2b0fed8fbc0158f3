using System;


namespace Velrato.Profiles.Interfaces
{
    /// <summary>
    /// Request for loading the profile named by ProfileId; ProfileLoadArguments holds whatever the
    /// handler of the request needs to find it.
    /// </summary>
    [Serializable]
    public class ProfileLoadRequest
    {
        string _ProfileId;
        object _ProfileLoadArguments;

        public string ProfileId
        {
            get { return _ProfileId; }
            set { _ProfileId = value; }
        }

        public object ProfileLoadArguments
        {
            get { return _ProfileLoadArguments; }
            set { _ProfileLoadArguments = value; }
        }
    }
}
