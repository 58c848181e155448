/*
 * Event data carrying the MediaView passed when fullscreen is exited, possibly null.
 */
using System;

namespace Xamarin.Facebook.Ads
{
	public class ExitFullscreenEventArgs : global::System.EventArgs
	{
		public ExitFullscreenEventArgs (MediaView? p0)
		{
			this.p0 = p0;
		}

		MediaView? p0;
		public MediaView? P0 {
			get { return p0; }
		}
	}
}
