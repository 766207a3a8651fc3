/*
 * Represents a single column tag as a tag state plus a nested content object, and OnCopyFrom
 * copies the two together. Each constructor creates the content and hands it to
 * RegisterNestedObject. The state starts as NotPresent, even when default data is supplied. The
 * serializer hooks throw NotSupportedException, so values arrive only through the State setter,
 * the Content object or OnCopyFrom.
 */
using System;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.ColumnComp.BusinessObjects
{
   [Serializable()]
   public sealed class ColumnTag : ColumnTagsPart, IColumnTag
   {
      private ColumnTagStateEnum stateField;
      private ColumnTagContentType contentField;

      public ColumnTag(ColumnTags root)
          : base(root)
      {
          this.contentField = new ColumnTagContentType(root);
          RegisterNestedObject(this.contentField);
          this.stateField = ColumnTagStateEnum.NotPresent;
      }

      public ColumnTag(ColumnTags root, ColumnTag defaultData)
          : base(root, defaultData)
      {
          // The content's default is the default tag's content, so the content pair mirrors the
          // tag and default pair.
          this.contentField = new ColumnTagContentType(root, defaultData.Content);
          RegisterNestedObject(this.contentField);
          this.stateField = ColumnTagStateEnum.NotPresent;
      }
       
      public ColumnTagStateEnum State
      {
           get 
           {
               return this.stateField;
           }
           set 
           {
              if (!this.stateField.Equals(value))
              {
                  this.stateField = value;
                  this.OnPropertyChanged("State");
              }
           }
       }

       public ColumnTagContentType Content
      {
         get
         {
            return this.contentField;
         }
      }

       IColumnTagContent IColumnTag.Content
      {
         get
         {
            return Content;
         }
      }

      /// <summary>
      /// True only for Inserted; any other state, including the initial NotPresent, gives false.
      /// </summary>
      public bool ContentSpecified
      {
         get
         {
             return this.State == ColumnTagStateEnum.Inserted;
         }
      }


      #region methods
      protected override object CreateSerializerObject()
      {
          throw new System.NotSupportedException();
      }
      protected override void OnCopyFrom(Agilent.DriverBase.DriverBaseBO.IBusinessObject src)
      {
          base.OnCopyFrom(src);
          ColumnTag srcColumnTag = (ColumnTag)src;
          
          // State is assigned through its property, so the State notification fires only when the
          // value actually differs; the content is then copied through its own OnCopyFrom.
          State = srcColumnTag.State;
          this.Content.CopyFrom(srcColumnTag.Content);
      }

      protected override void OnCopyFromSerializer(object serObj)
      {
          throw new System.NotSupportedException();
      }

      protected override void OnCopyToSerializer(object serObj)
      {
          throw new System.NotSupportedException();
       }


      #endregion methods
   
   
   }
}
