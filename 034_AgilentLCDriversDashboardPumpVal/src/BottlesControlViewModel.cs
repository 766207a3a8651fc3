/*
 * Owns four bottle view models for pump channels 0 to 3 and exposes them as BottleA to BottleD.
 * Configure hides bottles by the configured number of pump channels. Update passes the status to
 * every bottle, and each bottle ignores it while collapsed. Both methods cast their argument to
 * the cluster-specific business object, so any other implementation throws InvalidCastException.
 */
using Agilent.LCDrivers.PumpValveCluster.BusinessObjects;
using System.Collections.Generic;

namespace Agilent.LCDrivers.Dashboard.PumpValveCluster
{
  internal class BottlesControlViewModel
  {
    public BottlesControlViewModel()
    {
      // The list index equals the pump channel, and the BottleA–D getters rely on that order.
      m_bottleViewModels.Add(new BottleControlViewModel(0));
      m_bottleViewModels.Add(new BottleControlViewModel(1));
      m_bottleViewModels.Add(new BottleControlViewModel(2));
      m_bottleViewModels.Add(new BottleControlViewModel(3));
    }

    public void Configure(Agilent.DriverBase.DriverBaseBO.IGenericConfigBO iConfigBo)
    {
      PumpValveClusterConfigBO PumpValveClusterConfigBO = (PumpValveClusterConfigBO)iConfigBo;

      // Channels are hidden in pairs: with 3 channels, C and D are both collapsed. With 2 or 3
      // channels only A and B stay visible, and with fewer than 2 only A does.
      if (PumpValveClusterConfigBO.Config.SupportedPumpCapabilities.NumberOfPumpChannels < 4)
      {
        // Bottles are only ever collapsed here; nothing in this class sets one back to Visible.
        m_bottleViewModels[3].Visibility = System.Windows.Visibility.Collapsed;
        m_bottleViewModels[2].Visibility = System.Windows.Visibility.Collapsed;
      }

      if (PumpValveClusterConfigBO.Config.SupportedPumpCapabilities.NumberOfPumpChannels < 2)
      {
        m_bottleViewModels[1].Visibility = System.Windows.Visibility.Collapsed;
      }
    }

    public void Update(Agilent.DriverBase.DriverBaseBO.IGenericStatusBO genericStatusBo)
    {
      PumpValveClusterStatusBO pumpValveClusterStatusBO = (PumpValveClusterStatusBO)genericStatusBo;

      for (int i = 0; i < m_bottleViewModels.Count; ++i)
      {
        m_bottleViewModels[i].Update(pumpValveClusterStatusBO.Status);
      }
    }

    public BottleControlViewModel BottleA
    {
      get
      {
        return m_bottleViewModels[0];
      }
    }

    public BottleControlViewModel BottleB
    {
      get
      {
        return m_bottleViewModels[1];
      }
    }

    public BottleControlViewModel BottleC
    {
      get
      {
        return m_bottleViewModels[2];
      }
    }

    public BottleControlViewModel BottleD
    {
      get
      {
        return m_bottleViewModels[3];
      }
    }

    private readonly List<BottleControlViewModel> m_bottleViewModels = new List<BottleControlViewModel>();
  }
}
