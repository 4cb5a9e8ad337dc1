// Stands in for OneNote's object model: the open page is the XML file that ONENOTE_PAGE names.
using System;
using System.IO;

namespace Microsoft.Office.Interop.OneNote {
    public class Window {
        public string CurrentPageId;
    }
    public class Windows {
        public Window CurrentWindow;
    }
    public class Application {
        public Windows Windows = new Windows();
        public Application() {
            string page = Environment.GetEnvironmentVariable("ONENOTE_PAGE");
            if (page != null) Windows.CurrentWindow = new Window { CurrentPageId = page };
        }
        public void GetPageContent(string pageId, out string xml) {
            xml = File.ReadAllText(pageId);
        }
    }
    public class ApplicationClass : Application {
    }
}
