// Stand-in for the ArtOfTest.WebAii library's page base class: only the members this project calls.
using ArtOfTest.WebAii.Controls.HtmlControls;
using ArtOfTest.WebAii.Core;

namespace ArtOfTest.WebAii.ObjectModel
{
    /// <summary>
    /// A page object whose controls are looked up through the Find it was made with.
    /// </summary>
    public class HtmlPage
    {
        private readonly Find _find;

        public HtmlPage(string url, Find find)
        {
            _find = find;
        }

        public T Get<T>(HtmlFindExpression expression) where T : HtmlControl, new()
        {
            return _find.ByExpression<T>(expression);
        }
    }
}
