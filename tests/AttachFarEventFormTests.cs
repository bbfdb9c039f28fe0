/*
 * Drives an AttachFarEventForm through its buttons and checks which message boxes appear. The
 * constructor gives each test a freshly shown form. Dispose closes every open form, including any
 * far form opened through btnOpenEventForm, so no state carries over between tests. Shown is the
 * core helper: it captures message box text while a click runs.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace AttachFarEvent.Tests
{
	// One class, so that xunit drives the forms one test after another.
	public class AttachFarEventFormTests : IDisposable
	{
		const string LoadFirst = "Please click the first button to load the fire event form." ;

		AttachFarEventForm form = new AttachFarEventForm( ) ;

		public AttachFarEventFormTests( )
		{
			form.Show( ) ;
		}

		public void Dispose( )
		{
			// ToArray copies the list first, because closing forms changes Application.OpenForms.
			foreach ( Form open in Application.OpenForms.Cast<Form>( ).ToArray( ) )
			{
				open.Close( ) ;
			}
		}

		static Button Button( Form owner , string name )
		{
			return ( Button ) owner.Controls[ name ] ;
		}

		// Clicks the button and returns the text of every message box it shows, closing each.
		static string Shown( Button button )
		{
			StringBuilder shown = new StringBuilder( ) ;
			// The Windows Forms timer ticks through the message loop. A modal message box keeps
			// that loop running, so these ticks fire, then read and close the box, while
			// PerformClick is still blocked.
			Timer timer = new Timer( ) { Interval = 50 } ;
			timer.Tick += ( object o , EventArgs e ) =>
			{
				foreach ( Form box in Application.OpenForms.Cast<Form>( ).ToArray( ) )
				{
					// Only forms whose type has a private instance field of this name are treated
					// as message boxes.
					FieldInfo text = box.GetType( ).GetField( "msgbox_text" , BindingFlags.NonPublic | BindingFlags.Instance ) ;

					if ( text != null )
					{
						shown.Append( text.GetValue( box ) ) ;
						box.Close( ) ;
					}
				}
			} ;
			timer.Start( ) ;
			button.PerformClick( ) ;
			timer.Dispose( ) ;

			return shown.ToString( ) ;
		}

		// Opens the far form and enters the numbers into it; returns its FireEvent button.
		Button OpenFarForm( string numbers )
		{
			Button( form , "btnOpenEventForm" ).PerformClick( ) ;
			// The click is expected to have opened exactly one form of this type, and Single
			// throws otherwise.
			Form far = Application.OpenForms.Cast<Form>( ).Single( f => f.GetType( ).FullName == "FireFarEvent.MainForm" ) ;
			far.Controls[ "txtNumbers" ].Text = numbers ;

			return Button( far , "btnFireEvent" ) ;
		}

		[Fact]
		public void StartShowsTheThreeButtons( )
		{
			Assert.Equal( new[ ] { "OpenEventForm" , "AttachEvent" , "DetachEvent" } ,
				new[ ] { "btnOpenEventForm" , "btnAttachEvent" , "btnDetachEvent" }.Select( name => Button( form , name ).Text ) ) ;
		}

		[Fact]
		public void ClosingTheFarFormClearsTheLoadedState( )
		{
			Button fire = OpenFarForm( "1" ) ;
			fire.FindForm( ).Close( ) ;

			Assert.Equal( LoadFirst , Shown( Button( form , "btnAttachEvent" ) ) ) ;
		}

		[Fact]
		public void AttachedEventListsTheNumbersThenDetachStopsIt( )
		{
			Button fire = OpenFarForm( "4, 8 -15" ) ;
			Assert.Equal( "" , Shown( Button( form , "btnAttachEvent" ) ) ) ;

			// "4, 8 -15" splits into 4, 8 and -15, and each is expected on its own line.
			Assert.Equal( "4" + Environment.NewLine + "8" + Environment.NewLine + "-15" + Environment.NewLine , Shown( fire ) ) ;

			Assert.Equal( "" , Shown( Button( form , "btnDetachEvent" ) ) ) ;
			// After detaching, firing must show nothing at all.
			Assert.Equal( "" , Shown( fire ) ) ;
		}

		[Fact]
		public void AttachAndDetachBeforeOpeningAskToLoadFirst( )
		{
			Assert.Equal( LoadFirst , Shown( Button( form , "btnAttachEvent" ) ) ) ;
			Assert.Equal( LoadFirst , Shown( Button( form , "btnDetachEvent" ) ) ) ;
		}

		[Fact]
		public void FireWithTextThatIsNotNumbersRaisesNoEvent( )
		{
			Button fire = OpenFarForm( "4, x" ) ;
			Shown( Button( form , "btnAttachEvent" ) ) ;

			Assert.Equal( "Please enter whole numbers, separated by commas or spaces." , Shown( fire ) ) ;
		}
	}
}
