/*
 * Serves as the base for each part of a column tag tree. Each part keeps a reference to the root
 * ColumnTags and an optional default part, and takes its configuration from the root. A part built
 * with a null root treats itself as the root. A part built without default data reports that it
 * holds infrastructure data.
 */
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.ColumnComp.BusinessObjects
{
   public abstract class ColumnTagsPart : ConfigDependentBusinessObject, IColumnTagsPart
   {
      #region Fields
      private readonly ColumnTagsPart m_default;
      private readonly ColumnTags m_root;
      #endregion
      /// <summary>
      /// Instantiate root part
      /// </summary>
      protected ColumnTagsPart(ColumnTags root)
      {
         m_root = root;
         m_default = null;
      }
      /// <summary>
      /// Instantiate default part
      /// </summary>
      protected ColumnTagsPart(ColumnTags root, ColumnTagsPart defaultData)
      {
         m_root = root;
         m_default = defaultData;
      }

      protected override IConfiguration GetConfiguration()
      {
         // Every part shares the root's configuration, so the root must have its configuration
         // before any part asks for it.
         return Root.Configuration;
      }

      public ColumnTagsPart Default
      {
         get { return m_default; }
      }

      public ColumnTags Root
      {
         get
         {
            // A null root means this part is the root itself; the cast throws InvalidCastException
            // if a part of another type was created with a null root.
            if (m_root == null)
               return (ColumnTags) this;
            else
               return m_root;
         }
      }


      protected bool ContainsInfrastructureData
      {
         get { return m_default == null; }
      }

      IColumnTagsPart IColumnTagsPart.Default
      {
         get { return Default; }
      }

      IColumnTags IColumnTagsPart.Root
      {
         get { return Root; }
      }

      IBusinessObject IBusinessObjectWithDefault.Default
      {
         get { return  Default; }
      }
   }
}
