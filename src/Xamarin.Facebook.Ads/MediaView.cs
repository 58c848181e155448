/*
 * Wraps a Java com.facebook.ads.MediaView and exposes its listener as C# events. SetListener looks
 * up the Java setListener method once, caches its ID and calls it with the listener's handle.
 * Every event shares one Implementor through a single weak reference. The first handler added to
 * any event creates that Implementor and passes it to SetListener, and later handlers join it.
 * When a removal leaves the Implementor empty, SetListener(null) runs and the reference is
 * dropped.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Xamarin.Facebook.Ads {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.ads']/class[@name='MediaView']"
	[global::Android.Runtime.Register ("com/facebook/ads/MediaView", DoNotGenerateAcw=true)]
	public partial class MediaView : global::Java.Lang.Object {

		/// <summary>
		/// Describes the Java class for JNI lookups and is shared by all instances, like the cached
		/// method ID below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/facebook/ads/MediaView", typeof (MediaView));

		/// <summary>
		/// Handle of the declared Java MediaView class, not of the object's runtime class;
		/// setListener is looked up on it.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer tells the base whether to take over the given
		/// reference.
		/// </summary>
		protected MediaView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// ID of the setListener method, zero until the first call looks it up; being static, one
		/// lookup serves every MediaView.
		/// </summary>
		static IntPtr id_setListener_Lcom_facebook_ads_MediaViewListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.ads']/class[@name='MediaView']/method[@name='setListener' and count(parameter)=1 and parameter[1][@type='com.facebook.ads.MediaViewListener']]"
		[Register ("setListener", "(Lcom/facebook/ads/MediaViewListener;)V", "")]
		public unsafe void SetListener (global::Xamarin.Facebook.Ads.IMediaViewListener p0)
		{
			// The check is not locked, so two threads can both do the lookup and store its result.
			if (id_setListener_Lcom_facebook_ads_MediaViewListener_ == IntPtr.Zero)
				id_setListener_Lcom_facebook_ads_MediaViewListener_ = JNIEnv.GetMethodID (class_ref, "setListener", "(Lcom/facebook/ads/MediaViewListener;)V");
			// A single stack-allocated JValue carries the one argument, so the call needs no heap
			// buffer.
			JValue* __args = stackalloc JValue [1];
			// A null listener goes to Java as a zero handle. A listener that does not derive from
			// Java.Lang.Object fails this cast with InvalidCastException.
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_setListener_Lcom_facebook_ads_MediaViewListener_, __args);
		}

		#region "Event implementation for Xamarin.Facebook.Ads.IMediaViewListener"

		/// <summary>
		/// The one Implementor behind all eight events, held weakly. If it has been collected, the
		/// next add makes and registers a new one, and a remove does nothing.
		/// </summary>
		WeakReference weak_implementor_SetListener;

		/// <summary>
		/// Factory handed to EventHelper, called when no live Implementor exists.
		/// </summary>
		global::Xamarin.Facebook.Ads.IMediaViewListenerImplementor __CreateIMediaViewListenerImplementor ()
		{
			return new global::Xamarin.Facebook.Ads.IMediaViewListenerImplementor (this);
		}

		/// <summary>
		/// Example: adding a Complete handler first creates the Implementor and calls SetListener
		/// with it. A Pause handler added later reuses it without another SetListener call.
		/// </summary>
		public event EventHandler<global::Xamarin.Facebook.Ads.CompleteEventArgs> Complete {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Xamarin.Facebook.Ads.IMediaViewListener, global::Xamarin.Facebook.Ads.IMediaViewListenerImplementor>(
						ref weak_implementor_SetListener,
						__CreateIMediaViewListenerImplementor,
						SetListener,
						__h => __h.OnCompleteHandler += value);
			}
			remove {
				// Drops the handler from the shared Implementor. Only when __IsEmpty then reports
				// it empty is SetListener(null) called and the weak reference cleared.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Xamarin.Facebook.Ads.IMediaViewListener, global::Xamarin.Facebook.Ads.IMediaViewListenerImplementor>(
						ref weak_implementor_SetListener,
						global::Xamarin.Facebook.Ads.IMediaViewListenerImplementor.__IsEmpty,
						__v => SetListener (null),
						__h => __h.OnCompleteHandler -= value);
			}
		}

		/// <summary>
		/// Uses the same shared Implementor as Complete; only the handler field on it differs.
		/// </summary>
		public event EventHandler<global::Xamarin.Facebook.Ads.EnterFullscreenEventArgs> EnterFullscreen {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Xamarin.Facebook.Ads.IMediaViewListener, global::Xamarin.Facebook.Ads.IMediaViewListenerImplementor>(
						ref weak_implementor_SetListener,
						__CreateIMediaViewListenerImplementor,
						SetListener,
						__h => __h.OnEnterFullscreenHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Xamarin.Facebook.Ads.IMediaViewListener, global::Xamarin.Facebook.Ads.IMediaViewListenerImplementor>(
						ref weak_implementor_SetListener,
						global::Xamarin.Facebook.Ads.IMediaViewListenerImplementor.__IsEmpty,
						__v => SetListener (null),
						__h => __h.OnEnterFullscreenHandler -= value);
			}
		}

		/// <summary>
		/// Adding here before any other event also registers the listener with Java.
		/// </summary>
		public event EventHandler<global::Xamarin.Facebook.Ads.ExitFullscreenEventArgs> ExitFullscreen {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Xamarin.Facebook.Ads.IMediaViewListener, global::Xamarin.Facebook.Ads.IMediaViewListenerImplementor>(
						ref weak_implementor_SetListener,
						__CreateIMediaViewListenerImplementor,
						SetListener,
						__h => __h.OnExitFullscreenHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Xamarin.Facebook.Ads.IMediaViewListener, global::Xamarin.Facebook.Ads.IMediaViewListenerImplementor>(
						ref weak_implementor_SetListener,
						global::Xamarin.Facebook.Ads.IMediaViewListenerImplementor.__IsEmpty,
						__v => SetListener (null),
						__h => __h.OnExitFullscreenHandler -= value);
			}
		}

		/// <summary>
		/// Removing the last handler of this event unregisters the listener only if the Implementor
		/// is then empty.
		/// </summary>
		public event EventHandler<global::Xamarin.Facebook.Ads.FullscreenBackgroundEventArgs> FullscreenBackground {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Xamarin.Facebook.Ads.IMediaViewListener, global::Xamarin.Facebook.Ads.IMediaViewListenerImplementor>(
						ref weak_implementor_SetListener,
						__CreateIMediaViewListenerImplementor,
						SetListener,
						__h => __h.OnFullscreenBackgroundHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Xamarin.Facebook.Ads.IMediaViewListener, global::Xamarin.Facebook.Ads.IMediaViewListenerImplementor>(
						ref weak_implementor_SetListener,
						global::Xamarin.Facebook.Ads.IMediaViewListenerImplementor.__IsEmpty,
						__v => SetListener (null),
						__h => __h.OnFullscreenBackgroundHandler -= value);
			}
		}

		/// <summary>
		/// Shares the Implementor, so adding here after another event makes no further call to
		/// Java.
		/// </summary>
		public event EventHandler<global::Xamarin.Facebook.Ads.FullscreenForegroundEventArgs> FullscreenForeground {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Xamarin.Facebook.Ads.IMediaViewListener, global::Xamarin.Facebook.Ads.IMediaViewListenerImplementor>(
						ref weak_implementor_SetListener,
						__CreateIMediaViewListenerImplementor,
						SetListener,
						__h => __h.OnFullscreenForegroundHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Xamarin.Facebook.Ads.IMediaViewListener, global::Xamarin.Facebook.Ads.IMediaViewListenerImplementor>(
						ref weak_implementor_SetListener,
						global::Xamarin.Facebook.Ads.IMediaViewListenerImplementor.__IsEmpty,
						__v => SetListener (null),
						__h => __h.OnFullscreenForegroundHandler -= value);
			}
		}

		/// <summary>
		/// Same add and remove path as the other events, on the Pause handler field.
		/// </summary>
		public event EventHandler<global::Xamarin.Facebook.Ads.PauseEventArgs> Pause {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Xamarin.Facebook.Ads.IMediaViewListener, global::Xamarin.Facebook.Ads.IMediaViewListenerImplementor>(
						ref weak_implementor_SetListener,
						__CreateIMediaViewListenerImplementor,
						SetListener,
						__h => __h.OnPauseHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Xamarin.Facebook.Ads.IMediaViewListener, global::Xamarin.Facebook.Ads.IMediaViewListenerImplementor>(
						ref weak_implementor_SetListener,
						global::Xamarin.Facebook.Ads.IMediaViewListenerImplementor.__IsEmpty,
						__v => SetListener (null),
						__h => __h.OnPauseHandler -= value);
			}
		}

		/// <summary>
		/// A handler added here after SetListener(null) has run gets a new Implementor, which is
		/// registered again.
		/// </summary>
		public event EventHandler<global::Xamarin.Facebook.Ads.PlayEventArgs> Play {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Xamarin.Facebook.Ads.IMediaViewListener, global::Xamarin.Facebook.Ads.IMediaViewListenerImplementor>(
						ref weak_implementor_SetListener,
						__CreateIMediaViewListenerImplementor,
						SetListener,
						__h => __h.OnPlayHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Xamarin.Facebook.Ads.IMediaViewListener, global::Xamarin.Facebook.Ads.IMediaViewListenerImplementor>(
						ref weak_implementor_SetListener,
						global::Xamarin.Facebook.Ads.IMediaViewListenerImplementor.__IsEmpty,
						__v => SetListener (null),
						__h => __h.OnPlayHandler -= value);
			}
		}

		/// <summary>
		/// The last of the events that share weak_implementor_SetListener.
		/// </summary>
		public event EventHandler<global::Xamarin.Facebook.Ads.VolumeChangeEventArgs> VolumeChange {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Xamarin.Facebook.Ads.IMediaViewListener, global::Xamarin.Facebook.Ads.IMediaViewListenerImplementor>(
						ref weak_implementor_SetListener,
						__CreateIMediaViewListenerImplementor,
						SetListener,
						__h => __h.OnVolumeChangeHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Xamarin.Facebook.Ads.IMediaViewListener, global::Xamarin.Facebook.Ads.IMediaViewListenerImplementor>(
						ref weak_implementor_SetListener,
						global::Xamarin.Facebook.Ads.IMediaViewListenerImplementor.__IsEmpty,
						__v => SetListener (null),
						__h => __h.OnVolumeChangeHandler -= value);
			}
		}

		#endregion
	}
}
