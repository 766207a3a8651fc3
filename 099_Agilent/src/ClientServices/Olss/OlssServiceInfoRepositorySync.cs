/*
 * Composite sync that runs a list of child syncs, such as the Ecm and license-server syncs, in one
 * call. Callers fill Syncs before calling Synchronize. Nothing runs while the Olss API reports no
 * connection.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Agilent.ClientServices.Olss
{
    public class OlssServiceInfoRepositorySync : IRepositorySync
    {
        private readonly IOlssApi olssApi;
        private readonly IServiceInfoRepository repository;
        private ICollection<IRepositorySync> syncs;

        public OlssServiceInfoRepositorySync(IOlssApi olssApi, IServiceInfoRepository repository)
        {
            if (olssApi == null)
            {
                throw new ArgumentNullException("olssApi");
            }

            if (repository == null)
            {
                throw new ArgumentNullException("repository");
            }

            this.olssApi = olssApi;
            this.repository = repository;
        }

        public ICollection<IRepositorySync> Syncs
        {
            get
            {
                // The collection is created lazily, so the getter never returns null, even after
                // null was assigned through the setter.
                if (syncs == null)
                {
                    syncs = new Collection<IRepositorySync>();
                }

                return syncs;
            }
			set
			{
				syncs = value;
			}
        }

        #region IRepositorySync Members

        public void Synchronize()
        {
            // Children run in collection order; an exception a child does not catch itself stops
            // the loop and propagates to the caller.
            if (olssApi.IsConnected && repository != null)
            {
                foreach (var sync in Syncs)
                {
                    sync.Synchronize();
                }
            }
        }

        #endregion
    }
}
