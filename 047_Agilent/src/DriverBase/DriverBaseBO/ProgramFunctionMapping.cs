using System;
using Agilent.DriverBase.SharedObjects;

namespace Agilent.DriverBase.DriverBaseBO
{
  #region ---CodeComment---
  /// <summary>
  /// Used to generate exchangable program types.
  /// </summary>
  /// <remarks>
  /// Is used by the system to generate new program function instructions.
  /// </remarks>
  #endregion
  public class ProgramFunctionMapping
  {
    private Type m_FunctionType;
    private Type m_FunctionEditor;
   
    public Type FunctionType
    {
      get
      {
        return m_FunctionType;
      }
    }

    public Type FunctionEditor
    {
      get
      {
        return m_FunctionEditor;
      }
      set
      {
        m_FunctionEditor = value;
      }
    }

    #region ---Properties---

    public string FunctionCaption
    {
      get
      {
        return m_FunctionCaption;
      }
    }
    #endregion

    private string m_FunctionCaption = "";

    /// <summary>
    /// The editor starts as null and has to be set afterwards through FunctionEditor.
    /// </summary>
    public ProgramFunctionMapping(Type FunctionType, string FunctionCaption)
    {
      //backlink the function this constructor is called from
      m_FunctionType = FunctionType;
      m_FunctionEditor = null;
      this.m_FunctionCaption = FunctionCaption;

    }
  }
}
