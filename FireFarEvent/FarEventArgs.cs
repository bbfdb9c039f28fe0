/*
 * Carries the integer array that a raised event passes to its handlers.
 */
using System;

namespace FireFarEvent
{
	public class FarEventArgs : EventArgs
	{
		public int[ ] SomeInfo { get ; set ; }
	}
}
