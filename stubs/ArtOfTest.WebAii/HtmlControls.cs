// Stand-in for the ArtOfTest.WebAii library's HTML controls: only the members this project calls.
using System;
using System.Diagnostics;
using System.Threading;
using OpenQA.Selenium;
using ArtOfTest.WebAii.Core;

namespace ArtOfTest.WebAii.Controls.HtmlControls
{
    /// <summary>
    /// An element found through its expression each time the control is used.
    /// </summary>
    public abstract class HtmlControl
    {
        private const int PageTimeout = 30000;

        internal Find Find { get; set; }

        internal HtmlFindExpression Expression { get; set; }

        public HtmlWait Wait
        {
            get { return new HtmlWait(this); }
        }

        /// <summary>
        /// The element as the page holds it now; throws, naming the expression, when it is missing.
        /// </summary>
        internal IWebElement Element
        {
            get
            {
                IWebElement element = Find.Element(Expression);
                if (element == null)
                {
                    throw new NoSuchElementException("No element matches " + Expression);
                }
                return element;
            }
        }

        public void Click()
        {
            Click(false);
        }

        /// <summary>
        /// Clicks, accepts a dialog the click raised when asked to, then waits for the page the
        /// click opened.
        /// </summary>
        public void Click(bool closeUnexpectedDialogs)
        {
            IWebElement page = Find.Driver.FindElement(By.TagName("html"));
            Element.Click();
            if (closeUnexpectedDialogs)
            {
                try
                {
                    Find.Driver.SwitchTo().Alert().Accept();
                }
                catch (NoAlertPresentException)
                {
                }
            }
            HtmlWait.Until(PageTimeout, () =>
            {
                try
                {
                    return page.TagName == null;
                }
                catch (WebDriverException)
                {
                    // The old page is gone: chromedriver says so as a stale element, or at times
                    // as a node that "does not belong to the document".
                    return "complete".Equals(Find.Driver.ExecuteScript("return document.readyState"));
                }
            });
        }
    }

    /// <summary>
    /// Waits on one control's element.
    /// </summary>
    public class HtmlWait
    {
        private readonly HtmlControl _control;

        internal HtmlWait(HtmlControl control)
        {
            _control = control;
        }

        /// <summary>
        /// Polls until the control's element is there.
        /// </summary>
        public void ForExists(int milliseconds)
        {
            if (!Until(milliseconds, () => _control.Find.Element(_control.Expression) != null))
            {
                throw new TimeoutException("No element matched " + _control.Expression + " within " + milliseconds + " ms");
            }
        }

        internal static bool Until(int milliseconds, Func<bool> condition)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!condition())
            {
                if (watch.ElapsedMilliseconds > milliseconds)
                {
                    return false;
                }
                Thread.Sleep(100);
            }
            return true;
        }
    }

    /// <summary>
    /// An input whose value can be typed.
    /// </summary>
    public abstract class HtmlInputControl : HtmlControl
    {
        /// <summary>
        /// Setting it replaces the field's value.
        /// </summary>
        public string Text
        {
            set
            {
                IWebElement element = Element;
                element.Clear();
                element.SendKeys(value);
            }
        }
    }

    public class HtmlInputText : HtmlInputControl
    {
    }

    public class HtmlInputPassword : HtmlInputControl
    {
    }

    public class HtmlInputSubmit : HtmlControl
    {
    }

    public class HtmlDiv : HtmlControl
    {
    }

    public class HtmlAnchor : HtmlControl
    {
    }
}
