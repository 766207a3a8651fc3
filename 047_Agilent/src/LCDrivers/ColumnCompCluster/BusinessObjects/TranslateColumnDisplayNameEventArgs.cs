/*
 * Carries a column ID, fixed at construction, and a display name that stays writable. Whoever
 * receives these arguments can therefore replace the name for that ID.
 */
using System;

namespace Agilent.LCDrivers.ColumnCompCluster.BusinessObjects
{
public class TranslateColumnDisplayNameEventArgs : EventArgs {

	private readonly string m_columnId;
	private string m_columnDisplayName;

	public TranslateColumnDisplayNameEventArgs(string columnId, string columnDisplayName)
	{
		m_columnId = columnId;
		m_columnDisplayName = columnDisplayName;
	}

	/// <summary>
	/// Get the ColumnId
	/// </summary>
	public string ColumnId {
		get { return m_columnId; }
	}

	/// <summary>
	/// Get / Set the ColumnDisplayName
	/// </summary>
	public string ColumnDisplayName {
		get { return m_columnDisplayName; }
		set { m_columnDisplayName = value; }
	}
}
}
