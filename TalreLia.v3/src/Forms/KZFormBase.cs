#nullable disable
using System;
using System.ComponentModel;
using ComponentFactory.Krypton.Toolkit;

namespace TelreRo.Common.Forms
{
	/// <summary>
	/// Base form for the application's Krypton forms.
	/// </summary>
	public class KZFormBase : KryptonForm
	{
		private IContainer components;

		public KZFormBase()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			Shown += KZFormBase_Shown;
		}

		private void KZFormBase_Shown(object sender, EventArgs e)
		{
            // Once the form is first shown, request a repaint with a layout pass so the Krypton
            // palette drawing matches the form's final size.
            PerformNeedPaint(true);      
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Child components are released only on explicit disposal, not from the finalizer.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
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
