/*
 * Runs each screen class named in Screens through the runtime's direct calls and through every
 * callout hook, and pins what the screens must give: true from the boolean hooks, null or empty
 * from lookups, ref arguments left as they were passed, and messages recorded through the
 * session's manager. Every test loads a fresh screen by reflection from the rtsupvewcaln assembly,
 * so no screen object carries over from one test to the next. Only ErrorRecording opens a request,
 * with Request, and Dispose clears HttpContext.Current after each test so that no later test
 * inherits it.
 */
using System;
using System.Collections;
using System.IO;
using System.Reflection;
using System.Web;
using System.Web.SessionState;
using System.Xml;
using Norvano.VW.RT.Web.Controls;
using Norvano.VW.RT.Web.Core;
using Plf.Norvano.WebCallout.Interface;
using Xunit;

public class ScreenTests : IDisposable
{
    /// <summary>
    /// Each theory below runs once per name here, so adding a screen class name adds it to every
    /// test.
    /// </summary>
    public static TheoryData<string> Screens = new TheoryData<string> { "rtsupcalnepselcalv", "rtsupcalnvevwcalv" };

    // Loads a screen by name, as the runtime does.
    static object Screen(string sName)
    {
        // Assembly.GetType gives null for an unknown name and CreateInstance then throws
        // ArgumentNullException, so a wrong name fails the test at this point.
        return Activator.CreateInstance(Assembly.Load("rtsupvewcaln").GetType("rtsupvewcaln_." + sName));
    }

    // Opens a request with an in-process session, as the runtime does.
    static HttpContext Request()
    {
        HttpContext.Current = new HttpContext(new HttpRequest("", "http://localhost/", ""), new HttpResponse(new StringWriter()));
        // The session starts with no "SessionManager" entry; ErrorRecording relies on this to
        // check a message sent while there is no manager.
        SessionStateUtility.AddHttpSessionStateToContext(HttpContext.Current, new HttpSessionStateContainer("test", new SessionStateItemCollection(), new HttpStaticObjectsCollection(), 20, true, HttpCookieMode.UseCookies, SessionStateMode.InProc, false));
        return HttpContext.Current;
    }

    public void Dispose()
    {
        // xUnit disposes the class after each test, so this keeps a request opened by
        // ErrorRecording from reaching the next test.
        HttpContext.Current = null;
    }

    [Theory, MemberData(nameof(Screens))]
    public void Construction(string sName)
    {
        IIlboCallOut callOut = (IIlboCallOut)Screen(sName);
        IContext ISMContext = (IContext)callOut;
        ISessionManager ISManager = new SessionManager();
        Exception ex = new Exception("host error");
        Hashtable ht = new Hashtable { { "key", "value" } }, original = ht;
        // The && chain stops at the first false, so the assertion fails on whichever constructor
        // hook refuses first and the later ones are not called.
        Assert.True(callOut.Constructor_Start(ref ht) && callOut.Constructor_After_AddViewInfo(ref ht)
            && callOut.Constructor_After_InitializeControls(ref ht) && callOut.Constructor_End(ref ht));
        callOut.AddViewInfo_Start(ref ht);
        callOut.AddViewInfo_After_Context(ref ht, ref ISManager, ref ISMContext);
        callOut.AddViewInfo_End(ref ht, ref ISManager, ref ISMContext);
        // The error handlers get a real exception; the final assertion shows that none of them
        // replaced it or changed its message.
        callOut.AddViewInfo_ErrHdlr(ref ht, ref ISManager, ref ISMContext, ref ex);
        callOut.InitializeControls_Start(ref ht);
        callOut.InitializeControls_End(ref ht);
        callOut.InitializeControls_ErrHdlr(ref ht, ref ex);
        callOut.ResetControls_Start(ref ht);
        callOut.ResetControls_End(ref ht);
        callOut.ResetControls_ErrHdlr(ref ht, ref ex);
        ISMContext.ResetControls();
        // original was captured before any hook ran, so this proves no ref hook swapped the table,
        // and the next line proves its one entry survived.
        Assert.Same(original, ht);
        Assert.Equal("value", Assert.Single(ht.Values));
        // Checks that no AddViewInfo hook replaced the ref context with another object.
        Assert.Same(callOut, ISMContext);
        Assert.Equal("host error", ex.Message);
    }

