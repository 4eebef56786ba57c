/*
 * Runs the cplsyswhatif callout's hooks for one request outside a web server and prints each
 * result to the console. Main first gives HttpContext.Current a request with an in-process session
 * and stores a SessionManager in that session. It then creates the callout and the local variables
 * its hooks take by ref or out, and calls the hooks from construction through data items, task
 * stages, screen data, context values and the asynchronous pair to reset. Value results go through
 * Show and void hooks through Done. Last, it has the callout add one error message and prints
 * every entry in the session's message store.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Web;
using System.Web.SessionState;
using System.Xml;
using Norvano.VW.RT.State;
using Norvano.VW.RT.Web.Core;
using Norvano.VW.RT.Web.UI;

namespace cplsyswhatif_
{
    /// <summary>
    /// Plays the runtime's part for one request of the cplsyswhatif screen: it gives the request a
    /// session holding the session manager, creates the callout and calls its hooks in order.
    /// </summary>
    public static class Program
    {
        public static int Main()
        {
            // HttpContext.Current is a static property, so later lookups of the current context in
            // this run see this one request, with a fixed URL and an empty query string.
            HttpContext.Current = new HttpContext(new HttpRequest("", "http://localhost/cplsyswhatif", ""), new HttpResponse(new StringWriter()));
            // Attaching a session container makes HttpContext.Current.Session non-null; without it
            // the next line would have no session to write into. The container is new, in-process,
            // cookie-based, writable and has a 20-minute timeout.
            SessionStateUtility.AddHttpSessionStateToContext(HttpContext.Current, new HttpSessionStateContainer("cplsyswhatif", new SessionStateItemCollection(), new HttpStaticObjectsCollection(), 20, true, HttpCookieMode.UseCookies, SessionStateMode.InProc, false));
            SessionManager oSessionManager = new SessionManager();
            // The test of FillMessageObject stores its manager under this same key, and the
            // message then lands in that manager's store, which the loop at the end reads.
            HttpContext.Current.Session["SessionManager"] = oSessionManager;

            cplsyswhatifmain oCallout = new cplsyswhatifmain();
            Dictionary<string, object> htContextItems = new Dictionary<string, object> { { "ILBOCode", "cplsyswhatif" } };
            // A ref argument must have exactly the parameter's type, so the manager and the
            // callout are held again in variables typed as their interfaces.
            ISessionManager ISManager = oSessionManager;
            IContext ISMContext = oCallout;
            IMessage IMsg = oSessionManager.GetMessageObject();
            IScreenObjectLauncher IHandler = null;
            IDataBroker IDBroker = null;
            VWRequestState reqState = new VWRequestState();
            string sTabName = "mainpage";
            string sControlID = "cplsyswhatifgrid";
            string sEventName = "cplsyswhatifsubmit";
            string sLinkID = "cplsyswhatiflink";
            string sDataItemName = "whatifvalue";
            string sValue = "42";
            string sVariable = "whatifvariable";
            string sServiceName = "cplsyswhatifsrvc";
            string sTaskName = "cplsyswhatiftask";
            string sContextName = "whatifcontext";
            object sContextValue = "whatif";
            // Needs no initial value, since each PerformTask stage assigns it through its out
            // parameter before it is read.
            string sTargetURL;
            // Starts true; the read-back after the After_ExecuteService and End stages shows
            // whether either changed it.
            bool bServiceResult = true;
            long nInstance = 1;
            // Its root element goes by ref to the screen-data hooks, and printing its OuterXml
            // after each one shows any change to the node or any swap for another node.
            XmlDocument xmlScreen = new XmlDocument();
            xmlScreen.LoadXml("<screen name=\"cplsyswhatif\"><item name=\"whatifvalue\">42</item></screen>");
            XmlNode nodeScreenInfo = xmlScreen.DocumentElement;

            // Hooks that return a value go through Show. Void hooks go through Done with a
            // read-back of an argument they could have changed.
            Show("Constructor_Start", oCallout.Constructor_Start(ref htContextItems));
            oCallout.InitializeControls_Start(ref htContextItems);
            Done("InitializeControls_Start", ", context items " + htContextItems.Count);
            oCallout.InitializeControls_End(ref htContextItems);
            Done("InitializeControls_End", ", context items " + htContextItems.Count);
            oCallout.AddViewInfo_Start(ref htContextItems);
            Done("AddViewInfo_Start", ", context items " + htContextItems.Count);
            oCallout.AddViewInfo_After_Context(ref htContextItems, ref ISManager, ref ISMContext);
            Done("AddViewInfo_After_Context", ", session manager kept " + (ISManager == oSessionManager));
            oCallout.AddViewInfo_End(ref htContextItems, ref ISManager, ref ISMContext);
            Done("AddViewInfo_End", ", context kept " + (ISMContext == oCallout));
            Show("Constructor_End", oCallout.Constructor_End(ref htContextItems));
            Show("GetControl_Start", oCallout.GetControl_Start(ref htContextItems, ref sControlID));
            Show("GetDataItemInstances_Start", oCallout.GetDataItemInstances_Start(ref sLinkID, ref sDataItemName, ref htContextItems));
            Show("GetDataItem_Start", oCallout.GetDataItem_Start(ref sLinkID, ref sDataItemName, ref nInstance, ref htContextItems));
            oCallout.SetDataItem_Start(ref sLinkID, ref sDataItemName, ref nInstance, ref sValue, ref htContextItems);
            Done("SetDataItem_Start", ", sValue " + sValue);
            Show("GetVariable", oCallout.GetVariable(ref sVariable, ref htContextItems));
            Show("PreProcess1_Start", oCallout.PreProcess1_Start(ref htContextItems));
            // Arguments are evaluated left to right, so the read-back string is built only after
            // the hook has returned and its out parameter has set sTargetURL.
            Show("PerformTask_Start", oCallout.PerformTask_Start(sControlID, sEventName, "", out sTargetURL, ref htContextItems), ", sTargetURL \"" + sTargetURL + "\"");
            Show("PerformTask_After_Context", oCallout.PerformTask_After_Context(sControlID, sEventName, "", out sTargetURL, ref htContextItems, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker), ", sTargetURL \"" + sTargetURL + "\"");
            Show("PerformTask_Before_ExecuteService", oCallout.PerformTask_Before_ExecuteService(sControlID, sEventName, "", out sTargetURL, ref htContextItems, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker), ", sTargetURL \"" + sTargetURL + "\"");
            Show("ExecuteService_Start", oCallout.ExecuteService_Start(ref sServiceName));
            Show("ExecuteService_End", oCallout.ExecuteService_End(ref sServiceName));
            Show("PerformTask_After_ExecuteService", oCallout.PerformTask_After_ExecuteService(sControlID, sEventName, "", out sTargetURL, ref htContextItems, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker, ref bServiceResult), ", sTargetURL \"" + sTargetURL + "\", bServiceResult " + bServiceResult);
            Show("PerformTask_End", oCallout.PerformTask_End(sControlID, sEventName, "", out sTargetURL, ref htContextItems, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker, ref bServiceResult), ", sTargetURL \"" + sTargetURL + "\", bServiceResult " + bServiceResult);
            oCallout.UpdateScreenData_Start(ref sTabName, ref nodeScreenInfo, ref htContextItems);
            Done("UpdateScreenData_Start", ", nodeScreenInfo " + nodeScreenInfo.OuterXml);
            oCallout.GetScreenData_Start(ref sTabName, ref nodeScreenInfo, ref htContextItems);
            Done("GetScreenData_Start", ", nodeScreenInfo " + nodeScreenInfo.OuterXml);
            oCallout.GetTaskData_Start(ref sTabName, ref sTaskName, ref nodeScreenInfo);
            Done("GetTaskData_Start", ", nodeScreenInfo " + nodeScreenInfo.OuterXml);
            Show("GetDisplayURL_Start", oCallout.GetDisplayURL_Start(ref sTabName));
            oCallout.SetContextValue_Start(ref sContextName, ref sContextValue, ref htContextItems);
            Done("SetContextValue_Start", ", sContextValue " + sContextValue);
            Show("GetContextValue_Start", oCallout.GetContextValue_Start(ref sContextName, ref htContextItems));
            Show("BeginPerformTask_Start", oCallout.BeginPerformTask_Start(null, reqState, ref htContextItems));
            Show("EndPerformTask_End", oCallout.EndPerformTask_End(null, ref htContextItems, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker, ref bServiceResult));
            oCallout.ResetControls_Start(ref htContextItems);
            Done("ResetControls_Start", ", context items " + htContextItems.Count);

            // The arguments are the method text, the error code and the message. The
            // FillMessageObject test expects the store to hold them as code, message, method, an
            // empty source and "5".
            oCallout.FillMessageObject("cplsyswhatifmain : PerformTask(sControlID = \"" + sControlID + "\")", "ILBO0009", "The what-if task failed.");
            // GetMessageObject returns IMessage, which cannot read entries back, so the loop casts
            // to Message. SessionManager always hands out its one Message, so the cast holds.
            foreach (string[] sEntry in ((Message)oSessionManager.GetMessageObject()).Messages)
            {
                Console.WriteLine("message: " + string.Join(" | ", sEntry));
            }
            return 0;
        }

        private static void Show(string sHook, object oResult, string sReadBack = "")
        {
            // Null prints as null, and strings are quoted so an empty result is visible: Show("X",
            // "") prints X: "". Anything else uses ToString, so true prints as True.
            string sResult = oResult == null ? "null" : oResult is string ? "\"" + oResult + "\"" : oResult.ToString();
            Console.WriteLine(sHook + ": " + sResult + sReadBack);
        }

        private static void Done(string sHook, string sReadBack)
        {
            Console.WriteLine(sHook + ": done" + sReadBack);
        }
    }
}
