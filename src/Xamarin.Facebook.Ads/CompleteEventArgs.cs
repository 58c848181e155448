/*
 * Event data carrying the MediaView passed by a completion callback, possibly null.
 */
using System;

namespace Xamarin.Facebook.Ads
{
	public class CompleteEventArgs : global::System.EventArgs
	{
		public CompleteEventArgs (MediaView? p0)
		{
			this.p0 = p0;
		}

		MediaView? p0;
		public MediaView? P0 {
			get { return p0; }
		}
	}
}
