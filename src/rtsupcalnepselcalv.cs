/*
 * Supplies the IContext, IILBO and IIlboCallOut members as methods that either do nothing or hand
 * back a fixed value such as null, an empty string, 1 or true, and none of them call one another.
 * The only shared path is error reporting: almost every catch block passes a method label, an ILBO
 * code and the exception message to FillMessageObject, which finds the session's ISessionManager
 * through HttpContext.Current and adds the message there. The class holds no fields, so the only
 * state it touches lives in the current HTTP session. Most catch blocks then rethrow a new
 * Exception wrapping the original. The PerformTask callouts return false instead, and the
 * Constructor callouts rethrow without recording anything.
 */
namespace rtsupvewcaln_
{
    using Plf.Norvano.WebCallout.Interface;
    using Norvano.VW.RT.Web.Controls;
    using Norvano.VW.RT.Web.Core;
    using System;
    using System.Collections;
    using System.Web;
    using System.Xml;

    /// <summary>
    /// Has no fields and no constructor of its own, so each call depends only on its arguments and,
    /// when an error is recorded, on the current HTTP session. Two instances therefore behave
    /// identically.
    /// </summary>
    public class rtsupcalnepselcalv : IILBO, IContext ,IIlboCallOut
    {

        #region IContext Members

        /// <summary>
        /// Returns null for every control ID, including an empty or null one, so a caller that
        /// dereferences the result must test it for null first.
        /// </summary>
        public IControl GetControl(string sControlID)
        {
            try
            {

                //This function returns the control object
                return null;

            }
            catch (Exception ex)
            {
                // If the body throws, the failure is recorded under ILBO0004 with the control ID
                // quoted inside the label, for example GetControl(sControlID = "btnOk"), and only
                // then rethrown.
                this.FillMessageObject("ep_ui_prf : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", ex.Message);
                // Rethrowing as a plain Exception keeps the original message and puts the original
                // exception in InnerException. A caller catching a more specific exception type
                // will not match the outer one and must inspect InnerException instead.
                throw new Exception(ex.Message, ex);
            }

        }//GetControl Method

        /// <summary>
        /// Returns an empty string for any link ID, item name and instance number, so a caller
        /// cannot tell a known data item from an unknown one by the result.
        /// </summary>
        public string GetDataItem(string sLinkID, string sDataItemName, long nInstance)
        {
            try
            {

                return "";

            }
            catch (Exception ex)
            {
                // nInstance is a long and is appended in decimal form without quotes, so instance
                // 3 appears as nInstance = 3, while the two string arguments appear inside quotes.
                this.FillMessageObject("ep_ui_prf : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", ex.Message);
                throw new Exception(ex.Message, ex);
            }

        }//GetDataItem Method

