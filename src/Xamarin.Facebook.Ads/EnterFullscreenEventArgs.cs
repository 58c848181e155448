/*
 * Event data carrying the MediaView passed when fullscreen is entered, possibly null.
 */
using System;

namespace Xamarin.Facebook.Ads
{
	public class EnterFullscreenEventArgs : global::System.EventArgs
	{
		public EnterFullscreenEventArgs (MediaView? p0)
		{
			this.p0 = p0;
		}

		MediaView? p0;
		public MediaView? P0 {
			get { return p0; }
		}
	}
}
