using System.Linq;
using System;
using Microsoft.Office.Interop.OneNote; 

// To avoid errors during compilation, make sure that you've installed the OneNote Application 
// object model from https://www.microsoft.com/en-us/download/details.aspx?id=44973

namespace ConsoleApp1 {
    class Program {
        static void Main(string[] args) {
            Microsoft.Office.Interop.OneNote.Application OneNoteApp = new Microsoft.Office.Interop.OneNote.ApplicationClass();
            string page_id;
            // CurrentWindow being null throws NullReferenceException; print the marker and return
            // so GetPageContent never runs without a page id.
            try {
                page_id = OneNoteApp.Windows.CurrentWindow.CurrentPageId;
            } catch(NullReferenceException) {
                Console.Write("<__OneNote Not Open__>");
                return;
            }
            string xml;
            OneNoteApp.GetPageContent(page_id, out xml);
            // Write adds no newline, so callers receive only the page XML.
            Console.Write(xml);
        }
    }
}
