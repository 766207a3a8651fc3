using System.Collections.Generic;
using System.ComponentModel;

#pragma warning disable 1591


namespace Agilent.DriverBase.DriverLibrary
{
#if REPEATS_OF_009 // built from 009's own files
	public interface IEnhancedBindingList : IBindingList
	{
		/// <summary>
		/// AfterListChanged is an extra event alongside ListChanged, meant to let handlers run
		/// after ordinary ListChanged subscribers.
		/// </summary>
		event ListChangedEventHandler AfterListChanged;
	}
#endif

	public interface IReadOnlyBindingList<T> : IEnhancedBindingList, IList<T>
	{
		/// <summary>
		/// Count is redeclared because IBindingList, through ICollection, and IList&lt;T&gt; both
		/// define Count; this hides both so calls are not ambiguous.
		/// </summary>
		new int Count { get; }

		/// <summary>
		/// The indexer is redeclared for the same reason: IList and IList&lt;T&gt; both define one.
		/// </summary>
		new T this[int index] { get; }
	}

#if REPEATS_OF_009 // built from 009's own files
	public interface IReadWriteLock
	{
		void EnterReaderLock();

		void EnterWriterLock();

		void ExitReaderLock();

		void ExitWriterLock();
	}

	public interface ISchemaResolutionEngine
	{
		/// <summary>
		/// Resolve returns the resolved XML through an out parameter and leaves the source string
		/// unchanged.
		/// </summary>
		void Resolve(string sourceXml, out string resolvedXml);

		/// <summary>
		/// The caller supplies the list, and Check adds inconsistency descriptions to it.
		/// </summary>
		SchemaResolutionCheckEnum Check(string sourceXml, List<string> inconsistencies);
	}

	public enum SchemaResolutionCheckEnum
	{
		Consistent,
		Resolvable,
		NotResolvable,
	}
#endif
}
