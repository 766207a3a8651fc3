/*
 * Base class for syncs that copy service entries from an Olss connection into a service-info
 * repository. The constructor rejects null arguments, so subclasses can use OlssApi and Repository
 * inside Synchronize without checking them. All instances share one static trace source named
 * "Agilent.Openlab".
 */
using System;
using System.Diagnostics;

namespace Agilent.ClientServices.Olss
{
    public abstract class OlssRepositorySyncBase : IRepositorySync
    {

        private static TraceSource traceSource = new TraceSource("Agilent.Openlab");

        private IOlssApi olssApi;
        private IServiceInfoRepository repository;

        protected OlssRepositorySyncBase(IOlssApi olssApi, IServiceInfoRepository repository)
        {
            if (olssApi == null)
            {
                throw new ArgumentNullException("olssApi", "olssApi is null.");
            }

            if (repository == null)
            {
                throw new ArgumentNullException("repository", "repository is null.");
            }

            this.olssApi = olssApi;
            this.repository = repository;
        }

        #region IRepositorySync

        /// <summary>
        /// Each subclass decides which service entry it builds and writes through Repository.
        /// </summary>
        public abstract void Synchronize();

        #endregion

        protected static TraceSource TraceSource
        {
            get { return traceSource; }
        }

        protected IOlssApi OlssApi
        {
            get
            {
                return olssApi;
            }
        }

        protected IServiceInfoRepository Repository
        {
            get
            {
                return repository;
            }
        }
    }
}
