/*
 * Event data for a volume change: the MediaView from the callback, possibly null, plus the float
 * argument passed with it as P1.
 */
using System;

namespace Xamarin.Facebook.Ads
{
	public class VolumeChangeEventArgs : global::System.EventArgs
	{
		public VolumeChangeEventArgs (MediaView? p0, float p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		MediaView? p0;
		public MediaView? P0 {
			get { return p0; }
		}

		float p1;
		public float P1 {
			get { return p1; }
		}
	}
}
