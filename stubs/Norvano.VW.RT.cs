// A plain stand-in for the web runtime that loads this screen's callout. The runtime itself
// can't be had; this holds only the types and members that src/cplsyswhatifmain.cs uses.
using System.Collections.Generic;

namespace Norvano.VW.RT.Web.Core
{
    public interface IILBO
    {
    }

    public interface IContext
    {
    }

    public interface IScreenObjectLauncher
    {
    }

    public interface IDataBroker
    {
    }

    public interface ISessionManager
    {
        IMessage GetMessageObject();
    }

    public interface IMessage
    {
        void AddMessage(string sErrNumber, string sErrMessage, string sMethod, string sSource, string sSeverity);
    }
}

namespace Norvano.VW.RT.Web.Controls
{
    public interface IControl
    {
    }

    public interface IGlobalVariable
    {
    }
}

namespace Plf.Norvano.WebCallout.Interface
{
    public interface IIlboCallOut
    {
    }
}

namespace Norvano.VW.RT.State
{
    using Norvano.VW.RT.Web.Core;
    using Norvano.VW.RT.Web.UI;

    public class VWRequestState
    {
    }

    /// <summary>
    /// The runtime's session manager: it holds one message store for the session.
    /// </summary>
    public class SessionManager : ISessionManager
    {
        private readonly Message msgStore = new Message();

        public IMessage GetMessageObject()
        {
            return msgStore;
        }
    }
}

namespace Norvano.VW.RT.Web.UI
{
    using Norvano.VW.RT.Web.Core;

    /// <summary>
    /// The session's message store. Each AddMessage call is kept as its five values, in the order
    /// they were passed.
    /// </summary>
    public class Message : IMessage
    {
        public List<string[]> Messages { get; } = new List<string[]>();

        public void AddMessage(string sErrNumber, string sErrMessage, string sMethod, string sSource, string sSeverity)
        {
            Messages.Add(new[] { sErrNumber, sErrMessage, sMethod, sSource, sSeverity });
        }
    }
}
