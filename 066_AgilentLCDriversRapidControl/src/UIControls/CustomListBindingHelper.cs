using System.Windows.Forms;

namespace Agilent.LCDrivers.RapidControl.UIControls
{
    public static class CustomListBindingHelper
    {
        //In order to bind circular interdependent classes/lists, had to modify the GetList portion to
        //handle the BindingSource as well.
        public static object GetList(object dataSource, string dataMember)
        {
            // get the list associated with the data source
            object result = ListBindingHelper.GetList(dataSource, dataMember);
            // Nested binding sources are unwrapped one level per call until a list that is not a
            // BindingSource is reached. That list is what gets returned.
            if (result is BindingSource) // if it's a binding source, go deeper to get the complete list
                return GetList((result as BindingSource).DataSource, (result as BindingSource).DataMember);
            // otherwise return the list object
            else
                return result;
        }
    }

}
