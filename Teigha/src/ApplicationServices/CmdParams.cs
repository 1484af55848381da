/*
 * Carries one command request as a mutable value: the command text plus three flags for
 * activating, wrapping up an inactive document and echoing the command. As a struct it is copied
 * on each assignment or pass, so setting a property on a copy leaves the original unchanged.
 */
using System.Runtime.CompilerServices;
using Teigha.Runtime;

namespace Teigha.ApplicationServices
{
  internal struct CmdParams
  {
    private string m_CommandName;
    private bool m_Activate;
    private bool m_WrapUpInactiveDoc;
    private bool m_EchoCommand;

    /// <summary>
    /// Sets all four fields; default(CmdParams) instead gives a null command and three false flags.
    /// </summary>
    public CmdParams(string command, bool activate, bool wrapUpInactiveDoc, bool echoCommand)
    {
      this.m_CommandName = command;
      this.m_Activate = activate;
      this.m_WrapUpInactiveDoc = wrapUpInactiveDoc;
      this.m_EchoCommand = echoCommand;
    }

    public string Command
    {
      get
      {
        return this.m_CommandName;
      }
      set
      {
        this.m_CommandName = value;
      }
    }

    public bool Activate
    {
      get
      {
        return this.m_Activate;
      }
      set
      {
        this.m_Activate = value;
      }
    }

    public bool WrapUpInactiveDoc
    {
      get
      {
        return this.m_WrapUpInactiveDoc;
      }
      set
      {
        this.m_WrapUpInactiveDoc = value;
      }
    }

    public bool EchoCommand
    {
      get
      {
        return this.m_EchoCommand;
      }
      set
      {
        this.m_EchoCommand = value;
      }
    }
  }
}
