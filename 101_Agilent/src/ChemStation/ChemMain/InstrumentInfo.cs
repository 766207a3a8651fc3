/*
 * Exposes the instrument's name, enabled state and connection state as bindable properties, each
 * read on demand from command-processor variables through one lazily built non-blocking proxy.
 * Once the core reports full readiness, a link on the system status variable turns its changes
 * into IsConnected notifications, and Name is announced as changed so bound views re-read it.
 */
using System;
using System.Globalization;
using System.ComponentModel;
using System.Collections.Generic;
using Agilent.ChemStation.UI.NavigationTable;
using Agilent.ChemStation.Util;
using Agilent.ChemStation.hpcoreApi;
using Agilent.ChemStation.Util.CpProxyLib;
using Agilent.ChemStation.Util.BspProxyLib;

namespace Agilent.ChemStation.ChemMain
{
    class InstrumentInfo: InfoBase, INotifyPropertyChanged
    {
        private BspProxy bspProxy;
        private ICpProxy cpProxy;
        private PropertyChangedEventHandler propertyChanged;
        /// <summary>
        /// Registration waits for CpFullReadyEvent, so no IsConnected notifications arrive before
        /// it fires; each time it fires, another link is added.
        /// </summary>
        public InstrumentInfo()
        {
            HPCore.CpFullReadyEvent += delegate
            {
                BspLink link = new BspLink("CP:GUISystemStatus$");
                link.MySubjectChanged += delegate
                {
                    OnPropertyChanged("IsConnected");
                };
                BspProxy.AddLink(link);
                OnPropertyChanged("Name");
            };
        }
        private BspProxy BspProxy
        {
            get
            {
                if (bspProxy == null)
                    bspProxy = new BspProxy(HPCore.hCpMain);
                return bspProxy;
            }
        }

        /// <summary>
        /// Built on first use by wrapping the main command-processor proxy; the three property
        /// getters share this instance.
        /// </summary>
        private ICpProxy CPProxy
        {
            get
            {
                if (cpProxy == null)
                    cpProxy = new NonBlockingCPProxy((ICpProxy)HpCore.getInstance().MainCpProxy());
                return cpProxy;
            }
        }


        public string Name
        {
            get
            {
                string str = string.Empty;
                CPProxy.GetVarString("_INSTNAME$", ref str);
                return str; ;
            }
        }

        /// <summary>
        /// True when _OFFLINE reads as zero; any non-zero value, such as 1, gives false.
        /// </summary>
        public bool Enabled
        {
            get
            {
                bool res = false;
                double d = 0;
                CPProxy.GetVarNumber("_OFFLINE", ref d);
                res = !Convert.ToBoolean(d, CultureInfo.InvariantCulture);
                return res;
            }
        }

        /// <summary>
        /// Parses the text before the first '|' of GUISystemStatus$: "3|Ready" gives 3 and so true,
        /// while an empty or non-numeric field leaves value at 0 and gives false.
        /// </summary>
        public bool IsConnected
        {
            get
            {
                int value = 0;

                string str = string.Empty;
                CPProxy.GetVarString("GUISystemStatus$", ref str);
                String[] tmp = str.Split('|');
                if (tmp.Length > 0)
                    int.TryParse(tmp[0], out value);

                return value > 0;
            }

        }
		public event PropertyChangedEventHandler PropertyChanged
		{
			add
			{
				this.propertyChanged = (PropertyChangedEventHandler)System.Delegate.Combine(this.propertyChanged, value);
			}
			remove
			{
				this.propertyChanged = (PropertyChangedEventHandler)System.Delegate.Remove(this.propertyChanged, value);
			}
		}
        private void OnPropertyChanged(string p)
        {
            if (propertyChanged != null) propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(p));
        }
	}
}
