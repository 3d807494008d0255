using Microsoft.VisualStudio.TestTools.UnitTesting;

using ArtOfTest.Common.UnitTesting;
using ArtOfTest.WebAii.Core;
using ArtOfTest.WebAii.ObjectModel;
using ArtOfTest.WebAii.Controls.HtmlControls;
using ArtOfTest.WebAii.TestTemplates;

namespace Test_Studio_Project
{
    /// <summary>
    /// Unit Test Class
    /// </summary>
    [TestClass]
    public class WebTest1UnitTest : BaseTest
    {
        #region [ Constructors ]

        public WebTest1UnitTest()
        {

        }

        #endregion

        #region [ Properties ]


        /// <summary>
        /// MSTest assigns this property before each test runs.
        /// </summary>
        public TestContext TestContext
        {
            get { return testContextInstance; }
            set { testContextInstance = value; }
        }

        private TestContext testContextInstance = null;

        #endregion

        #region [ Class Initialize Code]

        [ClassInitialize()]
        public static void MyClassInitialize(TestContext testContext)
        {
        }

        #endregion

        /// <summary>
        /// Created on first use and then reused for the rest of this test instance.
        /// </summary>
        private Pages _pages;

        public Pages Pages
        {
          get
          {
            if (_pages == null)
            {
              _pages = new Pages(Manager.Current);
            }
            return _pages;
          }
        }

        #region [ Test Initialize ]

        [TestInitialize()]
        public void MyTestInitialize()
        {
            // Builds the Manager and starts a Browser from the configuration file values.
            Initialize();
        }

        #endregion

        #region [ Test Cleanup ]

        [TestCleanup()]
        public void MyTestCleanup()
        {
            // Calling CleanUp() in  the automatically generated code. 
            // You can alternatively choose to call 'ShutDown()' instead to stop
            // the browser directly
            CleanUp();
        }

        /// <summary>
        /// Runs once after every test in the class has finished, after the per-test CleanUp calls.
        /// </summary>
        [ClassCleanup]
        public static void MyClassCleanup()
        {

            ShutDown();
        }

        #endregion

        #region [ Tests ]

        [TestMethod]
        public void SampleWebAiiTest()
        {
            // a Browser instance is actually automatically started 
            // from the configuration file values. So calling 
            // LaunchNewBrowser() will stop the active Browser and 
            // launch a new instance. 
            Manager.LaunchNewBrowser(BrowserType.InternetExplorer);

            // Navigate to the search site. 
            ActiveBrowser.NavigateTo("http://www.google.com");

            // Populate the search term box with the term 'Telerik' and submit the search
            Find.ByName<HtmlInputText>("q").Text = "Telerik";
            Find.ByName<HtmlInputSubmit>("btnG").Click();

            // Check that the resulting list contains the term 'Telerik'
            Assert.IsTrue(ActiveBrowser.ContainsText("Telerik"));
        }

        [TestMethod]
        public void WebTest1()
        {
            // Replaces the browser started from configuration. The pages below bind to this new
            // one because each page read fetches ActiveBrowser again.
            Manager.LaunchNewBrowser();
            ActiveBrowser.NavigateTo("https://staffing-qa.example/jw/");
            // Waits up to 10000 ms (10 s) for the login field. Only the two login fields get an
            // explicit wait.
            Pages.SylaZoContingent.LoginusernameText.Wait.ForExists(10000);
            Pages.SylaZoContingent.LoginusernameText.Text = "qa-user";
            Pages.SylaZoContingent.LoginpasswordPassword.Wait.ForExists(10000);
            Pages.SylaZoContingent.LoginpasswordPassword.Text = "<password>";
            Pages.SylaZoContingent.SubmitSubmit.Click(false);
            // Order matters: each tab is looked up on the screen opened by the previous click, so
            // moving a step makes its lookup run against a different page.
            Pages.ContingentStaffingMainMenu.OrdersDiv.Click(false);
            Pages.ContingentStaffingOrder.LongTermDiv.Click(false);
            Pages.ContingentStaffingTravel.TravelDiv.Click(false);
            Pages.ContingentStaffingTravel0.TempsDiv.Click(false);
            Pages.ContingentStaffingTemp.SubsDiv.Click(false);
            Pages.ContingentStaffingManage.ClientsDiv.Click(false);
            Pages.ContingentStaffingClient.ReportsDiv.Click(false);
            Pages.ContingentStaffingReports.AccountingDiv.Click(false);
            Pages.ContingentStaffing.AdminDiv.Click(false);
            // Only the logout click passes true; keep each flag with its own step when reordering.
            Pages.ContingentStaffing0.LogOutLink.Click(true);
        }

        #endregion

    }
}
