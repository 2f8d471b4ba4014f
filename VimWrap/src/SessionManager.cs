/*
 * Wraps a SessionManager reference on a VimServiceEx connection. Every call forwards its arguments
 * unchanged to the Service method of the same name, and every call except the End forms passes
 * this object first. Service's result comes back as is: UserSession and SessionManagerLocalTicket
 * values get no Create call, unlike the reference-returning wrappers. Each property getter calls
 * GetProperty on every read.
 */
using System;
using System.Web.Services;
using System.Web.Services.Protocols;
namespace VimWrap
{
	/// <summary>
	/// Login, logout, locale and session calls. Property values are cast straight from GetProperty's
	/// value, so a wrong type throws InvalidCastException and null passes through.
	/// </summary>
	public class SessionManager : ManagedObject
	{

		public SessionManager(ManagedObjectReference moRef, VimServiceEx service) : base(moRef, service) {}
		/// <summary>
		/// as yields null if ManagedObject.Create returns an object of another type.
		/// </summary>
		public static new SessionManager Create(ManagedObjectReference moRef, VimServiceEx service)
		{
			return ManagedObject.Create(moRef, service) as SessionManager;
		}
		/// <summary>
		/// Null unless the returned array's runtime type is SessionManager[] or a derived array
		/// type.
		/// </summary>
		public static new SessionManager[] Create(ManagedObjectReference[] moRefs, VimServiceEx service)
		{
			return ManagedObject.Create(moRefs, service) as SessionManager[];
		}

