/*
 * Holds a named profile's services and process steps in observable collections, which the WPF
 * profile loader reads from a XAML resource after parsing.
 */
using Velrato.Services.Interfaces;
using System.Collections.ObjectModel;
using Utils;


namespace Velrato.Profiles.WPF
{
    public class ProfileConfiguration
    {
        string _ProfileName;
        ObservableCollection<IServiceImpl> _Services;

        public string ProfileName
        {
            get { return _ProfileName; }
            set { _ProfileName = value; }
        }

        public ObservableCollection<IServiceImpl> Services
        {
            get { return _Services; }

            set { _Services = value; }
        }

        ObservableCollection<IProcessStep> _Processes;

        public ObservableCollection<IProcessStep> Processes
        {
            get { return _Processes; }

            set { _Processes = value; }
        }

        public ProfileConfiguration()
        {
            // Both collections start empty rather than null, so a profile that lists no entries
            // registers nothing in the handler's loops unless a setter later assigns null.
            Services = new ObservableCollection<IServiceImpl>();
            Processes = new ObservableCollection<IProcessStep>();
        }
    }
}
