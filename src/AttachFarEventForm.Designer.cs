using System.ComponentModel;
using System.Windows.Forms;
namespace AttachFarEvent
{
	partial class AttachFarEventForm : Form
	{
		/// <summary>
		/// The button to attach the event.
		/// </summary>
		Button btnAttachEvent ;
		
		/// <summary>
		/// The button to detach the event.
		/// </summary>
		Button btnDetachEvent ;
		
		/// <summary>
		/// The button to open the event form.
		/// </summary>
		Button btnOpenEventForm ;
		
		/// <summary>
		/// Required designer variable.
		/// </summary>
		IContainer components = null ;
		
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose( bool disposing )
		{
			if ( disposing  &&  ( components != null ) )
			{
				components.Dispose( ) ;
			}

			base.Dispose( disposing ) ;
		}
		
		#region Windows Form Designer generated code
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent( )
		{
			this.btnAttachEvent = new System.Windows.Forms.Button( ) ;
			this.btnDetachEvent = new System.Windows.Forms.Button( ) ;
			this.btnOpenEventForm = new System.Windows.Forms.Button( ) ;
			this.SuspendLayout( ) ;
			// 
			// btnAttachEvent
			// 
			this.btnAttachEvent.Location = new System.Drawing.Point( 32 , 220 ) ;
			this.btnAttachEvent.Name = "btnAttachEvent" ;
			this.btnAttachEvent.Size = new System.Drawing.Size( 139 , 94 ) ;
			this.btnAttachEvent.TabIndex = 0 ;
			this.btnAttachEvent.Text = "AttachEvent" ;
			this.btnAttachEvent.UseVisualStyleBackColor = true ;
			this.btnAttachEvent.Click += new System.EventHandler( this.btnAttachEvent_Click ) ;
			// 
			// btnDetachEvent
			// 
			this.btnDetachEvent.Location = new System.Drawing.Point( 32 , 382 ) ;
			this.btnDetachEvent.Name = "btnDetachEvent" ;
			this.btnDetachEvent.Size = new System.Drawing.Size( 139 , 94 ) ;
			this.btnDetachEvent.TabIndex = 1 ;
			this.btnDetachEvent.Text = "DetachEvent" ;
			this.btnDetachEvent.UseVisualStyleBackColor = true ;
			this.btnDetachEvent.Click += new System.EventHandler( this.btnDetachEvent_Click ) ;
			// 
			// btnOpenEventForm
			// 
			this.btnOpenEventForm.Location = new System.Drawing.Point( 32 , 52 ) ;
			this.btnOpenEventForm.Name = "btnOpenEventForm" ;
			this.btnOpenEventForm.Size = new System.Drawing.Size( 139 , 94 ) ;
			this.btnOpenEventForm.TabIndex = 3 ;
			this.btnOpenEventForm.Text = "OpenEventForm" ;
			this.btnOpenEventForm.UseVisualStyleBackColor = true ;
			this.btnOpenEventForm.Click += new System.EventHandler( this.btnOpenEventForm_Click ) ;
			// 
			// AttachFarEventForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF( 6F , 13F ) ;
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font ;
			this.ClientSize = new System.Drawing.Size( 204 , 509 ) ;
			this.Controls.Add( this.btnOpenEventForm ) ;
			this.Controls.Add( this.btnDetachEvent ) ;
			this.Controls.Add( this.btnAttachEvent ) ;
			this.Name = "AttachFarEventForm" ;
			this.Text = "MainForm" ;
			this.ResumeLayout( false ) ;
		}
		#endregion
	}
}
