/*
 * Pairs a timetable function type with its caption, both fixed at construction, and an editor type
 * that starts null and may be assigned later. Nothing here checks the arguments for null.
 */
using System;


namespace Agilent.DriverBase.DriverBaseBO
{
    public class TimetableFunctionMapping
    {
        private readonly Type m_functionType = null;
        public Type FunctionType
        {
            get
            {
                return m_functionType;
            }
        }

        /// <summary>
        /// Null until a caller assigns an editor type through the setter.
        /// </summary>
        private Type m_functionEditor = null;
        public Type FunctionEditor
        {
            get
            {
                return m_functionEditor;
            }
            set
            {
                m_functionEditor = value;
            }
        }

        private readonly string m_functionCaption = "";
        public string FunctionCaption
        {
            get { return m_functionCaption; }
        }

        public TimetableFunctionMapping(Type functionType, string functionCaption)
        {
            m_functionType = functionType;
            m_functionEditor = null;
            m_functionCaption = functionCaption;
        }
    }
}
