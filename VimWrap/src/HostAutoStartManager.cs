/*
 * Wraps a host's auto-start manager reference and sends its power-on, power-off and reconfigure
 * operations to the service, naming the stored reference as target on each request. Each operation
 * offers a blocking call, a Begin/End pair in which End takes the IAsyncResult from the matching
 * Begin, and Async overloads whose results are not returned here. The config property fetches the
 * current settings from the service on each read, and ReconfigureAutostart takes a settings object
 * of that same type.
 */
using System;

namespace VimWrap
{
	public class HostAutoStartManager : ManagedObject
	{
      public HostAutoStartManager( ManagedObjectReference moRef, VimServiceEx service )
         : base( moRef, service ) {}
      /// <summary>
      /// Returns null if the shared factory produces a different wrapper type for this reference,
      /// so callers must check before use.
      /// </summary>
      public static new HostAutoStartManager Create( ManagedObjectReference moRef, VimServiceEx service )
      { return ( ManagedObject.Create( moRef, service ) as HostAutoStartManager ); }
      public static new HostAutoStartManager[] Create( ManagedObjectReference[] moRefs, VimServiceEx service )
      { return ( ManagedObject.Create( moRefs, service ) as HostAutoStartManager[] ); }

		public void AutoStartPowerOff()
		{
			Service.AutoStartPowerOff( this.MoRef );
		}

		public IAsyncResult BeginAutoStartPowerOff( AsyncCallback callback, object asyncState )
		{
         return Service.BeginAutoStartPowerOff( this.MoRef, callback, asyncState );
		}

		public void EndAutoStartPowerOff( IAsyncResult asyncResult )
		{
			Service.EndAutoStartPowerOff( asyncResult );
		}

		public void AutoStartPowerOffAsync()
		{
			Service.AutoStartPowerOffAsync( this.MoRef );
		}

		public void AutoStartPowerOffAsync( object userState )
		{
			Service.AutoStartPowerOffAsync( this.MoRef, userState );
		}

		public void AutoStartPowerOn()
		{
			Service.AutoStartPowerOn( this.MoRef );
		}

		public IAsyncResult BeginAutoStartPowerOn( AsyncCallback callback, object asyncState )
		{
         return Service.BeginAutoStartPowerOn( this.MoRef, callback, asyncState );
		}

		public void EndAutoStartPowerOn( IAsyncResult asyncResult )
		{
			Service.EndAutoStartPowerOn( asyncResult );
		}

		public void AutoStartPowerOnAsync()
		{
			Service.AutoStartPowerOnAsync( this.MoRef );
		}

		public void AutoStartPowerOnAsync( object userState )
		{
			Service.AutoStartPowerOnAsync( this.MoRef, userState );
		}

		public void ReconfigureAutostart( HostAutoStartManagerConfig spec )
		{
			// The spec is passed through untouched; reading config after a reconfigure asks the
			// service again rather than reflecting spec locally.
			Service.ReconfigureAutostart( this.MoRef, spec );
		}

		public IAsyncResult BeginReconfigureAutostart( HostAutoStartManagerConfig spec, AsyncCallback callback, object asyncState )
		{
         return Service.BeginReconfigureAutostart( this.MoRef, spec, callback, asyncState );
		}

		public void EndReconfigureAutostart( IAsyncResult asyncResult )
		{
			Service.EndReconfigureAutostart( asyncResult );
		}

		public void ReconfigureAutostartAsync( HostAutoStartManagerConfig spec )
		{
			Service.ReconfigureAutostartAsync( this.MoRef, spec );
		}

		public void ReconfigureAutostartAsync( HostAutoStartManagerConfig spec, object userState )
		{
			Service.ReconfigureAutostartAsync( this.MoRef, spec, userState );
		}

		public HostAutoStartManagerConfig config
		{
			get 
			{
				object obj = Service.GetProperty( "config", this.MoRef );
				// The cast throws InvalidCastException for any other reply type, while a null
				// reply comes back as null.
				return ((HostAutoStartManagerConfig)obj);
			}
		}
	}
}
