// Stand-in for the DevExpress rich-text editor (DevExpress.XtraRichEdit), which no registry serves: a RichTextBox
// that shows the text of the HTML it is given (tags dropped, <br /> and paragraph ends as line breaks).
using System.Net;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace DevExpress.XtraRichEdit
{
    public class RichEditControl : RichTextBox
    {
        private string _htmlText = "";

        public string HtmlText
        {
            get { return _htmlText; }
            set
            {
                _htmlText = value ?? "";
                string text = Regex.Replace(_htmlText, "[ \t\r\n]+", " ");
                text = Regex.Replace(text, @"<br\s*/?>|</p>", "\n", RegexOptions.IgnoreCase);
                text = Regex.Replace(text, "<[^>]*>", "");
                text = Regex.Replace(WebUtility.HtmlDecode(text), "\n ", "\n");
                Text = text.Trim(' ');
            }
        }
    }
}
