// The start: does the screen runtime's part for one request to one screen, and no more.
// Usage: example <screen> <controlID> <eventName> <tabName>
using System;
using System.Collections;
using System.IO;
using System.Reflection;
using System.Web;
using System.Web.SessionState;
using System.Xml;
using Norvano.VW.RT.Web.Core;
using Plf.Norvano.WebCallout.Interface;

static class Program
{
    /// <summary>
    /// Returns 1 for too few arguments or an unknown screen, and 0 otherwise, whatever construction
    /// or the task reports; any arguments past the fourth are ignored.
    /// </summary>
    static int Main(string[] args)
    {
        if (args.Length < 4)
        {
            Console.WriteLine("Usage: example <screen> <controlID> <eventName> <tabName>");
            return 1;
        }
        string sScreen = args[0], sControlID = args[1], sEventName = args[2], sTabName = args[3];

        // 1. A request with an in-process session that holds the session manager.
        HttpContext.Current = new HttpContext(new HttpRequest("", "http://localhost/", ""), new HttpResponse(new StringWriter()));
        // Attaching the session container is what makes HttpContext.Current.Session usable, so the
        // next lines can store the session manager in it.
        SessionStateUtility.AddHttpSessionStateToContext(HttpContext.Current, new HttpSessionStateContainer("example", new SessionStateItemCollection(), new HttpStaticObjectsCollection(), 20, true, HttpCookieMode.UseCookies, SessionStateMode.InProc, false));
        ISessionManager ISManager = new SessionManager();
        // "SessionManager" is the session key the ErrorRecording test stores its manager under
        // before the screen's messages show up in that manager's list.
        HttpContext.Current.Session["SessionManager"] = ISManager;

        // 2. The screen class, loaded by name.
        Type screenType = Assembly.Load("rtsupvewcaln").GetType("rtsupvewcaln_." + sScreen);
        // Assembly.GetType gives null rather than throwing for a class that is not there, hence
        // the check.
        if (screenType == null)
        {
            Console.WriteLine("No screen class named " + sScreen + " in rtsupvewcaln.");
            return 1;
        }
        object screen = Activator.CreateInstance(screenType);
        // Both casts throw InvalidCastException unless the screen class implements IContext and
        // IIlboCallOut; both variables then point at the same object.
        IContext ISMContext = (IContext)screen;
        IIlboCallOut callOut = (IIlboCallOut)screen;

        // 3. Construction.
        Hashtable htContextItems = new Hashtable();
        // The && chain stops at the first hook that returns false, so later hooks are skipped; the
        // outcome is only printed and the run goes on either way.
        bool bConstructed = callOut.Constructor_Start(ref htContextItems)
            && callOut.Constructor_After_AddViewInfo(ref htContextItems)
            && callOut.Constructor_After_InitializeControls(ref htContextItems)
            && callOut.Constructor_End(ref htContextItems);
        Console.WriteLine("Construction may go on: " + bConstructed);

        // 4. The task.
        string sTargetURL;
        // The stub SessionManager always hands out its one MessageList, so this is the same list
        // read back at the end.
        IMessage IMsg = ISManager.GetMessageObject();
        IScreenObjectLauncher IHandler = null;
        IDataBroker IDBroker = null;
        // The result and URL of PerformTask_Start are thrown away: PerformTask overwrites
        // sTargetURL on the next line.
        callOut.PerformTask_Start(sControlID, sEventName, "", out sTargetURL, ref htContextItems);
        bool bResult = ISMContext.PerformTask(sControlID, sEventName, "", out sTargetURL);
        string sEndURL;
        // PerformTask_End may change bResult through its ref argument, and the printed result is
        // that value; its own URL goes to sEndURL, which is never printed.
        callOut.PerformTask_End(sControlID, sEventName, "", out sEndURL, ref htContextItems, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker, ref bResult);
        Console.WriteLine("Task result: " + bResult + ", target URL: \"" + sTargetURL + "\"");

        // 5. Screen data and display URL of the tab.
        XmlNode nodeScreenInfo = new XmlDocument().CreateElement("screen");
        // The element belongs to a fresh document but is never appended to it; GetScreenData fills
        // it in place.
        ISMContext.GetScreenData(sTabName, nodeScreenInfo);
        Console.WriteLine("Screen data: " + nodeScreenInfo.OuterXml);
        Console.WriteLine("Display URL: \"" + ISMContext.GetDisplayURL(sTabName) + "\"");

        // 6. What the screen recorded in the session's message list.
        MessageList messages = (MessageList)IMsg;
        if (messages.Messages.Count == 0)
            Console.WriteLine("Messages: none");
        // Only code, text and source (indices 0 to 2) are printed; detail and severity are left
        // out.
        foreach (string[] message in messages.Messages)
            Console.WriteLine("Message " + message[0] + ": " + message[1] + " (" + message[2] + ")");
        return 0;
    }
}