    [Theory, MemberData(nameof(Screens))]
    public void DataRequests(string sName)
    {
        IIlboCallOut callOut = (IIlboCallOut)Screen(sName);
        IContext context = (IContext)callOut;
        Hashtable ht = new Hashtable();
        Exception ex = new Exception();
        string sID = "ctl", sLink = "link", sItem = "item", sValue = "value";
        long nInstance = 1;
        // The direct IContext calls must return null controls and variables, an empty data item
        // and one instance, whatever names are asked for.
        Assert.Null(context.GetControl(sID));
        Assert.Null(context.GetVariable("var"));
        Assert.Equal("", context.GetDataItem(sLink, sItem, 1));
        Assert.Equal(1, context.GetDataItemInstances(sLink, sItem));
        context.SetDataItem(sLink, sItem, 1, sValue);
        // ?? calls the next hook only when the one before returned null, so the assertion holds
        // only if all three return null.
        Assert.Null(callOut.GetControl_Start(ref ht, ref sID) ?? callOut.GetControl_End(ref ht, ref sID) ?? callOut.GetControl_ErrHdlr(ref ht, ref sID, ref ex));
        Assert.Null(callOut.GetVariable(ref sItem, ref ht));
        // String concatenation treats null as empty, so each of the three hooks may return either
        // null or the empty string.
        Assert.Equal("", callOut.GetDataItem_Start(ref sLink, ref sItem, ref nInstance, ref ht) + callOut.GetDataItem_End(ref sLink, ref sItem, ref nInstance, ref ht) + callOut.GetDataItem_ErrHdlr(ref sLink, ref sItem, ref nInstance, ref ht, ref ex));
        // Only the sum is checked: 1+1+1 passes, but so would 0+0+3.
        Assert.Equal(3, callOut.GetDataItemInstances_Start(ref sLink, ref sItem, ref ht) + callOut.GetDataItemInstances_End(ref sLink, ref sItem, ref ht) + callOut.GetDataItemInstances_ErrHdlr(ref sLink, ref sItem, ref ht, ref ex));
        callOut.SetDataItem_Start(ref sLink, ref sItem, ref nInstance, ref sValue, ref ht);
        callOut.SetDataItem_End(ref sLink, ref sItem, ref nInstance, ref sValue, ref ht);
        callOut.SetDataItem_ErrHdlr(ref sLink, ref sItem, ref nInstance, ref sValue, ref ht, ref ex);
        // All three SetDataItem hooks take sValue by ref; this proves none of them rewrote it.
        Assert.Equal("value", sValue);
    }

    [Theory, MemberData(nameof(Screens))]
    public void Tasks(string sName)
    {
        IIlboCallOut callOut = (IIlboCallOut)Screen(sName);
        IContext ISMContext = (IContext)callOut;
        ISessionManager ISManager = new SessionManager();
        IMessage IMsg = ISManager.GetMessageObject();
        IScreenObjectLauncher IHandler = null;
        IDataBroker IDBroker = null;
        Hashtable ht = new Hashtable();
        Exception ex = new Exception();
        bool bServiceResult = true;
        string sService = "svc", sURL;
        // PerformTask must succeed with an empty target URL even for a made-up control and event.
        Assert.True(ISMContext.PerformTask("ctl", "click", "", out sURL));
        Assert.Equal("", sURL);
        // sURL is an out argument that each hook overwrites, so only the values left by
        // PerformTask_End and PerformTask_ErrHdlr are checked.
        Assert.True(callOut.PerformTask_Start("ctl", "click", "", out sURL, ref ht));
        Assert.True(callOut.PerformTask_After_Context("ctl", "click", "", out sURL, ref ht, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker));
        Assert.True(callOut.PerformTask_Before_ExecuteService("ctl", "click", "", out sURL, ref ht, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker));
        Assert.True(callOut.PerformTask_After_ExecuteService("ctl", "click", "", out sURL, ref ht, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker, ref bServiceResult));
        Assert.True(callOut.PerformTask_End("ctl", "click", "", out sURL, ref ht, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker, ref bServiceResult));
        Assert.Equal("", sURL);
        // Even the error handler must report true and leave an empty URL.
        Assert.True(callOut.PerformTask_ErrHdlr("ctl", "click", "", out sURL, ref ht, ref ex));
        Assert.Equal("", sURL);
        Assert.True(ISMContext.PreProcess1() && ISMContext.PreProcess2() && ISMContext.PreProcess3());
        Assert.True(callOut.PreProcess1_Start(ref ht) && callOut.PreProcess1_End(ref ht) && callOut.PreProcess1_ErrHdlr(ref ht, ref ex));
        Assert.True(callOut.PreProcess2_Start(ref ht) && callOut.PreProcess2_After_ExecuteService(ref ht) && callOut.PreProcess2_End(ref ht) && callOut.PreProcess2_ErrHdlr(ref ht, ref ex));
        Assert.True(callOut.PreProcess3_Start(ref ht) && callOut.PreProcess3_After_ExecuteService(ref ht) && callOut.PreProcess3_End(ref ht) && callOut.PreProcess3_ErrHdlr(ref ht, ref ex));
        Assert.True(callOut.ExecuteService_Start(ref sService) && callOut.ExecuteService_End(ref sService) && callOut.ExecuteService_ErrHdlr(ref sService, ref ex));
        // bServiceResult went by ref through PerformTask_After_ExecuteService and PerformTask_End
        // and must still be true.
        Assert.True(bServiceResult);
    }

