// Stand-in for Xam.Plugin.LatestVersion (the app store check): the running version is the latest.
using System.Threading.Tasks;
using Plugin.LatestVersion.Abstractions;

namespace Plugin.LatestVersion.Abstractions
{
    public partial interface ILatestVersion
    {
        Task<bool> IsUsingLatestVersion();
    }
}

namespace Plugin.LatestVersion
{
    public static partial class CrossLatestVersion
    {
        public static ILatestVersion Current { get; } = new LatestVersionImplementation();
    }

    public partial class LatestVersionImplementation : ILatestVersion
    {
        public Task<bool> IsUsingLatestVersion() => Task.FromResult(true);
    }
}
