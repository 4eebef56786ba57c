using System;
using System.Collections;
using System.Collections.Generic;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Xml;
using System.Xml.XPath;
using System.Xml.Xsl;
using System.Web.UI.WebControls;
using Norvano.VW.RT.Web;
using Norvano.VW.RT.Web.Core;
using Norvano.VW.RT.Web.Controls;
using System.Net.Mail;
using Norvano.VW.RT.State;
using System.Resources;
using Norvano.VW.RT.Web.UI;
using System.Linq.Expressions;
using Plf.Norvano.WebCallout.Interface;
namespace cplsyswhatif_ { 
/// <summary>
/// Has no fields and declares no constructor, so instances carry no state and are created through
/// the implicit parameterless constructor. The IContext members near the top put the prefix
/// ep_ui_prf in their log text, while the IILBO hooks below use the class name. That prefix is what
/// tells a message object entry from one set apart from an entry from the other when both share an
/// error code.
/// </summary>
public class cplsyswhatifmain: Norvano.VW.RT.Web.Core.IILBO, Norvano.VW.RT.Web.Core.IContext, Plf.Norvano.WebCallout.Interface.IIlboCallOut    {
        #region IContext Members

        /// <summary>
        /// Returns null for any control id, including null or empty ones. A caller that looks up a
        /// control through this context always gets no control object and has to handle the null
        /// itself.
        /// </summary>
        public Norvano.VW.RT.Web.Controls.IControl GetControl(string sControlID)
        {
            try
            {
                return null;
            }
            catch (Exception ex)
            {
                // The log text quotes the requested id, so an id of btnSave produces
                // GetControl(sControlID = "btnSave"). Code ILBO0004 is also used by the
                // GetControl_* hooks below, so only the prefix tells these entries apart.
                FillMessageObject("ep_ui_prf : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", ex.Message);
                // Rethrows as a plain System.Exception with the same message and the caught
                // exception as InnerException. A caller catching a more specific exception type no
                // longer matches and must read InnerException to get the original type and stack
                // trace.
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Returns an empty string, not null, whatever link, item name or instance number is asked
        /// for. A caller that tests for null to detect a missing item will treat every item as
        /// present but blank.
        /// </summary>
        public string GetDataItem(string sLinkID, string sDataItemName, Int64 nInstance)
        {
            try
            {
                return "";
            }
            catch (Exception ex)
            {
                // nInstance is numeric, so it is concatenated without quotes around it. For link
                // L1, item qty and instance 3 the text reads GetDataItem(sLinkID = "L1",
                // sDataItemName = "qty", nInstance = 3).
                FillMessageObject("ep_ui_prf : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Accepts the value and keeps nothing, so a later GetDataItem for the same link, item and
        /// instance still returns an empty string.
        /// </summary>
        public void SetDataItem(string sLinkID, string sDataItemName, Int64 nInstance, string sValue)
        {
            try
            {
            }
            catch (Exception ex)
            {
                // The whole sValue text is copied into the message, so a long or sensitive value
                // passed here would appear verbatim in the session's message list.
                FillMessageObject("ep_ui_prf : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Leaves the screen-info node unchanged. Any attributes or children the caller expected
        /// this step to add are not written.
        /// </summary>
        public void UpdateScreenData(string sTabName, XmlNode nodeScreenInfo)
        {
            try
            {
            }
            catch (Exception ex)
            {
                // Building this text reads nodeScreenInfo.OuterXml, which requires a non-null node
                // for the wrapped exception below to be the one that leaves the method. OuterXml
                // serialises the whole node, so a large screen node makes a long message.
                System.String arguments =
                              "ep_ui_prf : UpdateScreenData(sTabName = \"" +
                              sTabName + "\", nodeScreenInfo =\"" +
                              nodeScreenInfo.OuterXml + "\")";
                FillMessageObject(arguments, "ILBO0010", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Returns null for every variable name, so callers get no IGlobalVariable from this
        /// context.
        /// </summary>
        public Norvano.VW.RT.Web.Controls.IGlobalVariable GetVariable(string sVariable)
        {
            try
            {
                return null;
            }
            catch (Exception ex)
            {

                FillMessageObject("ep_ui_prf : GetVariable(sVariable = \"" + sVariable + "\")", "ILBO0008", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Reports success with an empty target URL for every control, event and detail string, so
        /// a caller that navigates on a non-empty sTargetURL stays on the current page.
        /// </summary>
        public bool PerformTask(string sControlID, string sEventName, string sEventDetails, out string sTargetURL)
        {
            // An out parameter must be definitely assigned before the method returns. Setting it
            // ahead of the try covers the normal return, and the catch path leaves only by
            // throwing.
            sTargetURL = "";
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                // The event details string is embedded in full between quotes, alongside the
                // control id and event name, with code ILBO0009.
                string arguments = "ep_ui_prf : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")";
                FillMessageObject(arguments, "ILBO0009", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Reports exactly one instance for any link and item name. A caller that loops from 1 to
        /// this count visits a single instance, the same one GetDataItem answers with an empty
        /// string.
        /// </summary>
        public Int64 GetDataItemInstances(string sLinkID, string sDataItemName)
        {
            try
            {
                return 1;
            }
            catch (Exception ex)
            {
                string arguments = "ep_ui_prf : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")";
                FillMessageObject(arguments, "ILBO0006", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Returns true unconditionally, which lets a caller that gates later processing on this
        /// result go ahead.
        /// </summary>
        public Boolean PreProcess1()
        {
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                // ILBO0011 is the PreProcess1 code; the PreProcess1_* hooks further down reuse it
                // with the class-name prefix.
                FillMessageObject("ep_ui_prf : PreProcess1()", "ILBO0011", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Same shape as PreProcess1: it returns true and, on failure, would log under its own code
        /// ILBO0012.
        /// </summary>
        public Boolean PreProcess2()
        {
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                FillMessageObject("ep_ui_prf : PreProcess2()", "ILBO0012", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }
        /// <summary>
        /// Third pre-process step; it returns true and uses code ILBO0013 in its catch.
        /// </summary>
        public Boolean PreProcess3()
        {
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                FillMessageObject("ep_ui_prf : PreProcess3()", "ILBO0013", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }
        /// <summary>
        /// Does nothing; control values are not cleared or restored by this method.
        /// </summary>
        public void ResetControls()
        {
            try
            {
            }
            catch (Exception ex)
            {
                FillMessageObject("ep_ui_prf : ResetControls()", "ILBO0002", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Adds nothing to the screen-info node. The caller receives the node exactly as it passed
        /// it in.
        /// </summary>
        public void GetScreenData(string sTabName, XmlNode nodeScreenInfo)
        {
            try
            {
            }
            catch (Exception ex)
            {
                // Like the UpdateScreenData message, it serialises nodeScreenInfo through
                // OuterXml, so it needs a non-null node. It uses code ILBO0016.
                System.String arguments =
                                "ep_ui_prf : GetScreenData(sTabName = \"" +
                                sTabName + "\", nodeScreenInfo = \"" +
                                nodeScreenInfo.OuterXml + "\")";
                FillMessageObject(arguments, "ILBO0016", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Takes a tab name, a task name and the screen node, and changes none of them.
        /// </summary>
        public void GetTaskData(string sTabName, string sTaskName, XmlNode nodeScreenInfo)
        {
            try
            {
            }
            catch (Exception ex)
            {
                // The message records all three inputs on one line under code ILBO0017, including
                // the node's full XML.
                string arguments = "ep_ui_prf : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )";
                FillMessageObject(arguments, "ILBO0017", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }
        /// <summary>
        /// Returns an empty string for any tab name, so no display URL is offered for any tab.
        /// </summary>
        public String GetDisplayURL(String sTabName)
        {
            try
            {
                return "";
            }
            catch (Exception ex)
            {
                // The parentheses around sTabName change nothing; a null tab name simply
                // concatenates as empty text.
                FillMessageObject("ep_ui_prf : GetDisplayURL(sTabName = \"" + (sTabName) + "\")", "ILBO0018", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }
        /// <summary>
        /// The name and value are accepted and not stored. A following GetContextValue call does
        /// not see them.
        /// </summary>
        public void SetContextValue(string sContextName, object sContextValue)
        {
            try
            {
            }
            catch (Exception ex)
            {
                // sContextValue is an object and is concatenated without quotes. Concatenation
                // calls ToString on it, and a null value contributes empty text, giving
                // "sContextValue = )".
                FillMessageObject("ep_ui_prf : SetContextValue(sContextName = \"" + (sContextName) + "\", sContextValue = " + (sContextValue) + ")", "ILBO0015", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Returns a boxed Boolean true for every context name, whereas the GetContextValue_* hooks
        /// below return null. A caller casting the result to bool gets true here.
        /// </summary>
        public object GetContextValue(string sContextName)
        {
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                FillMessageObject("ep_ui_prf : GetContextValue(sContextName = \"" + (sContextName) + "\")", "ILBO0014", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        #endregion
        #region IILBO Members

        /// <summary>
        /// First of the Constructor hooks, taking the context items by ref so the hook could
        /// replace the caller's collection; returning true reports the step as successful.
        /// </summary>
        public bool Constructor_Start(ref Dictionary<string, object> htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                // Unlike the other hook groups, the Constructor hooks add no entry to the message
                // object before rethrowing, so a failure here shows up only as the wrapped
                // exception.
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Hashtable counterpart of the Dictionary overload above; same true result and the same
        /// rethrow-without-logging catch.
        /// </summary>
        public bool Constructor_Start(ref Hashtable htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Stage hook for the point after view information is added during construction; it returns
        /// true and leaves the items untouched.
        /// </summary>
        public bool Constructor_After_AddViewInfo(ref Dictionary<string, object> htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Hashtable form of Constructor_After_AddViewInfo with identical behaviour.
        /// </summary>
        public bool Constructor_After_AddViewInfo(ref Hashtable htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Construction hook for the point after controls are initialised; returns true and leaves
        /// the context items as given.
        /// </summary>
        public bool Constructor_After_InitializeControls(ref Dictionary<string, object> htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Hashtable form of Constructor_After_InitializeControls, also returning true.
        /// </summary>
        public bool Constructor_After_InitializeControls(ref Hashtable htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Last construction hook; returning true reports construction as complete.
        /// </summary>
        public bool Constructor_End(ref Dictionary<string, object> htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Hashtable form of Constructor_End; the same true result and unlogged rethrow.
        /// </summary>
        public bool Constructor_End(ref Hashtable htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Opening hook of the InitializeControls stage; the context items pass by ref and are left
        /// as received.
        /// </summary>
        public void InitializeControls_Start(ref Dictionary<string, object> htContextItems)
        {
            try
            {
            }
            catch (Exception ex)
            {
                // Every InitializeControls hook logs the same text "InitializeControls()" with
                // code ILBO0001. The entry does not show whether the Start, End or ErrHdlr variant
                // raised it.
                FillMessageObject("cplsyswhatifmain : InitializeControls()", "ILBO0001", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Hashtable overload of InitializeControls_Start with the same empty body and logging
        /// catch.
        /// </summary>
        public void InitializeControls_Start(ref Hashtable htContextItems)
        {
            try
            {
            }
            catch (Exception ex)
            {
                FillMessageObject("cplsyswhatifmain : InitializeControls()", "ILBO0001", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Closing hook of the InitializeControls stage; performs no work on the items.
        /// </summary>
        public void InitializeControls_End(ref Dictionary<string, object> htContextItems)
        {
            try
            {
            }
            catch (Exception ex)
            {
                FillMessageObject("cplsyswhatifmain : InitializeControls()", "ILBO0001", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Hashtable overload of InitializeControls_End.
        /// </summary>
        public void InitializeControls_End(ref Hashtable htContextItems)
        {
            try
            {
            }
            catch (Exception ex)
            {
                FillMessageObject("cplsyswhatifmain : InitializeControls()", "ILBO0001", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Receives the stage's exception by ref as exx, which would let the hook replace or clear
        /// it. Here exx is left as passed, so the caller sees its own exception unchanged.
        /// </summary>
        public void InitializeControls_ErrHdlr(ref Dictionary<string, object> htContextItems, ref Exception exx)
        {
            try
            {
            }
            catch (Exception ex)
            {
                // The text logged here describes this handler's own failure, not exx.
                FillMessageObject("cplsyswhatifmain : InitializeControls()", "ILBO0001", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Hashtable overload of the InitializeControls error handler; exx is likewise untouched.
        /// </summary>
        public void InitializeControls_ErrHdlr(ref Hashtable htContextItems, ref Exception exx)
        {
            try
            {
            }
            catch (Exception ex)
            {
                FillMessageObject("cplsyswhatifmain : InitializeControls()", "ILBO0001", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Opening hook of the ResetControls stage; it shares code ILBO0002 with the IContext
        /// ResetControls method above.
        /// </summary>
        public void ResetControls_Start(ref Dictionary<string, object> htContextItems)
        {
            try
            {
            }
            catch (Exception ex)
            {
                // Only the class-name prefix separates this entry from one logged by the IContext
                // ResetControls, which uses ep_ui_prf.
                FillMessageObject("cplsyswhatifmain : ResetControls()", "ILBO0002", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Hashtable overload of ResetControls_Start.
        /// </summary>
        public void ResetControls_Start(ref Hashtable htContextItems)
        {
            try
            {
            }
            catch (Exception ex)
            {
                FillMessageObject("cplsyswhatifmain : ResetControls()", "ILBO0002", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Closing ResetControls hook; nothing is reset here either.
        /// </summary>
        public void ResetControls_End(ref Dictionary<string, object> htContextItems)
        {
            try
            {
            }
            catch (Exception ex)
            {
                FillMessageObject("cplsyswhatifmain : ResetControls()", "ILBO0002", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Hashtable overload of ResetControls_End.
        /// </summary>
        public void ResetControls_End(ref Hashtable htContextItems)
        {
            try
            {
            }
            catch (Exception ex)
            {
                FillMessageObject("cplsyswhatifmain : ResetControls()", "ILBO0002", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// ResetControls error handler; the incoming exx is not altered, so whatever the caller
        /// passed in stays its result.
        /// </summary>
        public void ResetControls_ErrHdlr(ref Dictionary<string, object> htContextItems, ref Exception exx)
        {
            try
            {
            }
            catch (Exception ex)
            {
                FillMessageObject("cplsyswhatifmain : ResetControls()", "ILBO0002", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Hashtable overload of the ResetControls error handler.
        /// </summary>
        public void ResetControls_ErrHdlr(ref Hashtable htContextItems, ref Exception exx)
        {
            try
            {
            }
            catch (Exception ex)
            {
                FillMessageObject("cplsyswhatifmain : ResetControls()", "ILBO0002", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Opening hook of the AddViewInfo stage, logged under code ILBO0003 if its body fails.
        /// </summary>
        public void AddViewInfo_Start(ref Dictionary<string, object> htContextItems)
        {
            try
            {
            }
            catch (Exception ex)
            {
                FillMessageObject("cplsyswhatifmain : AddViewInfo()", "ILBO0003", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Hashtable overload of AddViewInfo_Start.
        /// </summary>
        public void AddViewInfo_Start(ref Hashtable htContextItems)
        {
            try
            {
            }
            catch (Exception ex)
            {
                FillMessageObject("cplsyswhatifmain : AddViewInfo()", "ILBO0003", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Called with the session manager and a context object by ref in addition to the items. A
        /// hook could swap either reference for the caller, but this one leaves both as received.
        /// </summary>
        public void AddViewInfo_After_Context(ref Dictionary<string, object> htContextItems, ref ISessionManager ISManager, ref IContext ISMContext)
        {
            try
            {
            }
            catch (Exception ex)
            {
                // The text names only the stage, AddViewInfo(). None of the session manager or
                // context arguments appear in the message.
                FillMessageObject("cplsyswhatifmain : AddViewInfo()", "ILBO0003", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Hashtable overload of AddViewInfo_After_Context with the same by-ref session manager and
        /// context.
        /// </summary>
        public void AddViewInfo_After_Context(ref Hashtable htContextItems, ref ISessionManager ISManager, ref IContext ISMContext)
        {
            try
            {
            }
            catch (Exception ex)
            {
                FillMessageObject("cplsyswhatifmain : AddViewInfo()", "ILBO0003", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Closing AddViewInfo hook; receives the same collaborators as the After_Context hook and
        /// changes none.
        /// </summary>
        public void AddViewInfo_End(ref Dictionary<string, object> htContextItems, ref ISessionManager ISManager, ref IContext ISMContext)
        {
            try
            {
            }
            catch (Exception ex)
            {
                FillMessageObject("cplsyswhatifmain : AddViewInfo()", "ILBO0003", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Hashtable overload of AddViewInfo_End.
        /// </summary>
        public void AddViewInfo_End(ref Hashtable htContextItems, ref ISessionManager ISManager, ref IContext ISMContext)
        {
            try
            {
            }
            catch (Exception ex)
            {
                FillMessageObject("cplsyswhatifmain : AddViewInfo()", "ILBO0003", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// AddViewInfo error handler; the stage exception arrives as exx by ref and is passed back
        /// unchanged.
        /// </summary>
        public void AddViewInfo_ErrHdlr(ref Dictionary<string, object> htContextItems, ref ISessionManager ISManager, ref IContext ISMContext, ref Exception exx)
        {
            try
            {
            }
            catch (Exception ex)
            {
                FillMessageObject("cplsyswhatifmain : AddViewInfo()", "ILBO0003", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Hashtable overload of the AddViewInfo error handler.
        /// </summary>
        public void AddViewInfo_ErrHdlr(ref Hashtable htContextItems, ref ISessionManager ISManager, ref IContext ISMContext, ref Exception exx)
        {
            try
            {
            }
            catch (Exception ex)
            {
                FillMessageObject("cplsyswhatifmain : AddViewInfo()", "ILBO0003", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Returns null for any control id. Because sControlID is by ref, a hook here could rewrite
        /// the id the caller goes on to use, but this one does not.
        /// </summary>
        public Norvano.VW.RT.Web.Controls.IControl GetControl_Start(ref System.Collections.Generic.Dictionary<string, object> htContextItems, ref string sControlID)
        {
            try
            {
                return null;
            }
            catch (Exception ex)
            {
                FillMessageObject("cplsyswhatifmain : GetControl(sControlID = \"" + (sControlID) + "\")", "ILBO0004", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Hashtable overload of GetControl_Start, also returning null.
        /// </summary>
        public Norvano.VW.RT.Web.Controls.IControl GetControl_Start(ref System.Collections.Hashtable htContextItems, ref string sControlID)
        {
            try
            {
                return null;
            }
            catch (Exception ex)
            {
                FillMessageObject("cplsyswhatifmain : GetControl(sControlID = \"" + (sControlID) + "\")", "ILBO0004", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Closing GetControl hook; returning null yields no control for the id.
        /// </summary>
        public Norvano.VW.RT.Web.Controls.IControl GetControl_End(ref System.Collections.Generic.Dictionary<string, object> htContextItems, ref string sControlID)
        {
            try
            {
                return null;
            }
            catch (Exception ex)
            {
                FillMessageObject("cplsyswhatifmain : GetControl(sControlID = \"" + (sControlID) + "\")", "ILBO0004", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Hashtable overload of GetControl_End.
        /// </summary>
        public Norvano.VW.RT.Web.Controls.IControl GetControl_End(ref System.Collections.Hashtable htContextItems, ref string sControlID)
        {
            try
            {
                return null;
            }
            catch (Exception ex)
            {
                FillMessageObject("cplsyswhatifmain : GetControl(sControlID = \"" + (sControlID) + "\")", "ILBO0004", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// GetControl error handler that returns null whatever exception arrives in exx.
        /// </summary>
        public Norvano.VW.RT.Web.Controls.IControl GetControl_ErrHdlr(ref System.Collections.Generic.Dictionary<string, object> htContextItems, ref string sControlID, ref System.Exception exx)
        {
            try
            {
                return null;
            }
            catch (Exception ex)
            {
                FillMessageObject("cplsyswhatifmain : GetControl(sControlID = \"" + (sControlID) + "\")", "ILBO0004", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Hashtable overload of GetControl_ErrHdlr.
        /// </summary>
        public Norvano.VW.RT.Web.Controls.IControl GetControl_ErrHdlr(ref System.Collections.Hashtable htContextItems, ref string sControlID, ref System.Exception exx)
        {
            try
            {
                return null;
            }
            catch (Exception ex)
            {
                FillMessageObject("cplsyswhatifmain : GetControl(sControlID = \"" + (sControlID) + "\")", "ILBO0004", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Returns an empty string for the item. Link, name and instance all pass by ref with the
        /// context items last, an order that differs from the GetControl hooks, where the items
        /// come first.
        /// </summary>
        public string GetDataItem_Start(ref string sLinkID, ref string sDataItemName, ref Int64 nInstance, ref System.Collections.Generic.Dictionary<string, object> htContextItems)
        {
            try
            {
                return "";
            }
            catch (Exception ex)
            {
                // Same layout as the IContext GetDataItem message under code ILBO0005, but with
                // the class-name prefix.
                FillMessageObject("cplsyswhatifmain : GetDataItem(sLinkID = \"" + (sLinkID) + "\", sDataItemName = \"" + (sDataItemName) + "\", nInstance = " + (nInstance) + ")", "ILBO0005", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Hashtable overload of GetDataItem_Start.
        /// </summary>
        public string GetDataItem_Start(ref string sLinkID, ref string sDataItemName, ref Int64 nInstance, ref System.Collections.Hashtable htContextItems)
        {
            try
            {
                return "";
            }
            catch (Exception ex)
            {
                FillMessageObject("cplsyswhatifmain : GetDataItem(sLinkID = \"" + (sLinkID) + "\", sDataItemName = \"" + (sDataItemName) + "\", nInstance = " + (nInstance) + ")", "ILBO0005", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Closing GetDataItem hook, returning an empty string as well.
        /// </summary>
        public string GetDataItem_End(ref string sLinkID, ref string sDataItemName, ref Int64 nInstance, ref System.Collections.Generic.Dictionary<string, object> htContextItems)
        {
            try
            {
                return "";
            }
            catch (Exception ex)
            {
                FillMessageObject("cplsyswhatifmain : GetDataItem(sLinkID = \"" + (sLinkID) + "\", sDataItemName = \"" + (sDataItemName) + "\", nInstance = " + (nInstance) + ")", "ILBO0005", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Hashtable overload of GetDataItem_End.
        /// </summary>
        public string GetDataItem_End(ref string sLinkID, ref string sDataItemName, ref Int64 nInstance, ref System.Collections.Hashtable htContextItems)
        {
            try
            {
                return "";
            }
            catch (Exception ex)
            {
                FillMessageObject("cplsyswhatifmain : GetDataItem(sLinkID = \"" + (sLinkID) + "\", sDataItemName = \"" + (sDataItemName) + "\", nInstance = " + (nInstance) + ")", "ILBO0005", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// GetDataItem error handler. It returns an empty string rather than rethrowing, so
        /// whatever exx held produces a blank item from this hook.
        /// </summary>
        public string GetDataItem_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref Int64 nInstance, ref System.Collections.Generic.Dictionary<string, object> htContextItems, ref System.Exception exx)
        {
            try
            {
                return "";
            }
            catch (Exception ex)
            {
                FillMessageObject("cplsyswhatifmain : GetDataItem(sLinkID = \"" + (sLinkID) + "\", sDataItemName = \"" + (sDataItemName) + "\", nInstance = " + (nInstance) + ")", "ILBO0005", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Hashtable overload of GetDataItem_ErrHdlr.
        /// </summary>
        public string GetDataItem_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref Int64 nInstance, ref System.Collections.Hashtable htContextItems, ref System.Exception exx)
        {
            try
            {
                return "";
            }
            catch (Exception ex)
            {
                FillMessageObject("cplsyswhatifmain : GetDataItem(sLinkID = \"" + (sLinkID) + "\", sDataItemName = \"" + (sDataItemName) + "\", nInstance = " + (nInstance) + ")", "ILBO0005", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Reports a single instance for any link and item, matching the IContext
        /// GetDataItemInstances result.
        /// </summary>
        public Int64 GetDataItemInstances_Start(ref string sLinkID, ref string sDataItemName, ref System.Collections.Generic.Dictionary<string, object> htContextItems)
        {
            try
            {
                return 1;
            }
            catch (Exception ex)
            {
                FillMessageObject("cplsyswhatifmain : GetDataItemInstances(sLinkID = \"" + (sLinkID) + "\", sDataItemName = \"" + (sDataItemName) + "\")", "ILBO0006", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Hashtable overload of GetDataItemInstances_Start, also returning 1.
        /// </summary>
        public Int64 GetDataItemInstances_Start(ref string sLinkID, ref string sDataItemName, ref System.Collections.Hashtable htContextItems)
        {
            try
            {
                return 1;
            }
            catch (Exception ex)
            {
                FillMessageObject("cplsyswhatifmain : GetDataItemInstances(sLinkID = \"" + (sLinkID) + "\", sDataItemName = \"" + (sDataItemName) + "\")", "ILBO0006", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Closing GetDataItemInstances hook; the count stays 1.
        /// </summary>
        public Int64 GetDataItemInstances_End(ref string sLinkID, ref string sDataItemName, ref System.Collections.Generic.Dictionary<string, object> htContextItems)
        {
            try
            {
                return 1;
            }
            catch (Exception ex)
            {
                FillMessageObject("cplsyswhatifmain : GetDataItemInstances(sLinkID = \"" + (sLinkID) + "\", sDataItemName = \"" + (sDataItemName) + "\")", "ILBO0006", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Hashtable overload of GetDataItemInstances_End.
        /// </summary>
        public Int64 GetDataItemInstances_End(ref string sLinkID, ref string sDataItemName, ref System.Collections.Hashtable htContextItems)
        {
            try
            {
                return 1;
            }
            catch (Exception ex)
            {
                FillMessageObject("cplsyswhatifmain : GetDataItemInstances(sLinkID = \"" + (sLinkID) + "\", sDataItemName = \"" + (sDataItemName) + "\")", "ILBO0006", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Error handler that still answers 1, so a failed count from this hook reads as one
        /// instance.
        /// </summary>
        public Int64 GetDataItemInstances_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref System.Collections.Generic.Dictionary<string, object> htContextItems, ref System.Exception exx)
        {
            try
            {
                return 1;
            }
            catch (Exception ex)
            {
                FillMessageObject("cplsyswhatifmain : GetDataItemInstances(sLinkID = \"" + (sLinkID) + "\", sDataItemName = \"" + (sDataItemName) + "\")", "ILBO0006", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Hashtable overload of GetDataItemInstances_ErrHdlr.
        /// </summary>
        public Int64 GetDataItemInstances_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref System.Collections.Hashtable htContextItems, ref System.Exception exx)
        {
            try
            {
                return 1;
            }
            catch (Exception ex)
            {
                FillMessageObject("cplsyswhatifmain : GetDataItemInstances(sLinkID = \"" + (sLinkID) + "\", sDataItemName = \"" + (sDataItemName) + "\")", "ILBO0006", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Opening SetDataItem hook. sValue is by ref, so a hook here could change the value before
        /// it is stored, but this one passes it through untouched.
        /// </summary>
        public void SetDataItem_Start(ref string sLinkID, ref string sDataItemName, ref Int64 nInstance, ref string sValue, ref System.Collections.Generic.Dictionary<string, object> htContextItems)
        {
            try
            {
            }
            catch (Exception ex)
            {
                // Logs the full value text under ILBO0007, the same code as the IContext
                // SetDataItem.
                FillMessageObject("cplsyswhatifmain : SetDataItem(sLinkID = \"" + (sLinkID) + "\", sDataItemName = \"" + (sDataItemName) + "\", nInstance = " + (nInstance) + ", sValue = \"" + (sValue) + "\")", "ILBO0007", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Hashtable overload of SetDataItem_Start.
        /// </summary>
        public void SetDataItem_Start(ref string sLinkID, ref string sDataItemName, ref Int64 nInstance, ref string sValue, ref System.Collections.Hashtable htContextItems)
        {
            try
            {
            }
            catch (Exception ex)
            {
                FillMessageObject("cplsyswhatifmain : SetDataItem(sLinkID = \"" + (sLinkID) + "\", sDataItemName = \"" + (sDataItemName) + "\", nInstance = " + (nInstance) + ", sValue = \"" + (sValue) + "\")", "ILBO0007", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Closing SetDataItem hook; nothing is written.
        /// </summary>
        public void SetDataItem_End(ref string sLinkID, ref string sDataItemName, ref Int64 nInstance, ref string sValue, ref System.Collections.Generic.Dictionary<string, object> htContextItems)
        {
            try
            {
            }
            catch (Exception ex)
            {
                FillMessageObject("cplsyswhatifmain : SetDataItem(sLinkID = \"" + (sLinkID) + "\", sDataItemName = \"" + (sDataItemName) + "\", nInstance = " + (nInstance) + ", sValue = \"" + (sValue) + "\")", "ILBO0007", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Hashtable overload of SetDataItem_End.
        /// </summary>
        public void SetDataItem_End(ref string sLinkID, ref string sDataItemName, ref Int64 nInstance, ref string sValue, ref System.Collections.Hashtable htContextItems)
        {
            try
            {
            }
            catch (Exception ex)
            {
                FillMessageObject("cplsyswhatifmain : SetDataItem(sLinkID = \"" + (sLinkID) + "\", sDataItemName = \"" + (sDataItemName) + "\", nInstance = " + (nInstance) + ", sValue = \"" + (sValue) + "\")", "ILBO0007", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// The incoming exception parameter is named ex, so the catch below uses ex1. C# does not
        /// allow a catch variable to reuse the name of a parameter already in scope.
        /// </summary>
        public void SetDataItem_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref Int64 nInstance, ref string sValue, ref System.Collections.Generic.Dictionary<string, object> htContextItems, ref System.Exception ex)
        {
            try
            {
            }
            catch (Exception ex1)
            {
                // The logged message is ex1.Message, the failure inside this handler. The stage
                // exception passed in as ex is not part of the entry.
                FillMessageObject("cplsyswhatifmain : SetDataItem(sLinkID = \"" + (sLinkID) + "\", sDataItemName = \"" + (sDataItemName) + "\", nInstance = " + (nInstance) + ", sValue = \"" + (sValue) + "\")", "ILBO0007", ex1.Message);
                throw new Exception(ex1.Message, ex1);
            }
        }

        /// <summary>
        /// Hashtable overload of SetDataItem_ErrHdlr, with the same ex/ex1 naming.
        /// </summary>
        public void SetDataItem_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref Int64 nInstance, ref string sValue, ref System.Collections.Hashtable htContextItems, ref System.Exception ex)
        {
            try
            {
            }
            catch (Exception ex1)
            {
                FillMessageObject("cplsyswhatifmain : SetDataItem(sLinkID = \"" + (sLinkID) + "\", sDataItemName = \"" + (sDataItemName) + "\", nInstance = " + (nInstance) + ", sValue = \"" + (sValue) + "\")", "ILBO0007", ex1.Message);
                throw new Exception(ex1.Message, ex1);
            }
        }

        /// <summary>
        /// Overload of GetVariable that differs from the IContext one by its by-ref name and
        /// context items. It returns null like that one.
        /// </summary>
        public Norvano.VW.RT.Web.Controls.IGlobalVariable GetVariable(ref string sVariable, ref System.Collections.Generic.Dictionary<string, object> htContextItems)
        {
            try
            {
                return null;
            }
            catch (Exception ex)
            {
                // Logs under ILBO0008 with the class-name prefix; the IContext GetVariable uses
                // the same code with ep_ui_prf.
                FillMessageObject("cplsyswhatifmain : GetVariable(sVariable = \"" + (sVariable) + "\")", "ILBO0008", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Hashtable overload of this GetVariable, also returning null.
        /// </summary>
        public Norvano.VW.RT.Web.Controls.IGlobalVariable GetVariable(ref string sVariable, ref System.Collections.Hashtable htContextItems)
        {
            try
            {
                return null;
            }
            catch (Exception ex)
            {
                FillMessageObject("cplsyswhatifmain : GetVariable(sVariable = \"" + (sVariable) + "\")", "ILBO0008", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Opening PerformTask hook, returning true with an empty target URL. Unlike the IContext
        /// PerformTask, a failure here does not propagate as an exception.
        /// </summary>
        public bool PerformTask_Start(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref System.Collections.Generic.Dictionary<string, object> htContextItems)
        {
            sTargetURL = "";
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                string arguments = "cplsyswhatifmain : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")";
                FillMessageObject(arguments, "ILBO0009", ex.Message);
                // Returning false after logging reports the failure through the return value. A
                // caller that only catches exceptions will not notice it.
                return false;
            }
        }

        /// <summary>
        /// Hashtable overload of PerformTask_Start with the same log-and-return-false catch.
        /// </summary>
        public bool PerformTask_Start(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref System.Collections.Hashtable htContextItems)
        {
            sTargetURL = "";
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                string arguments = "cplsyswhatifmain : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")";
                FillMessageObject(arguments, "ILBO0009", ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Receives the context, session manager, message object, screen launcher and data broker
        /// by ref alongside the event details, and returns true without replacing any of them.
        /// </summary>
        public bool PerformTask_After_Context(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref System.Collections.Generic.Dictionary<string, object> htContextItems, ref Norvano.VW.RT.Web.Core.IContext ISMContext, ref Norvano.VW.RT.Web.Core.ISessionManager ISManager, ref Norvano.VW.RT.Web.Core.IMessage IMsg, ref Norvano.VW.RT.Web.Core.IScreenObjectLauncher IHandler, ref Norvano.VW.RT.Web.Core.IDataBroker IDBroker)
        {
            // Each PerformTask hook clears sTargetURL on entry. An out parameter carries no
            // incoming value, so any URL must be produced inside the hook.
            sTargetURL = "";
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                string arguments = "cplsyswhatifmain : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")";
                FillMessageObject(arguments, "ILBO0009", ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Hashtable overload of PerformTask_After_Context.
        /// </summary>
        public bool PerformTask_After_Context(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref System.Collections.Hashtable htContextItems, ref Norvano.VW.RT.Web.Core.IContext ISMContext, ref Norvano.VW.RT.Web.Core.ISessionManager ISManager, ref Norvano.VW.RT.Web.Core.IMessage IMsg, ref Norvano.VW.RT.Web.Core.IScreenObjectLauncher IHandler, ref Norvano.VW.RT.Web.Core.IDataBroker IDBroker)
        {
            sTargetURL = "";
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                string arguments = "cplsyswhatifmain : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")";
                FillMessageObject(arguments, "ILBO0009", ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Hook for the point just before the service runs; returning true leaves the service call
        /// to go ahead as far as this hook is concerned.
        /// </summary>
        public bool PerformTask_Before_ExecuteService(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref System.Collections.Generic.Dictionary<string, object> htContextItems, ref Norvano.VW.RT.Web.Core.IContext ISMContext, ref Norvano.VW.RT.Web.Core.ISessionManager ISManager, ref Norvano.VW.RT.Web.Core.IMessage IMsg, ref Norvano.VW.RT.Web.Core.IScreenObjectLauncher IHandler, ref Norvano.VW.RT.Web.Core.IDataBroker IDBroker)
        {
            sTargetURL = "";
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                string arguments = "cplsyswhatifmain : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")";
                FillMessageObject(arguments, "ILBO0009", ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Hashtable overload of PerformTask_Before_ExecuteService.
        /// </summary>
        public bool PerformTask_Before_ExecuteService(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref System.Collections.Hashtable htContextItems, ref Norvano.VW.RT.Web.Core.IContext ISMContext, ref Norvano.VW.RT.Web.Core.ISessionManager ISManager, ref Norvano.VW.RT.Web.Core.IMessage IMsg, ref Norvano.VW.RT.Web.Core.IScreenObjectLauncher IHandler, ref Norvano.VW.RT.Web.Core.IDataBroker IDBroker)
        {
            sTargetURL = "";
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                string arguments = "cplsyswhatifmain : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")";
                FillMessageObject(arguments, "ILBO0009", ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Adds bServiceResult by ref, through which a hook could see or override the service
        /// outcome. This one leaves it as it arrived and returns true.
        /// </summary>
        public bool PerformTask_After_ExecuteService(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref System.Collections.Generic.Dictionary<string, object> htContextItems, ref Norvano.VW.RT.Web.Core.IContext ISMContext, ref Norvano.VW.RT.Web.Core.ISessionManager ISManager, ref Norvano.VW.RT.Web.Core.IMessage IMsg, ref Norvano.VW.RT.Web.Core.IScreenObjectLauncher IHandler, ref Norvano.VW.RT.Web.Core.IDataBroker IDBroker, ref Boolean bServiceResult)
        {
            sTargetURL = "";
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                string arguments = "cplsyswhatifmain : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")";
                FillMessageObject(arguments, "ILBO0009", ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Hashtable overload of PerformTask_After_ExecuteService; bServiceResult is likewise left
        /// as it arrived.
        /// </summary>
        public bool PerformTask_After_ExecuteService(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref System.Collections.Hashtable htContextItems, ref Norvano.VW.RT.Web.Core.IContext ISMContext, ref Norvano.VW.RT.Web.Core.ISessionManager ISManager, ref Norvano.VW.RT.Web.Core.IMessage IMsg, ref Norvano.VW.RT.Web.Core.IScreenObjectLauncher IHandler, ref Norvano.VW.RT.Web.Core.IDataBroker IDBroker, ref Boolean bServiceResult)
        {
            sTargetURL = "";
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                string arguments = "cplsyswhatifmain : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")";
                FillMessageObject(arguments, "ILBO0009", ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Closing PerformTask hook with the full set of collaborators and the service result. An
        /// empty sTargetURL means no redirect comes from this hook.
        /// </summary>
        public bool PerformTask_End(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref System.Collections.Generic.Dictionary<string, object> htContextItems, ref Norvano.VW.RT.Web.Core.IContext ISMContext, ref Norvano.VW.RT.Web.Core.ISessionManager ISManager, ref Norvano.VW.RT.Web.Core.IMessage IMsg, ref Norvano.VW.RT.Web.Core.IScreenObjectLauncher IHandler, ref Norvano.VW.RT.Web.Core.IDataBroker IDBroker, ref Boolean bServiceResult)
        {
            sTargetURL = "";
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                string arguments = "cplsyswhatifmain : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")";
                FillMessageObject(arguments, "ILBO0009", ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Hashtable overload of PerformTask_End.
        /// </summary>
        public bool PerformTask_End(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref System.Collections.Hashtable htContextItems, ref Norvano.VW.RT.Web.Core.IContext ISMContext, ref Norvano.VW.RT.Web.Core.ISessionManager ISManager, ref Norvano.VW.RT.Web.Core.IMessage IMsg, ref Norvano.VW.RT.Web.Core.IScreenObjectLauncher IHandler, ref Norvano.VW.RT.Web.Core.IDataBroker IDBroker, ref Boolean bServiceResult)
        {
            sTargetURL = "";
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                string arguments = "cplsyswhatifmain : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")";
                FillMessageObject(arguments, "ILBO0009", ex.Message);
                return false;
            }
        }

        /// <summary>
        /// PerformTask error handler. It returns true whatever exception arrives in ex and logs its
        /// own failures under ILBO0009 with ex1, as the parameter already holds the name ex.
        /// </summary>
        public bool PerformTask_ErrHdlr(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref System.Collections.Generic.Dictionary<string, object> htContextItems, ref Exception ex)
        {
            sTargetURL = "";
            try
            {
                return true;
            }
            catch (Exception ex1)
            {
                string arguments = "cplsyswhatifmain : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")";
                FillMessageObject(arguments, "ILBO0009", ex1.Message);
                return false;
            }
        }

        /// <summary>
        /// Hashtable overload of PerformTask_ErrHdlr.
        /// </summary>
        public bool PerformTask_ErrHdlr(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref System.Collections.Hashtable htContextItems, ref Exception ex)
        {
            sTargetURL = "";
            try
            {
                return true;
            }
            catch (Exception ex1)
            {
                string arguments = "cplsyswhatifmain : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")";
                FillMessageObject(arguments, "ILBO0009", ex1.Message);
                return false;
            }
        }

        /// <summary>
        /// Opening UpdateScreenData hook. The tab name and node pass by ref, so a hook could swap
        /// the node the caller continues with, but this one keeps it.
        /// </summary>
        public void UpdateScreenData_Start(ref string sTabName, ref System.Xml.XmlNode nodeScreenInfo, ref System.Collections.Generic.Dictionary<string, object> htContextItems)
        {
            try
            {
            }
            catch (Exception ex)
            {
                // Needs a non-null nodeScreenInfo to build the text, as in the IContext
                // UpdateScreenData, and uses the same code ILBO0010.
                System.String arguments =
                              "cplsyswhatifmain : UpdateScreenData(sTabName = \"" +
                              sTabName + "\", nodeScreenInfo =\"" +
                              nodeScreenInfo.OuterXml + "\")";
                FillMessageObject(arguments, "ILBO0010", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Hashtable overload of UpdateScreenData_Start.
        /// </summary>
        public void UpdateScreenData_Start(ref string sTabName, ref System.Xml.XmlNode nodeScreenInfo, ref System.Collections.Hashtable htContextItems)
        {
            try
            {
            }
            catch (Exception ex)
            {
                System.String arguments =
                              "cplsyswhatifmain : UpdateScreenData(sTabName = \"" +
                              sTabName + "\", nodeScreenInfo =\"" +
                              nodeScreenInfo.OuterXml + "\")";
                FillMessageObject(arguments, "ILBO0010", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Hook for the per-tab branch of UpdateScreenData; it does nothing for any tab name.
        /// </summary>
        public void UpdateScreenData_Inside_SelectCase_TabName(ref string sTabName, ref System.Xml.XmlNode nodeScreenInfo, ref System.Collections.Generic.Dictionary<string, object> htContextItems)
        {
            try
            {
            }
            catch (Exception ex)
            {
                System.String arguments =
                              "cplsyswhatifmain : UpdateScreenData(sTabName = \"" +
                              sTabName + "\", nodeScreenInfo =\"" +
                              nodeScreenInfo.OuterXml + "\")";
                FillMessageObject(arguments, "ILBO0010", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Hashtable overload of UpdateScreenData_Inside_SelectCase_TabName.
        /// </summary>
        public void UpdateScreenData_Inside_SelectCase_TabName(ref string sTabName, ref System.Xml.XmlNode nodeScreenInfo, ref System.Collections.Hashtable htContextItems)
        {
            try
            {
            }
            catch (Exception ex)
            {
                System.String arguments =
                              "cplsyswhatifmain : UpdateScreenData(sTabName = \"" +
                              sTabName + "\", nodeScreenInfo =\"" +
                              nodeScreenInfo.OuterXml + "\")";
                FillMessageObject(arguments, "ILBO0010", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Closing UpdateScreenData hook; the node stays unchanged.
        /// </summary>
        public void UpdateScreenData_End(ref string sTabName, ref System.Xml.XmlNode nodeScreenInfo, ref System.Collections.Generic.Dictionary<string, object> htContextItems)
        {
            try
            {
            }
            catch (Exception ex)
            {
                System.String arguments =
                              "cplsyswhatifmain : UpdateScreenData(sTabName = \"" +
                              sTabName + "\", nodeScreenInfo =\"" +
                              nodeScreenInfo.OuterXml + "\")";
                FillMessageObject(arguments, "ILBO0010", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Hashtable overload of UpdateScreenData_End.
        /// </summary>
        public void UpdateScreenData_End(ref string sTabName, ref System.Xml.XmlNode nodeScreenInfo, ref System.Collections.Hashtable htContextItems)
        {
            try
            {
            }
            catch (Exception ex)
            {
                System.String arguments =
                              "cplsyswhatifmain : UpdateScreenData(sTabName = \"" +
                              sTabName + "\", nodeScreenInfo =\"" +
                              nodeScreenInfo.OuterXml + "\")";
                FillMessageObject(arguments, "ILBO0010", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// UpdateScreenData error handler; the stage exception ex is passed back unchanged, and its
        /// own failures log as ex1.
        /// </summary>
        public void UpdateScreenData_ErrHdlr(ref string sTabName, ref System.Xml.XmlNode nodeScreenInfo, ref System.Collections.Generic.Dictionary<string, object> htContextItems, ref Exception ex)
        {
            try
            {
            }
            catch (Exception ex1)
            {
                System.String arguments =
                              "cplsyswhatifmain : UpdateScreenData(sTabName = \"" +
                              sTabName + "\", nodeScreenInfo =\"" +
                              nodeScreenInfo.OuterXml + "\")";
                FillMessageObject(arguments, "ILBO0010", ex1.Message);
                throw new Exception(ex1.Message, ex1);
            }
        }

        /// <summary>
        /// Hashtable overload of UpdateScreenData_ErrHdlr.
        /// </summary>
        public void UpdateScreenData_ErrHdlr(ref string sTabName, ref System.Xml.XmlNode nodeScreenInfo, ref System.Collections.Hashtable htContextItems, ref Exception ex)
        {
            try
            {
            }
            catch (Exception ex1)
            {
                System.String arguments =
                              "cplsyswhatifmain : UpdateScreenData(sTabName = \"" +
                              sTabName + "\", nodeScreenInfo =\"" +
                              nodeScreenInfo.OuterXml + "\")";
                FillMessageObject(arguments, "ILBO0010", ex1.Message);
                throw new Exception(ex1.Message, ex1);
            }
        }

        /// <summary>
        /// Opening PreProcess1 hook; true lets the step continue.
        /// </summary>
        public Boolean PreProcess1_Start(ref System.Collections.Generic.Dictionary<string, object> htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                FillMessageObject("cplsyswhatifmain : PreProcess1()", "ILBO0011", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Hashtable overload of PreProcess1_Start.
        /// </summary>
        public Boolean PreProcess1_Start(ref System.Collections.Hashtable htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                FillMessageObject("cplsyswhatifmain : PreProcess1()", "ILBO0011", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Closing PreProcess1 hook, returning true.
        /// </summary>
        public Boolean PreProcess1_End(ref System.Collections.Generic.Dictionary<string, object> htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                FillMessageObject("cplsyswhatifmain : PreProcess1()", "ILBO0011", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Hashtable overload of PreProcess1_End.
        /// </summary>
        public Boolean PreProcess1_End(ref System.Collections.Hashtable htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                FillMessageObject("cplsyswhatifmain : PreProcess1()", "ILBO0011", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// PreProcess1 error handler that returns true whatever exception is passed in.
        /// </summary>
        public Boolean PreProcess1_ErrHdlr(ref System.Collections.Generic.Dictionary<string, object> htContextItems, ref Exception ex)
        {
            try
            {
                return true;
            }
            catch (Exception ex1)
            {
                FillMessageObject("cplsyswhatifmain : PreProcess1()", "ILBO0011", ex1.Message);
                throw new Exception(ex1.Message, ex1);
            }
        }

        /// <summary>
        /// Hashtable overload of PreProcess1_ErrHdlr.
        /// </summary>
        public Boolean PreProcess1_ErrHdlr(ref System.Collections.Hashtable htContextItems, ref Exception ex)
        {
            try
            {
                return true;
            }
            catch (Exception ex1)
            {
                FillMessageObject("cplsyswhatifmain : PreProcess1()", "ILBO0011", ex1.Message);
                throw new Exception(ex1.Message, ex1);
            }
        }

        /// <summary>
        /// Opening PreProcess2 hook under code ILBO0012.
        /// </summary>
        public Boolean PreProcess2_Start(ref System.Collections.Generic.Dictionary<string, object> htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                FillMessageObject("cplsyswhatifmain : PreProcess2()", "ILBO0012", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Hashtable overload of PreProcess2_Start.
        /// </summary>
        public Boolean PreProcess2_Start(ref System.Collections.Hashtable htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                FillMessageObject("cplsyswhatifmain : PreProcess2()", "ILBO0012", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// PreProcess2 hook for the point after its service runs; returns true.
        /// </summary>
        public Boolean PreProcess2_After_ExecuteService(ref System.Collections.Generic.Dictionary<string, object> htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                FillMessageObject("cplsyswhatifmain : PreProcess1()", "ILBO0011", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Hashtable overload of PreProcess2_After_ExecuteService.
        /// </summary>
        public Boolean PreProcess2_After_ExecuteService(ref System.Collections.Hashtable htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                FillMessageObject("cplsyswhatifmain : PreProcess1()", "ILBO0011", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Closing PreProcess2 hook.
        /// </summary>
        public Boolean PreProcess2_End(ref System.Collections.Generic.Dictionary<string, object> htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                FillMessageObject("cplsyswhatifmain : PreProcess2()", "ILBO0012", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Hashtable overload of PreProcess2_End.
        /// </summary>
        public Boolean PreProcess2_End(ref System.Collections.Hashtable htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                FillMessageObject("cplsyswhatifmain : PreProcess2()", "ILBO0012", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// PreProcess2 error handler, returning true regardless of ex.
        /// </summary>
        public Boolean PreProcess2_ErrHdlr(ref System.Collections.Generic.Dictionary<string, object> htContextItems, ref Exception ex)
        {
            try
            {
                return true;
            }
            catch (Exception ex1)
            {
                FillMessageObject("cplsyswhatifmain : PreProcess2()", "ILBO0012", ex1.Message);
                throw new Exception(ex1.Message, ex1);
            }
        }

        /// <summary>
        /// Hashtable overload of PreProcess2_ErrHdlr.
        /// </summary>
        public Boolean PreProcess2_ErrHdlr(ref System.Collections.Hashtable htContextItems, ref Exception ex)
        {
            try
            {
                return true;
            }
            catch (Exception ex1)
            {
                FillMessageObject("cplsyswhatifmain : PreProcess2()", "ILBO0012", ex1.Message);
                throw new Exception(ex1.Message, ex1);
            }
        }

        /// <summary>
        /// Opening PreProcess3 hook under code ILBO0013.
        /// </summary>
        public Boolean PreProcess3_Start(ref System.Collections.Generic.Dictionary<string, object> htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                FillMessageObject("cplsyswhatifmain : PreProcess3()", "ILBO0013", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Hashtable overload of PreProcess3_Start.
        /// </summary>
        public Boolean PreProcess3_Start(ref System.Collections.Hashtable htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                FillMessageObject("cplsyswhatifmain : PreProcess3()", "ILBO0013", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// PreProcess3 hook for the point after its service runs; returns true.
        /// </summary>
        public Boolean PreProcess3_After_ExecuteService(ref System.Collections.Generic.Dictionary<string, object> htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                FillMessageObject("cplsyswhatifmain : PreProcess1()", "ILBO0011", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Hashtable overload of PreProcess3_After_ExecuteService.
        /// </summary>
        public Boolean PreProcess3_After_ExecuteService(ref System.Collections.Hashtable htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                FillMessageObject("cplsyswhatifmain : PreProcess1()", "ILBO0011", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Closing PreProcess3 hook.
        /// </summary>
        public Boolean PreProcess3_End(ref System.Collections.Generic.Dictionary<string, object> htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                FillMessageObject("cplsyswhatifmain : PreProcess3()", "ILBO0013", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Hashtable overload of PreProcess3_End.
        /// </summary>
        public Boolean PreProcess3_End(ref System.Collections.Hashtable htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                FillMessageObject("cplsyswhatifmain : PreProcess3()", "ILBO0013", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// PreProcess3 error handler, returning true regardless of ex.
        /// </summary>
        public Boolean PreProcess3_ErrHdlr(ref System.Collections.Generic.Dictionary<string, object> htContextItems, ref Exception ex)
        {
            try
            {
                return true;
            }
            catch (Exception ex1)
            {
                FillMessageObject("cplsyswhatifmain : PreProcess3()", "ILBO0013", ex1.Message);
                throw new Exception(ex1.Message, ex1);
            }
        }

        /// <summary>
        /// Hashtable overload of PreProcess3_ErrHdlr.
        /// </summary>
        public Boolean PreProcess3_ErrHdlr(ref System.Collections.Hashtable htContextItems, ref Exception ex)
        {
            try
            {
                return true;
            }
            catch (Exception ex1)
            {
                FillMessageObject("cplsyswhatifmain : PreProcess3()", "ILBO0013", ex1.Message);
                throw new Exception(ex1.Message, ex1);
            }
        }

        /// <summary>
        /// Returns null for any context name, which differs from the boxed true returned by the
        /// IContext GetContextValue above.
        /// </summary>
        public Object GetContextValue_Start(ref string sContextName, ref System.Collections.Generic.Dictionary<string, object> htContextItems)
        {
            try
            {
                return null;
            }
            catch (Exception ex)
            {
                FillMessageObject("cplsyswhatifmain : GetContextValue(sContextName = \"" + (sContextName) + "\")", "ILBO0014", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Hashtable overload of GetContextValue_Start.
        /// </summary>
        public Object GetContextValue_Start(ref string sContextName, ref System.Collections.Hashtable htContextItems)
        {
            try
            {
                return null;
            }
            catch (Exception ex)
            {
                FillMessageObject("cplsyswhatifmain : GetContextValue(sContextName = \"" + (sContextName) + "\")", "ILBO0014", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Closing GetContextValue hook, also returning null.
        /// </summary>
        public Object GetContextValue_End(ref string sContextName, ref System.Collections.Generic.Dictionary<string, object> htContextItems)
        {
            try
            {
                return null;
            }
            catch (Exception ex)
            {
                FillMessageObject("cplsyswhatifmain : GetContextValue(sContextName = \"" + (sContextName) + "\")", "ILBO0014", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Hashtable overload of GetContextValue_End.
        /// </summary>
        public Object GetContextValue_End(ref string sContextName, ref System.Collections.Hashtable htContextItems)
        {
            try
            {
                return null;
            }
            catch (Exception ex)
            {
                FillMessageObject("cplsyswhatifmain : GetContextValue(sContextName = \"" + (sContextName) + "\")", "ILBO0014", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// GetContextValue error handler returning null whatever exception arrives.
        /// </summary>
        public Object GetContextValue_ErrHdlr(ref string sContextName, ref System.Collections.Generic.Dictionary<string, object> htContextItems, ref Exception ex)
        {
            try
            {
                return null;
            }
            catch (Exception ex1)
            {
                FillMessageObject("cplsyswhatifmain : GetContextValue(sContextName = \"" + (sContextName) + "\")", "ILBO0014", ex1.Message);
                throw new Exception(ex1.Message, ex1);
            }
        }

        /// <summary>
        /// Hashtable overload of GetContextValue_ErrHdlr.
        /// </summary>
        public Object GetContextValue_ErrHdlr(ref string sContextName, ref System.Collections.Hashtable htContextItems, ref Exception ex)
        {
            try
            {
                return null;
            }
            catch (Exception ex1)
            {
                FillMessageObject("cplsyswhatifmain : GetContextValue(sContextName = \"" + (sContextName) + "\")", "ILBO0014", ex1.Message);
                throw new Exception(ex1.Message, ex1);
            }
        }

        /// <summary>
        /// Opening SetContextValue hook. The value is a by-ref object, so a hook could replace it
        /// before it is set, but this one keeps it.
        /// </summary>
        public void SetContextValue_Start(ref string sContextName, ref Object sContextValue, ref System.Collections.Generic.Dictionary<string, object> htContextItems)
        {
            try
            {
            }
            catch (Exception ex)
            {
                // Logs the value through its ToString text under ILBO0015, with no quotes around
                // it.
                FillMessageObject("cplsyswhatifmain : SetContextValue(sContextName = \"" + (sContextName) + "\", sContextValue = " + (sContextValue) + ")", "ILBO0015", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Hashtable overload of SetContextValue_Start.
        /// </summary>
        public void SetContextValue_Start(ref string sContextName, ref Object sContextValue, ref System.Collections.Hashtable htContextItems)
        {
            try
            {
            }
            catch (Exception ex)
            {
                FillMessageObject("cplsyswhatifmain : SetContextValue(sContextName = \"" + (sContextName) + "\", sContextValue = " + (sContextValue) + ")", "ILBO0015", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Closing SetContextValue hook; nothing is stored.
        /// </summary>
        public void SetContextValue_End(ref string sContextName, ref Object sContextValue, ref System.Collections.Generic.Dictionary<string, object> htContextItems)
        {
            try
            {
            }
            catch (Exception ex)
            {
                FillMessageObject("cplsyswhatifmain : SetContextValue(sContextName = \"" + (sContextName) + "\", sContextValue = " + (sContextValue) + ")", "ILBO0015", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Hashtable overload of SetContextValue_End.
        /// </summary>
        public void SetContextValue_End(ref string sContextName, ref Object sContextValue, ref System.Collections.Hashtable htContextItems)
        {
            try
            {
            }
            catch (Exception ex)
            {
                FillMessageObject("cplsyswhatifmain : SetContextValue(sContextName = \"" + (sContextName) + "\", sContextValue = " + (sContextValue) + ")", "ILBO0015", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// SetContextValue error handler; ex is left untouched.
        /// </summary>
        public void SetContextValue_ErrHdlr(ref string sContextName, ref Object sContextValue, ref System.Collections.Generic.Dictionary<string, object> htContextItems, ref Exception ex)
        {
            try
            {
            }
            catch (Exception ex1)
            {
                FillMessageObject("cplsyswhatifmain : SetContextValue(sContextName = \"" + (sContextName) + "\", sContextValue = " + (sContextValue) + ")", "ILBO0015", ex1.Message);
                throw new Exception(ex1.Message, ex1);
            }
        }

        /// <summary>
        /// Hashtable overload of SetContextValue_ErrHdlr.
        /// </summary>
        public void SetContextValue_ErrHdlr(ref string sContextName, ref Object sContextValue, ref System.Collections.Hashtable htContextItems, ref Exception ex)
        {
            try
            {
            }
            catch (Exception ex1)
            {
                FillMessageObject("cplsyswhatifmain : SetContextValue(sContextName = \"" + (sContextName) + "\", sContextValue = " + (sContextValue) + ")", "ILBO0015", ex1.Message);
                throw new Exception(ex1.Message, ex1);
            }
        }

        /// <summary>
        /// Opening GetScreenData hook; the node is returned to the caller as it came in.
        /// </summary>
        public void GetScreenData_Start(ref string sTabName, ref System.Xml.XmlNode nodeScreenInfo, ref System.Collections.Generic.Dictionary<string, object> htContextItems)
        {
            try
            {
            }
            catch (Exception ex)
            {
                System.String arguments =
                                "cplsyswhatifmain : GetScreenData(sTabName = \"" +
                                sTabName + "\", nodeScreenInfo = \"" +
                                nodeScreenInfo.OuterXml + "\")";
                // Same code ILBO0016 as the IContext GetScreenData, with the class-name prefix.
                FillMessageObject(arguments, "ILBO0016", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Hashtable overload of GetScreenData_Start.
        /// </summary>
        public void GetScreenData_Start(ref string sTabName, ref System.Xml.XmlNode nodeScreenInfo, ref System.Collections.Hashtable htContextItems)
        {
            try
            {
            }
            catch (Exception ex)
            {
                System.String arguments =
                                "cplsyswhatifmain : GetScreenData(sTabName = \"" +
                                sTabName + "\", nodeScreenInfo = \"" +
                                nodeScreenInfo.OuterXml + "\")";
                FillMessageObject(arguments, "ILBO0016", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Closing GetScreenData hook.
        /// </summary>
        public void GetScreenData_End(ref string sTabName, ref System.Xml.XmlNode nodeScreenInfo, ref System.Collections.Generic.Dictionary<string, object> htContextItems)
        {
            try
            {
            }
            catch (Exception ex)
            {
                System.String arguments =
                                "cplsyswhatifmain : GetScreenData(sTabName = \"" +
                                sTabName + "\", nodeScreenInfo = \"" +
                                nodeScreenInfo.OuterXml + "\")";
                FillMessageObject(arguments, "ILBO0016", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Hashtable overload of GetScreenData_End.
        /// </summary>
        public void GetScreenData_End(ref string sTabName, ref System.Xml.XmlNode nodeScreenInfo, ref System.Collections.Hashtable htContextItems)
        {
            try
            {
            }
            catch (Exception ex)
            {
                System.String arguments =
                                "cplsyswhatifmain : GetScreenData(sTabName = \"" +
                                sTabName + "\", nodeScreenInfo = \"" +
                                nodeScreenInfo.OuterXml + "\")";
                FillMessageObject(arguments, "ILBO0016", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// GetScreenData error handler; ex passes back unchanged.
        /// </summary>
        public void GetScreenData_ErrHdlr(ref string sTabName, ref System.Xml.XmlNode nodeScreenInfo, ref System.Collections.Generic.Dictionary<string, object> htContextItems, ref Exception ex)
        {
            try
            {
            }
            catch (Exception ex1)
            {
                System.String arguments =
                                "cplsyswhatifmain : GetScreenData(sTabName = \"" +
                                sTabName + "\", nodeScreenInfo = \"" +
                                nodeScreenInfo.OuterXml + "\")";
                FillMessageObject(arguments, "ILBO0016", ex1.Message);
                throw new Exception(ex1.Message, ex1);
            }
        }

        /// <summary>
        /// Hashtable overload of GetScreenData_ErrHdlr.
        /// </summary>
        public void GetScreenData_ErrHdlr(ref string sTabName, ref System.Xml.XmlNode nodeScreenInfo, ref System.Collections.Hashtable htContextItems, ref Exception ex)
        {
            try
            {
            }
            catch (Exception ex1)
            {
                System.String arguments =
                                "cplsyswhatifmain : GetScreenData(sTabName = \"" +
                                sTabName + "\", nodeScreenInfo = \"" +
                                nodeScreenInfo.OuterXml + "\")";
                FillMessageObject(arguments, "ILBO0016", ex1.Message);
                throw new Exception(ex1.Message, ex1);
            }
        }

        /// <summary>
        /// GetTaskData hooks take no context items and have no Hashtable twin. Each exists in a
        /// single form with the tab, task and node by ref.
        /// </summary>
        public void GetTaskData_Start(ref string sTabName, ref string sTaskName, ref XmlNode nodeScreenInfo)
        {
            try
            {
            }
            catch (Exception ex)
            {
                string arguments = "cplsyswhatifmain : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )";
                FillMessageObject(arguments, "ILBO0017", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }
        /// <summary>
        /// Closing GetTaskData hook; tab, task and node are all left as given.
        /// </summary>
        public void GetTaskData_End(ref string sTabName, ref string sTaskName, ref XmlNode nodeScreenInfo)
        {
            try
            {
            }
            catch (Exception ex)
            {
                string arguments = "cplsyswhatifmain : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )";
                FillMessageObject(arguments, "ILBO0017", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// GetTaskData error handler; its own failures log under ILBO0017 using ex1.
        /// </summary>
        public void GetTaskData_ErrHdlr(ref string sTabName, ref string sTaskName, ref XmlNode nodeScreenInfo, ref System.Exception ex)
        {
            try
            {
            }
            catch (Exception ex1)
            {
                string arguments = "cplsyswhatifmain : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )";
                FillMessageObject(arguments, "ILBO0017", ex1.Message);
                throw new Exception(ex1.Message, ex1);
            }
        }
        /// <summary>
        /// GetDisplayURL hooks take only the tab name by ref and return an empty string for any
        /// tab.
        /// </summary>
        public String GetDisplayURL_Start(ref String sTabName)
        {
            try
            {
                return "";
            }
            catch (Exception ex)
            {
                FillMessageObject("cplsyswhatifmain : GetDisplayURL(sTabName = \"" + (sTabName) + "\")", "ILBO0018", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }
        /// <summary>
        /// Closing GetDisplayURL hook, also returning an empty string.
        /// </summary>
        public String GetDisplayURL_End(ref String sTabName)
        {
            try
            {
                return "";
            }
            catch (Exception ex)
            {
                FillMessageObject("cplsyswhatifmain : GetDisplayURL(sTabName = \"" + (sTabName) + "\")", "ILBO0018", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// GetDisplayURL error handler returning an empty string whatever ex holds.
        /// </summary>
        public String GetDisplayURL_ErrHdlr(ref String sTabName, ref System.Exception ex)
        {
            try
            {
                return "";
            }
            catch (Exception ex1)
            {
                FillMessageObject("cplsyswhatifmain : GetDisplayURL(sTabName = \"" + (sTabName) + "\")", "ILBO0018", ex1.Message);
                throw new Exception(ex1.Message, ex1);
            }
        }
        /// <summary>
        /// Opening ExecuteService hook, keyed only by the service name. ILBO0019 appears only in
        /// the three ExecuteService hooks.
        /// </summary>
        public bool ExecuteService_Start(ref string sServiceName)
        {
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                // The service name is concatenated as-is, so a null name shows as empty quotes.
                FillMessageObject("cplsyswhatifmain : ExecuteService(sServiceName = \"" + sServiceName + "\")", "ILBO0019", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Closing ExecuteService hook, returning true.
        /// </summary>
        public bool ExecuteService_End(ref string sServiceName)
        {
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                FillMessageObject("cplsyswhatifmain : ExecuteService(sServiceName = \"" + sServiceName + "\")", "ILBO0019", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// ExecuteService error handler that returns true whatever exception is passed in.
        /// </summary>
        public bool ExecuteService_ErrHdlr(ref string sServiceName, ref System.Exception ex)
        {
            try
            {
                return true;
            }
            catch (Exception ex1)
            {
                FillMessageObject("cplsyswhatifmain : ExecuteService(sServiceName = \"" + sServiceName + "\")", "ILBO0019", ex1.Message);
                throw new Exception(ex1.Message, ex1);
            }
        }
        #endregion

        /// <summary>
        /// Adds one error entry to the current session's message object. Failures inside it are
        /// swallowed, so a logging problem never replaces the exception the calling catch block is
        /// about to rethrow.
        /// </summary>
        public void FillMessageObject(string sMethod, string sErrNumber, string sErrMessage)
        {
            // Any failure is caught and dropped: no current HTTP request, no session, a missing
            // SessionManager entry, a failed cast or a failing AddMessage. In each case the entry
            // is simply lost and nothing is reported.
            try
            {
                // Session entries are stored as object, so the cast is required. A missing key
                // gives null, and the next line then throws into the empty catch.
                ISessionManager ISManager = (ISessionManager)HttpContext.Current.Session["SessionManager"];
                IMessage IMsg = ISManager.GetMessageObject();
                // The error code goes first, then the exception text, then the method description;
                // the fourth argument is an empty string and the fifth is the fixed "5".
                IMsg.AddMessage(sErrNumber, sErrMessage, sMethod, string.Empty, "5");
            }
            catch (Exception)
            { }
        }

        #region Asynchronous hooks
        /// <summary>
        /// The asynchronous hooks have no try/catch, so anything thrown inside them would reach the
        /// caller unlogged and unwrapped. They exist only with Dictionary context items.
        /// </summary>
        public bool BeginPerformTask_Start(AsyncCallback cb, VWRequestState reqState, ref System.Collections.Generic.Dictionary<string, object> htContextItems)
        {
            return true;
        }

        /// <summary>
        /// Closing hook of the begin phase of an asynchronous PerformTask; returns true.
        /// </summary>
        public bool BeginPerformTask_End(AsyncCallback cb, VWRequestState reqState, ref System.Collections.Generic.Dictionary<string, object> htContextItems)
        {
            return true;
        }

        /// <summary>
        /// Receives only the IAsyncResult, with no context items; returns true.
        /// </summary>
        public bool EndPerformTask_Start(IAsyncResult ar)
        {
            return true;
        }

        /// <summary>
        /// Closing hook of the end phase. It receives the full collaborator set and the service
        /// result by ref, changes none of them and returns true.
        /// </summary>
        public bool EndPerformTask_End(IAsyncResult ar, ref System.Collections.Generic.Dictionary<string, object> htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker, ref bool bServiceResult)
        {
            return true;
        }

        /// <summary>
        /// Begin-phase counterpart of PerformTask_After_Context; its by-ref collaborators are
        /// passed back as received.
        /// </summary>
        public bool BeginPerformTask_After_Context(AsyncCallback cb, VWRequestState reqState, ref System.Collections.Generic.Dictionary<string, object> htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker)
        {
            return true;
        }

        /// <summary>
        /// Begin-phase hook for the point before the service runs; returning true leaves the call
        /// to proceed.
        /// </summary>
        public bool BeginPerformTask_Before_ExecuteService(AsyncCallback cb, VWRequestState reqState, ref System.Collections.Generic.Dictionary<string, object> htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker)
        {
            return true;
        }

        /// <summary>
        /// End-phase hook for the point after the service runs; bServiceResult is left as it
        /// arrived.
        /// </summary>
        public bool EndPerformTask_After_ExecuteService(IAsyncResult ar, ref System.Collections.Generic.Dictionary<string, object> htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker, ref bool bServiceResult)
        {
            return true;
        }

        /// <summary>
        /// End-phase error handler; it returns true and leaves ex unchanged.
        /// </summary>
        public bool EndPerformTask_ErrHdlr(IAsyncResult ar, ref System.Collections.Generic.Dictionary<string, object> htContextItems, ref Exception ex)
        {
            return true;
        }

        /// <summary>
        /// End-phase counterpart of PerformTask_After_Context, returning true.
        /// </summary>
        public bool EndPerformTask_After_Context(IAsyncResult ar, ref System.Collections.Generic.Dictionary<string, object> htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker)
        {
            return true;
        }

        /// <summary>
        /// Begin-phase error handler; it returns true and leaves ex as passed.
        /// </summary>
        public bool BeginPerformTask_ErrHdlr(AsyncCallback cb, VWRequestState reqState, ref System.Collections.Generic.Dictionary<string, object> htContextItems, ref Exception ex)
        {
            return true;
        }

        /// <summary>
        /// Begin hook for an asynchronous service call; takes the callback and request state and
        /// returns true.
        /// </summary>
        public bool BeginExecuteService_Start(AsyncCallback cb, VWRequestState reqState)
        {
            return true;
        }

        /// <summary>
        /// End hook for an asynchronous service call. The IAsyncResult passes by ref and is not
        /// replaced.
        /// </summary>
        public bool EndExecuteService_End(ref IAsyncResult ar)
        {
            return true;
        }

        /// <summary>
        /// Error handler for the begin side of an asynchronous service call, returning true.
        /// </summary>
        public bool BeginExecuteService_ErrHdlr(AsyncCallback cb, VWRequestState reqState, ref Exception ex)
        {
            return true;
        }

        /// <summary>
        /// Error handler for the end side of an asynchronous service call; both the result and ex
        /// are left as received.
        /// </summary>
        public bool EndExecuteService_ErrHdlr(ref IAsyncResult ar, ref Exception ex)
        {
            return true;
        }

        /// <summary>
        /// Begin-phase hook for the point after the service runs, with bServiceResult by ref;
        /// returns true without changing it.
        /// </summary>
        public bool BeginPerformTask_After_ExecuteService(AsyncCallback cb, VWRequestState reqState, ref System.Collections.Generic.Dictionary<string, object> htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker, ref bool bServiceResult)
        {
            return true;
        }
        #endregion
    }
}