    [Theory, MemberData(nameof(Screens))]
    public void ScreenData(string sName)
    {
        IIlboCallOut callOut = (IIlboCallOut)Screen(sName);
        IContext context = (IContext)callOut;
        XmlDocument doc = new XmlDocument();
        doc.LoadXml("<screen><tab name=\"main\">data</tab></screen>");
        // original keeps the loaded element so the test can tell whether any ref hook replaced
        // node.
        XmlNode node = doc.DocumentElement, original = node;
        Hashtable ht = new Hashtable();
        Exception ex = new Exception();
        string sTab = "main", sTask = "task";
        // The direct calls get the same node as the hooks, and the XML compared at the end must
        // come out unchanged from all of them.
        context.UpdateScreenData(sTab, node);
        context.GetScreenData(sTab, node);
        context.GetTaskData(sTab, sTask, node);
        callOut.UpdateScreenData_Start(ref sTab, ref node, ref ht);
        callOut.UpdateScreenData_Inside_SelectCase_TabName(ref sTab, ref node, ref ht);
        callOut.UpdateScreenData_End(ref sTab, ref node, ref ht);
        callOut.UpdateScreenData_ErrHdlr(ref sTab, ref node, ref ht, ref ex);
        callOut.GetScreenData_Start(ref sTab, ref node, ref ht);
        callOut.GetScreenData_End(ref sTab, ref node, ref ht);
        callOut.GetScreenData_ErrHdlr(ref sTab, ref node, ref ht, ref ex);
        callOut.GetTaskData_Start(ref sTab, ref sTask, ref node);
        callOut.GetTaskData_End(ref sTab, ref sTask, ref node);
        callOut.GetTaskData_ErrHdlr(ref sTab, ref sTask, ref node, ref ex);
        Assert.Same(original, node);
        Assert.Equal("<screen><tab name=\"main\">data</tab></screen>", node.OuterXml);
        // Concatenation counts null as empty, so each of the four calls may give null or the empty
        // string; any other text fails.
        Assert.Equal("", context.GetDisplayURL(sTab) + callOut.GetDisplayURL_Start(ref sTab) + callOut.GetDisplayURL_End(ref sTab) + callOut.GetDisplayURL_ErrHdlr(ref sTab, ref ex));
    }

    [Theory, MemberData(nameof(Screens))]
    public void ContextValues(string sName)
    {
        IIlboCallOut callOut = (IIlboCallOut)Screen(sName);
        IContext context = (IContext)callOut;
        Hashtable ht = new Hashtable();
        Exception ex = new Exception();
        string sContext = "name";
        object value = "stored";
        // Assert.Equal compares the boxed values, so the screen must hand back a boxed true for a
        // name it was never given.
        Assert.Equal(true, context.GetContextValue(sContext));
        context.SetContextValue(sContext, value);
        callOut.SetContextValue_Start(ref sContext, ref value, ref ht);
        callOut.SetContextValue_End(ref sContext, ref value, ref ht);
        callOut.SetContextValue_ErrHdlr(ref sContext, ref value, ref ht, ref ex);
        // Still true after SetContextValue and the three Set hooks, so a screen that kept and
        // returned "stored" would fail here.
        Assert.Equal(true, context.GetContextValue(sContext));
        Assert.Null(callOut.GetContextValue_Start(ref sContext, ref ht) ?? callOut.GetContextValue_End(ref sContext, ref ht) ?? callOut.GetContextValue_ErrHdlr(ref sContext, ref ht, ref ex));
    }

    [Theory, MemberData(nameof(Screens))]
    public void ErrorRecording(string sName)
    {
        object screen = Screen(sName);
        // FillMessageObject is reached by reflection; its three arguments become the source, code
        // and text of the message, as the expected arrays below show.
        MethodInfo fill = screen.GetType().GetMethod("FillMessageObject");
        // There is no request yet, since Dispose clears any earlier one; the call must not throw,
        // or Invoke would raise TargetInvocationException.
        fill.Invoke(screen, new object[] { "m0", "ILBO0000", "no request" });
        HttpContext context = Request();
        // Now there is a request and a session but no "SessionManager" entry; again the call must
        // not throw.
        fill.Invoke(screen, new object[] { "m0", "ILBO0000", "no session manager" });
        SessionManager manager = new SessionManager();
        context.Session["SessionManager"] = manager;
        fill.Invoke(screen, new object[] { "m1", "ILBO0001", "first" });
        fill.Invoke(screen, new object[] { "m2", "ILBO0002", "second" });
        MessageList messages = (MessageList)manager.GetMessageObject();
        // Exactly two messages: the calls made before the manager was in the session left nothing
        // in its list.
        Assert.Equal(2, messages.Messages.Count);
        // AddMessage gets code, text and source from the three arguments, an empty detail and
        // severity "5", and the stub list keeps them in that order.
        Assert.Equal(new[] { "ILBO0001", "first", "m1", "", "5" }, messages.Messages[0]);
        Assert.Equal(new[] { "ILBO0002", "second", "m2", "", "5" }, messages.Messages[1]);
    }
}
