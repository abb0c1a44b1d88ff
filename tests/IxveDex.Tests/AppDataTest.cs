using System;
using System.IO;
using IxveDex.Utilities.AppDomainUtils;
using Xunit;

// The tests share the app domain's settings and the app-data folder, so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace IxveDex.Tests
{
    /// <summary>
    /// Points the app-data folder (XDG_CONFIG_HOME under Mono) at a new temporary folder, and
    /// clears the app-domain settings that the tests change.
    /// </summary>
    public abstract class AppDataTest : IDisposable
    {
        protected readonly string Root = Path.Combine(Path.GetTempPath(), "IxveDexTests", Guid.NewGuid().ToString("N"));

        protected AppDataTest()
        {
            Directory.CreateDirectory(Root);
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Root);
        }

        public void Dispose()
        {
            foreach (string key in new[] { "ApplicationData_ProductE89", "ApplicationData_SubProductE89", "PelreLiaRevitBidExtentionsE89.ComponentDisplayName" })
            {
                ConfigAppDomain.SetValue(key, null);
            }

            Directory.Delete(Root, true);
        }
    }
}
