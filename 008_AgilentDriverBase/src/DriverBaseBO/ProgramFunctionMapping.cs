/*
 * Pairs a program function type with its display caption. It also holds an editor type that starts
 * as null and is the only value that can change after construction.
 */
using System;

namespace Agilent.DriverBase.DriverBaseBO
{
    public class ProgramFunctionMapping
    {
        private Type m_FunctionType;
        private Type m_FunctionEditor;

        public Type FunctionType
        {
            get { return m_FunctionType; }
        }

        public Type FunctionEditor
        {
            get { return m_FunctionEditor; }
            set { m_FunctionEditor = value; }
        }

        public string FunctionCaption
        {
            get { return m_FunctionCaption; }
        }

        private string m_FunctionCaption ="";

        public ProgramFunctionMapping(Type FunctionType, string FunctionCaption)
        {
            m_FunctionType = FunctionType;
            // The editor starts out unset; callers assign FunctionEditor afterwards when a
            // function has one.
            m_FunctionEditor = null;
            m_FunctionCaption = FunctionCaption;
        }
    }
}
