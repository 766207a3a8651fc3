/*
 * Binds a post-time mode choice and a numeric post-time value to a PostTimeParams object; the
 * constructor wires every binding once, and SetData later supplies the object to edit.
 */
using System.Windows.Forms;
using Agilent.LCDrivers.RapidControl.UIControls;
using Agilent.NonLCDrivers.Elsd.BusinessObjects;
using Infragistics.Win.Misc;

namespace Agilent.NonLCDrivers.RapidControl.Elsd
{
  public partial class PostTimeUserCtrl : CommonBaseControl
  {
    private readonly BindingSource m_bindingSourcePosttime;

    public PostTimeUserCtrl()
    {
      // Must run first, since the controls bound below are created here.
      InitializeComponent();

      m_bindingSourcePosttime = CreateBindingSource(typeof (PostTimeParams));

      ultraOptionSetPostTimeMode.DataSource = ElsdMethod.GetPostTimeModeEnumStringList();
      ultraOptionSetPostTimeMode.DisplayMember = "DisplayText";
      ultraOptionSetPostTimeMode.ValueMember = "Value";

      ultraOptionSetPostTimeMode.DataBindings.Add(new Binding("Value", m_bindingSourcePosttime, "PostTimeMode", true, DataSourceUpdateMode.OnPropertyChanged));
      // OnPropertyChanged writes each edit back at once rather than on validation.
      ultraNumericEditorPosttime.DataBindings.Add(new Binding("Value", m_bindingSourcePosttime, "PostTimeValue", true, DataSourceUpdateMode.OnPropertyChanged));
      // One-way binding: the editor's Enabled state follows PostTimeValueSpecified but never
      // writes back to it.
      ultraNumericEditorPosttime.DataBindings.Add(new Binding("Enabled", m_bindingSourcePosttime, "PostTimeValueSpecified", true, DataSourceUpdateMode.Never));
    }

    public void SetData(PostTimeParams data)
    {
      // Swapping the data source rebinds all three bindings to the new object.
      m_bindingSourcePosttime.DataSource = data;
    }
  }
}
