// Stand-in for the screen runtime's types: the core interfaces that a screen implements or is
// handed, and a plain session manager with its message list.
namespace Norvano.VW.RT.Web.Core
{
    using System.Collections.Generic;
    using System.Xml;
    using Norvano.VW.RT.Web.Controls;

    public interface IILBO
    {
    }

    public interface IGlobalVariable
    {
    }

    public interface IScreenObjectLauncher
    {
    }

    public interface IDataBroker
    {
    }

    public interface IMessage
    {
        void AddMessage(string sCode, string sText, string sSource, string sDetail, string sSeverity);
    }

    public interface ISessionManager
    {
        IMessage GetMessageObject();
    }

    /// <summary>
    /// The runtime's view of a screen.
    /// </summary>
    public interface IContext
    {
        IControl GetControl(string sControlID);
        string GetDataItem(string sLinkID, string sDataItemName, long nInstance);
        void SetDataItem(string sLinkID, string sDataItemName, long nInstance, string sValue);
        void UpdateScreenData(string sTabName, XmlNode nodeScreenInfo);
        IGlobalVariable GetVariable(string sVariable);
        bool PerformTask(string sControlID, string sEventName, string sEventDetails, out string sTargetURL);
        long GetDataItemInstances(string sLinkID, string sDataItemName);
        bool PreProcess1();
        bool PreProcess2();
        bool PreProcess3();
        void ResetControls();
        void GetScreenData(string sTabName, XmlNode nodeScreenInfo);
        void GetTaskData(string sTabName, string sTaskName, XmlNode nodeScreenInfo);
        string GetDisplayURL(string sTabName);
        void SetContextValue(string sContextName, object sContextValue);
        object GetContextValue(string sContextName);
    }

    /// <summary>
    /// Keeps the five values of each AddMessage call, in the order of the calls.
    /// </summary>
    public class MessageList : IMessage
    {
        public readonly List<string[]> Messages = new List<string[]>();

        public void AddMessage(string sCode, string sText, string sSource, string sDetail, string sSeverity)
        {
            Messages.Add(new string[] { sCode, sText, sSource, sDetail, sSeverity });
        }
    }

    /// <summary>
    /// Hands out one message list for the whole session.
    /// </summary>
    public class SessionManager : ISessionManager
    {
        private readonly MessageList messages = new MessageList();

        public IMessage GetMessageObject()
        {
            return messages;
        }
    }
}
