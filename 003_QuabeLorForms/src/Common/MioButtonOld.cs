using System.Windows.Forms;
using System.Drawing.Design;

namespace QuabeLor.Forms.Common {
	/// <summary>
	/// MioButton Basic Definition
	/// </summary>
  public class MioButtonOld : Button {
	/// <summary>
	/// NÃO USE ESTE MÉTODO OBSOLETO
	/// </summary>

    public MioButtonOld() {
		// Base constructor, which runs before any subclass constructor. It creates the components
		// container that Dispose below releases.
		InitializeComponent();
	}

	#region COMPONENT DESIGNER GENERATED CODE
	/// <summary> 
	/// Required designer variable.
	/// </summary>
	private System.ComponentModel.IContainer components = null;

	/// <summary> 
	/// Clean up any resources being used.
	/// </summary>
	protected override void Dispose( bool disposing )
	{
		if( disposing )
		{
			if(components != null)
			{
				components.Dispose();
			}
		}
		base.Dispose( disposing );
	}


	/// <summary> 
	/// Required method for Designer support - do not modify 
	/// the contents of this method with the code editor.
	/// </summary>
	private void InitializeComponent()
	{
		this.components = new System.ComponentModel.Container();
	}
	#endregion
  }
}
