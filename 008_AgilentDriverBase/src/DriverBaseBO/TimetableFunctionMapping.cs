/*
 * Pairs a timetable function type with a caption and an optional editor type. The type and caption
 * are fixed at construction, while the editor starts null and can be set later.
 */
using System;

namespace Agilent.DriverBase.DriverBaseBO
{
    public class TimetableFunctionMapping
    {
        private readonly Type m_functionType;

        public Type FunctionType
        {
            get { return m_functionType; }
        }

        private Type m_functionEditor;

        public Type FunctionEditor
        {
            get { return m_functionEditor; }
            set { m_functionEditor = value; }
        }

        private readonly String m_functionCaption = "";

        public String FunctionCaption
        {
            get { return m_functionCaption; }
        }

        /// <summary>
        /// A null caption replaces the empty-string field default.
        /// </summary>
        public TimetableFunctionMapping(Type functionType, String functionCaption)
        {
            m_functionType = functionType;
            m_functionEditor = null;
            m_functionCaption = functionCaption;
        }
    }
}
