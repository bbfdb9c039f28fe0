/*
 * On each click, parses the typed text into whole numbers and, only if every part parses, passes
 * the array to SomeEvent's subscribers.
 */
using System;
using System.Windows.Forms;

namespace FireFarEvent
{
	public partial class MainForm : Form
	{
		public event EventHandler<FarEventArgs> SomeEvent ;

		public MainForm( )
		{
			InitializeComponent( ) ;
		}

		void btnFireEvent_Click( object sender , EventArgs e )
		{
			string[ ] parts = txtNumbers.Text.Split( new char[ ] { ',' , ' ' } , StringSplitOptions.RemoveEmptyEntries ) ;
			int[ ] numbers = new int[ parts.Length ] ;
			// Blank text splits into no parts, so it counts as invalid.
			bool valid = parts.Length > 0 ;

			#region Validation

			for ( int i = 0 ; valid  &&  i < parts.Length ; i++ )
			{
				valid = int.TryParse( parts[ i ] , out numbers[ i ] ) ;
			}

			if ( ! valid )
			{
				MessageBox.Show( "Please enter whole numbers, separated by commas or spaces." ) ;

				return ;
			}

			#endregion Validation

			// With no subscribers the event is null, so nothing is raised.
			if ( SomeEvent != null )
			{
				SomeEvent( this , new FarEventArgs( ) { SomeInfo = numbers } ) ;
			}
		}
	}
}
