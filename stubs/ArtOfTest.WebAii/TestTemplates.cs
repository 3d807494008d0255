// Stand-in for the ArtOfTest.WebAii library's test base class: only the members this project calls.
using System;
using System.Text.RegularExpressions;
using ArtOfTest.WebAii.Core;

namespace ArtOfTest.WebAii.TestTemplates
{
    /// <summary>
    /// Base of a test class: sets up a Manager and its browser, and ends them.
    /// </summary>
    public class BaseTest
    {
        /// <summary>
        /// The environment variable, set by the test run's configuration file, that holds the
        /// arguments Chromium is started with.
        /// </summary>
        public const string ChromiumArgumentsVariable = "WEBAII_CHROMIUM_ARGUMENTS";

        public Manager Manager { get; private set; }

        public Browser ActiveBrowser
        {
            get { return Manager.ActiveBrowser; }
        }

        public Find Find
        {
            get { return ActiveBrowser.Find; }
        }

        /// <summary>
        /// Makes the Manager from the configuration file's values and launches a browser from them.
        /// </summary>
        public void Initialize()
        {
            string arguments = Environment.GetEnvironmentVariable(ChromiumArgumentsVariable) ?? "";
            Manager = new Manager(Regex.Split(arguments.Trim(), @"\s+(?=--)"));
            Manager.LaunchNewBrowser();
        }

        /// <summary>
        /// Ends what this test started.
        /// </summary>
        public void CleanUp()
        {
            Manager?.Dispose();
        }

        /// <summary>
        /// Ends whatever is still running.
        /// </summary>
        public static void ShutDown()
        {
            Manager.DisposeAll();
        }
    }
}
