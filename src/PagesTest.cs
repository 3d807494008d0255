using Microsoft.VisualStudio.TestTools.UnitTesting;

using ArtOfTest.WebAii.Core;
using ArtOfTest.WebAii.TestTemplates;

namespace Test_Studio_Project
{
    /// <summary>
    /// Checks the rule that Pages' comments state.
    /// </summary>
    [TestClass]
    public class PagesTest : BaseTest
    {
        #region [ Test Initialize and Cleanup ]

        [TestInitialize()]
        public void MyTestInitialize()
        {
            Initialize();
        }

        [TestCleanup()]
        public void MyTestCleanup()
        {
            CleanUp();
        }

        #endregion

        #region [ Tests ]

        /// <summary>
        /// A page object read after LaunchNewBrowser searches the new window, so a Pages object
        /// made before a new browser still finds the login field after it.
        /// </summary>
        [TestMethod]
        public void PageReadAfterLaunchNewBrowserSearchesTheNewWindow()
        {
            Pages pages = new Pages(Manager.Current);
            ActiveBrowser.NavigateTo("https://staffing-qa.example/jw/");
            pages.SylaZoContingent.LoginusernameText.Wait.ForExists(10000);

            Manager.LaunchNewBrowser();
            ActiveBrowser.NavigateTo("https://staffing-qa.example/jw/");
            pages.SylaZoContingent.LoginusernameText.Wait.ForExists(10000);
        }

        #endregion
    }
}
