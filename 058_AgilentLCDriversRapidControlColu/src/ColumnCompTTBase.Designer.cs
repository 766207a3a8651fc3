namespace Agilent.LCDrivers.RapidControl.ColumnCompCluster
{
	partial class ColumnCompTTBase
	{
		#region Component Designer generated code

		/// <summary>
		/// Required method for Windows Forms designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ColumnCompTTBase));
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // ColumnCompTTBase
            // 
            resources.ApplyResources(this, "$this");
            this.Name = "ColumnCompTTBase";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

		}

		#endregion
	}
}
