using System;
using System.ComponentModel;

using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.ColumnCompCluster.BusinessObjects
{
	/// <summary>
	/// Business Object representing ColumnCompCluster.ColumnTagsBO.ColumnTagsType.
	/// </summary>
	public sealed class ColumnTags : ColumnTagsPart, IColumnTags
	{
		private readonly IColumnCompClusterConfig m_Configuration;
		private readonly BindingListWithReadOnlyInterface<ColumnTag, IColumnTag> m_tags = new BindingListWithReadOnlyInterface<ColumnTag, IColumnTag>();

		public ColumnTags( IColumnCompClusterConfig configuration )
			: base( null )
		{
			// The configuration is copied so later changes to the caller's object do not alter the
			// tag layout. Updates arrive only through UpdateConfiguration.
			m_Configuration = CopyConfiguration( configuration );
			// Tags are laid out flat in submodule order, with each submodule contributing
			// NumberOfColumnIdTagsSupported entries. For example, submodules supporting 2, 0 and 2
			// tags give 4 tags, with the third submodule starting at index 2.
			foreach (SubModuleConfigType subModConfger in configuration.SubModules)
			{
				for (int i = 0; i < subModConfger.SupportedCapabilities.NumberOfColumnIdTagsSupported; i++)
				{
					m_tags.Add( new ColumnTag( this ) );
				}
			}
			RegisterNestedObjectList( m_tags );
		}

		public ColumnTags( IColumnCompClusterConfig configuration, ColumnTags defaultData )
			: base( null, defaultData )
		{
			m_Configuration = CopyConfiguration( configuration );
			foreach (SubModuleConfigType subModConfger in configuration.SubModules)
			{
				for (int i = 0; i < subModConfger.SupportedCapabilities.NumberOfColumnIdTagsSupported; i++)
				{
					// Each new tag is paired with the default tag at the same flat index, read
					// from the current count. defaultData must therefore hold at least as many
					// tags as this configuration produces, or the index throws.
					m_tags.Add( new ColumnTag( this, defaultData.Tags[m_tags.Count] ) );
				}
			}
			RegisterNestedObjectList( m_tags );
		}

		static private IColumnCompClusterConfig CopyConfiguration( ILCConfiguration configuration )
		{
			// The copy is created through the global service and then filled from the source. The
			// device capability is copied before the rest of the configuration.
			ColumnCompClusterConfigBO copy = (ColumnCompClusterConfigBO)((IConfigBOService)Services.Service).Create( configuration.ServiceProvider );
			copy.Config.DeviceCapability.CopyFrom( configuration.DeviceCapability );
			copy.Config.CopyFrom( configuration );
			return copy.Config;
		}

		void IColumnTags.UpdateConfiguration( IColumnCompClusterConfig config )
		{
			// This updates the configuration copy in place, but the tag list is not rebuilt. A
			// change in tag counts leaves the list sized for the old configuration.
			m_Configuration.DeviceCapability.CopyFrom( config.DeviceCapability );
			m_Configuration.CopyFrom( config );

			// notify everyone which is listening for latest configuration
			NotifyConfigChange();
		}

		/// <summary>
		/// Gets the tags.
		/// </summary>
		public BindingList<ColumnTag> Tags
		{
			get { return m_tags.InnerList; }
		}

		IReadOnlyBindingList<IColumnTag> IColumnTags.Tags
		{
			get { return m_tags; }
		}

		public void CopyFromColumnComp( Agilent.LCDrivers.ColumnComp.BusinessObjects.IColumnTags source, Int32 sourceConfigIndex )
		{
			Int32 offset = 0;
			var configs = m_Configuration.SubModules;
			// The starting index is the sum of tag counts for all earlier submodules. For example,
			// with counts 2 and 2, sourceConfigIndex 1 starts at offset 2.
			for (int i = 0; i < sourceConfigIndex; ++i)
			{
				offset += configs[i].SupportedCapabilities.NumberOfColumnIdTagsSupported;
			}

			// The left tag fills the first slot when present. If the left tag is absent, the right
			// tag moves down into that first slot.
			if (source.LeftTagSpecified)
			{
				Tags[offset].CopyFromColumnComp( source.LeftTag );
				++offset;
			}

			if (source.RightTagSpecified)
			{
				Tags[offset].CopyFromColumnComp( source.RightTag );
				++offset;
			}
		}

		/// <summary>
		/// This mirrors CopyFromColumnComp, using the same offset and left-then-right order, so a
		/// round trip touches the same slots.
		/// </summary>
		public void CopyToColumnComp( Agilent.LCDrivers.ColumnComp.BusinessObjects.IColumnTags target, Int32 targetConfigIndex )
		{
			Int32 offset = 0;
			var configs = m_Configuration.SubModules;
			for (int i = 0; i < targetConfigIndex; ++i)
			{
				offset += configs[i].SupportedCapabilities.NumberOfColumnIdTagsSupported;
			}

			if (target.LeftTagSpecified)
			{
				Tags[offset].CopyToColumnComp( target.LeftTag );
				++offset;
			}

			if (target.RightTagSpecified)
			{
				Tags[offset].CopyToColumnComp( target.RightTag );
				++offset;
			}
		}

		/// <summary>
		/// Creates a CLR serializer object.
		/// </summary>
		/// <returns>The created object.</returns>
		protected override object CreateSerializerObject()
		{
			throw new System.NotSupportedException();
		}

		/// <summary>
		/// Copies business object data from the provided source.
		/// </summary>
		/// <param name="src">The source object, or <see langword="null"/> if anything is fine. The source is expected to be at most the same type as this instance.</param>
		protected override void OnCopyFrom( IBusinessObject src )
		{
			base.OnCopyFrom( src );
			ColumnTags csrc = (ColumnTags)src;

			// The tags are copied element by element into the existing list, so bound views keep
			// their item instances.
			ListHelper.CopyFrom<ColumnTag>( Tags, csrc.Tags );
		}

		/// <summary>
		/// Copies business object data from the provided source.
		/// </summary>
		/// <param name="serObj">The serializer object.</param>
		protected override void OnCopyFromSerializer( object serObj )
		{
			throw new System.NotSupportedException();
		}

		/// <summary>
		/// Copies business object data to the provided target.
		/// </summary>
		/// <param name="serObj">The serializer object.</param>
		protected override void OnCopyToSerializer( object serObj )
		{
			throw new System.NotSupportedException();
		}

		/// <summary>
		/// Clones current column tags data
		/// </summary>
		/// <returns></returns>
		public ColumnTags CloneCurrentTags()
		{
			// The clone is built from this object's configuration copy and defaults, filled with
			// the current data, and then has its units set up. SetupUnits runs after CopyFrom, so
			// its unit settings override the copied ones.
			ColumnTags result = new ColumnTags( Configuration, Default );
			result.CopyFrom( this );
			result.SetupUnits();

			return result;
		}


		/// <summary>
		/// Configuration information for the domain.
		/// </summary>
		public ColumnCompClusterConfig Configuration
		{
			get { return (ColumnCompClusterConfig)m_Configuration; }
		}

		IColumnCompClusterConfig IColumnTags.Configuration
		{
			get { return Configuration; }
		}

		/// <summary>
		/// Default values for ColumnCompClusterBO.ColumnTagsBO.ColumnTagsType.
		/// </summary>
		[IncludeIntoReport( false )]
		[NoLimitCheck]
		public new ColumnTags Default
		{
			get { return (ColumnTags)base.Default; }
		}

		IColumnTags IColumnTags.Default
		{
			get { return Default; }
		}
	}
}
