/*
 * Pairs a function type with a display caption, both fixed at construction, and an editor type
 * that starts null and can be set later. GetFunctionMappings in PretreatmentBaseType returns lists
 * of these pairs.
 */
using System;

namespace Agilent.LCDrivers.LCBaseBO
{
	public class PretreatmentFunctionMapping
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

        /// <summary>
        /// The empty-string initializer is always overwritten by the constructor, so a null caption
        /// passed in stays null.
        /// </summary>
        private readonly string m_functionCaption = "";

        public string FunctionCaption
        {
            get { return m_functionCaption; }
        }

        public PretreatmentFunctionMapping(Type functionType, string functionCaption)
        {
            m_functionType = functionType;
            m_functionEditor = null;
            m_functionCaption = functionCaption;
        }

    }
}
