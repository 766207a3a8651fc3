/*
 * Cache of CacheCommand objects with processing of all commands or one, submission, deletion,
 * export of payload commands, refresh and an emptiness flag.
 */
namespace Agilent.ClientServices
{
    using System.ComponentModel;
    using System.Security;

    public interface ICacheService
    {
        bool IsEmpty { get; }

        void Clear();

        void Process();

        void Process(CacheCommand command);

        /// <summary>
        /// BindingList raises ListChanged events, which data-bound controls use to refresh when
        /// commands are added or removed.
        /// </summary>
        BindingList<CacheCommand> Commands { get; }

        void Export(PayloadCacheCommand command, string targetPath);

        void Submit(CacheCommand command);

        void DeleteCommand(CacheCommand command);

        void RefreshCommands();

        void CheckIsEmpty();
    }
}
