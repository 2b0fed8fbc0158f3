/*
 * Checks that a WpfBasedProfileLoadRequest keeps its profile id and file name through a
 * BinaryFormatter round trip, and that a file name set after construction lands in the load
 * arguments under HandlerKey.
 */
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using Xunit;


namespace Velrato.Profiles.WPF.Tests
{
    public class WpfBasedProfileLoadRequestTests
    {
        /// <summary>
        /// The key that WpfProfileLoadRequestHandler reads and that serialized requests hold.
        /// </summary>
        const string HandlerKey = "ResourceFileName";

        [Fact]
        public void RequestSurvivesSerializationWithTheKeyTheHandlerReads()
        {
            WpfBasedProfileLoadRequest request = new WpfBasedProfileLoadRequest("Default", "profile.xaml");
            BinaryFormatter formatter = new BinaryFormatter();
            MemoryStream stream = new MemoryStream();
            formatter.Serialize(stream, request);
            // Serialize leaves the position at the end, so rewinding is needed for Deserialize to
            // read the object back.
            stream.Position = 0;

            WpfBasedProfileLoadRequest copy = (WpfBasedProfileLoadRequest)formatter.Deserialize(stream);

            Assert.Equal("Default", copy.ProfileId);
            // The cast requires the arguments to be a Dictionary<string, object>; any other type
            // fails the test with an InvalidCastException.
            Assert.Equal("profile.xaml", ((Dictionary<string, object>)copy.ProfileLoadArguments)[HandlerKey]);
        }

        [Fact]
        public void ResourceFileNameSetLaterIsStoredUnderTheKeyTheHandlerReads()
        {
            WpfBasedProfileLoadRequest request = new WpfBasedProfileLoadRequest();
            request.ResourceFileName = "other.xaml";

            // A missing HandlerKey entry fails this test with a KeyNotFoundException.
            Assert.Equal("other.xaml", ((Dictionary<string, object>)request.ProfileLoadArguments)[HandlerKey]);
        }
    }
}