        /// <summary>
        /// Discards the value it is given. A later GetDataItem call still returns an empty string,
        /// so a value set here cannot be read back through this class.
        /// </summary>
        public void SetDataItem(string sLinkID, string sDataItemName, long nInstance, string sValue)
        {
            try
            {

            }
            catch (Exception ex)
            {
                // The full sValue text is quoted into the label, so a long or multi-line value
                // ends up unchanged in the recorded message.
                this.FillMessageObject("ep_ui_prf : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }//SetDataItem Method

        /// <summary>
        /// Leaves nodeScreenInfo as received. XmlNode is a reference type, so a change made to the
        /// node here would reach the caller even though the parameter is not passed by ref.
        /// </summary>
        public void UpdateScreenData(string sTabName, XmlNode nodeScreenInfo)
        {
            try
            {

            }
            catch (Exception ex)
            {
                // The label embeds nodeScreenInfo.OuterXml, so the whole serialized node, children
                // included, becomes part of the recorded message text.
                this.FillMessageObject("ep_ui_prf : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", ex.Message);
                throw new Exception(ex.Message, ex);
            }

        }//UpdateScreenData Method

        /// <summary>
        /// Returns null for every variable name, so callers must handle a missing IGlobalVariable.
        /// </summary>
        public IGlobalVariable GetVariable(string sVariable)
        {
            try
            {

                //This function returns the GlobalVariable object
                return null;

            }
            catch (Exception ex)
            {
                this.FillMessageObject("ep_ui_prf : GetVariable(sVariable = \"" + sVariable + "\")", "ILBO0008", ex.Message);
                throw new Exception(ex.Message, ex);
            }

        }//GetVariable Method

        /// <summary>
        /// Reports success for every control, event name and event details string, and always sends
        /// back an empty target URL.
        /// </summary>
        public bool PerformTask(string sControlID, string sEventName, string sEventDetails, out string sTargetURL)
        {
            // An out parameter must be definitely assigned before the method can return, so
            // setting it ahead of the try block covers the return inside the try as well as any
            // path through the catch.
            sTargetURL = "";

            try
            {

                return true;

            }
            catch (Exception ex)
            {
                // Records under ILBO0009 with the control ID, event name and event details quoted,
                // then rethrows, unlike the PerformTask callouts further down, which return false.
                this.FillMessageObject("ep_ui_prf : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", ex.Message);
                throw new Exception(ex.Message, ex);
            }

        }//PerformTask Method

        /// <summary>
        /// Reports a count of 1 for any link and data item name, so a caller looping over instances
        /// runs its loop body exactly once.
        /// </summary>
        public long GetDataItemInstances(string sLinkID, string sDataItemName)
        {
            try
            {

                return 1;

            }
            catch (Exception ex)
            {
                this.FillMessageObject("ep_ui_prf : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", ex.Message);
                throw new Exception(ex.Message, ex);
            }

        }//GetDataItemInstances Method

        /// <summary>
        /// Returns true without doing any work, so whatever the caller does after a successful
        /// preprocessing step always goes ahead.
        /// </summary>
        public bool PreProcess1()
        {
            try
            {

                return true;

            }
            catch (Exception ex)
            {
                // PreProcess1, PreProcess2 and PreProcess3 use ILBO0011, ILBO0012 and ILBO0013 in
                // that order, which lets a recorded message be traced to the step that failed.
                this.FillMessageObject("ep_ui_prf : PreProcess1()", "ILBO0011", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }//PreProcess1 Method

        /// <summary>
        /// Returns true unconditionally, the same as the other two preprocessing steps.
        /// </summary>
        public bool PreProcess2()
        {
            try
            {

                return true;

            }
            catch (Exception ex)
            {
                this.FillMessageObject("ep_ui_prf : PreProcess2()", "ILBO0012", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }//PreProcess2 Method

        /// <summary>
        /// Returns true unconditionally.
        /// </summary>
        public bool PreProcess3()
        {
            try
            {

                return true;

            }
            catch (Exception ex)
            {
                this.FillMessageObject("ep_ui_prf : PreProcess3()", "ILBO0013", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }//PreProcess3 Method

        /// <summary>
        /// Changes nothing. Any reset that a caller expects to happen here does not take place in
        /// this class.
        /// </summary>
        public void ResetControls()
        {
            try
            {

            }
            catch (Exception ex)
            {
                // Shares ILBO0002 with the ResetControls callouts. Only the ep_ui_prf prefix of
                // the label tells this entry point apart from them.
                this.FillMessageObject("ep_ui_prf : ResetControls()", "ILBO0002", ex.Message);
                throw new Exception(ex.Message, ex);
            }

        }//ResetControls Method

        /// <summary>
        /// Adds nothing to nodeScreenInfo, so the caller receives the node exactly as it passed it
        /// in.
        /// </summary>
        public void GetScreenData(string sTabName, XmlNode nodeScreenInfo)
        {
            try
            {

            }
            catch (Exception ex)
            {
                this.FillMessageObject("ep_ui_prf : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", ex.Message);
                throw new Exception(ex.Message, ex);
            }

        }//GetScreenData Method

        /// <summary>
        /// Writes no task data into nodeScreenInfo for any tab or task name.
        /// </summary>
        public void GetTaskData(string sTabName, string sTaskName, XmlNode nodeScreenInfo)
        {
            try
            {

            }
            catch (Exception ex)
            {
                // The label quotes the tab name and the task name and appends the node's OuterXml,
                // so all three inputs can be read back from the recorded message.
                this.FillMessageObject("ep_ui_prf : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017", ex.Message);
                throw new Exception(ex.Message, ex);
            }

        }//GetTaskData Method

        /// <summary>
        /// Returns an empty string as the display URL for every tab name.
        /// </summary>
        public string GetDisplayURL(string sTabName)
        {
            try
            {

                return "";

            }
            catch (Exception ex)
            {
                this.FillMessageObject("ep_ui_prf : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", ex.Message);
                throw new Exception(ex.Message, ex);
            }

        }//GetDisplayURL Method

        /// <summary>
        /// Discards both the name and the value. GetContextValue returns true whatever was stored
        /// here, so values do not round-trip through this class.
        /// </summary>
        public void SetContextValue(string sContextName, object sContextValue)
        {
            try
            {

            }
            catch (Exception ex)
            {
                // sContextValue is an object joined with +, so its ToString() text is used without
                // quotes. A null value contributes nothing, giving sContextValue = ) in the label.
                this.FillMessageObject("ep_ui_prf : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", ex.Message);
                throw new Exception(ex.Message, ex);
            }

        }//SetContextValue Method

        /// <summary>
        /// Returns the boxed Boolean true for every context name. A caller that casts the result to
        /// another type, such as (string), gets an InvalidCastException.
        /// </summary>
        public object GetContextValue(string sContextName)
        {
            try
            {

                return true;
            }
            catch (Exception ex)
            {
                this.FillMessageObject("ep_ui_prf : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", ex.Message);
                throw new Exception(ex.Message, ex);
            }

        }//GetContextValue Method


        #endregion

        #region IILBO Custom Callout Methods

        /// <summary>
        /// Returns true without reading or replacing htContextItems, so the caller's table
        /// reference stays the same.
        /// </summary>
        public bool Constructor_Start(ref Hashtable htContextItems)
        {
            try
            {

                return true;
            }
            catch (Exception ex)
            {
                // Unlike the other callouts, this catch records nothing through FillMessageObject
                // before rethrowing. A failure here reaches the caller only as the wrapped
                // exception.
                throw new Exception(ex.Message, ex);
            }

        }//Constructor_Start Method

        /// <summary>
        /// Returns true and leaves htContextItems untouched, the same as Constructor_Start.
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

        }//Constructor_After_AddViewInfo Method

        /// <summary>
        /// Returns true and leaves htContextItems untouched.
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

        }//Constructor_After_InitializeControls Method

        /// <summary>
        /// Returns true. Its catch, like those of the other Constructor methods, rethrows without
        /// recording a message.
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

        }//Constructor_End Method

        /// <summary>
        /// Does nothing with htContextItems. It is passed by ref, so code added here could replace
        /// the caller's table as well as modify it.
        /// </summary>
        public void InitializeControls_Start(ref Hashtable htContextItems)
        {
            try
            {

            }
            catch (Exception ex)
            {
                // The label reads InitializeControls() in the _Start, _End and _ErrHdlr variants
                // alike, so a recorded ILBO0001 message does not say which of the three failed.
                this.FillMessageObject("rtsupcalnepselcalv : InitializeControls()", "ILBO0001", ex.Message);
                throw new Exception(ex.Message, ex);
            }

        }//InitializeControls_Start Method

        /// <summary>
        /// Returns without changing htContextItems.
        /// </summary>
        public void InitializeControls_End(ref Hashtable htContextItems)
        {
            try
            {
            }
            catch (Exception ex)
            {
                this.FillMessageObject("rtsupcalnepselcalv : InitializeControls()", "ILBO0001", ex.Message);
                throw new Exception(ex.Message, ex);
            }

        }//InitializeControls_End Method

        /// <summary>
        /// Assigns nothing to exx, so the caller's exception reference is the same after the call
        /// as before it.
        /// </summary>
        public void InitializeControls_ErrHdlr(ref Hashtable htContextItems, ref Exception exx)
        {
            try
            {
            }
            catch (Exception ex)
            {
                this.FillMessageObject("rtsupcalnepselcalv : InitializeControls()", "ILBO0001", ex.Message);
                throw new Exception(ex.Message, ex);
            }


        }//InitializeControls_ErrHdlr Method

        /// <summary>
        /// Leaves htContextItems unchanged. The three ResetControls callouts share ILBO0002 with
        /// IContext.ResetControls.
        /// </summary>
        public void ResetControls_Start(ref Hashtable htContextItems)
        {
            try
            {

            }
            catch (Exception ex)
            {
                this.FillMessageObject("rtsupcalnepselcalv : ResetControls()", "ILBO0002", ex.Message);
                throw new Exception(ex.Message, ex);
            }

        }//ResetControls_Start Method

        /// <summary>
        /// Returns without changing htContextItems.
        /// </summary>
        public void ResetControls_End(ref Hashtable htContextItems)
        {
            try
            {

            }
            catch (Exception ex)
            {
                this.FillMessageObject("rtsupcalnepselcalv : ResetControls()", "ILBO0002", ex.Message);
                throw new Exception(ex.Message, ex);
            }

        }//ResetControls_End Method

        /// <summary>
        /// Returns without touching htContextItems or the exception passed in exx.
        /// </summary>
        public void ResetControls_ErrHdlr(ref Hashtable htContextItems, ref Exception exx)
        {
            try
            {

            }
            catch (Exception ex)
            {
                this.FillMessageObject("rtsupcalnepselcalv : ResetControls()", "ILBO0002", ex.Message);
                throw new Exception(ex.Message, ex);
            }

        }//ResetControls_ErrHdlr Method

        /// <summary>
        /// Does nothing. The AddViewInfo callouts all record failures under ILBO0003 with the same
        /// AddViewInfo() label.
        /// </summary>
        public void AddViewInfo_Start(ref Hashtable htContextItems)
        {
            try
            {

            }
            catch (Exception ex)
            {
                this.FillMessageObject("rtsupcalnepselcalv : AddViewInfo()", "ILBO0003", ex.Message);
                throw new Exception(ex.Message, ex);
            }

        }//AddViewInfo_Start Method

        /// <summary>
        /// ISManager and ISMContext arrive by ref, so this method could swap the caller's session
        /// manager or context objects. Here it assigns neither, and the caller keeps its own.
        /// </summary>
        public void AddViewInfo_After_Context(ref Hashtable htContextItems, ref ISessionManager ISManager, ref IContext ISMContext)
        {
            try
            {

            }
            catch (Exception ex)
            {
                this.FillMessageObject("rtsupcalnepselcalv : AddViewInfo()", "ILBO0003", ex.Message);
                throw new Exception(ex.Message, ex);
            }

        }//AddViewInfo_After_Context Method

        /// <summary>
        /// Leaves the context table, the session manager and the context exactly as the caller
        /// passed them.
        /// </summary>
        public void AddViewInfo_End(ref Hashtable htContextItems, ref ISessionManager ISManager, ref IContext ISMContext)
        {
            try
            {

            }
            catch (Exception ex)
            {
                this.FillMessageObject("rtsupcalnepselcalv : AddViewInfo()", "ILBO0003", ex.Message);
                throw new Exception(ex.Message, ex);
            }

        }//AddViewInfo_End Method

        /// <summary>
        /// Changes none of its four ref arguments, including the exception in exx.
        /// </summary>
        public void AddViewInfo_ErrHdlr(ref Hashtable htContextItems, ref ISessionManager ISManager, ref IContext ISMContext, ref Exception exx)
        {
            try
            {

            }
            catch (Exception ex)
            {
                this.FillMessageObject("rtsupcalnepselcalv : AddViewInfo()", "ILBO0003", ex.Message);
                throw new Exception(ex.Message, ex);
            }


        }//AddViewInfo_ErrHdlr Method

        /// <summary>
        /// Returns null for any control ID and does not rewrite sControlID, even though it is
        /// passed by ref.
        /// </summary>
        public IControl GetControl_Start(ref Hashtable htContextItems, ref string sControlID)
        {
            try
            {

                return null;

            }
            catch (Exception ex)
            {
                // The label starts with the class name instead of the ep_ui_prf prefix used by
                // IContext.GetControl. Both use ILBO0004, so the prefix is what tells the two
                // entry points apart in recorded messages.
                this.FillMessageObject("rtsupcalnepselcalv : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", ex.Message);
                throw new Exception(ex.Message, ex);
            }

        }//GetControl_Start Method

        /// <summary>
        /// Returns null, the same result as GetControl_Start and GetControl.
        /// </summary>
        public IControl GetControl_End(ref Hashtable htContextItems, ref string sControlID)
        {
            try
            {

                return null;

            }
            catch (Exception ex)
            {
                this.FillMessageObject("rtsupcalnepselcalv : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", ex.Message);
                throw new Exception(ex.Message, ex);
            }

        }//GetControl_End Method

        /// <summary>
        /// Returns null and leaves the exception in exx unchanged.
        /// </summary>
        public IControl GetControl_ErrHdlr(ref Hashtable htContextItems, ref string sControlID, ref Exception exx)
        {
            try
            {

                return null;

            }
            catch (Exception ex)
            {
                this.FillMessageObject("rtsupcalnepselcalv : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", ex.Message);
                throw new Exception(ex.Message, ex);
            }

        }//GetControl_ErrHdlr Method

        /// <summary>
        /// Returns an empty string. Int64 is the same type as long, so nInstance is formatted in
        /// the label exactly as it is in IContext.GetDataItem.
        /// </summary>
        public String GetDataItem_Start(ref string sLinkID, ref string sDataItemName, ref Int64 nInstance, ref Hashtable htContextItems)
        {
            try
            {

                return "";

            }
            catch (Exception ex)
            {
                this.FillMessageObject("rtsupcalnepselcalv : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", ex.Message);
                throw new Exception(ex.Message, ex);
            }

        }//GetDataItem_Start Method

        /// <summary>
        /// Returns an empty string and leaves all four ref arguments unchanged.
        /// </summary>
        public String GetDataItem_End(ref string sLinkID, ref string sDataItemName, ref Int64 nInstance, ref Hashtable htContextItems)
        {
            try
            {

                return "";

            }
            catch (Exception ex)
            {
                this.FillMessageObject("rtsupcalnepselcalv : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", ex.Message);
                throw new Exception(ex.Message, ex);
            }

        }//GetDataItem_End Method

        /// <summary>
        /// Returns an empty string for any item, the same as the other GetDataItem entry points.
        /// </summary>
        public String GetDataItem_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref Int64 nInstance, ref Hashtable htContextItems, ref Exception exx)
        {
            try
            {

                return "";

            }
            catch (Exception ex)
            {
                this.FillMessageObject("rtsupcalnepselcalv : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", ex.Message);
                throw new Exception(ex.Message, ex);
            }

        }//GetDataItem_ErrHdlr Method

        /// <summary>
        /// Returns 1, matching the count from IContext.GetDataItemInstances.
        /// </summary>
        public Int64 GetDataItemInstances_Start(ref string sLinkID, ref string sDataItemName, ref Hashtable htContextItems)
        {
            try
            {

                return 1;

            }
            catch (Exception ex)
            {
                this.FillMessageObject("rtsupcalnepselcalv : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", ex.Message);
                throw new Exception(ex.Message, ex);
            }

        }//GetDataItemInstances_Start Method

        /// <summary>
        /// Returns 1 for any link and item name.
        /// </summary>
        public Int64 GetDataItemInstances_End(ref string sLinkID, ref string sDataItemName, ref Hashtable htContextItems)
        {
            try
            {

                return 1;

            }
            catch (Exception ex)
            {
                this.FillMessageObject("rtsupcalnepselcalv : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", ex.Message);
                throw new Exception(ex.Message, ex);
            }

        }//GetDataItemInstances_End Method

        /// <summary>
        /// Returns 1 and leaves the exception in exx unchanged.
        /// </summary>
        public Int64 GetDataItemInstances_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref Hashtable htContextItems, ref Exception exx)
        {
            try
            {

                return 1;

            }
            catch (Exception ex)
            {
                this.FillMessageObject("rtsupcalnepselcalv : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", ex.Message);
                throw new Exception(ex.Message, ex);
            }

        }//GetDataItemInstances_ErrHdlr Method

        /// <summary>
        /// Leaves sValue and the other ref arguments as the caller passed them, so the value to be
        /// stored goes on unchanged.
        /// </summary>
        public void SetDataItem_Start(ref string sLinkID, ref string sDataItemName, ref Int64 nInstance, ref string sValue, ref Hashtable htContextItems)
        {
            try
            {

            }
            catch (Exception ex)
            {
                this.FillMessageObject("rtsupcalnepselcalv : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", ex.Message);
                throw new Exception(ex.Message, ex);
            }

        }//SetDataItem_Start Method

        /// <summary>
        /// Does nothing with the value or the context table.
        /// </summary>
        public void SetDataItem_End(ref string sLinkID, ref string sDataItemName, ref Int64 nInstance, ref string sValue, ref Hashtable htContextItems)
        {
            try
            {

            }
            catch (Exception ex)
            {
                this.FillMessageObject("rtsupcalnepselcalv : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", ex.Message);
                throw new Exception(ex.Message, ex);
            }

        }//SetDataItem_End Method

        /// <summary>
        /// Changes none of its ref arguments, including the incoming exception.
        /// </summary>
        public void SetDataItem_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref Int64 nInstance, ref string sValue, ref Hashtable htContextItems, ref Exception ex)
        {
            try
            {

            }
            catch (Exception exx)
            {
                // The parameter already uses the name ex, and C# does not allow a catch variable
                // to reuse a parameter's name, so the caught exception is exx. It is exx's message
                // that gets recorded and wrapped; the incoming ex plays no part.
                this.FillMessageObject("rtsupcalnepselcalv : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", exx.Message);
                throw new Exception(exx.Message, exx);
            }

        }//SetDataItem_ErrHdlr Method

        /// <summary>
        /// This overload differs from IContext.GetVariable only by its ref parameters and the
        /// context table, and it also returns null for every name.
        /// </summary>
        public IGlobalVariable GetVariable(ref string sVariable, ref Hashtable htContextItems)
        {
            try
            {

                // Leaves sVariable and htContextItems unchanged.
                return null;

            }
            catch (Exception ex)
            {
                this.FillMessageObject("rtsupcalnepselcalv : GetVariable(sVariable = \"" + sVariable + "\")", "ILBO0008", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }//GetVariable Method

        /// <summary>
        /// sTargetURL is out while htContextItems is ref. Callers therefore need not initialize the
        /// URL variable, but they must pass an assigned variable for the table.
        /// </summary>
        public bool PerformTask_Start(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems)
        {
            // Assigned before the try so that the out parameter is set on both the true and the
            // false return paths.
            sTargetURL = "";

            try
            {

                return true;

            }
            catch (Exception ex)
            {
                this.FillMessageObject("rtsupcalnepselcalv : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", ex.Message);
                // Returns false instead of rethrowing, so a failure here reaches the caller only
                // as the false result plus the recorded ILBO0009 message.
                return false;
            }

        }//PerformTask_Start Method

        /// <summary>
        /// Returns true with an empty target URL and replaces none of the context, session manager,
        /// message, launcher or data broker references it receives by ref.
        /// </summary>
        public bool PerformTask_After_Context(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker)
        {
            sTargetURL = "";

            try
            {

                return true;

            }
            catch (Exception ex)
            {
                this.FillMessageObject("rtsupcalnepselcalv : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", ex.Message);
                return false;
            }

        }//PerformTask_After_Context Method

        /// <summary>
        /// Returns true, so whatever the caller does after this callout goes ahead with its
        /// arguments unchanged.
        /// </summary>
        public bool PerformTask_Before_ExecuteService(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker)
        {
            sTargetURL = "";

            try
            {

                return true;

            }
            catch (Exception ex)
            {
                this.FillMessageObject("rtsupcalnepselcalv : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", ex.Message);
                return false;
            }

        }//PerformTask_Before_ExecuteService Method

        /// <summary>
        /// bServiceResult arrives by ref and is left as passed, so the caller's service outcome is
        /// neither altered nor read.
        /// </summary>
        public bool PerformTask_After_ExecuteService(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker, ref bool bServiceResult)
        {
            sTargetURL = "";

            try
            {

                return true;

            }
            catch (Exception ex)
            {
                this.FillMessageObject("rtsupcalnepselcalv : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", ex.Message);
                return false;
            }

        }//PerformTask_After_ExecuteService Method

        /// <summary>
        /// Returns true with an empty target URL and leaves bServiceResult and every other ref
        /// argument unchanged.
        /// </summary>
        public bool PerformTask_End(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker, ref bool bServiceResult)
        {
            sTargetURL = "";

            try
            {

                return true;

            }
            catch (Exception ex)
            {
                this.FillMessageObject("rtsupcalnepselcalv : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", ex.Message);
                return false;
            }

        }//PerformTask_End Method

        /// <summary>
        /// The incoming exception is named ex here, so the catch below uses exx. It returns true,
        /// and on failure returns false the way the other PerformTask callouts do.
        /// </summary>
        public bool PerformTask_ErrHdlr(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems, ref Exception ex)
        {
            sTargetURL = "";

            try
            {

                return true;

            }
            catch (Exception exx)
            {
                this.FillMessageObject("rtsupcalnepselcalv : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", exx.Message);
                return false;
            }

        }//PerformTask_ErrHdlr Method

        /// <summary>
        /// Leaves the tab name, the node and the context table unchanged.
        /// </summary>
        public void UpdateScreenData_Start(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems)
        {
            try
            {

            }
            catch (Exception ex)
            {
                this.FillMessageObject("rtsupcalnepselcalv : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", ex.Message);
                throw new Exception(ex.Message, ex);
            }

        }//UpdateScreenData_Start Method

        /// <summary>
        /// Does nothing for any tab name, and neither rewrites sTabName nor replaces
        /// nodeScreenInfo.
        /// </summary>
        public void UpdateScreenData_Inside_SelectCase_TabName(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems)
        {
            try
            {

            }
            catch (Exception ex)
            {
                this.FillMessageObject("rtsupcalnepselcalv : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", ex.Message);
                throw new Exception(ex.Message, ex);
            }

        }//UpdateScreenData_Inside_SelectCase_TabName Method

        /// <summary>
        /// Returns without modifying the screen node.
        /// </summary>
        public void UpdateScreenData_End(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems)
        {
            try
            {

            }
            catch (Exception ex)
            {
                this.FillMessageObject("rtsupcalnepselcalv : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", ex.Message);
                throw new Exception(ex.Message, ex);
            }

        }//UpdateScreenData_End Method

        /// <summary>
        /// Leaves the exception and all other ref arguments unchanged.
        /// </summary>
        public void UpdateScreenData_ErrHdlr(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems, ref Exception ex)
        {
            try
            {

            }
            catch (Exception exx)
            {
                this.FillMessageObject("rtsupcalnepselcalv : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", exx.Message);
                throw new Exception(exx.Message, exx);
            }

        }//UpdateScreenData_ErrHdlr Method

        /// <summary>
        /// Returns true for any context table, the same result as IContext.PreProcess1.
        /// </summary>
        public bool PreProcess1_Start(ref Hashtable htContextItems)
        {
            try
            {

                return true;

            }
            catch (Exception ex)
            {
                this.FillMessageObject("rtsupcalnepselcalv : PreProcess1()", "ILBO0011", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }//PreProcess1_Start Method

        /// <summary>
        /// Returns true and leaves htContextItems as received.
        /// </summary>
        public bool PreProcess1_End(ref Hashtable htContextItems)
        {
            try
            {

                return true;

            }
            catch (Exception ex)
            {
                this.FillMessageObject("rtsupcalnepselcalv : PreProcess1()", "ILBO0011", ex.Message);
                throw new Exception(ex.Message, ex);
            }

        }//PreProcess1_End Method

        /// <summary>
        /// Returns true and leaves the exception in ex unchanged.
        /// </summary>
        public bool PreProcess1_ErrHdlr(ref Hashtable htContextItems, ref Exception ex)
        {
            try
            {

                return true;

            }
            catch (Exception exx)
            {
                this.FillMessageObject("rtsupcalnepselcalv : PreProcess1()", "ILBO0011", exx.Message);
                throw new Exception(exx.Message, exx);
            }

        }//PreProcess1_ErrHdlr Method

        /// <summary>
        /// Returns true, so the PreProcess2 callouts never signal a failure by their result.
        /// </summary>
        public bool PreProcess2_Start(ref Hashtable htContextItems)
        {
            try
            {

                return true;

            }
            catch (Exception ex)
            {
                this.FillMessageObject("rtsupcalnepselcalv : PreProcess2()", "ILBO0012", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }//PreProcess2_Start Method

        /// <summary>
        /// Returns true without reading or changing the context table.
        /// </summary>
        public bool PreProcess2_After_ExecuteService(ref Hashtable htContextItems)
        {
            try
            {
                return true;

            }
            catch (Exception ex)
            {
                this.FillMessageObject("rtsupcalnepselcalv : PreProcess1()", "ILBO0011", ex.Message);
                throw new Exception(ex.Message, ex);
            }

        }//PreProcess2_After_ExecuteService Method

        /// <summary>
        /// Returns true for any context table.
        /// </summary>
        public bool PreProcess2_End(ref Hashtable htContextItems)
        {
            try
            {

                return true;

            }
            catch (Exception ex)
            {
                this.FillMessageObject("rtsupcalnepselcalv : PreProcess2()", "ILBO0012", ex.Message);
                throw new Exception(ex.Message, ex);
            }

        }//PreProcess2_End Method

        /// <summary>
        /// Returns true and leaves the exception unchanged.
        /// </summary>
        public bool PreProcess2_ErrHdlr(ref Hashtable htContextItems, ref Exception ex)
        {
            try
            {

                return true;

            }
            catch (Exception exx)
            {
                this.FillMessageObject("rtsupcalnepselcalv : PreProcess2()", "ILBO0012", exx.Message);
                throw new Exception(exx.Message, exx);
            }

        }//PreProcess2_ErrHdlr Method

        /// <summary>
        /// Returns true, matching IContext.PreProcess3.
        /// </summary>
        public bool PreProcess3_Start(ref Hashtable htContextItems)
        {
            try
            {

                return true;

            }
            catch (Exception ex)
            {
                this.FillMessageObject("rtsupcalnepselcalv : PreProcess3()", "ILBO0013", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }//PreProcess3_Start Method

        /// <summary>
        /// Returns true without touching htContextItems.
        /// </summary>
        public bool PreProcess3_After_ExecuteService(ref Hashtable htContextItems)
        {
            try
            {
                return true;

            }
            catch (Exception ex)
            {
                this.FillMessageObject("rtsupcalnepselcalv : PreProcess1()", "ILBO0011", ex.Message);
                throw new Exception(ex.Message, ex);
            }

        }//PreProcess3_After_ExecuteService Method

        /// <summary>
        /// Returns true for any context table.
        /// </summary>
        public bool PreProcess3_End(ref Hashtable htContextItems)
        {
            try
            {

                return true;

            }
            catch (Exception ex)
            {
                this.FillMessageObject("rtsupcalnepselcalv : PreProcess3()", "ILBO0013", ex.Message);
                throw new Exception(ex.Message, ex);
            }

        }//PreProcess3_End Method

        /// <summary>
        /// Returns true and leaves the exception in ex unchanged.
        /// </summary>
        public bool PreProcess3_ErrHdlr(ref Hashtable htContextItems, ref Exception ex)
        {
            try
            {

                return true;

            }
            catch (Exception exx)
            {
                this.FillMessageObject("rtsupcalnepselcalv : PreProcess3()", "ILBO0013", exx.Message);
                throw new Exception(exx.Message, exx);
            }

        }//PreProcess3_ErrHdlr Method

        /// <summary>
        /// Returns null, whereas IContext.GetContextValue returns true for the same name, so code
        /// that moves from one call to the other must handle the different result.
        /// </summary>
        public Object GetContextValue_Start(ref string sContextName, ref Hashtable htContextItems)
        {
            try
            {

                return null;

            }
            catch (Exception ex)
            {
                this.FillMessageObject("rtsupcalnepselcalv : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", ex.Message);
                throw new Exception(ex.Message, ex);
            }

        }//GetContextValue_Start Method

        /// <summary>
        /// Returns null and leaves sContextName unchanged.
        /// </summary>
        public Object GetContextValue_End(ref string sContextName, ref Hashtable htContextItems)
        {
            try
            {

                return null;

            }
            catch (Exception ex)
            {
                this.FillMessageObject("rtsupcalnepselcalv : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", ex.Message);
                throw new Exception(ex.Message, ex);
            }

        }//GetContextValue_End Method

        /// <summary>
        /// Returns null and leaves the exception in ex unchanged.
        /// </summary>
        public Object GetContextValue_ErrHdlr(ref string sContextName, ref Hashtable htContextItems, ref Exception ex)
        {
            try
            {

                return null;

            }
            catch (Exception exx)
            {
                this.FillMessageObject("rtsupcalnepselcalv : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", exx.Message);
                throw new Exception(exx.Message, exx);
            }

        }//GetContextValue_ErrHdlr Method

        /// <summary>
        /// Leaves the name, the value and the context table as passed, so nothing is stored.
        /// </summary>
        public void SetContextValue_Start(ref string sContextName, ref object sContextValue, ref Hashtable htContextItems)
        {
            try
            {

            }
            catch (Exception ex)
            {
                // sContextValue is appended through ToString() without quotes, so a value of 42
                // reads sContextValue = 42 in the label.
                this.FillMessageObject("rtsupcalnepselcalv : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", ex.Message);
                throw new Exception(ex.Message, ex);
            }

        }//SetContextValue_Start Method

        /// <summary>
        /// Returns without storing anything.
        /// </summary>
        public void SetContextValue_End(ref string sContextName, ref object sContextValue, ref Hashtable htContextItems)
        {
            try
            {

            }
            catch (Exception ex)
            {
                this.FillMessageObject("rtsupcalnepselcalv : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", ex.Message);
                throw new Exception(ex.Message, ex);
            }

        }//SetContextValue_End Method

        /// <summary>
        /// Changes none of its ref arguments.
        /// </summary>
        public void SetContextValue_ErrHdlr(ref string sContextName, ref object sContextValue, ref Hashtable htContextItems, ref Exception ex)
        {
            try
            {

            }
            catch (Exception exx)
            {
                this.FillMessageObject("rtsupcalnepselcalv : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", exx.Message);
                throw new Exception(exx.Message, exx);
            }

        }//SetContextValue_ErrHdlr Method

        /// <summary>
        /// Adds nothing to nodeScreenInfo and does not replace it.
        /// </summary>
        public void GetScreenData_Start(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems)
        {
            try
            {

            }
            catch (Exception ex)
            {
                this.FillMessageObject("rtsupcalnepselcalv : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", ex.Message);
                throw new Exception(ex.Message, ex);
            }

        }//GetScreenData_Start Method

        /// <summary>
        /// Leaves the node and the context table unchanged.
        /// </summary>
        public void GetScreenData_End(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems)
        {
            try
            {
            }
            catch (Exception ex)
            {
                this.FillMessageObject("rtsupcalnepselcalv : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", ex.Message);
                throw new Exception(ex.Message, ex);
            }

        }//GetScreenData_End Method

        /// <summary>
        /// Leaves the exception and the node unchanged.
        /// </summary>
        public void GetScreenData_ErrHdlr(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems, ref Exception ex)
        {
            try
            {
            }
            catch (Exception exx)
            {
                this.FillMessageObject("rtsupcalnepselcalv : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", exx.Message);
                throw new Exception(exx.Message, exx);
            }

        }//GetScreenData_ErrHdlr Method

        /// <summary>
        /// Unlike most callouts, the GetTaskData variants take no context table, only the tab name,
        /// the task name and the screen node.
        /// </summary>
        public void GetTaskData_Start(ref string sTabName, ref string sTaskName, ref XmlNode nodeScreenInfo)
        {
            try
            {

            }
            catch (Exception ex)
            {
                this.FillMessageObject("rtsupcalnepselcalv : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017", ex.Message);
                throw new Exception(ex.Message, ex);
            }

        }//GetTaskData_Start Method

        /// <summary>
        /// Returns without modifying any argument.
        /// </summary>
        public void GetTaskData_End(ref string sTabName, ref string sTaskName, ref XmlNode nodeScreenInfo)
        {
            try
            {

            }
            catch (Exception ex)
            {
                this.FillMessageObject("rtsupcalnepselcalv : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017", ex.Message);
                throw new Exception(ex.Message, ex);
            }

        }//GetTaskData_End Method

        /// <summary>
        /// Leaves the incoming exception and the other ref arguments as passed.
        /// </summary>
        public void GetTaskData_ErrHdlr(ref string sTabName, ref string sTaskName, ref XmlNode nodeScreenInfo, ref Exception ex)
        {
            try
            {

            }
            catch (Exception exx)
            {
                this.FillMessageObject("rtsupcalnepselcalv : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017", exx.Message);
                throw new Exception(exx.Message, exx);
            }

        }//GetTaskData_ErrHdlr Method

        /// <summary>
        /// Returns an empty string. Like the other GetDisplayURL variants, it takes no context
        /// table.
        /// </summary>
        public string GetDisplayURL_Start(ref string sTabName)
        {
            try
            {

                return "";
            }
            catch (Exception ex)
            {
                this.FillMessageObject("rtsupcalnepselcalv : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", ex.Message);
                throw new Exception(ex.Message, ex);
            }

        }//GetDisplayURL_Start Method

        /// <summary>
        /// Returns an empty string for any tab.
        /// </summary>
        public string GetDisplayURL_End(ref string sTabName)
        {
            try
            {

                return "";

            }
            catch (Exception ex)
            {
                this.FillMessageObject("rtsupcalnepselcalv : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", ex.Message);
                throw new Exception(ex.Message, ex);
            }

        }//GetDisplayURL_End Method

        /// <summary>
        /// Returns an empty string and leaves the exception in ex unchanged.
        /// </summary>
        public string GetDisplayURL_ErrHdlr(ref string sTabName, ref Exception ex)
        {
            try
            {

                return "";

            }
            catch (Exception exx)
            {

                this.FillMessageObject("rtsupcalnepselcalv : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", exx.Message);
                throw new Exception(exx.Message, exx);
            }

        }//GetDisplayURL_ErrHdlr Method

        /// <summary>
        /// Returns true for any service name. ILBO0019 is used only by the three ExecuteService
        /// callouts, because the class has no matching IContext method.
        /// </summary>
        public bool ExecuteService_Start(ref string sServiceName)
        {
            try
            {

                return true;

            }
            catch (Exception ex)
            {
                this.FillMessageObject("rtsupcalnepselcalv : ExecuteService(sServiceName = \"" + sServiceName + "\")", "ILBO0019", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }//ExecuteService_Start Method

        /// <summary>
        /// Returns true and leaves sServiceName unchanged.
        /// </summary>
        public bool ExecuteService_End(ref string sServiceName)
        {
            try
            {

                return true;

            }
            catch (Exception ex)
            {
                this.FillMessageObject("rtsupcalnepselcalv : ExecuteService(sServiceName = \"" + sServiceName + "\")", "ILBO0019", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }//ExecuteService_End Method

        /// <summary>
        /// Returns true and leaves the exception unchanged.
        /// </summary>
        public bool ExecuteService_ErrHdlr(ref string sServiceName, ref Exception ex)
        {
            try
            {

                return true;

            }
            catch (Exception exx)
            {
                this.FillMessageObject("rtsupcalnepselcalv : ExecuteService(sServiceName = \"" + sServiceName + "\")", "ILBO0019", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }//ExecuteService_ErrHdlr Method
        #endregion

        #region Custom Methods

        /// <summary>
        /// Records one message in the current session's message object. It is the only method in
        /// the class with effects outside its own arguments.
        /// </summary>
        public void FillMessageObject(string sMethod, string sErrNumber, string sErrMessage)
        {

            // Any exception from the lookup or from AddMessage is caught and discarded, so this
            // method never throws. Each caller's catch block can then go on to its own rethrow or
            // return false.
            try
            {

                ISessionManager sManager;

                // HttpContext.Current is null outside a request, and the session entry may be
                // absent or of another type. Any NullReferenceException or InvalidCastException
                // that results lands in the empty catch below, and no message is recorded.
                sManager = (ISessionManager)((HttpContext)HttpContext.Current).Session["SessionManager"];
                IMessage iMsg = sManager.GetMessageObject();
                // Passes the error code, the exception text and the method label in that order,
                // followed by an empty string and the fixed string "5".
                iMsg.AddMessage(sErrNumber, sErrMessage, sMethod, string.Empty, "5");

            }
            catch (Exception )
            {

            }

        }//FillMessageObject Method

        #endregion

    }//rtsupcalnepselcalv Class

}//rtsupvewcaln_ Namespace
