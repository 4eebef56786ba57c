/*
 * Checks, with one xUnit fact per group of hooks, what the cplsyswhatifmain callout hands back to
 * the runtime. It expects true from the construction, task, preprocess and asynchronous stages,
 * and null for controls, variables and staged context values. Data items, target URLs and display
 * URLs are expected to be empty strings, data items to have one instance, and GetContextValue to
 * give true. The ref arguments are compared before and after the calls to show that no hook
 * replaced or altered them. The last fact checks the single entry FillMessageObject writes into
 * the session's message store.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Web;
using System.Web.SessionState;
using System.Xml;
using Norvano.VW.RT.State;
using Norvano.VW.RT.Web.Core;
using Norvano.VW.RT.Web.UI;
using Xunit;

namespace cplsyswhatif_
{
    /// <summary>
    /// Drives cplsyswhatifmain as the runtime does. Where a hook has a Dictionary and a Hashtable
    /// form, both are called, since the class says the two must stay in step.
    /// </summary>
    public class CalloutTests
    {
        /// <summary>
        /// xUnit builds a new CalloutTests for each fact, so every test gets its own callout,
        /// collections and manager and sees no other test's changes.
        /// </summary>
        private readonly cplsyswhatifmain oCallout = new cplsyswhatifmain();
        /// <summary>
        /// Both context forms start with the one entry ILBOCode, which AssertContextUnchanged
        /// expects to find alone and unchanged after the hooks run.
        /// </summary>
        private Dictionary<string, object> htContextItems = new Dictionary<string, object> { { "ILBOCode", "cplsyswhatif" } };
        private Hashtable htContextTable = new Hashtable { { "ILBOCode", "cplsyswhatif" } };
        /// <summary>
        /// Typed as the interface because the hooks take it by ref, and a ref argument must match
        /// the parameter type exactly.
        /// </summary>
        private ISessionManager ISManager = new SessionManager();
        private IMessage IMsg;
        private IScreenObjectLauncher IHandler = null;
        private IDataBroker IDBroker = null;
        private IContext ISMContext;
        /// <summary>
        /// Handed by ref to every ErrHdlr hook. The construction fact checks that the same object
        /// is still there afterwards, so no handler replaced it.
        /// </summary>
        private Exception exx = new Exception("runtime failure");
        private string sControlID = "cplsyswhatifgrid";
        private string sLinkID = "cplsyswhatiflink";
        private string sDataItemName = "whatifvalue";
        private long nInstance = 1;

        public CalloutTests()
        {
            // Set here rather than in a field initializer, since an initializer cannot read
            // another instance field such as oCallout. IMsg comes from the same manager the hooks
            // receive.
            ISMContext = oCallout;
            IMsg = ISManager.GetMessageObject();
        }

        private void AssertContextUnchanged(Dictionary<string, object> htItems, Hashtable htTable)
        {
            // Assert.Same shows that no hook swapped either collection for another through its ref
            // parameter. Assert.Single shows nothing was added or removed, and the value check
            // shows ILBOCode still holds cplsyswhatif.
            Assert.Same(htItems, htContextItems);
            Assert.Same(htTable, htContextTable);
            Assert.Equal("cplsyswhatif", Assert.Single(htContextItems).Value);
            // Enumerating a Hashtable yields boxed DictionaryEntry values, so the single element
            // is cast before Value is read.
            Assert.Equal("cplsyswhatif", ((DictionaryEntry)Assert.Single(htContextTable)).Value);
        }

        [Fact]
        public void ConstructionHooksReturnTrueAndLeaveTheirArgumentsAsTheyWere()
        {
            // The references are copied before the calls so the checks at the end can tell whether
            // any ref argument now points elsewhere.
            Dictionary<string, object> htItems = htContextItems;
            Hashtable htTable = htContextTable;
            ISessionManager ISManagerBefore = ISManager;
            Exception exxBefore = exx;

            // Each hook is called with the Dictionary form and then the Hashtable form, through
            // the construction stages: start, control set-up with its handler, view info with its
            // context, end and handler stages, then construction end.
            Assert.True(oCallout.Constructor_Start(ref htContextItems));
            Assert.True(oCallout.Constructor_Start(ref htContextTable));
            oCallout.InitializeControls_Start(ref htContextItems);
            oCallout.InitializeControls_Start(ref htContextTable);
            oCallout.InitializeControls_End(ref htContextItems);
            oCallout.InitializeControls_End(ref htContextTable);
            oCallout.InitializeControls_ErrHdlr(ref htContextItems, ref exx);
            oCallout.InitializeControls_ErrHdlr(ref htContextTable, ref exx);
            Assert.True(oCallout.Constructor_After_InitializeControls(ref htContextItems));
            Assert.True(oCallout.Constructor_After_InitializeControls(ref htContextTable));
            oCallout.AddViewInfo_Start(ref htContextItems);
            oCallout.AddViewInfo_Start(ref htContextTable);
            oCallout.AddViewInfo_After_Context(ref htContextItems, ref ISManager, ref ISMContext);
            oCallout.AddViewInfo_After_Context(ref htContextTable, ref ISManager, ref ISMContext);
            oCallout.AddViewInfo_End(ref htContextItems, ref ISManager, ref ISMContext);
            oCallout.AddViewInfo_End(ref htContextTable, ref ISManager, ref ISMContext);
            oCallout.AddViewInfo_ErrHdlr(ref htContextItems, ref ISManager, ref ISMContext, ref exx);
            oCallout.AddViewInfo_ErrHdlr(ref htContextTable, ref ISManager, ref ISMContext, ref exx);
            Assert.True(oCallout.Constructor_After_AddViewInfo(ref htContextItems));
            Assert.True(oCallout.Constructor_After_AddViewInfo(ref htContextTable));
            Assert.True(oCallout.Constructor_End(ref htContextItems));
            Assert.True(oCallout.Constructor_End(ref htContextTable));
            // ResetControls takes no arguments, so it is the one call in this fact with a single
            // form.
            oCallout.ResetControls();
            oCallout.ResetControls_Start(ref htContextItems);
            oCallout.ResetControls_Start(ref htContextTable);
            oCallout.ResetControls_End(ref htContextItems);
            oCallout.ResetControls_End(ref htContextTable);
            oCallout.ResetControls_ErrHdlr(ref htContextItems, ref exx);
            oCallout.ResetControls_ErrHdlr(ref htContextTable, ref exx);

            // Passing means the construction and reset hooks changed none of their arguments: the
            // same collections with the same single entry, the same manager, the callout still as
            // context and the same exception.
            AssertContextUnchanged(htItems, htTable);
            Assert.Same(ISManagerBefore, ISManager);
            Assert.Same(oCallout, ISMContext);
            Assert.Same(exxBefore, exx);
        }

        [Fact]
        public void ControlsAndVariablesAreNotSupplied()
        {
            string sVariable = "whatifvariable";

            // The plain forms take the name by value, and the staged forms take it by ref along
            // with a context collection. Every one is expected to give null.
            Assert.Null(oCallout.GetControl(sControlID));
            Assert.Null(oCallout.GetControl_Start(ref htContextItems, ref sControlID));
            Assert.Null(oCallout.GetControl_Start(ref htContextTable, ref sControlID));
            Assert.Null(oCallout.GetControl_End(ref htContextItems, ref sControlID));
            Assert.Null(oCallout.GetControl_End(ref htContextTable, ref sControlID));
            Assert.Null(oCallout.GetControl_ErrHdlr(ref htContextItems, ref sControlID, ref exx));
            Assert.Null(oCallout.GetControl_ErrHdlr(ref htContextTable, ref sControlID, ref exx));
            Assert.Null(oCallout.GetVariable(sVariable));
            Assert.Null(oCallout.GetVariable(ref sVariable, ref htContextItems));
            Assert.Null(oCallout.GetVariable(ref sVariable, ref htContextTable));
        }

        [Fact]
        public void DataItemsAreEmptyWithOneInstanceAndSetValuesPassThrough()
        {
            string sValue = "42";

            // Every data-item read, plain or staged, must give an empty string rather than null
            // for this link, item and instance 1.
            Assert.Equal("", oCallout.GetDataItem(sLinkID, sDataItemName, nInstance));
            Assert.Equal("", oCallout.GetDataItem_Start(ref sLinkID, ref sDataItemName, ref nInstance, ref htContextItems));
            Assert.Equal("", oCallout.GetDataItem_Start(ref sLinkID, ref sDataItemName, ref nInstance, ref htContextTable));
            Assert.Equal("", oCallout.GetDataItem_End(ref sLinkID, ref sDataItemName, ref nInstance, ref htContextItems));
            Assert.Equal("", oCallout.GetDataItem_End(ref sLinkID, ref sDataItemName, ref nInstance, ref htContextTable));
            Assert.Equal("", oCallout.GetDataItem_ErrHdlr(ref sLinkID, ref sDataItemName, ref nInstance, ref htContextItems, ref exx));
            Assert.Equal("", oCallout.GetDataItem_ErrHdlr(ref sLinkID, ref sDataItemName, ref nInstance, ref htContextTable, ref exx));

            // The instance count is 1 from every form, matching the instance number 1 used for the
            // reads above.
            Assert.Equal(1, oCallout.GetDataItemInstances(sLinkID, sDataItemName));
            Assert.Equal(1, oCallout.GetDataItemInstances_Start(ref sLinkID, ref sDataItemName, ref htContextItems));
            Assert.Equal(1, oCallout.GetDataItemInstances_Start(ref sLinkID, ref sDataItemName, ref htContextTable));
            Assert.Equal(1, oCallout.GetDataItemInstances_End(ref sLinkID, ref sDataItemName, ref htContextItems));
            Assert.Equal(1, oCallout.GetDataItemInstances_End(ref sLinkID, ref sDataItemName, ref htContextTable));
            Assert.Equal(1, oCallout.GetDataItemInstances_ErrHdlr(ref sLinkID, ref sDataItemName, ref htContextItems, ref exx));
            Assert.Equal(1, oCallout.GetDataItemInstances_ErrHdlr(ref sLinkID, ref sDataItemName, ref htContextTable, ref exx));

            // sValue goes by ref into six staged set hooks, so the final check shows none of them
            // rewrote the value to store: it is still 42.
            oCallout.SetDataItem(sLinkID, sDataItemName, nInstance, sValue);
            oCallout.SetDataItem_Start(ref sLinkID, ref sDataItemName, ref nInstance, ref sValue, ref htContextItems);
            oCallout.SetDataItem_Start(ref sLinkID, ref sDataItemName, ref nInstance, ref sValue, ref htContextTable);
            oCallout.SetDataItem_End(ref sLinkID, ref sDataItemName, ref nInstance, ref sValue, ref htContextItems);
            oCallout.SetDataItem_End(ref sLinkID, ref sDataItemName, ref nInstance, ref sValue, ref htContextTable);
            oCallout.SetDataItem_ErrHdlr(ref sLinkID, ref sDataItemName, ref nInstance, ref sValue, ref htContextItems, ref exx);
            oCallout.SetDataItem_ErrHdlr(ref sLinkID, ref sDataItemName, ref nInstance, ref sValue, ref htContextTable, ref exx);
            Assert.Equal("42", sValue);
        }

        [Fact]
        public void TaskStagesLetProcessingGoOnWithNoTargetUrl()
        {
            string sEventName = "cplsyswhatifsubmit";
            string sServiceName = "cplsyswhatifsrvc";
            // Starts false so the final check can show that the After_ExecuteService and End
            // stages did not overwrite it. Each of them is still expected to return true with a
            // failed service result.
            bool bServiceResult = false;
            // Collects the target URL that each of the thirteen task calls writes through out, so
            // one Assert.All covers them all.
            var sTargetURLs = new List<string>();
            string sTargetURL;

            // Each stage, the error handler included, must return true and leave an empty target
            // URL.
            Assert.True(oCallout.PerformTask(sControlID, sEventName, "", out sTargetURL));
            sTargetURLs.Add(sTargetURL);
            Assert.True(oCallout.PerformTask_Start(sControlID, sEventName, "", out sTargetURL, ref htContextItems));
            sTargetURLs.Add(sTargetURL);
            Assert.True(oCallout.PerformTask_Start(sControlID, sEventName, "", out sTargetURL, ref htContextTable));
            sTargetURLs.Add(sTargetURL);
            Assert.True(oCallout.PerformTask_After_Context(sControlID, sEventName, "", out sTargetURL, ref htContextItems, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker));
            sTargetURLs.Add(sTargetURL);
            Assert.True(oCallout.PerformTask_After_Context(sControlID, sEventName, "", out sTargetURL, ref htContextTable, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker));
            sTargetURLs.Add(sTargetURL);
            Assert.True(oCallout.PerformTask_Before_ExecuteService(sControlID, sEventName, "", out sTargetURL, ref htContextItems, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker));
            sTargetURLs.Add(sTargetURL);
            Assert.True(oCallout.PerformTask_Before_ExecuteService(sControlID, sEventName, "", out sTargetURL, ref htContextTable, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker));
            sTargetURLs.Add(sTargetURL);
            Assert.True(oCallout.PerformTask_After_ExecuteService(sControlID, sEventName, "", out sTargetURL, ref htContextItems, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker, ref bServiceResult));
            sTargetURLs.Add(sTargetURL);
            Assert.True(oCallout.PerformTask_After_ExecuteService(sControlID, sEventName, "", out sTargetURL, ref htContextTable, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker, ref bServiceResult));
            sTargetURLs.Add(sTargetURL);
            Assert.True(oCallout.PerformTask_End(sControlID, sEventName, "", out sTargetURL, ref htContextItems, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker, ref bServiceResult));
            sTargetURLs.Add(sTargetURL);
            Assert.True(oCallout.PerformTask_End(sControlID, sEventName, "", out sTargetURL, ref htContextTable, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker, ref bServiceResult));
            sTargetURLs.Add(sTargetURL);
            Assert.True(oCallout.PerformTask_ErrHdlr(sControlID, sEventName, "", out sTargetURL, ref htContextItems, ref exx));
            sTargetURLs.Add(sTargetURL);
            Assert.True(oCallout.PerformTask_ErrHdlr(sControlID, sEventName, "", out sTargetURL, ref htContextTable, ref exx));
            sTargetURLs.Add(sTargetURL);
            Assert.All(sTargetURLs, s => Assert.Equal("", s));
            // Still false after four ref passes, so no After_ExecuteService or End stage replaced
            // the service result.
            Assert.False(bServiceResult);

            // The service hooks take the service name by ref and must all return true, the error
            // handler included.
            Assert.True(oCallout.ExecuteService_Start(ref sServiceName));
            Assert.True(oCallout.ExecuteService_End(ref sServiceName));
            Assert.True(oCallout.ExecuteService_ErrHdlr(ref sServiceName, ref exx));

            // All three preprocess steps must return true in their plain form and in each staged
            // form, with both kinds of context collection.
            Assert.True(oCallout.PreProcess1());
            Assert.True(oCallout.PreProcess2());
            Assert.True(oCallout.PreProcess3());
            Assert.True(oCallout.PreProcess1_Start(ref htContextItems));
            Assert.True(oCallout.PreProcess1_Start(ref htContextTable));
            Assert.True(oCallout.PreProcess1_End(ref htContextItems));
            Assert.True(oCallout.PreProcess1_End(ref htContextTable));
            Assert.True(oCallout.PreProcess1_ErrHdlr(ref htContextItems, ref exx));
            Assert.True(oCallout.PreProcess1_ErrHdlr(ref htContextTable, ref exx));
            Assert.True(oCallout.PreProcess2_Start(ref htContextItems));
            Assert.True(oCallout.PreProcess2_Start(ref htContextTable));
            Assert.True(oCallout.PreProcess2_After_ExecuteService(ref htContextItems));
            Assert.True(oCallout.PreProcess2_After_ExecuteService(ref htContextTable));
            Assert.True(oCallout.PreProcess2_End(ref htContextItems));
            Assert.True(oCallout.PreProcess2_End(ref htContextTable));
            Assert.True(oCallout.PreProcess2_ErrHdlr(ref htContextItems, ref exx));
            Assert.True(oCallout.PreProcess2_ErrHdlr(ref htContextTable, ref exx));
            Assert.True(oCallout.PreProcess3_Start(ref htContextItems));
            Assert.True(oCallout.PreProcess3_Start(ref htContextTable));
            Assert.True(oCallout.PreProcess3_After_ExecuteService(ref htContextItems));
            Assert.True(oCallout.PreProcess3_After_ExecuteService(ref htContextTable));
            Assert.True(oCallout.PreProcess3_End(ref htContextItems));
            Assert.True(oCallout.PreProcess3_End(ref htContextTable));
            Assert.True(oCallout.PreProcess3_ErrHdlr(ref htContextItems, ref exx));
            Assert.True(oCallout.PreProcess3_ErrHdlr(ref htContextTable, ref exx));
        }

        [Fact]
        public void ScreenDataIsLeftUnchangedAndNoDisplayUrlIsGiven()
        {
            string sTabName = "mainpage";
            string sTaskName = "cplsyswhatiftask";
            XmlDocument xmlScreen = new XmlDocument();
            xmlScreen.LoadXml("<screen name=\"cplsyswhatif\"><item name=\"whatifvalue\">42</item></screen>");
            // The root element is passed by ref, so a hook could swap in another node. Keeping the
            // document lets the final check compare against its root.
            XmlNode nodeScreenInfo = xmlScreen.DocumentElement;
            // The node's text before any hook runs, used to catch edits made inside the node
            // rather than a swap.
            string sScreenXml = nodeScreenInfo.OuterXml;

            oCallout.UpdateScreenData(sTabName, nodeScreenInfo);
            oCallout.UpdateScreenData_Start(ref sTabName, ref nodeScreenInfo, ref htContextItems);
            oCallout.UpdateScreenData_Start(ref sTabName, ref nodeScreenInfo, ref htContextTable);
            oCallout.UpdateScreenData_Inside_SelectCase_TabName(ref sTabName, ref nodeScreenInfo, ref htContextItems);
            oCallout.UpdateScreenData_Inside_SelectCase_TabName(ref sTabName, ref nodeScreenInfo, ref htContextTable);
            oCallout.UpdateScreenData_End(ref sTabName, ref nodeScreenInfo, ref htContextItems);
            oCallout.UpdateScreenData_End(ref sTabName, ref nodeScreenInfo, ref htContextTable);
            oCallout.UpdateScreenData_ErrHdlr(ref sTabName, ref nodeScreenInfo, ref htContextItems, ref exx);
            oCallout.UpdateScreenData_ErrHdlr(ref sTabName, ref nodeScreenInfo, ref htContextTable, ref exx);
            oCallout.GetScreenData(sTabName, nodeScreenInfo);
            oCallout.GetScreenData_Start(ref sTabName, ref nodeScreenInfo, ref htContextItems);
            oCallout.GetScreenData_Start(ref sTabName, ref nodeScreenInfo, ref htContextTable);
            oCallout.GetScreenData_End(ref sTabName, ref nodeScreenInfo, ref htContextItems);
            oCallout.GetScreenData_End(ref sTabName, ref nodeScreenInfo, ref htContextTable);
            oCallout.GetScreenData_ErrHdlr(ref sTabName, ref nodeScreenInfo, ref htContextItems, ref exx);
            oCallout.GetScreenData_ErrHdlr(ref sTabName, ref nodeScreenInfo, ref htContextTable, ref exx);
            // GetTaskData and its stages take no context collection, so each is called once.
            oCallout.GetTaskData(sTabName, sTaskName, nodeScreenInfo);
            oCallout.GetTaskData_Start(ref sTabName, ref sTaskName, ref nodeScreenInfo);
            oCallout.GetTaskData_End(ref sTabName, ref sTaskName, ref nodeScreenInfo);
            oCallout.GetTaskData_ErrHdlr(ref sTabName, ref sTaskName, ref nodeScreenInfo, ref exx);
            // Assert.Same shows no hook replaced the node. The matching OuterXml shows none edited
            // its name, attributes or children.
            Assert.Same(xmlScreen.DocumentElement, nodeScreenInfo);
            Assert.Equal(sScreenXml, nodeScreenInfo.OuterXml);

            // Every display-URL form must give an empty string for the tab.
            Assert.Equal("", oCallout.GetDisplayURL(sTabName));
            Assert.Equal("", oCallout.GetDisplayURL_Start(ref sTabName));
            Assert.Equal("", oCallout.GetDisplayURL_End(ref sTabName));
            Assert.Equal("", oCallout.GetDisplayURL_ErrHdlr(ref sTabName, ref exx));
        }

        [Fact]
        public void ContextValuesAreAlwaysTrueAndSetValuesAreDiscarded()
        {
            string sContextName = "whatifcontext";
            // Starts false, the opposite of what GetContextValue returns, so a kept value would
            // show up as a change.
            object sContextValue = false;

            // The plain getter must give true both for the screen's context name and for an
            // unrelated name. Assert.Equal compares the boxed object with true by value.
            Assert.Equal(true, oCallout.GetContextValue(sContextName));
            Assert.Equal(true, oCallout.GetContextValue("unknown"));
            // The staged getters behave differently: they return null, not true.
            Assert.Null(oCallout.GetContextValue_Start(ref sContextName, ref htContextItems));
            Assert.Null(oCallout.GetContextValue_Start(ref sContextName, ref htContextTable));
            Assert.Null(oCallout.GetContextValue_End(ref sContextName, ref htContextItems));
            Assert.Null(oCallout.GetContextValue_End(ref sContextName, ref htContextTable));
            Assert.Null(oCallout.GetContextValue_ErrHdlr(ref sContextName, ref htContextItems, ref exx));
            Assert.Null(oCallout.GetContextValue_ErrHdlr(ref sContextName, ref htContextTable, ref exx));

            oCallout.SetContextValue(sContextName, sContextValue);
            oCallout.SetContextValue_Start(ref sContextName, ref sContextValue, ref htContextItems);
            oCallout.SetContextValue_Start(ref sContextName, ref sContextValue, ref htContextTable);
            oCallout.SetContextValue_End(ref sContextName, ref sContextValue, ref htContextItems);
            oCallout.SetContextValue_End(ref sContextName, ref sContextValue, ref htContextTable);
            oCallout.SetContextValue_ErrHdlr(ref sContextName, ref sContextValue, ref htContextItems, ref exx);
            oCallout.SetContextValue_ErrHdlr(ref sContextName, ref sContextValue, ref htContextTable, ref exx);
            // Every setter has been given false, yet the getter still returns true, so none of the
            // set values was kept.
            Assert.Equal(true, oCallout.GetContextValue(sContextName));
        }

        [Fact]
        public void AsynchronousHooksReturnTrue()
        {
            VWRequestState reqState = new VWRequestState();
            // The End hooks receive a null result, and the Begin hooks receive a null first
            // argument with a real request state.
            IAsyncResult ar = null;
            bool bServiceResult = true;

            Assert.True(oCallout.BeginPerformTask_Start(null, reqState, ref htContextItems));
            Assert.True(oCallout.BeginPerformTask_After_Context(null, reqState, ref htContextItems, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker));
            Assert.True(oCallout.BeginPerformTask_Before_ExecuteService(null, reqState, ref htContextItems, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker));
            Assert.True(oCallout.BeginPerformTask_After_ExecuteService(null, reqState, ref htContextItems, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker, ref bServiceResult));
            Assert.True(oCallout.BeginPerformTask_End(null, reqState, ref htContextItems));
            Assert.True(oCallout.BeginPerformTask_ErrHdlr(null, reqState, ref htContextItems, ref exx));
            Assert.True(oCallout.EndPerformTask_Start(ar));
            Assert.True(oCallout.EndPerformTask_After_Context(ar, ref htContextItems, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker));
            Assert.True(oCallout.EndPerformTask_After_ExecuteService(ar, ref htContextItems, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker, ref bServiceResult));
            Assert.True(oCallout.EndPerformTask_End(ar, ref htContextItems, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker, ref bServiceResult));
            Assert.True(oCallout.EndPerformTask_ErrHdlr(ar, ref htContextItems, ref exx));
            Assert.True(oCallout.BeginExecuteService_Start(null, reqState));
            Assert.True(oCallout.BeginExecuteService_ErrHdlr(null, reqState, ref exx));
            // The EndExecuteService hooks take the result by ref, unlike the EndPerformTask ones.
            // All must return true with it null.
            Assert.True(oCallout.EndExecuteService_End(ref ar));
            Assert.True(oCallout.EndExecuteService_ErrHdlr(ref ar, ref exx));
        }

        [Fact]
        public void FillMessageObjectAddsOneEntryToTheSessionMessageStore()
        {
            // The context and session are built as in the example program. The manager is fresh,
            // so its store starts empty.
            SessionManager oSessionManager = new SessionManager();
            HttpContext.Current = new HttpContext(new HttpRequest("", "http://localhost/cplsyswhatif", ""), new HttpResponse(new StringWriter()));
            SessionStateUtility.AddHttpSessionStateToContext(HttpContext.Current, new HttpSessionStateContainer("cplsyswhatif", new SessionStateItemCollection(), new HttpStaticObjectsCollection(), 20, true, HttpCookieMode.UseCookies, SessionStateMode.InProc, false));
            HttpContext.Current.Session["SessionManager"] = oSessionManager;
            // HttpContext.Current is shared static state. The finally block clears it even when an
            // assertion fails, so later tests do not see this context.
            try
            {
                oCallout.FillMessageObject("cplsyswhatifmain : ExecuteService(sServiceName = \"s\")", "ILBO0019", "service failed");

                string[] sEntry = Assert.Single(((Message)oSessionManager.GetMessageObject()).Messages);
                // The stored entry holds the code, the message, the method, an empty source and a
                // severity of "5", following AddMessage's parameter order.
                Assert.Equal(new[] { "ILBO0019", "service failed", "cplsyswhatifmain : ExecuteService(sServiceName = \"s\")", "", "5" }, sEntry);
            }
            finally
            {
                HttpContext.Current = null;
            }

            // With no current HTTP context, the call must neither throw nor reach the manager: the
            // store still holds only the one earlier entry.
            oCallout.FillMessageObject("cplsyswhatifmain : PreProcess1()", "ILBO0011", "no request");
            Assert.Single(((Message)oSessionManager.GetMessageObject()).Messages);
        }
    }
}
