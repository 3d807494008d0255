// Stand-in for the ArtOfTest.WebAii library, which no registry serves: only the members this
// project calls, written from those callers. It drives Debian's Chromium through Debian's
// chromedriver with Selenium.WebDriver.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using OpenQA.Selenium;
using OpenQA.Selenium.Chrome;
using ArtOfTest.WebAii.Controls.HtmlControls;

namespace ArtOfTest.WebAii.Core
{
    /// <summary>
    /// The browsers the code names. Internet Explorer can't be had here: Chromium stands in for it.
    /// </summary>
    public enum BrowserType
    {
        InternetExplorer
    }

    /// <summary>
    /// Starts browsers from the settings; the one started last is ActiveBrowser.
    /// </summary>
    public class Manager : IDisposable
    {
        private static readonly List<Manager> _running = new List<Manager>();

        private readonly string[] _chromiumArguments;

        public Manager(string[] chromiumArguments)
        {
            _chromiumArguments = chromiumArguments;
            lock (_running)
            {
                _running.Add(this);
            }
            Current = this;
        }

        public static Manager Current { get; private set; }

        public Browser ActiveBrowser { get; private set; }

        public void LaunchNewBrowser()
        {
            LaunchNewBrowser(BrowserType.InternetExplorer);
        }

        /// <summary>
        /// Closes the active browser and starts a new one, which becomes ActiveBrowser.
        /// </summary>
        public void LaunchNewBrowser(BrowserType browserType)
        {
            ActiveBrowser?.Close();
            ActiveBrowser = null;
            ActiveBrowser = new Browser(_chromiumArguments);
        }

        public void Dispose()
        {
            ActiveBrowser?.Close();
            ActiveBrowser = null;
            lock (_running)
            {
                _running.Remove(this);
            }
        }

        /// <summary>
        /// Ends every manager that is still running, with its browser.
        /// </summary>
        internal static void DisposeAll()
        {
            Manager[] running;
            lock (_running)
            {
                running = _running.ToArray();
            }
            foreach (Manager manager in running)
            {
                manager.Dispose();
            }
        }
    }

    /// <summary>
    /// One Chromium window, with the chromedriver that drives it.
    /// </summary>
    public class Browser
    {
        private readonly ChromeDriverService _service;

        internal Browser(string[] chromiumArguments)
        {
            _service = ChromeDriverService.CreateDefaultService("/usr/bin", "chromedriver");
            _service.SuppressInitialDiagnosticInformation = true;
            ChromeOptions options = new ChromeOptions { BinaryLocation = "/usr/bin/chromium" };
            options.AddArguments(chromiumArguments);
            Find = new Find(new ChromeDriver(_service, options));
        }

        public Find Find { get; private set; }

        /// <summary>
        /// Loads the page and waits for it.
        /// </summary>
        public void NavigateTo(string url)
        {
            Find.Driver.Navigate().GoToUrl(url);
        }

        public bool ContainsText(string text)
        {
            return Find.Driver.FindElement(By.TagName("body")).Text.Contains(text);
        }

        internal void Close()
        {
            try
            {
                Find.Driver.Quit();
            }
            finally
            {
                _service.Dispose();
            }
        }
    }

    /// <summary>
    /// Looks elements up in one browser's page.
    /// </summary>
    public class Find
    {
        /// <summary>
        /// Walks the clauses: each part's clauses must all hold for one element, the first in
        /// document order wins, and "|" searches the next part inside the element found.
        /// </summary>
        private const string Script = @"
            var clauses = arguments[0], scope = document, part = [];
            function holds(e, clause) {
                var i = clause.indexOf('='), name = clause.substring(0, i), value = clause.substring(i + 1);
                switch (name.toLowerCase()) {
                    case 'tagname': return e.tagName.toLowerCase() == value.toLowerCase();
                    case 'textcontent': return e.textContent.trim() == value;
                    case 'tagindex':
                        var j = value.lastIndexOf(':');
                        return scope.getElementsByTagName(value.substring(0, j))[+value.substring(j + 1)] === e;
                    default: return e.getAttribute(name) === value;
                }
            }
            for (var n = 0; n <= clauses.length; n++) {
                if (n < clauses.length && clauses[n] != '|') { part.push(clauses[n]); continue; }
                var all = scope.getElementsByTagName('*'), found = null;
                for (var k = 0; k < all.length && !found; k++) {
                    if (part.every(function (clause) { return holds(all[k], clause); })) found = all[k];
                }
                if (!found) return null;
                scope = found;
                part = [];
            }
            return scope;";

        internal Find(ChromeDriver driver)
        {
            Driver = driver;
        }

        internal ChromeDriver Driver { get; private set; }

        public T ByName<T>(string name) where T : HtmlControl, new()
        {
            return ByExpression<T>(new HtmlFindExpression(new string[] { "name=" + name }));
        }

        /// <summary>
        /// A control that looks its element up through this Find each time it is used.
        /// </summary>
        public T ByExpression<T>(HtmlFindExpression expression) where T : HtmlControl, new()
        {
            return new T { Find = this, Expression = expression };
        }

        /// <summary>
        /// The element the expression matches now, or null. Values are written as in the
        /// page's markup, so entities such as &amp;amp; are decoded before comparing.
        /// </summary>
        internal IWebElement Element(HtmlFindExpression expression)
        {
            string[] clauses = expression.Clauses.Select(WebUtility.HtmlDecode).ToArray();
            return (IWebElement)Driver.ExecuteScript(Script, new object[] { clauses });
        }
    }

    /// <summary>
    /// Clauses of the form name=value, in parts separated by "|".
    /// </summary>
    public class HtmlFindExpression
    {
        public HtmlFindExpression(string[] clauses)
        {
            Clauses = clauses;
        }

        internal string[] Clauses { get; private set; }

        public override string ToString()
        {
            return "[" + string.Join(", ", Clauses) + "]";
        }
    }
}
