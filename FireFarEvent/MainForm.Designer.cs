using System.Windows.Forms;
namespace FireFarEvent
{
	partial class MainForm : Form
	{
		/// <summary>
		/// The text box for the numbers to send.
		/// </summary>
		TextBox txtNumbers ;
		
		/// <summary>
		/// The button to fire the event.
		/// </summary>
		Button btnFireEvent ;
		
		#region Windows Form Designer generated code
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent( )
		{
			this.txtNumbers = new System.Windows.Forms.TextBox( ) ;
			this.btnFireEvent = new System.Windows.Forms.Button( ) ;
			this.SuspendLayout( ) ;
			// 
			// txtNumbers
			// 
			this.txtNumbers.Location = new System.Drawing.Point( 32 , 40 ) ;
			this.txtNumbers.Name = "txtNumbers" ;
			this.txtNumbers.Size = new System.Drawing.Size( 240 , 20 ) ;
			this.txtNumbers.TabIndex = 0 ;
			// 
			// btnFireEvent
			// 
			this.btnFireEvent.Location = new System.Drawing.Point( 32 , 80 ) ;
			this.btnFireEvent.Name = "btnFireEvent" ;
			this.btnFireEvent.Size = new System.Drawing.Size( 139 , 94 ) ;
			this.btnFireEvent.TabIndex = 1 ;
			this.btnFireEvent.Text = "FireEvent" ;
			this.btnFireEvent.UseVisualStyleBackColor = true ;
			this.btnFireEvent.Click += new System.EventHandler( this.btnFireEvent_Click ) ;
			// 
			// MainForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF( 6F , 13F ) ;
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font ;
			this.ClientSize = new System.Drawing.Size( 304 , 206 ) ;
			this.Controls.Add( this.btnFireEvent ) ;
			this.Controls.Add( this.txtNumbers ) ;
			this.Name = "MainForm" ;
			this.Text = "FireFarEvent" ;
			this.ResumeLayout( false ) ;
			this.PerformLayout( ) ;
		}
		#endregion
	}
}
