/*
 * Starts the application by running an AttachFarEventForm, with Main marked as a single-threaded
 * apartment.
 */
using System;
using System.Windows.Forms;

namespace AttachFarEvent
{
	static class Program
	{
		[STAThread]
		static void Main( )
		{
			Application.Run( new AttachFarEventForm( ) ) ;
		}
	}
}