		/// <summary>
		/// userName is forwarded with no null or empty check here.
		/// </summary>
		public SessionManagerLocalTicket AcquireLocalTicket(System.String userName)
		{
			return Service.AcquireLocalTicket(this, userName);
		}
		public System.IAsyncResult BeginAcquireLocalTicket(System.String userName, System.AsyncCallback callback, object asyncState)
		{
			return Service.BeginAcquireLocalTicket(this, userName, callback, asyncState);
		}
		public SessionManagerLocalTicket EndAcquireLocalTicket(System.IAsyncResult asyncResult)
		{
			return Service.EndAcquireLocalTicket(asyncResult);
		}
		public void AcquireLocalTicketAsync(System.String userName)
		{
			Service.AcquireLocalTicketAsync(this, userName);
		}
		public void AcquireLocalTicketAsync(System.String userName, object userState)
		{
			Service.AcquireLocalTicketAsync(this, userName, userState);
		}
		/// <summary>
		/// userName, password and locale go to Service as given; no argument is checked or altered
		/// here, and the UserSession comes back unwrapped.
		/// </summary>
		public UserSession Login(System.String userName, System.String password, System.String locale)
		{
			return Service.Login(this, userName, password, locale);
		}
		public System.IAsyncResult BeginLogin(System.String userName, System.String password, System.String locale, System.AsyncCallback callback, object asyncState)
		{
			return Service.BeginLogin(this, userName, password, locale, callback, asyncState);
		}
		/// <summary>
		/// Pass the IAsyncResult from BeginLogin; the UserSession is returned as Service gives it.
		/// </summary>
		public UserSession EndLogin(System.IAsyncResult asyncResult)
		{
			return Service.EndLogin(asyncResult);
		}
		public void LoginAsync(System.String userName, System.String password, System.String locale)
		{
			Service.LoginAsync(this, userName, password, locale);
		}
		public void LoginAsync(System.String userName, System.String password, System.String locale, object userState)
		{
			Service.LoginAsync(this, userName, password, locale, userState);
		}
		/// <summary>
		/// Forwards with no arguments beyond this object; nothing in this class clears or changes
		/// local state.
		/// </summary>
		public void Logout()
		{
			Service.Logout(this);
		}
		public System.IAsyncResult BeginLogout(System.AsyncCallback callback, object asyncState)
		{
			return Service.BeginLogout(this, callback, asyncState);
		}
		public void EndLogout(System.IAsyncResult asyncResult)
		{
			Service.EndLogout(asyncResult);
		}
		public void LogoutAsync()
		{
			Service.LogoutAsync(this);
		}
		public void LogoutAsync(object userState)
		{
			Service.LogoutAsync(this, userState);
		}
		/// <summary>
		/// The locale string is forwarded without being checked against supportedLocaleList.
		/// </summary>
		public void SetLocale(System.String locale)
		{
			Service.SetLocale(this, locale);
		}
		public System.IAsyncResult BeginSetLocale(System.String locale, System.AsyncCallback callback, object asyncState)
		{
			return Service.BeginSetLocale(this, locale, callback, asyncState);
		}
		public void EndSetLocale(System.IAsyncResult asyncResult)
		{
			Service.EndSetLocale(asyncResult);
		}
		public void SetLocaleAsync(System.String locale)
		{
			Service.SetLocaleAsync(this, locale);
		}
		public void SetLocaleAsync(System.String locale, object userState)
		{
			Service.SetLocaleAsync(this, locale, userState);
		}
		/// <summary>
		/// The whole sessionId array goes to Service in one call; null, empty or duplicate entries
		/// are not checked here.
		/// </summary>
		public void TerminateSession(System.String[] sessionId)
		{
			Service.TerminateSession(this, sessionId);
		}
		public System.IAsyncResult BeginTerminateSession(System.String[] sessionId, System.AsyncCallback callback, object asyncState)
		{
			return Service.BeginTerminateSession(this, sessionId, callback, asyncState);
		}
		public void EndTerminateSession(System.IAsyncResult asyncResult)
		{
			Service.EndTerminateSession(asyncResult);
		}
		public void TerminateSessionAsync(System.String[] sessionId)
		{
			Service.TerminateSessionAsync(this, sessionId);
		}
		public void TerminateSessionAsync(System.String[] sessionId, object userState)
		{
			Service.TerminateSessionAsync(this, sessionId, userState);
		}
		/// <summary>
		/// The message string goes to Service as given, with no length or null check.
		/// </summary>
		public void UpdateServiceMessage(System.String message)
		{
			Service.UpdateServiceMessage(this, message);
		}
		public System.IAsyncResult BeginUpdateServiceMessage(System.String message, System.AsyncCallback callback, object asyncState)
		{
			return Service.BeginUpdateServiceMessage(this, message, callback, asyncState);
		}
		public void EndUpdateServiceMessage(System.IAsyncResult asyncResult)
		{
			Service.EndUpdateServiceMessage(asyncResult);
		}
		public void UpdateServiceMessageAsync(System.String message)
		{
			Service.UpdateServiceMessageAsync(this, message);
		}
		public void UpdateServiceMessageAsync(System.String message, object userState)
		{
			Service.UpdateServiceMessageAsync(this, message, userState);
		}
		/// <summary>
		/// Each read is a fresh GetProperty call, so two reads may return different sessions.
		/// </summary>
		public UserSession currentSession
		{
			get
			{
				return (UserSession)Service.GetProperty("currentSession", this);
			}
		}
		public System.String defaultLocale
		{
			get
			{
				return (System.String)Service.GetProperty("defaultLocale", this);
			}
		}
		public System.String message
		{
			get
			{
				return (System.String)Service.GetProperty("message", this);
			}
		}
		/// <summary>
		/// String arrays are cast directly; a null value stays null rather than becoming an empty
		/// array.
		/// </summary>
		public System.String[] messageLocaleList
		{
			get
			{
				return (System.String[])Service.GetProperty("messageLocaleList", this);
			}
		}
		/// <summary>
		/// A value that is not a UserSession array throws InvalidCastException at the cast.
		/// </summary>
		public UserSession[] sessionList
		{
			get
			{
				return (UserSession[])Service.GetProperty("sessionList", this);
			}
		}
		/// <summary>
		/// Read on demand like messageLocaleList; SetLocale does not consult it.
		/// </summary>
		public System.String[] supportedLocaleList
		{
			get
			{
				return (System.String[])Service.GetProperty("supportedLocaleList", this);
			}
		}
	}
}
