using System;
using System.Reflection.Emit;
using System.Text;
using System.Windows.Forms;
using System.Reflection;

namespace AttachFarEvent
{
	public partial class AttachFarEventForm : Form
	{
		Assembly assembly = null ;
		Form fireEventForm = null ;
		EventInfo farEventEventInfo = null ;
		Delegate farEventDelegate = null ;

		public AttachFarEventForm( )
		{
			InitializeComponent( ) ;
		}

		void btnAttachEvent_Click( object sender , EventArgs e )
		{
			#region Validation

			if ( assembly == null  ||  fireEventForm == null )
			{
				MessageBox.Show( "Please click the first button to load the fire event form." ) ;

				return ;
            }

			#endregion Validation

			Type type = fireEventForm.GetType( ) ;   
			farEventEventInfo = type.GetEvent( "SomeEvent" ) ;

			EventHandler handler = new EventHandler( farEventHandler ) ;
			MethodInfo info = handler.Method ;
            // The event's handler type uses FarEventArgs, which is only known after loading, so
            // the bridge's signature must be built from the loaded type. CreateDelegate fails
            // unless, past this form it is closed over, it matches the event's delegate exactly.
            // Owning the method on this form lets it call the private farEventHandler.
            DynamicMethod method = new DynamicMethod
			(
				"BridgeMethodForAttachEvent" , typeof( void ) ,
				new Type[ ] { this.GetType( ) , typeof( object ) , assembly.GetType( "FireFarEvent.FarEventArgs" ) } ,
				this.GetType( )
			) ;

			ILGenerator generator = method.GetILGenerator( ) ;
			generator.Emit( OpCodes.Nop ) ;
			generator.Emit( OpCodes.Ldarg_0 ) ;
			generator.Emit( OpCodes.Ldarg_1 ) ;
			generator.Emit( OpCodes.Ldarg_2 ) ;
			generator.Emit( OpCodes.Call , info ) ;
			generator.Emit( OpCodes.Nop ) ;
			generator.Emit( OpCodes.Ret ) ;

			method.DefineParameter( 2 , ParameterAttributes.In , "sender" ) ;
			method.DefineParameter( 3 , ParameterAttributes.In , "e" ) ;
			// The delegate is kept so detaching passes this same instance; removing any other
			// delegate leaves the subscription in place, so the one kept before goes first.
			if ( farEventDelegate != null )
			{
				farEventEventInfo.RemoveEventHandler( fireEventForm , farEventDelegate ) ;
			}

			farEventDelegate = method.CreateDelegate( farEventEventInfo.EventHandlerType , this ) ;
			farEventEventInfo.AddEventHandler( fireEventForm , farEventDelegate ) ;
        }

		void btnDetachEvent_Click( object sender , EventArgs e )
		{
			#region Validation 

			if ( assembly != null  &&  fireEventForm != null  &&  farEventEventInfo != null )
			{
				farEventEventInfo.RemoveEventHandler( fireEventForm , farEventDelegate ) ;
			}
			else
			{
				MessageBox.Show( "Please click the first button to load the fire event form." ) ;
            }
			
			#endregion Validation 
		}

		void btnOpenEventForm_Click( object sender , EventArgs e )
		{
			// Loaded by name at run time, so this project needs no compile-time reference to
			// FireFarEvent.
			assembly = Assembly.Load( "FireFarEvent" ) ;
			fireEventForm = Activator.CreateInstance( assembly.GetType( "FireFarEvent.MainForm" ) ) as Form ;
			fireEventForm.Show( ) ;
			// Clearing both fields on close makes the attach and detach buttons report that no
			// form is loaded, unless a form opened later is the one in use.
			fireEventForm.Closing += ( object o , System.ComponentModel.CancelEventArgs c ) =>
			{
				if ( o != fireEventForm )
				{
					return ;
				}

				assembly = null ;
				fireEventForm = null ;
			} ;
		}

		void farEventHandler( object sender , EventArgs e )
        {
			// Read through reflection because the property belongs to FarEventArgs, which this
			// project cannot name.
            int[ ] numbers = e.GetType( ).GetProperty( "SomeInfo" ).GetValue( e , null ) as int[ ] ;
            StringBuilder builder = new StringBuilder( ) ;
            
            for ( int i = 0 ; i < numbers.Length ; i++ )
            {
                builder.AppendLine( numbers[ i ].ToString( ) ) ;
            }

            MessageBox.Show( builder.ToString( ) ) ;
        }
	}
}
