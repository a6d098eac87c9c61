/*
 * Answers the web runtime's screen-object, context and callout calls with fixed defaults: lookups
 * give null, an empty string, 1 or true, and setters and screen-data methods leave their arguments
 * as passed. The IILBO and IContext members form one layer, and the IIlboCallOut hooks, named by
 * stage with _Start, _After_..., _End and _ErrHdlr suffixes, form a second. No interface member
 * calls another member or hook, and the class keeps no state between calls. Failures are reported
 * through FillMessageObject, which finds the message object through the current HTTP session and
 * never throws. Most methods then rethrow the failure wrapped in a plain Exception, while the
 * PerformTask hooks log it and return false.
 */
using System;
using System.Collections;
using System.Xml;
using Norvano.VW.RT.Web.Core;
using Norvano.VW.RT.Web.Controls;
using System.Web;
using Plf.Norvano.WebCallout.Interface;

namespace rtsupvewcaln_
{
    /// <summary>
    /// Declares no fields, so every call starts from the same state and gives the same answer
    /// whatever was called before; one instance serves all three interfaces.
    /// </summary>
    public class rtsupcalnvevwcalv : IILBO, IContext, IIlboCallOut
    {
        /// <summary>
        /// Returns null for every control ID, so a caller must treat a null IControl as no control
        /// rather than dereference it.
        /// </summary>
        public IControl GetControl(string sControlID)
        {
            try
            {
                return null;
            }
            catch (Exception ex)
            {
                // Logging comes before the rethrow, so the session message object holds the entry
                // even if a caller later swallows the rethrown exception.
                FillMessageObject("ep_ui_prf : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", ex.Message);
                // Wrapping keeps the first exception as InnerException but makes the outer type
                // plain Exception, so a caller catching a specific exception type will not match
                // here and has to inspect InnerException.
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Returns an empty string for any link, data item and instance; nInstance is not
        /// range-checked, so 0, negative or very large values all give the same empty result.
        /// </summary>
        public string GetDataItem(string sLinkID, string sDataItemName, long nInstance)
        {
            try
            {
                return "";
            }
            catch (Exception ex)
            {
                // The instance number is turned into text by concatenation; for link "L1", item
                // "D1" and instance 2 the method text reads GetDataItem(sLinkID = "L1",
                // sDataItemName = "D1", nInstance = 2) after the "ep_ui_prf : " prefix.
                FillMessageObject("ep_ui_prf : GetDataItem(sLinkID = \"" + sLinkID + "\", " + "sDataItemName = \"" + sDataItemName + "\", " + "nInstance = " + nInstance + ")", "ILBO0005", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Stores nothing, so a later GetDataItem for the same link, item and instance still
        /// returns an empty string.
        /// </summary>
        public void SetDataItem(string sLinkID, string sDataItemName, long nInstance, string sValue)
        {
            try
            {
            }
            catch (Exception ex)
            {
                // sValue is quoted verbatim in the logged text, and a null value concatenates as
                // an empty string.
                FillMessageObject("ep_ui_prf : SetDataItem(sLinkID = \"" + sLinkID + "\", " + "sDataItemName = \"" + sDataItemName + "\", " + "nInstance = " + nInstance + ", " + "sValue = \"" + sValue + "\")", "ILBO0007", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Leaves nodeScreenInfo and its children exactly as passed.
        /// </summary>
        public void UpdateScreenData(string sTabName, XmlNode nodeScreenInfo)
        {
            try
            {
            }
            catch (Exception ex)
            {
                // The message reads nodeScreenInfo.OuterXml, so the node must be non-null for the
                // FillMessageObject call to be reached with this text.
                FillMessageObject("ep_ui_prf : UpdateScreenData(sTabName = \"" + sTabName + "\", " + "nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Returns null for every variable name, so callers must check the result before using it.
        /// </summary>
        public IGlobalVariable GetVariable(string sVariable)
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
        /// Reports success for every control, event and details string and always hands back an
        /// empty target URL.
        /// </summary>
        public bool PerformTask(string sControlID, string sEventName, string sEventDetails, out string sTargetURL)
        {
            // An out parameter must be assigned on every path before returning; setting it ahead
            // of the try covers both the success return and the catch path.
            sTargetURL = "";
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                // The logged text names the control, event and event details but not sTargetURL,
                // which is still empty at this point.
                FillMessageObject("ep_ui_prf : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Reports exactly one instance for any link and data item, which matches GetDataItem
        /// answering instance 1 with an empty string.
        /// </summary>
        public long GetDataItemInstances(string sLinkID, string sDataItemName)
        {
            try
            {
                return 1;
            }
            catch (Exception ex)
            {
                FillMessageObject("ep_ui_prf : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", " + "sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        #region User-Defined Methods
        /// <summary>
        /// Returns true; PreProcess1 logs under ILBO0011, PreProcess2 under ILBO0012 and
        /// PreProcess3 under ILBO0013.
        /// </summary>
        public bool PreProcess1()
        {
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                FillMessageObject("ep_ui_prf : PreProcess1()", "ILBO0011", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Returns true and mirrors PreProcess1, differing only in the code passed to
        /// FillMessageObject.
        /// </summary>
        public bool PreProcess2()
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
        /// Returns true and mirrors PreProcess1, differing only in the code passed to
        /// FillMessageObject.
        /// </summary>
        public bool PreProcess3()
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
        #endregion


        /// <summary>
        /// Changes nothing; its code ILBO0002 is shared with the ResetControls_Start, _End and
        /// _ErrHdlr hooks.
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
        /// Leaves nodeScreenInfo untouched for every tab name, so the caller receives the node back
        /// as it sent it.
        /// </summary>
        public void GetScreenData(string sTabName, XmlNode nodeScreenInfo)
        {
            try
            {
            }
            catch (Exception ex)
            {
                // As with UpdateScreenData, building this text dereferences nodeScreenInfo, so a
                // non-null node is needed for the log entry.
                FillMessageObject("ep_ui_prf : GetScreenData(sTabName = \"" + sTabName + "\", " + "nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Adds nothing to nodeScreenInfo for any tab and task pair; the task name appears only in
        /// the error text.
        /// </summary>
        public void GetTaskData(string sTabName, string sTaskName, XmlNode nodeScreenInfo)
        {
            try
            {
            }
            catch (Exception ex)
            {
                FillMessageObject("ep_ui_prf : GetTaskData(sTabName = \"" + sTabName + "\", " + "sTaskName = \"" + sTaskName + "\",  " + "nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Returns an empty string for every tab name, so callers get no page to display.
        /// </summary>
        public string GetDisplayURL(string sTabName)
        {
            try
            {
                return "";
            }
            catch (Exception ex)
            {
                FillMessageObject("ep_ui_prf : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Discards the value, so a later GetContextValue is not affected by what was set here.
        /// </summary>
        public void SetContextValue(string sContextName, object sContextValue)
        {
            try
            {
            }
            catch (Exception ex)
            {
                // sContextValue is an object, so concatenation uses its ToString result, and a
                // null value adds an empty string.
                FillMessageObject("ep_ui_prf : SetContextValue(sContextName = \"" + sContextName + "\", " + "sContextValue = " + sContextValue + ")", "ILBO0015", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Returns a boxed bool true for every context name, so only unboxing or casting to bool
        /// succeeds on the result.
        /// </summary>
        public object GetContextValue(string sContextName)
        {
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                FillMessageObject("ep_ui_prf : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        #region "--Start Procedural Block IIlboCallOut Methods"
        /// <summary>
        /// Returns true and leaves htContextItems as passed; the catch here rethrows without
        /// calling FillMessageObject, so a failure in a Constructor_* hook leaves no entry in the
        /// session message object.
        /// </summary>
        public bool Constructor_Start(ref Hashtable htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                // Wraps and rethrows only, with no log entry, unlike the IILBO members above.
                throw new Exception(ex.Message, ex);
            }
        }


        /// <summary>
        /// Same pattern as Constructor_Start: returns true, leaves the hashtable as passed and
        /// rethrows failures without logging.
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
        /// Same pattern as Constructor_Start: returns true, leaves the hashtable as passed and
        /// rethrows failures without logging.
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
        /// Same pattern as Constructor_Start: returns true, leaves the hashtable as passed and
        /// rethrows failures without logging.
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
        /// Does nothing with htContextItems; failures are logged as InitializeControls() under
        /// ILBO0001, the code shared by all three InitializeControls hooks.
        /// </summary>
        public void InitializeControls_Start(ref Hashtable htContextItems)
        {
            try
            {

            }
            catch (Exception error)
            {
                FillMessageObject("rtsupcalnvevwcalv : InitializeControls()", "ILBO0001", error.Message);
                throw new Exception(error.Message, error);
            }
        }

        /// <summary>
        /// Same as InitializeControls_Start: no effect on the hashtable, and the same text and code
        /// on failure.
        /// </summary>
        public void InitializeControls_End(ref Hashtable htContextItems)
        {
            try
            {

            }
            catch (Exception error)
            {
                FillMessageObject("rtsupcalnvevwcalv : InitializeControls()", "ILBO0001", error.Message);
                throw new Exception(error.Message, error);
            }
        }

        /// <summary>
        /// Receives the exception by ref but neither replaces nor clears it, so the caller's
        /// exception variable stays as it was.
        /// </summary>
        public void InitializeControls_ErrHdlr(ref Hashtable htContextItems, ref Exception exx)
        {
            try
            {

            }
            catch (Exception error)
            {
                FillMessageObject("rtsupcalnvevwcalv : InitializeControls()", "ILBO0001", error.Message);
                throw new Exception(error.Message, error);
            }
        }


        /// <summary>
        /// Leaves htContextItems as passed; failures are logged as ResetControls() under ILBO0002,
        /// like ResetControls itself.
        /// </summary>
        public void ResetControls_Start(ref Hashtable htContextItems)
        {
            try
            {

            }
            catch (Exception error)
            {
                FillMessageObject("rtsupcalnvevwcalv : ResetControls()", "ILBO0002", error.Message);
                throw new Exception(error.Message, error);
            }
        }

        /// <summary>
        /// Same as ResetControls_Start, with the same method text and code on failure.
        /// </summary>
        public void ResetControls_End(ref Hashtable htContextItems)
        {
            try
            {

            }
            catch (Exception error)
            {
                FillMessageObject("rtsupcalnvevwcalv : ResetControls()", "ILBO0002", error.Message);
                throw new Exception(error.Message, error);
            }
        }

        /// <summary>
        /// Leaves both the hashtable and the passed exception as they were, so the caller's error
        /// state is unchanged.
        /// </summary>
        public void ResetControls_ErrHdlr(ref Hashtable htContextItems, ref Exception exx)
        {
            try
            {

            }
            catch (Exception error)
            {
                FillMessageObject("rtsupcalnvevwcalv : ResetControls()", "ILBO0002", error.Message);
                throw new Exception(error.Message, error);
            }
        }


        /// <summary>
        /// Does nothing with htContextItems; the AddViewInfo hooks log as AddViewInfo() under
        /// ILBO0003.
        /// </summary>
        public void AddViewInfo_Start(ref Hashtable htContextItems)
        {
            try
            {

            }
            catch (Exception error)
            {
                FillMessageObject("rtsupcalnvevwcalv : AddViewInfo()", "ILBO0003", error.Message);
                throw new Exception(error.Message, error);
            }
        }

        /// <summary>
        /// Receives the session manager and context by ref but reassigns neither, so the caller
        /// keeps the same references after the call.
        /// </summary>
        public void AddViewInfo_After_Context(ref Hashtable htContextItems, ref ISessionManager ISManager, ref IContext ISMContext)
        {
            try
            {

            }
            catch (Exception error)
            {
                FillMessageObject("rtsupcalnvevwcalv : AddViewInfo()", "ILBO0003", error.Message);
                throw new Exception(error.Message, error);
            }
        }

        /// <summary>
        /// Same as AddViewInfo_After_Context: no reference passed by ref is replaced.
        /// </summary>
        public void AddViewInfo_End(ref Hashtable htContextItems, ref ISessionManager ISManager, ref IContext ISMContext)
        {
            try
            {

            }
            catch (Exception error)
            {
                FillMessageObject("rtsupcalnvevwcalv : AddViewInfo()", "ILBO0003", error.Message);
                throw new Exception(error.Message, error);
            }
        }

        /// <summary>
        /// Leaves the hashtable, session manager, context and passed exception unchanged, so the
        /// caller's error handling continues with the original exception.
        /// </summary>
        public void AddViewInfo_ErrHdlr(ref Hashtable htContextItems, ref ISessionManager ISManager, ref IContext ISMContext, ref Exception exx)
        {
            try
            {

            }
            catch (Exception error)
            {
                FillMessageObject("rtsupcalnvevwcalv : AddViewInfo()", "ILBO0003", error.Message);
                throw new Exception(error.Message, error);
            }
        }


        /// <summary>
        /// Returns null and leaves the control ID as passed even though it is a ref parameter; logs
        /// under ILBO0004 like GetControl.
        /// </summary>
        public IControl GetControl_Start(ref Hashtable htContextItems, ref String sControlID)
        {
            try
            {
                return null;
            }
            catch (Exception ex)
            {
                FillMessageObject("rtsupcalnvevwcalv : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Returns null, as GetControl_Start does, for every control ID.
        /// </summary>
        public IControl GetControl_End(ref Hashtable htContextItems, ref String sControlID)
        {
            try
            {
                return null;
            }
            catch (Exception ex)
            {
                FillMessageObject("rtsupcalnvevwcalv : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Returns null and leaves exx unchanged, so the caller still holds the original exception.
        /// </summary>
        public IControl GetControl_ErrHdlr(ref Hashtable htContextItems, ref String sControlID, ref Exception exx)
        {
            try
            {
                return null;
            }
            catch (Exception ex)
            {
                FillMessageObject("rtsupcalnvevwcalv : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }


        /// <summary>
        /// Int64 is the same type as long, so these hooks take the same instance numbers as
        /// GetDataItem and return an empty string for all of them.
        /// </summary>
        public String GetDataItem_Start(ref String sLinkID, ref String sDataItemName, ref Int64 nInstance, ref Hashtable htContextItems)
        {
            try
            {
                return "";
            }
            catch (Exception ex)
            {
                FillMessageObject("rtsupcalnvevwcalv : GetDataItem(sLinkID = \"" + sLinkID + "\", " + "sDataItemName = \"" + sDataItemName + "\", " + "nInstance = " + nInstance + ")", "ILBO0005", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Returns an empty string and leaves the ref link, item and instance values as passed.
        /// </summary>
        public String GetDataItem_End(ref String sLinkID, ref String sDataItemName, ref Int64 nInstance, ref Hashtable htContextItems)
        {
            try
            {
                return "";
            }
            catch (Exception ex)
            {
                FillMessageObject("rtsupcalnvevwcalv : GetDataItem(sLinkID = \"" + sLinkID + "\", " + "sDataItemName = \"" + sDataItemName + "\", " + "nInstance = " + nInstance + ")", "ILBO0005", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Returns an empty string and leaves exx and every other ref argument as passed.
        /// </summary>
        public String GetDataItem_ErrHdlr(ref String sLinkID, ref String sDataItemName, ref Int64 nInstance, ref Hashtable htContextItems, ref Exception exx)
        {
            try
            {
                return "";
            }
            catch (Exception ex)
            {
                FillMessageObject("rtsupcalnvevwcalv : GetDataItem(sLinkID = \"" + sLinkID + "\", " + "sDataItemName = \"" + sDataItemName + "\", " + "nInstance = " + nInstance + ")", "ILBO0005", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }


        /// <summary>
        /// Reports one instance for every link and item, matching GetDataItemInstances.
        /// </summary>
        public Int64 GetDataItemInstances_Start(ref String sLinkID, ref String sDataItemName, ref Hashtable htContextItems)
        {
            try
            {
                return 1;
            }
            catch (Exception ex)
            {
                FillMessageObject("rtsupcalnvevwcalv : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", " + "sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Returns 1, as GetDataItemInstances_Start does, and changes none of its ref arguments.
        /// </summary>
        public Int64 GetDataItemInstances_End(ref String sLinkID, ref String sDataItemName, ref Hashtable htContextItems)
        {
            try
            {
                return 1;
            }
            catch (Exception ex)
            {
                FillMessageObject("rtsupcalnvevwcalv : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", " + "sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Returns 1 even in the error stage and leaves exx unchanged.
        /// </summary>
        public Int64 GetDataItemInstances_ErrHdlr(ref String sLinkID, ref String sDataItemName, ref Hashtable htContextItems, ref Exception exx)
        {
            try
            {
                return 1;
            }
            catch (Exception ex)
            {
                FillMessageObject("rtsupcalnvevwcalv : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", " + "sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }


        /// <summary>
        /// Discards sValue and leaves all ref arguments as passed, so nothing reaches the caller's
        /// variables.
        /// </summary>
        public void SetDataItem_Start(ref String sLinkID, ref String sDataItemName, ref Int64 nInstance, ref String sValue, ref Hashtable htContextItems)
        {
            try
            {
            }
            catch (Exception ex)
            {
                FillMessageObject("rtsupcalnvevwcalv : SetDataItem(sLinkID = \"" + sLinkID + "\", " + "sDataItemName = \"" + sDataItemName + "\", " + "nInstance = " + nInstance + ", " + "sValue = \"" + sValue + "\")", "ILBO0007", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Same as SetDataItem_Start, with the same ILBO0007 text on failure.
        /// </summary>
        public void SetDataItem_End(ref String sLinkID, ref String sDataItemName, ref Int64 nInstance, ref String sValue, ref Hashtable htContextItems)
        {
            try
            {
            }
            catch (Exception ex)
            {
                FillMessageObject("rtsupcalnvevwcalv : SetDataItem(sLinkID = \"" + sLinkID + "\", " + "sDataItemName = \"" + sDataItemName + "\", " + "nInstance = " + nInstance + ", " + "sValue = \"" + sValue + "\")", "ILBO0007", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Leaves the passed exception and the value untouched; the catch variable is named error
        /// because ex is taken by the parameter.
        /// </summary>
        public void SetDataItem_ErrHdlr(ref String sLinkID, ref String sDataItemName, ref Int64 nInstance, ref String sValue, ref Hashtable htContextItems, ref Exception ex)
        {
            try
            {
            }
            catch (Exception error)
            {
                FillMessageObject("rtsupcalnvevwcalv : SetDataItem(sLinkID = \"" + sLinkID + "\", " + "sDataItemName = \"" + sDataItemName + "\", " + "nInstance = " + nInstance + ", " + "sValue = \"" + sValue + "\")", "ILBO0007", error.Message);
                throw new Exception(error.Message, error);
            }
        }


        /// <summary>
        /// Overloads GetVariable by parameter list, taking the name and hashtable by ref; the
        /// compiler picks this one only when called with two ref arguments, and it returns null for
        /// every name.
        /// </summary>
        public IGlobalVariable GetVariable(ref String sVariable, ref Hashtable htContextItems)
        {
            try
            {
                return null;
            }
            catch (Exception ex)
            {
                FillMessageObject("rtsupcalnvevwcalv : GetVariable(sVariable = \"" + sVariable + "\")", "ILBO0008", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }


        /// <summary>
        /// Returns true and an empty target URL; unlike most hooks, its catch logs and returns
        /// false instead of throwing.
        /// </summary>
        public bool PerformTask_Start(string  sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems)
        {
            sTargetURL = "";
            try
            {

                return true;
            }
            catch (Exception error)
            {
                FillMessageObject("rtsupcalnvevwcalv : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", error.Message);
                // A caller sees the failure only through the false result and the session message
                // entry, since no exception escapes.
                return false;
            }
        }

        /// <summary>
        /// Receives the context, session manager, message object, launcher and data broker by ref
        /// and reassigns none of them, then returns true with an empty target URL.
        /// </summary>
        public bool PerformTask_After_Context(string  sControlID, string sEventName, string  sEventDetails, out string  sTargetURL, ref Hashtable htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker)
        {
            sTargetURL = "";
            try
            {

                return true;
            }
            catch (Exception error)
            {
                FillMessageObject("rtsupcalnvevwcalv : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", error.Message);
                return false;
            }
        }

        /// <summary>
        /// Returns true and an empty target URL, and changes none of the services it receives by
        /// ref.
        /// </summary>
        public bool PerformTask_Before_ExecuteService(string  sControlID, string sEventName, string  sEventDetails, out string  sTargetURL, ref Hashtable htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker)
        {
            sTargetURL = "";
            try
            {

                return true;
            }
            catch (Exception error)
            {
                FillMessageObject("rtsupcalnvevwcalv : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", error.Message);
                return false;
            }
        }

        /// <summary>
        /// Returns true whatever bServiceResult holds; the flag is neither read nor changed, so the
        /// caller's value stays as it was.
        /// </summary>
        public bool PerformTask_After_ExecuteService(string  sControlID, string sEventName, string  sEventDetails, out string  sTargetURL, ref Hashtable htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker, ref bool bServiceResult)
        {
            sTargetURL = "";
            try
            {

                return true;
            }
            catch (Exception error)
            {
                FillMessageObject("rtsupcalnvevwcalv : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", error.Message);
                return false;
            }
        }

        /// <summary>
        /// Same as PerformTask_After_ExecuteService: returns true, leaves bServiceResult as passed
        /// and gives an empty target URL.
        /// </summary>
        public bool PerformTask_End(string  sControlID, string sEventName, string  sEventDetails, out string  sTargetURL, ref Hashtable htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker, ref bool bServiceResult)
        {
            sTargetURL = "";
            try
            {

                return true;
            }
            catch (Exception error)
            {
                FillMessageObject("rtsupcalnvevwcalv : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", error.Message);
                return false;
            }
        }

        /// <summary>
        /// Returns true and leaves ex unchanged; a failure inside is logged and turned into false,
        /// not rethrown.
        /// </summary>
        public bool PerformTask_ErrHdlr(string  sControlID, string sEventName, string  sEventDetails, out string  sTargetURL, ref Hashtable htContextItems, ref Exception ex)
        {
            sTargetURL = "";
            try
            {

                return true;
            }
            catch (Exception error)
            {
                FillMessageObject("rtsupcalnvevwcalv : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", error.Message);
                return false;
            }
        }


        /// <summary>
        /// Leaves the tab name, node and hashtable as passed; the OuterXml read in the catch needs
        /// a non-null node.
        /// </summary>
        public void UpdateScreenData_Start(ref String sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems)
        {
            try
            {
            }
            catch (Exception ex)
            {
                FillMessageObject("rtsupcalnvevwcalv : UpdateScreenData(sTabName = \"" + sTabName + "\", " + "nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Leaves sTabName and nodeScreenInfo as passed for every tab name.
        /// </summary>
        public void UpdateScreenData_Inside_SelectCase_TabName(ref String  sTabName, ref XmlNode  nodeScreenInfo, ref Hashtable htContextItems)
        {
            try
            {
            }
            catch (Exception ex)
            {
                FillMessageObject("rtsupcalnvevwcalv : UpdateScreenData(sTabName = \"" + sTabName + "\", " + "nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Same as UpdateScreenData_Start, with the same ILBO0010 text on failure.
        /// </summary>
        public void UpdateScreenData_End(ref String sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems)
        {
            try
            {
            }
            catch (Exception ex)
            {
                FillMessageObject("rtsupcalnvevwcalv : UpdateScreenData(sTabName = \"" + sTabName + "\", " + "nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Leaves the passed exception untouched, so the caller decides what happens next.
        /// </summary>
        public void UpdateScreenData_ErrHdlr(ref String sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems, ref Exception ex)
        {
            try
            {
            }
            catch (Exception error)
            {
                FillMessageObject("rtsupcalnvevwcalv : UpdateScreenData(sTabName = \"" + sTabName + "\", " + "nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", error.Message);
                throw new Exception(error.Message, error);
            }
        }


        /// <summary>
        /// Returns true and leaves htContextItems as passed; PreProcess1 hooks log under ILBO0011.
        /// </summary>
        public bool PreProcess1_Start(ref Hashtable htContextItems)
        {
            try
            {

                return true;
            }
            catch (Exception error)
            {
                FillMessageObject("rtsupcalnvevwcalv : PreProcess1()", "ILBO0011", error.Message);
                throw new Exception(error.Message, error);
            }
        }

        /// <summary>
        /// Returns true, as PreProcess1_Start does.
        /// </summary>
        public bool PreProcess1_End(ref Hashtable htContextItems)
        {
            try
            {

                return true;
            }
            catch (Exception error)
            {
                FillMessageObject("rtsupcalnvevwcalv : PreProcess1()", "ILBO0011", error.Message);
                throw new Exception(error.Message, error);
            }
        }

        /// <summary>
        /// Returns true and leaves the passed exception as it was.
        /// </summary>
        public bool PreProcess1_ErrHdlr(ref Hashtable htContextItems, ref Exception ex)
        {
            try
            {

                return true;
            }
            catch (Exception error)
            {
                FillMessageObject("rtsupcalnvevwcalv : PreProcess1()", "ILBO0011", error.Message);
                throw new Exception(error.Message, error);
            }
        }


        /// <summary>
        /// Returns true and leaves htContextItems as passed; logs under ILBO0012 on failure.
        /// </summary>
        public bool PreProcess2_Start(ref Hashtable htContextItems)
        {
            try
            {

                return true;
            }
            catch (Exception error)
            {
                FillMessageObject("rtsupcalnvevwcalv : PreProcess2()", "ILBO0012", error.Message);
                throw new Exception(error.Message, error);
            }
        }

        /// <summary>
        /// Returns true and leaves htContextItems as passed.
        /// </summary>
        public bool PreProcess2_After_ExecuteService(ref Hashtable htContextItems)
        {
            try
            {

                return true;
            }
            catch (Exception error)
            {
                FillMessageObject("rtsupcalnvevwcalv : PreProcess1()", "ILBO0011", error.Message);
                throw new Exception(error.Message, error);
            }
        }

        /// <summary>
        /// Returns true, as PreProcess2_Start does, and logs under ILBO0012 on failure.
        /// </summary>
        public bool PreProcess2_End(ref Hashtable htContextItems)
        {
            try
            {

                return true;
            }
            catch (Exception error)
            {
                FillMessageObject("rtsupcalnvevwcalv : PreProcess2()", "ILBO0012", error.Message);
                throw new Exception(error.Message, error);
            }
        }

        /// <summary>
        /// Returns true and leaves the passed exception as it was.
        /// </summary>
        public bool PreProcess2_ErrHdlr(ref Hashtable htContextItems, ref Exception ex)
        {
            try
            {

                return true;
            }
            catch (Exception error)
            {
                FillMessageObject("rtsupcalnvevwcalv : PreProcess2()", "ILBO0012", error.Message);
                throw new Exception(error.Message, error);
            }
        }


        /// <summary>
        /// Returns true and leaves htContextItems as passed; logs under ILBO0013 on failure.
        /// </summary>
        public bool PreProcess3_Start(ref Hashtable htContextItems)
        {
            try
            {

                return true;
            }
            catch (Exception error)
            {
                FillMessageObject("rtsupcalnvevwcalv : PreProcess3()", "ILBO0013", error.Message);
                throw new Exception(error.Message, error);
            }
        }

        /// <summary>
        /// Returns true and leaves htContextItems as passed.
        /// </summary>
        public bool PreProcess3_After_ExecuteService(ref Hashtable htContextItems)
        {
            try
            {

                return true;
            }
            catch (Exception error)
            {
                FillMessageObject("rtsupcalnvevwcalv : PreProcess1()", "ILBO0011", error.Message);
                throw new Exception(error.Message, error);
            }
        }

        /// <summary>
        /// Returns true, as PreProcess3_Start does, and logs under ILBO0013 on failure.
        /// </summary>
        public bool PreProcess3_End(ref Hashtable htContextItems)
        {
            try
            {

                return true;
            }
            catch (Exception error)
            {
                FillMessageObject("rtsupcalnvevwcalv : PreProcess3()", "ILBO0013", error.Message);
                throw new Exception(error.Message, error);
            }
        }

        /// <summary>
        /// Returns true and leaves the passed exception as it was.
        /// </summary>
        public bool PreProcess3_ErrHdlr(ref Hashtable htContextItems, ref Exception ex)
        {
            try
            {

                return true;
            }
            catch (Exception error)
            {
                FillMessageObject("rtsupcalnvevwcalv : PreProcess3()", "ILBO0013", error.Message);
                throw new Exception(error.Message, error);
            }
        }


        /// <summary>
        /// Returns null for every context name, while GetContextValue returns true, so the two
        /// layers give different answers for the same name.
        /// </summary>
        public Object GetContextValue_Start(ref String sContextName, ref Hashtable htContextItems)
        {
            try
            {

                return null;
            }
            catch (Exception ex)
            {
                FillMessageObject("rtsupcalnvevwcalv : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Returns null for every context name, as GetContextValue_Start does.
        /// </summary>
        public Object GetContextValue_End(ref String sContextName, ref Hashtable htContextItems)
        {
            try
            {

                return null;
            }
            catch (Exception ex)
            {
                FillMessageObject("rtsupcalnvevwcalv : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Returns null and leaves the passed exception unchanged.
        /// </summary>
        public Object GetContextValue_ErrHdlr(ref String sContextName, ref Hashtable htContextItems, ref Exception ex)
        {
            try
            {

                return null;
            }
            catch (Exception error)
            {
                FillMessageObject("rtsupcalnvevwcalv : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", error.Message);
                throw new Exception(error.Message, error);
            }
        }


        /// <summary>
        /// Discards the value and leaves the name, value and hashtable as passed, even though all
        /// three are ref parameters.
        /// </summary>
        public void SetContextValue_Start(ref String sContextName, ref Object sContextValue, ref Hashtable htContextItems)
        {
            try
            {
            }
            catch (Exception ex)
            {
                FillMessageObject("rtsupcalnvevwcalv : SetContextValue(sContextName = \"" + sContextName + "\", " + "sContextValue = " + sContextValue + ")", "ILBO0015", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Same as SetContextValue_Start, with the same ILBO0015 text on failure.
        /// </summary>
        public void SetContextValue_End(ref String sContextName, ref Object sContextValue, ref Hashtable htContextItems)
        {
            try
            {
            }
            catch (Exception ex)
            {
                FillMessageObject("rtsupcalnvevwcalv : SetContextValue(sContextName = \"" + sContextName + "\", " + "sContextValue = " + sContextValue + ")", "ILBO0015", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Leaves the passed exception and all other ref arguments unchanged.
        /// </summary>
        public void SetContextValue_ErrHdlr(ref String sContextName, ref Object sContextValue, ref Hashtable htContextItems, ref Exception ex)
        {
            try
            {
            }
            catch (Exception error)
            {
                FillMessageObject("rtsupcalnvevwcalv : SetContextValue(sContextName = \"" + sContextName + "\", " + "sContextValue = " + sContextValue + ")", "ILBO0015", error.Message);
                throw new Exception(error.Message, error);
            }
        }


        /// <summary>
        /// Adds nothing to nodeScreenInfo; the catch text needs the node to be non-null, as in
        /// GetScreenData.
        /// </summary>
        public void GetScreenData_Start(ref String sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems)
        {
            try
            {
            }
            catch (Exception ex)
            {
                FillMessageObject("rtsupcalnvevwcalv : GetScreenData(sTabName = \"" + sTabName + "\", " + "nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Same as GetScreenData_Start, with the same ILBO0016 text on failure.
        /// </summary>
        public void GetScreenData_End(ref String sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems)
        {
            try
            {
            }
            catch (Exception ex)
            {
                FillMessageObject("rtsupcalnvevwcalv : GetScreenData(sTabName = \"" + sTabName + "\", " + "nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Leaves the node and the passed exception as they were.
        /// </summary>
        public void GetScreenData_ErrHdlr(ref String sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems, ref Exception ex)
        {
            try
            {
            }
            catch (Exception error)
            {
                FillMessageObject("rtsupcalnvevwcalv : GetScreenData(sTabName = \"" + sTabName + "\", " + "nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", error.Message);
                throw new Exception(error.Message, error);
            }
        }


        /// <summary>
        /// Takes no hashtable, unlike most hooks, and changes none of its ref arguments; logs under
        /// ILBO0017 on failure.
        /// </summary>
        public void GetTaskData_Start(ref String sTabName, ref String sTaskName, ref XmlNode nodeScreenInfo)
        {
            try
            {
            }
            catch (Exception ex)
            {
                FillMessageObject("rtsupcalnvevwcalv : GetTaskData(sTabName = \"" + sTabName + "\", " + "sTaskName = \"" + sTaskName + "\",  " + "nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Same as GetTaskData_Start, with the same text and code on failure.
        /// </summary>
        public void GetTaskData_End(ref String sTabName, ref String sTaskName, ref XmlNode nodeScreenInfo)
        {
            try
            {
            }
            catch (Exception ex)
            {
                FillMessageObject("rtsupcalnvevwcalv : GetTaskData(sTabName = \"" + sTabName + "\", " + "sTaskName = \"" + sTaskName + "\",  " + "nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Leaves the tab, task, node and passed exception unchanged.
        /// </summary>
        public void GetTaskData_ErrHdlr(ref String sTabName, ref String sTaskName, ref XmlNode nodeScreenInfo, ref Exception ex)
        {
            try
            {
            }
            catch (Exception error)
            {
                FillMessageObject("rtsupcalnvevwcalv : GetTaskData(sTabName = \"" + sTabName + "\", " + "sTaskName = \"" + sTaskName + "\",  " + "nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017", error.Message);
                throw new Exception(error.Message, error);
            }
        }


        /// <summary>
        /// Returns an empty string for every tab name and takes no hashtable.
        /// </summary>
        public String GetDisplayURL_Start(ref String sTabName)
        {
            try
            {
                return "";
            }
            catch (Exception ex)
            {
                FillMessageObject("rtsupcalnvevwcalv : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Returns an empty string, as GetDisplayURL_Start does.
        /// </summary>
        public String GetDisplayURL_End(ref String sTabName)
        {
            try
            {
                return "";
            }
            catch (Exception ex)
            {
                FillMessageObject("rtsupcalnvevwcalv : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Returns an empty string and leaves the passed exception unchanged.
        /// </summary>
        public String GetDisplayURL_ErrHdlr(ref String sTabName, ref Exception ex)
        {
            try
            {
                return "";
            }
            catch (Exception error)
            {
                FillMessageObject("rtsupcalnvevwcalv : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", error.Message);
                throw new Exception(error.Message, error);
            }
        }


        /// <summary>
        /// Returns true for every service name and leaves the name as passed; these hooks log under
        /// ILBO0019, a code not used by any interface member here.
        /// </summary>
        public bool ExecuteService_Start(ref String sServiceName)
        {
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                FillMessageObject("rtsupcalnvevwcalv : ExecuteService(sServiceName = \"" + sServiceName + "\")", "ILBO0019", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Returns true for every service name, as ExecuteService_Start does.
        /// </summary>
        public bool ExecuteService_End(ref String sServiceName)
        {
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                FillMessageObject("rtsupcalnvevwcalv : ExecuteService(sServiceName = \"" + sServiceName + "\")", "ILBO0019", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Returns true even in the error stage and leaves the passed exception unchanged.
        /// </summary>
        public bool ExecuteService_ErrHdlr(ref String sServiceName, ref Exception ex)
        {
            try
            {
                return true;
            }
            catch (Exception error)
            {
                FillMessageObject("rtsupcalnvevwcalv : ExecuteService(sServiceName = \"" + sServiceName + "\")", "ILBO0019", error.Message);
                throw new Exception(error.Message, error);
            }
        }
        #endregion "--Stop Procedural Block--"

        /// <summary>
        /// Adds one entry to the message object of the current session; sMethod is the text naming
        /// the method, sErrNumber the code and sErrMessage the caught exception's message, so for
        /// GetVariable("X") failing with "boom" the entry carries ILBO0008, "boom" and the
        /// GetVariable text. Every exception inside is swallowed, so a caller's rethrow or return
        /// false always runs after it.
        /// </summary>
        public void FillMessageObject(string sMethod, string sErrNumber, string sErrMessage)
        {
            try
            {
                // If there is no current HTTP request, HttpContext.Current is null and this line
                // throws; if the session has no "SessionManager" entry the cast yields null and
                // the next line throws; a value of another type throws InvalidCastException. The
                // empty catch below absorbs all three, and no message is recorded.
                ISessionManager cSesMgr = (ISessionManager)HttpContext.Current.Session["SessionManager"];
                IMessage cMsg = cSesMgr.GetMessageObject();
                // Arguments go to AddMessage in the order code, message text, method text, an
                // empty string and "5", as they stand.
                cMsg.AddMessage(sErrNumber, sErrMessage, sMethod, string.Empty, "5");
            }
            catch (Exception)
            {
            }
        }
    }
}
