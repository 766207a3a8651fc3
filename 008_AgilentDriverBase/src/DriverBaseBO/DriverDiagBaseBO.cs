/*
 * Keeps a current diagnostics object and a defaults object, both created from the configuration
 * BO's configuration. The current object starts as a copy of the defaults.
 */
using System.Resources;

namespace Agilent.DriverBase.DriverBaseBO
{
	public abstract class DriverDiagBaseBO<T, TConfigBO, TConfig> : DriverBaseBO<T>, IGenericDiagBO
		where T : DiagBaseType where TConfigBO : class, IGenericConfigBO where TConfig : ConfigBaseType
	{
		private T m_Diag;
		private T m_DefaultDiag;
		private TConfigBO m_ConfigBO = default(TConfigBO);

		protected abstract T CreateDiag(TConfig configuration);
		protected abstract T CreateDiag(TConfig configuration, T defaultData);
		protected abstract ResourceManager GetXmlResourceManager();

		/// <summary>
		/// The order matters: the defaults must exist before InitializeCurrentDiag passes them to
		/// CreateDiag and copies them in.
		/// </summary>
		public DriverDiagBaseBO(TConfigBO configBO)
		{
			m_ConfigBO = configBO;
			InitializeInfrastructure();
			InitializeCurrentDiag();
		}

		public T Diag
		{
			get { return m_Diag; }
		}

		public TConfigBO ConfigBO
		{
			get { return m_ConfigBO; }
		}

		protected T Default
		{
			get { return m_DefaultDiag; }
		}

		/// <summary>
		/// Overwrites the current diagnostics, including anything already deserialized, with the
		/// defaults.
		/// </summary>
		public void SetDefaults()
		{
			m_Diag.CopyFrom(m_DefaultDiag);
		}

		protected virtual void InitializeInfrastructure()
		{
			m_DefaultDiag = CreateDiag((TConfig)ConfigBO.Config);
			m_DefaultDiag.SetupUnits();
		}

		protected virtual void InitializeCurrentDiag()
		{
			m_Diag = CreateDiag((TConfig)ConfigBO.Config, m_DefaultDiag);
			SetDefaults();
			m_Diag.SetupUnits();
		}

		public void DeserializeCurrentDiag(string Xml)
		{
			Deserialize(m_Diag, Xml);
		}

		public string SerializeCurrentDiag()
		{
			return Serialize(Diag);
		}

		#region IGenericDiagBO Members

		IDiag IGenericDiagBO.Diag
		{
			get { return Diag; }
		}

		#endregion
	}
}
