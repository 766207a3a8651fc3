/*
 * Holds one pretreatment function's type and caption, both fixed at construction. The editor type
 * starts null and is the only member that can be changed afterwards.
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
			set { this.m_functionEditor = value; }
			get { return m_functionEditor; }
		}

		private readonly string m_functionCaption = "";
		public string FunctionCaption
		{
			get { return this.m_functionCaption; }
		}

		public PretreatmentFunctionMapping(Type functionType, string functionCaption)
		{
			this.m_functionType = functionType;
			this.m_functionEditor = null;
			this.m_functionCaption = functionCaption;
		}
	}
}
