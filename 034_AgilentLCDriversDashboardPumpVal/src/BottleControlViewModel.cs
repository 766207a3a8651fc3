/*
 * Holds what one solvent bottle of a single pump channel shows on screen: the solvent name, the
 * fill percentage, a status text and a multiplexed flag. The channel index is fixed at
 * construction. Each public Update call reads that channel's solvent and bottle-filling elements
 * from the status and copies them into properties that raise change notifications for binding. The
 * refresh is skipped while the bottle is not Visible, so a collapsed bottle keeps whatever values
 * it last had.
 */
using Agilent.LCDrivers.Dashboard.ModulesUtilInterface;
using Agilent.LCDrivers.PumpValveCluster.BusinessObjects;
using System.Windows;

namespace Agilent.LCDrivers.Dashboard.PumpValveCluster
{
  internal class BottleControlViewModel : NotifyPropertyChangedImpl
  {
    public BottleControlViewModel(int pumpChannel)
    {
      m_pumpChannel = pumpChannel;
    }

    public void Update(IPumpStatus status)
    {
      // A new instance counts as visible, because the default of m_visibility is
      // Visibility.Visible.
      if (Visibility == System.Windows.Visibility.Visible)
      {
        Update(status.GetSolventElement(m_pumpChannel), status.GetBottleFillingElement(m_pumpChannel));
      }
    }

    private void Update(IStatusSolventElement solvent, IBottleFillings bottleData)
    {
      // Error is checked before NotReady, so a limit state that reports both shows the error text.
      if (bottleData.BottleSolventLimitState.IsError)
      {
        Status = Properties.Resources.BottleStatusError;
      }
      else if (bottleData.BottleSolventLimitState.IsNotReady)
      {
        Status = Properties.Resources.BottleStatusWarning;
      }
      else
      {
        Status = Properties.Resources.BottleStatusOk;
      }

      Filling = bottleData.BottleFillingPercent;
      SolventName = solvent.SolventName;
      IsMultiplexed = solvent.Multiplexed;
    }

    public Visibility Visibility
    {
      get
      {
        return m_visibility;
      }

      set
      {
        // Notifies only on a real change, so setting the same value again raises no event.
        if (m_visibility != value)
        {
          m_visibility = value;
          OnPropertyChanged("Visibility");
        }
      }
    }

    public string SolventName
    {
      get
      {
        return m_solventName;
      }

      set
      {
        SetProperty(ref m_solventName, value, "SolventName");
      }
    }

    public double Filling
    {
      get
      {
        return m_filling;
      }

      set
      {
        SetProperty(ref m_filling, value, "Filling");
      }
    }

    public string Status
    {
      get
      {
        return m_status;
      }

      set
      {
        SetProperty(ref m_status, value, "Status");
      }
    }

    public string Name
    {
      get
      {
        return m_name;
      }

      set
      {
        SetProperty(ref m_name, value, "Name");
      }
    }

    public bool IsMultiplexed
    {
      get
      {
        return m_isMultiplexed;
      }

      set
      {
        SetProperty(ref m_isMultiplexed, value, "IsMultiplexed");
      }
    }

    private readonly int m_pumpChannel;
    /// <summary>
    /// Starts as Visibility.Visible, the enum's default value, until a caller collapses it.
    /// </summary>
    private Visibility m_visibility;
    private string m_solventName;
    private double m_filling;
    private string m_status;
    private string m_name;
    private bool m_isMultiplexed;
  }
}
